/*
 * Binds a DataTable to a DevExpress lookup editor, either a standalone LookUpEdit or a grid's
 * RepositoryItemLookUpEdit, so that one column is shown and another is stored as the value. The
 * shorter overloads supply empty placeholder text and value and fall through to the six-argument
 * form. That form may first insert a placeholder row at the top of the table, then sets the data
 * source, the members, a single headerless display column and the popup sizing. Each call returns
 * 0 on success, -1 when the editor is null and -99 when any step throws.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using BELDEREN.Common.Data;

namespace BELDEREN.Common.Utility
{
    public class ComponentHelper
    {
        /// <summary>
        /// LookUpEdit 초기화: DataSource     
        /// </summary>
        public static int SetLookUpDataSource(LookUpEdit lookUpEdit, System.Data.DataTable dt, string DisplayMember, string ValueMember)
        {
            // Empty FirstDisplay means the six-argument form adds no placeholder row.
            return SetLookUpDataSource(lookUpEdit, dt, DisplayMember, ValueMember, string.Empty, string.Empty);
        }
        public static int SetLookUpDataSource(LookUpEdit lookUpEdit, System.Data.DataTable dt, string DisplayMember, string ValueMember, string FirstDisplay)
        {
            return SetLookUpDataSource(lookUpEdit, dt, DisplayMember, ValueMember, FirstDisplay, string.Empty);
        }
        public static int SetLookUpDataSource(LookUpEdit lookUpEdit, System.Data.DataTable dt, string DisplayMember, string ValueMember, string FirstDisplay, string FirstValue)
        {
            if (lookUpEdit == null)
                return -1;
            try
            {
                // The placeholder row is inserted into the caller's own table at index 0, so it
                // also shows in anything else bound to that table. FirstValue must convert to the
                // value column's type; otherwise the assignment throws before the insert and the
                // call returns -99 with the table unchanged.
                if (!string.IsNullOrEmpty(FirstDisplay))
                {
                    var row = dt.NewRow();
                    row[DisplayMember] = FirstDisplay;
                    row[ValueMember] = FirstValue;
                    dt.Rows.InsertAt(row, 0);
                }

                lookUpEdit.Properties.DataSource = dt;
                lookUpEdit.Properties.DisplayMember = DisplayMember;
                lookUpEdit.Properties.ValueMember = ValueMember;

                lookUpEdit.Properties.ShowHeader = false;
                // Only the display column is listed, so the popup shows display text while the
                // editor still stores the ValueMember value.
                lookUpEdit.Properties.Columns.AddRange(new[] { new LookUpColumnInfo(DisplayMember, DisplayMember) });
                // The count is taken after the placeholder insert, so every row fits without
                // scrolling: 5 data rows plus a placeholder give 6 visible rows.
                lookUpEdit.Properties.DropDownRows = dt.Rows.Count;
                lookUpEdit.Properties.PopupFormMinSize = lookUpEdit.Size; // "drop-down" 폼크기
                lookUpEdit.Properties.BestFitMode = BestFitMode.BestFitResizePopup; // Columns 길이에 따라서

                lookUpEdit.Properties.NullText = ""; // NULL이면 표시 값
            }
            catch (Exception e)
            {
                // Any failure lands here, such as a null table or a column name the table lacks.
                // Steps done before the throw, including an inserted placeholder row, stay in
                // effect.
                return -99;
            }

            return 0;
        }

        /// <summary>
        /// LookUpEdit 초기화: DataSource     
        /// </summary>
        public static int SetLookUpDataSource(RepositoryItemLookUpEdit lookUpEdit, System.Data.DataTable dt, string DisplayMember, string ValueMember)
        {
            return SetLookUpDataSource(lookUpEdit, dt, DisplayMember, ValueMember, string.Empty, string.Empty);
        }
        public static int SetLookUpDataSource(RepositoryItemLookUpEdit lookUpEdit, System.Data.DataTable dt, string DisplayMember, string ValueMember, string FirstDisplay)
        {
            return SetLookUpDataSource(lookUpEdit, dt, DisplayMember, ValueMember, FirstDisplay, string.Empty);
        }
        /// <summary>
        /// Runs the same steps as the LookUpEdit form, applied to a repository item. It leaves the
        /// popup minimum size unset.
        /// </summary>
        public static int SetLookUpDataSource(RepositoryItemLookUpEdit lookUpEdit, System.Data.DataTable dt, string DisplayMember, string ValueMember, string FirstDisplay, string FirstValue)
        {
            if (lookUpEdit == null)
                return -1;
            try
            {
                if (!string.IsNullOrEmpty(FirstDisplay))
                {
                    var row = dt.NewRow();
                    row[DisplayMember] = FirstDisplay;
                    row[ValueMember] = FirstValue;
                    dt.Rows.InsertAt(row, 0);
                }
                lookUpEdit.DataSource = dt;
                lookUpEdit.DisplayMember = DisplayMember;
                lookUpEdit.ValueMember = ValueMember;

                lookUpEdit.ShowHeader = false;
                lookUpEdit.Columns.AddRange(new[] { new LookUpColumnInfo(DisplayMember, DisplayMember) });
                lookUpEdit.DropDownRows = dt.Rows.Count;
                lookUpEdit.BestFitMode = BestFitMode.BestFitResizePopup; // Columns 길이에 따라서

                lookUpEdit.NullText = ""; // NULL이면 표시 값
            }
            catch (Exception e)
            {
                return -99;
            }

            return 0;
        }
    }
}
