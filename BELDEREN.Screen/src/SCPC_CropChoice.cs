/*
 * Shows a picker dialog of customer companies loaded from the "고객정보목록조회" service. Initialize and
 * the search button both send a 조회구분 code, parse the JSON string under "고객정보목록" into a DataTable
 * and bind it to the grid. Search sends "1" with the typed name, or "9" when the box is empty.
 * Choosing a row copies 고객순번, 기업명 and 기업번호 into Result.Data and sets DialogResult to OK.
 */
using BELDEREN.Common.Data;
using BELDEREN.Common.Utility;
using BELDEREN.Screen.Base;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using BELDEREN.Common;

namespace BELDEREN.Screen
{
	public class SCPC_CropChoice : SCPBase
	{
		public SCPC_CropChoice()
		{
			InitializeComponent();
		}

		public override int Initialize()
		{
			var _in = new GeneralDictionary();
			// "9" is the same code the search button sends when the name box is empty, but here no
			// 조회문구 entry is added.
			_in.Add("조회구분", "9");

			// A negative return means the call failed; the error is shown and Initialize returns
			// -1 without calling base.Initialize.
			if (I_CLM.CallService("고객정보목록조회", _in, out var _, out var _out) < 0)
			{
				ShowMessageBox(I_CLM.LastErrorMessage);
				return -1;
			}

			var tb = DataHelper.getListJSonToDataTable(_out.ValueString("고객정보목록"));
			belderenGeneralGrid1.DataSource = tb;
			// Supplies the formatter for the designer's Custom format type and "biz_no" format
			// string on this column.
			col사업자번호.DisplayFormat.Format = new GeneralFormatter();

			return base.Initialize();
		}

		private void Btn검색_Click(object sender, EventArgs e)
		{
			var 조회구분 = "1";
			var 기업명 = txt기업명.Text;

			// An empty name switches the query to "9", and 조회문구 is still sent, as an empty string.
			if (string.IsNullOrEmpty(기업명))
				조회구분 = "9";

			var _in = new GeneralDictionary();
			_in.Add("조회구분", 조회구분);
			_in.Add("조회문구", 기업명);

			if (I_CLM.CallService("고객정보목록조회", _in, out var _, out var _out) < 0)
			{
				ShowMessageBox(I_CLM.LastErrorMessage);
				// On failure the grid keeps whatever rows it showed before.
				return;
			}

			var tb = DataHelper.getListJSonToDataTable(_out.ValueString("고객정보목록"));
			belderenGeneralGrid1.DataSource = tb;
		}

		private void Btn선택_Click(object sender, EventArgs e)
		{
			var focusedRow = generalGridView1.FocusedRowHandle;

			// FocusedRowHandle is negative when no data row is focused, for example on an empty
			// grid, so nothing is returned.
			if(focusedRow < 0)
			{
				ShowMessageBox("기업을 선택해주세요.");
				return;
			}

			// 고객순번 and 기업번호 are read from the bound row even though their columns have no
			// VisibleIndex and are not shown.
			Result.Data.Add("고객순번", generalGridView1.GetFocusedRowCellValue("고객순번"));
			Result.Data.Add("기업명", generalGridView1.GetFocusedRowCellValue("기업명"));
			Result.Data.Add("기업번호", generalGridView1.GetFocusedRowCellValue("기업번호"));

			this.DialogResult = DialogResult.OK;

			return;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.belderenGeneralGrid1 = new BELDEREN.Controls.Grid.BELDERENGeneralGrid();
			this.generalGridView1 = new BELDEREN.Controls.Grid.Views.GeneralGridView();
			this.col기업명 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col사업자번호 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col고객순번 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col기업번호 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btn검색 = new BELDEREN.Controls.BELDERENSimpleButton();
			this.txt기업명 = new DevExpress.XtraEditors.TextEdit();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.btn선택 = new BELDEREN.Controls.BELDERENSimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.belderenGeneralGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.generalGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt기업명.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.belderenGeneralGrid1);
			this.layoutControl1.Controls.Add(this.btn검색);
			this.layoutControl1.Controls.Add(this.txt기업명);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(412, 322);
			this.layoutControl1.TabIndex = 2;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// belderenGeneralGrid1
			// 
			this.belderenGeneralGrid1.Location = new System.Drawing.Point(12, 38);
			this.belderenGeneralGrid1.MainView = this.generalGridView1;
			this.belderenGeneralGrid1.Name = "belderenGeneralGrid1";
			this.belderenGeneralGrid1.Size = new System.Drawing.Size(388, 272);
			this.belderenGeneralGrid1.TabIndex = 6;
			this.belderenGeneralGrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.generalGridView1});
			// 
			// generalGridView1
			// 
			this.generalGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			this.generalGridView1.Appearance.HeaderPanel.Options.UseFont = true;
			this.generalGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.generalGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.generalGridView1.ColumnPanelRowHeight = 32;
			this.generalGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col기업명,
            this.col사업자번호,
            this.col고객순번,
            this.col기업번호});
			this.generalGridView1.GridControl = this.belderenGeneralGrid1;
			this.generalGridView1.IndicatorWidth = 30;
			this.generalGridView1.Name = "generalGridView1";
			this.generalGridView1.OptionsBehavior.Editable = false;
			this.generalGridView1.OptionsCustomization.AllowColumnMoving = false;
			this.generalGridView1.OptionsCustomization.AllowFilter = false;
			this.generalGridView1.OptionsCustomization.AllowGroup = false;
			this.generalGridView1.OptionsCustomization.AllowQuickHideColumns = false;
			this.generalGridView1.OptionsFilter.AllowFilterEditor = false;
			this.generalGridView1.OptionsMenu.EnableColumnMenu = false;
			this.generalGridView1.OptionsMenu.EnableFooterMenu = false;
			this.generalGridView1.OptionsMenu.EnableGroupPanelMenu = false;
			this.generalGridView1.OptionsSelection.UseIndicatorForSelection = false;
			this.generalGridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.generalGridView1.OptionsView.ShowGroupPanel = false;
			// 
			// col기업명
			// 
			this.col기업명.Caption = "기업명";
			this.col기업명.FieldName = "기업명";
			this.col기업명.Name = "col기업명";
			this.col기업명.Visible = true;
			this.col기업명.VisibleIndex = 0;
			// 
			// col사업자번호
			// 
			this.col사업자번호.AppearanceCell.Options.UseTextOptions = true;
			this.col사업자번호.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col사업자번호.Caption = "사업자번호";
			this.col사업자번호.DisplayFormat.FormatString = "biz_no";
			this.col사업자번호.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.col사업자번호.FieldName = "사업자번호";
			this.col사업자번호.Name = "col사업자번호";
			this.col사업자번호.Visible = true;
			this.col사업자번호.VisibleIndex = 1;
			// 
			// col고객순번
			// 
			this.col고객순번.Caption = "gridColumn1";
			this.col고객순번.FieldName = "고객순번";
			this.col고객순번.Name = "col고객순번";
			// 
			// col기업번호
			// 
			this.col기업번호.Caption = "기업번호";
			this.col기업번호.FieldName = "기업번호";
			this.col기업번호.Name = "col기업번호";
			// 
			// btn검색
			// 
			this.btn검색.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.btn검색.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn검색.Appearance.Options.UseFont = true;
            this.btn검색.Appearance.Options.UseForeColor = true;
            this.btn검색.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn검색.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn검색.Location = new System.Drawing.Point(353, 12);
            this.btn검색.Name = "btn검색";
            this.btn검색.Padding = new System.Windows.Forms.Padding(10, 1, 10, 1);
            this.btn검색.Radius = 3;
            this.btn검색.Size = new System.Drawing.Size(47, 22);
            this.btn검색.StyleController = this.layoutControl1;
            this.btn검색.TabIndex = 5;
            this.btn검색.Text = "검색";
            this.btn검색.Click += new System.EventHandler(this.Btn검색_Click);
            // 
            // txt기업명
            // 
            this.txt기업명.Location = new System.Drawing.Point(71, 12);
            this.txt기업명.Name = "txt기업명";
            this.txt기업명.Size = new System.Drawing.Size(278, 22);
            this.txt기업명.StyleController = this.layoutControl1;
            this.txt기업명.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.simpleLabelItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(412, 322);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txt기업명;
            this.layoutControlItem1.Location = new System.Drawing.Point(59, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(282, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.belderenGeneralGrid1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(392, 276);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(59, 26);
            this.simpleLabelItem1.Text = "기업명";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(36, 15);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn검색;
            this.layoutControlItem2.Location = new System.Drawing.Point(341, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(51, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // btn선택
            // 
            this.btn선택.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.btn선택.Appearance.ForeColor = System.Drawing.Color.White;
            this.btn선택.Appearance.Options.UseFont = true;
            this.btn선택.Appearance.Options.UseForeColor = true;
            this.btn선택.AutoSize = true;
            this.btn선택.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btn선택.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn선택.Location = new System.Drawing.Point(349, 7);
            this.btn선택.Name = "btn선택";
            this.btn선택.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.btn선택.Radius = 3;
            this.btn선택.Size = new System.Drawing.Size(51, 26);
            this.btn선택.TabIndex = 0;
            this.btn선택.Text = "선택";
            this.btn선택.Click += new System.EventHandler(this.Btn선택_Click);
            // 
            // SCPC_CropChoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ButtonCollection.Add(this.btn선택);
            this.ClientSize = new System.Drawing.Size(412, 368);
            this.Controls.Add(this.layoutControl1);
            this.Name = "SCPC_CropChoice";
            this.ScreenName = "기업선택";
            this.Text = "SCPC_CropChoice";
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.belderenGeneralGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.generalGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt기업명.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private BELDEREN.Controls.Grid.BELDERENGeneralGrid belderenGeneralGrid1;
		private BELDEREN.Controls.Grid.Views.GeneralGridView generalGridView1;
		private BELDEREN.Controls.BELDERENSimpleButton btn검색;
		private DevExpress.XtraEditors.TextEdit txt기업명;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraGrid.Columns.GridColumn col기업명;
		private DevExpress.XtraGrid.Columns.GridColumn col사업자번호;
		private DevExpress.XtraGrid.Columns.GridColumn col고객순번;
		private BELDEREN.Controls.BELDERENSimpleButton btn선택;
		private DevExpress.XtraGrid.Columns.GridColumn col기업번호;
		private System.ComponentModel.IContainer components = null;
    }

}
