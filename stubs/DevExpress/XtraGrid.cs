// Stand-in for DevExpress.XtraGrid (not served): a GridControl shows its DataSource's rows through
// its GridView's visible columns in a plain DataGridView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        private object _dataSource;
        private BaseView _mainView;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersWidth = 30,
            };
            Grid.CellClick += Grid_CellClick;
            Grid.CellFormatting += Grid_CellFormatting;
            Controls.Add(Grid);
        }

        /// <summary>The DataGridView that shows the rows.</summary>
        public DataGridView Grid { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public BaseView DefaultView { get { return MainView; } }

        public BaseView MainView
        {
            get { return _mainView; }
            set { _mainView = value; if (value != null) value.GridControl = this; }
        }

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; RefreshRows(); }
        }

        public void BeginInit() { }
        public void EndInit() { RefreshRows(); }

        internal DataTable Table { get { return _dataSource as DataTable; } }

        internal void RefreshRows()
        {
            var view = MainView as GridView;
            Grid.Rows.Clear();
            Grid.Columns.Clear();
            if (view == null) return;
            var columns = view.VisibleColumns;
            foreach (var column in columns)
            {
                DataGridViewColumn gridColumn = column.ColumnEdit is RepositoryItemHyperLinkEdit ? (DataGridViewColumn)new DataGridViewLinkColumn() : new DataGridViewTextBoxColumn();
                gridColumn.Name = column.FieldName;
                gridColumn.HeaderText = column.Caption;
                gridColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                Grid.Columns.Add(gridColumn);
            }
            var table = Table;
            if (table == null || columns.Count == 0) return;
            foreach (DataRow row in table.Rows)
                Grid.Rows.Add(columns.Select(c => row.Table.Columns.Contains(c.FieldName) ? row[c.FieldName] : null).ToArray());
        }

        /// <summary>Cells show their display text when painted, so a format set after DataSource applies too.</summary>
        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var view = MainView as GridView;
            if (view == null || Table == null || e.RowIndex < 0 || e.RowIndex >= Table.Rows.Count || e.ColumnIndex < 0) return;
            e.Value = view.VisibleColumns[e.ColumnIndex].GetDisplayText(Table.Rows[e.RowIndex]);
            e.FormattingApplied = true;
        }

        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            var view = MainView as GridView;
            if (view == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var column = view.VisibleColumns[e.ColumnIndex];
            (column.ColumnEdit as RepositoryItemHyperLinkEdit)?.RaiseClick(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn { public bool AllowEdit { get; set; } = true; }

    public class GridColumn : Component
    {
        public string Caption { get; set; } = string.Empty;
        public string FieldName { get; set; } = string.Empty;
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        /// <summary>The text a cell shows: a lookup's display text, or the value through DisplayFormat.</summary>
        public string GetDisplayText(DataRow row)
        {
            object value = row.Table.Columns.Contains(FieldName) ? row[FieldName] : null;
            if (ColumnEdit is RepositoryItemLookUpEdit lookUp) return lookUp.GetDisplayText(value);
            return DisplayFormat.GetDisplayText(value);
        }
    }

    public class GridColumnCollection : List<GridColumn> { }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public abstract void ExportToXlsx(string filePath);
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewAppearances { public AppearanceObject HeaderPanel { get; } = new AppearanceObject(); }
    public class OptionsBehavior { public bool Editable { get; set; } = true; }
    public class OptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
    }
    public class OptionsFilter { public bool AllowFilterEditor { get; set; } = true; }
    public class OptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }
    public class OptionsSelection { public bool UseIndicatorForSelection { get; set; } = true; }
    public class OptionsView
    {
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridView : BaseView
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int ColumnPanelRowHeight { get; set; }
        public int IndicatorWidth { get; set; }
        public OptionsBehavior OptionsBehavior { get; } = new OptionsBehavior();
        public OptionsCustomization OptionsCustomization { get; } = new OptionsCustomization();
        public OptionsFilter OptionsFilter { get; } = new OptionsFilter();
        public OptionsMenu OptionsMenu { get; } = new OptionsMenu();
        public OptionsSelection OptionsSelection { get; } = new OptionsSelection();
        public OptionsView OptionsView { get; } = new OptionsView();

        public List<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible && c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList(); }
        }

        private DataTable Table { get { return GridControl?.Table; } }

        public int DataRowCount { get { return Table == null ? 0 : Table.Rows.Count; } }

        /// <summary>The focused row's index, or negative when no row is focused.</summary>
        public int FocusedRowHandle
        {
            get
            {
                if (GridControl == null || DataRowCount == 0) return int.MinValue;
                var row = GridControl.Grid.CurrentRow;
                return row == null ? int.MinValue : row.Index;
            }
            set
            {
                if (GridControl == null || value < 0 || value >= GridControl.Grid.Rows.Count || GridControl.Grid.Columns.Count == 0) return;
                GridControl.Grid.CurrentCell = GridControl.Grid.Rows[value].Cells[0];
            }
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            int handle = FocusedRowHandle;
            if (handle < 0 || !Table.Columns.Contains(fieldName)) return null;
            return Table.Rows[handle][fieldName];
        }

        /// <summary>Writes the visible columns, by caption, with their display text.</summary>
        public override void ExportToXlsx(string filePath)
        {
            var columns = VisibleColumns;
            var rows = new List<IDictionary<string, object>>();
            if (Table != null)
                foreach (DataRow row in Table.Rows)
                {
                    var values = new Dictionary<string, object>();
                    foreach (var column in columns) values[column.Caption] = column.GetDisplayText(row);
                    rows.Add(values);
                }
            if (System.IO.File.Exists(filePath)) System.IO.File.Delete(filePath);
            MiniExcelLibs.MiniExcel.SaveAs(filePath, rows);
        }
    }
}
