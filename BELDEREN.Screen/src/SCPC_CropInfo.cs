/*
 * Edits one customer record, opening either as a new entry or filled from the server. Initialize
 * fills the status lookup and then, if Option.Data carries 고객순번, loads the record through 고객정보조회
 * and the instance count through 인스턴스갯수조회. The save button validates the company name and sends
 * every field to 고객정보저장, along with the _cropSeq that Initialize stored. _cropSeq stays empty
 * unless a load succeeded, so a save from a screen opened without 고객순번 always sends an empty key.
 * The record is only loaded and saved here, never deleted.
 */
using BELDEREN.Common.Application;
using BELDEREN.Common.Code;
using BELDEREN.Common.Data;
using BELDEREN.Common.Screen;
using BELDEREN.Common.Utility;
using BELDEREN.Screen.Base;
using System;
using System.Data;
using System.Windows.Forms;

namespace BELDEREN.Screen
{
	public class SCPC_CropInfo : SCPBase
	{

		/// <summary>
		/// The customer being edited; empty for a new one.
		/// </summary>
		private string _cropSeq = string.Empty;

		public SCPC_CropInfo()
		{
			InitializeComponent();
		}

		public override int Initialize()
		{
			// The lookup offers two rows, 사용 and 미사용, stored as the values "Y" and "N". The
			// default "Y" and a count of "0" stay in place for a new customer.
			DataTable dt상태 = DataHelper.MakeCodeDataTable(new DataTable(), new[] { "사용", "미사용" }, new[] { "Y", "N" });
			ComponentHelper.SetLookUpDataSource(lue상태, dt상태, "display", "value");
			lue상태.EditValue = "Y";
			slb인스턴스수.Text = "0";

			// Option.Data 고객순번 opens an existing customer; without it the screen registers a new one.
			if (Option != null && !string.IsNullOrEmpty(Option.Data.ValueString("고객순번")))
			{
				// The same input dictionary, holding only 고객순번, is sent to both queries.
				var _in = new GeneralDictionary();
				_in.Add("고객순번", Option.Data.ValueString("고객순번"));

				// A negative return counts as failure: the error is shown and -1 is returned
				// before base.Initialize runs.
				if (I_CLM.CallService("고객정보조회", _in, out var _, out var _out) < 0)
				{
					ShowMessageBox(I_CLM.LastErrorMessage);
					return -1;
				}

				// The key is taken from the service response, not from Option.Data, and save sends
				// it back to the server.
				_cropSeq = _out.ValueString("고객순번");
				txt기업명.Text = _out.ValueString("기업명");
				txt기업번호.Text = _out.ValueString("기업번호");
				txt사업자번호.Text = _out.ValueString("사업자번호");
				txt대표자명.Text = _out.ValueString("대표자명");
				txt대표자EMAIL.Text = _out.ValueString("대표자EMAIL");
				txt담당자명.Text = _out.ValueString("담당자명");
				txt담당자휴대전화번호.Text = _out.ValueString("담당자휴대전화번호");
				txt담당자EMAIL.Text = _out.ValueString("담당자EMAIL");
				lue상태.EditValue = _out.ValueString("상태");

				// _out is reused, so the first query's fields are already copied into the editors
				// before this call replaces it.
				if (I_CLM.CallService("인스턴스갯수조회", _in, out var _, out _out) < 0)
				{
					ShowMessageBox(I_CLM.LastErrorMessage);
					return -1;
				}
				slb인스턴스수.Text = _out.ValueString("인스턴스수");
			}

			// Reached only when every query succeeded or none was made; the base result becomes
			// this method's result.
			return base.Initialize();
		}

		private void Btn저장_Click(object sender, EventArgs e)
		{
			// The text is trimmed before the check, so a name of only spaces is rejected and focus
			// returns to that field.
			if (string.IsNullOrEmpty(txt기업명.Text.Trim()))
			{
				ShowMessageBox("기업명을 입력해주세요.");
				txt기업명.Focus();
				return;
			}

			var _in = new GeneralDictionary();
			// An empty _cropSeq is sent as is when no record was loaded.
			_in.Add("고객순번", _cropSeq);
			_in.Add("기업명", txt기업명.Text.Trim());
			_in.Add("기업번호", txt기업번호.Text.Trim());
			_in.Add("사업자번호", txt사업자번호.Text.Trim());
			_in.Add("대표자명", txt대표자명.Text.Trim());
			_in.Add("대표자EMAIL", txt대표자EMAIL.Text.Trim());
			_in.Add("담당자명", txt담당자명.Text.Trim());
			_in.Add("담당자휴대전화번호", txt담당자휴대전화번호.Text.Trim());
			_in.Add("담당자EMAIL", txt담당자EMAIL.Text.Trim());
			// EditValue holds the selected row's value column, so this sends "Y" or "N" unless a
			// loaded status held something else.
			_in.Add("상태", Convert.ToString(lue상태.EditValue));

			if (I_CLM.CallService("고객정보저장", _in, out var _, out var _) < 0)
			{
				ShowMessageBox(I_CLM.LastErrorMessage);
				return;
			}

			ShowMessageBox("저장되었습니다.");
			// DialogResult is set to OK only after 고객정보저장 succeeds; a failed save leaves the
			// screen open with its previous result.
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			// components starts as null and is only disposed when it has been assigned.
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
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txt기업명 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txt기업번호 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txt사업자번호 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txt대표자명 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txt대표자EMAIL = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txt담당자명 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem7 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txt담당자휴대전화번호 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem8 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txt담당자EMAIL = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem9 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.lue상태 = new DevExpress.XtraEditors.LookUpEdit();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem10 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.slb인스턴스수 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.btn저장 = new BELDEREN.Controls.BELDERENSimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt기업명.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt기업번호.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt사업자번호.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt대표자명.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt대표자EMAIL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt담당자명.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt담당자휴대전화번호.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt담당자EMAIL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lue상태.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slb인스턴스수)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.txt기업명);
			this.layoutControl1.Controls.Add(this.txt기업번호);
			this.layoutControl1.Controls.Add(this.txt사업자번호);
			this.layoutControl1.Controls.Add(this.txt대표자명);
			this.layoutControl1.Controls.Add(this.txt대표자EMAIL);
			this.layoutControl1.Controls.Add(this.txt담당자명);
			this.layoutControl1.Controls.Add(this.txt담당자휴대전화번호);
			this.layoutControl1.Controls.Add(this.txt담당자EMAIL);
			this.layoutControl1.Controls.Add(this.lue상태);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(374, 284);
			this.layoutControl1.TabIndex = 2;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem1,
            this.layoutControlItem1,
            this.simpleLabelItem2,
            this.layoutControlItem2,
            this.simpleLabelItem3,
            this.layoutControlItem3,
            this.simpleLabelItem4,
            this.layoutControlItem4,
            this.simpleLabelItem5,
            this.layoutControlItem5,
            this.simpleLabelItem6,
            this.layoutControlItem6,
            this.simpleLabelItem7,
            this.layoutControlItem7,
            this.simpleLabelItem8,
            this.layoutControlItem8,
            this.simpleLabelItem9,
            this.layoutControlItem9,
            this.simpleLabelItem10,
            this.slb인스턴스수});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(374, 284);
			this.Root.TextVisible = false;
			// 
			// simpleLabelItem1
			// 
			this.simpleLabelItem1.AllowHotTrack = false;
			this.simpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
			this.simpleLabelItem1.Name = "simpleLabelItem1";
			this.simpleLabelItem1.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem1.Text = "기업명 *";
			this.simpleLabelItem1.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.txt기업명;
			this.layoutControlItem1.Location = new System.Drawing.Point(110, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// txt기업명
			// 
			this.txt기업명.Location = new System.Drawing.Point(122, 12);
			this.txt기업명.Name = "txt기업명";
			this.txt기업명.Size = new System.Drawing.Size(236, 22);
			this.txt기업명.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem2
			// 
			this.simpleLabelItem2.AllowHotTrack = false;
			this.simpleLabelItem2.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem2.Location = new System.Drawing.Point(0, 26);
			this.simpleLabelItem2.Name = "simpleLabelItem2";
			this.simpleLabelItem2.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem2.Text = "기업번호";
			this.simpleLabelItem2.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.txt기업번호;
			this.layoutControlItem2.Location = new System.Drawing.Point(110, 26);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// txt기업번호
			// 
			this.txt기업번호.Location = new System.Drawing.Point(122, 38);
			this.txt기업번호.Name = "txt기업번호";
			this.txt기업번호.Size = new System.Drawing.Size(236, 22);
			this.txt기업번호.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem3
			// 
			this.simpleLabelItem3.AllowHotTrack = false;
			this.simpleLabelItem3.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem3.Location = new System.Drawing.Point(0, 52);
			this.simpleLabelItem3.Name = "simpleLabelItem3";
			this.simpleLabelItem3.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem3.Text = "사업자번호";
			this.simpleLabelItem3.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.txt사업자번호;
			this.layoutControlItem3.Location = new System.Drawing.Point(110, 52);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// txt사업자번호
			// 
			this.txt사업자번호.Location = new System.Drawing.Point(122, 64);
			this.txt사업자번호.Name = "txt사업자번호";
			this.txt사업자번호.Size = new System.Drawing.Size(236, 22);
			this.txt사업자번호.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem4
			// 
			this.simpleLabelItem4.AllowHotTrack = false;
			this.simpleLabelItem4.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem4.Location = new System.Drawing.Point(0, 78);
			this.simpleLabelItem4.Name = "simpleLabelItem4";
			this.simpleLabelItem4.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem4.Text = "대표자명";
			this.simpleLabelItem4.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.txt대표자명;
			this.layoutControlItem4.Location = new System.Drawing.Point(110, 78);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			// 
			// txt대표자명
			// 
			this.txt대표자명.Location = new System.Drawing.Point(122, 90);
			this.txt대표자명.Name = "txt대표자명";
			this.txt대표자명.Size = new System.Drawing.Size(236, 22);
			this.txt대표자명.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem5
			// 
			this.simpleLabelItem5.AllowHotTrack = false;
			this.simpleLabelItem5.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem5.Location = new System.Drawing.Point(0, 104);
			this.simpleLabelItem5.Name = "simpleLabelItem5";
			this.simpleLabelItem5.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem5.Text = "대표자EMAIL";
			this.simpleLabelItem5.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.txt대표자EMAIL;
			this.layoutControlItem5.Location = new System.Drawing.Point(110, 104);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			// 
			// txt대표자EMAIL
			// 
			this.txt대표자EMAIL.Location = new System.Drawing.Point(122, 116);
			this.txt대표자EMAIL.Name = "txt대표자EMAIL";
			this.txt대표자EMAIL.Size = new System.Drawing.Size(236, 22);
			this.txt대표자EMAIL.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem6
			// 
			this.simpleLabelItem6.AllowHotTrack = false;
			this.simpleLabelItem6.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem6.Location = new System.Drawing.Point(0, 130);
			this.simpleLabelItem6.Name = "simpleLabelItem6";
			this.simpleLabelItem6.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem6.Text = "담당자명";
			this.simpleLabelItem6.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.txt담당자명;
			this.layoutControlItem6.Location = new System.Drawing.Point(110, 130);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextVisible = false;
			// 
			// txt담당자명
			// 
			this.txt담당자명.Location = new System.Drawing.Point(122, 142);
			this.txt담당자명.Name = "txt담당자명";
			this.txt담당자명.Size = new System.Drawing.Size(236, 22);
			this.txt담당자명.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem7
			// 
			this.simpleLabelItem7.AllowHotTrack = false;
			this.simpleLabelItem7.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem7.Location = new System.Drawing.Point(0, 156);
			this.simpleLabelItem7.Name = "simpleLabelItem7";
			this.simpleLabelItem7.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem7.Text = "담당자휴대전화번호";
			this.simpleLabelItem7.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.txt담당자휴대전화번호;
			this.layoutControlItem7.Location = new System.Drawing.Point(110, 156);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextVisible = false;
			// 
			// txt담당자휴대전화번호
			// 
			this.txt담당자휴대전화번호.Location = new System.Drawing.Point(122, 168);
			this.txt담당자휴대전화번호.Name = "txt담당자휴대전화번호";
			this.txt담당자휴대전화번호.Size = new System.Drawing.Size(236, 22);
			this.txt담당자휴대전화번호.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem8
			// 
			this.simpleLabelItem8.AllowHotTrack = false;
			this.simpleLabelItem8.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem8.Location = new System.Drawing.Point(0, 182);
			this.simpleLabelItem8.Name = "simpleLabelItem8";
			this.simpleLabelItem8.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem8.Text = "담당자EMAIL";
			this.simpleLabelItem8.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.txt담당자EMAIL;
			this.layoutControlItem8.Location = new System.Drawing.Point(110, 182);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			// 
			// txt담당자EMAIL
			// 
			this.txt담당자EMAIL.Location = new System.Drawing.Point(122, 194);
			this.txt담당자EMAIL.Name = "txt담당자EMAIL";
			this.txt담당자EMAIL.Size = new System.Drawing.Size(236, 22);
			this.txt담당자EMAIL.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem9
			// 
			this.simpleLabelItem9.AllowHotTrack = false;
			this.simpleLabelItem9.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem9.Location = new System.Drawing.Point(0, 208);
			this.simpleLabelItem9.Name = "simpleLabelItem9";
			this.simpleLabelItem9.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem9.Text = "상태";
			this.simpleLabelItem9.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.lue상태;
			this.layoutControlItem9.Location = new System.Drawing.Point(110, 208);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem9.TextVisible = false;
			// 
			// lue상태
			// 
			this.lue상태.Location = new System.Drawing.Point(122, 220);
			this.lue상태.Name = "lue상태";
			this.lue상태.Size = new System.Drawing.Size(236, 22);
			this.lue상태.StyleController = this.layoutControl1;
			this.lue상태.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			// 
			// simpleLabelItem10
			// 
			this.simpleLabelItem10.AllowHotTrack = false;
			this.simpleLabelItem10.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem10.Location = new System.Drawing.Point(0, 234);
			this.simpleLabelItem10.Name = "simpleLabelItem10";
			this.simpleLabelItem10.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem10.Text = "인스턴스수";
			this.simpleLabelItem10.TextSize = new System.Drawing.Size(90, 15);
			// 
			// slb인스턴스수
			// 
			this.slb인스턴스수.AllowHotTrack = false;
			this.slb인스턴스수.AppearanceItemCaption.Options.UseTextOptions = true;
			this.slb인스턴스수.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.slb인스턴스수.Location = new System.Drawing.Point(110, 234);
			this.slb인스턴스수.Name = "slb인스턴스수";
			this.slb인스턴스수.Size = new System.Drawing.Size(240, 26);
			this.slb인스턴스수.Text = "";
			this.slb인스턴스수.TextSize = new System.Drawing.Size(220, 15);
			// 
			// btn저장
			// 
			this.btn저장.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.btn저장.Appearance.ForeColor = System.Drawing.Color.White;
			this.btn저장.Appearance.Options.UseFont = true;
			this.btn저장.Appearance.Options.UseForeColor = true;
			this.btn저장.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btn저장.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn저장.Location = new System.Drawing.Point(318, 7);
			this.btn저장.Name = "btn저장";
			this.btn저장.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
			this.btn저장.Radius = 3;
			this.btn저장.Size = new System.Drawing.Size(44, 26);
			this.btn저장.TabIndex = 0;
			this.btn저장.Text = "저장";
			this.btn저장.Click += new System.EventHandler(this.Btn저장_Click);
			// 
			// SCPC_CropInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ButtonCollection.Add(this.btn저장);
			this.ClientSize = new System.Drawing.Size(374, 330);
			this.Controls.Add(this.layoutControl1);
			this.Name = "SCPC_CropInfo";
			this.ScreenName = BELDERENCode.화면.이름.고객정보;
			this.Text = "SCPC_CropInfo";
			this.Controls.SetChildIndex(this.layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt기업명.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt기업번호.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt사업자번호.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt대표자명.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt대표자EMAIL.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt담당자명.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt담당자휴대전화번호.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt담당자EMAIL.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lue상태.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slb인스턴스수)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
		private DevExpress.XtraEditors.TextEdit txt기업명;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
		private DevExpress.XtraEditors.TextEdit txt기업번호;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
		private DevExpress.XtraEditors.TextEdit txt사업자번호;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
		private DevExpress.XtraEditors.TextEdit txt대표자명;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
		private DevExpress.XtraEditors.TextEdit txt대표자EMAIL;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem6;
		private DevExpress.XtraEditors.TextEdit txt담당자명;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem7;
		private DevExpress.XtraEditors.TextEdit txt담당자휴대전화번호;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem8;
		private DevExpress.XtraEditors.TextEdit txt담당자EMAIL;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem9;
		private DevExpress.XtraEditors.LookUpEdit lue상태;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem10;
		/// <summary>
		/// This label shows the instance count as plain text; nothing here edits it.
		/// </summary>
		private DevExpress.XtraLayout.SimpleLabelItem slb인스턴스수;
		private BELDEREN.Controls.BELDERENSimpleButton btn저장;
		/// <summary>
		/// Stays null unless assigned elsewhere; Dispose checks it before use.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
}
