/*
 * Edits an instance record that belongs to a customer, or registers a new one, in a dialog screen.
 * Initialize fills the lookup editors from shared code lists. When Option.Data carries an instance
 * key, it then loads that record into the editors. The customer picker and the loaded record are
 * the only sources of _cropSeq, and _instCode only ever comes from the loaded record. Saving
 * checks the customer and the name, asks the service whether the name is already taken, and then
 * sends every field to the save service. It closes with OK only after all three steps succeed.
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
	public class SCPI_InstanceInfo : SCPBase
	{

		/// <summary>
		/// The instance being edited (empty for a new one) and the customer it belongs to.
		/// </summary>
		private string _instCode = string.Empty;
		/// <summary>
		/// Btn저장_Click refuses to save while this is empty, so a new instance can be saved only
		/// after a customer has been picked.
		/// </summary>
		private string _cropSeq = string.Empty;

		public SCPI_InstanceInfo()
		{
			InitializeComponent();
			// The company name can change only through the customer picker, which keeps the shown
			// text and _cropSeq in step.
			txt기업명.ReadOnly = true;
		}

		/// <summary>
		/// Any failed service call shows the error and returns -1 without reaching base.Initialize.
		/// On success the base result is returned.
		/// </summary>
		public override int Initialize()
		{
			var pGD = new GeneralDictionary();
			// Four code groups are requested in one call. Each one comes back as a JSON list under
			// "<group>_목록" and feeds one lookup below.
			pGD.Add("코드구분", "INSTY,OSKID,DBKID,SUBNT");

			if (I_CLM.CallService("공통코드조회", pGD, out var _, out var codes) < 0)
			{
				ShowMessageBox(I_CLM.LastErrorMessage);
				return -1;
			}

			ComponentHelper.SetLookUpDataSource(lue인스턴스타입, DataHelper.getListJSonToDataTable(codes.ValueString("INSTY_목록")), "코드명", "코드값");
			ComponentHelper.SetLookUpDataSource(lueOS, DataHelper.getListJSonToDataTable(codes.ValueString("OSKID_목록")), "코드명", "코드값");
			ComponentHelper.SetLookUpDataSource(lueDB, DataHelper.getListJSonToDataTable(codes.ValueString("DBKID_목록")), "코드명", "코드값");
			ComponentHelper.SetLookUpDataSource(lue서브넷, DataHelper.getListJSonToDataTable(codes.ValueString("SUBNT_목록")), "코드명", "코드값");
			// The operating-status choices are built locally rather than fetched. The default "01"
			// applies to a new instance and is overwritten when an existing one loads.
			DataTable dt운영상태 = DataHelper.MakeCodeDataTable(new DataTable(), new[] { "운영중", "중지", "종료" }, new[] { "01", "02", "03" });
			ComponentHelper.SetLookUpDataSource(lue운영상태, dt운영상태, "display", "value");
			lue운영상태.EditValue = "01";

			// Option.Data 인스턴스순번 opens an existing instance; without it the screen registers a new one.
			if (Option != null && !string.IsNullOrEmpty(Option.Data.ValueString("인스턴스순번")))
			{
				var _in = new GeneralDictionary();
				_in.Add("인스턴스순번", Option.Data.ValueString("인스턴스순번"));

				if (I_CLM.CallService("인스턴스정보조회", _in, out var _, out var _out) < 0)
				{
					ShowMessageBox(I_CLM.LastErrorMessage);
					return -1;
				}

				// Taking the key from the response rather than from Option ties the later save to
				// the record that was actually loaded.
				_instCode = _out.ValueString("인스턴스순번");
				_cropSeq = _out.ValueString("고객순번");
				txt기업명.Text = _out.ValueString("기업명");
				txt인스턴스명.Text = _out.ValueString("인스턴스명");
				lue인스턴스타입.EditValue = _out.ValueString("인스턴스타입");
				lueOS.EditValue = _out.ValueString("인스턴스OS");
				lueDB.EditValue = _out.ValueString("인스턴스DB");
				lue서브넷.EditValue = _out.ValueString("서브넷");
				lue운영상태.EditValue = _out.ValueString("운영상태");
				txt공인IP주소.Text = _out.ValueString("공인IP주소");
				txt내부IP주소.Text = _out.ValueString("내부IP주소");
				// Stored dates pass through Formatter.Date for the editors. On save they go back
				// as editor text with the dashes removed.
				dte운영시작일.EditValue = Formatter.Date(_out.ValueString("운영시작일"));
				dte운영종료일.EditValue = Formatter.Date(_out.ValueString("운영종료일"));
				dte인스턴스삭제일.EditValue = Formatter.Date(_out.ValueString("인스턴스삭제일"));
				txt삭제요청자.Text = _out.ValueString("삭제요청자");
				txt인스턴스설명.Text = _out.ValueString("인스턴스설명");
				txt비고.Text = _out.ValueString("비고");
			}

			// This is reached only after every lookup and the optional record load have succeeded.
			return base.Initialize();
		}

		private void Btn고객선택_Click(object sender, EventArgs e)
		{
			ScreenResult result;
			// The picker receives no options. If it returns anything other than OK, the current
			// customer stays unchanged.
			I_SCM.RunScreen(this, BELDERENCode.화면.코드.고객선택, null, out result);
			if (result.DialogResult != DialogResult.OK) return;

			_cropSeq = result.Data.ValueString("고객순번");
			txt기업명.Text = result.Data.ValueString("기업명");
		}

		private void Btn저장_Click(object sender, EventArgs e)
		{
			// The checks run in order: customer, then name, then duplicate name. The first failure
			// shows its message and stops the save.
			if (string.IsNullOrEmpty(_cropSeq))
			{
				ShowMessageBox("고객을 선택해주세요.");
				return;
			}
			if (string.IsNullOrEmpty(txt인스턴스명.Text.Trim()))
			{
				ShowMessageBox("인스턴스명을 입력해주세요.");
				txt인스턴스명.Focus();
				return;
			}

			// A new instance has no code yet; "0" matches none, so every other instance is compared.
			var check = new GeneralDictionary();
			check.Add("인스턴스순번", string.IsNullOrEmpty(_instCode) ? "0" : _instCode);
			check.Add("인스턴스명", txt인스턴스명.Text.Trim());
			// A failed call aborts the save with the service error, which is a separate message
			// from the duplicate-name one below.
			if (I_CLM.CallService("인스턴스명중복체크", check, out var _, out var checkResult) < 0)
			{
				ShowMessageBox(I_CLM.LastErrorMessage);
				return;
			}
			// Only the exact result "정상" lets the save continue. Any other value, including an
			// empty one, is treated as a duplicate.
			if (!checkResult.ValueString("체크결과").Equals("정상"))
			{
				ShowMessageBox("이미 등록된 인스턴스명입니다.");
				txt인스턴스명.Focus();
				return;
			}

			var _in = new GeneralDictionary();
			_in.Add("고객순번", _cropSeq);
			// This is sent even when empty, which is the case for a new registration. The same
			// trimmed name that passed the duplicate check is saved.
			_in.Add("인스턴스순번", _instCode);
			_in.Add("인스턴스명", txt인스턴스명.Text.Trim());
			// Convert.ToString turns an unselected lookup (null EditValue) into an empty string
			// instead of failing.
			_in.Add("인스턴스타입", Convert.ToString(lue인스턴스타입.EditValue));
			_in.Add("인스턴스OS", Convert.ToString(lueOS.EditValue));
			_in.Add("인스턴스DB", Convert.ToString(lueDB.EditValue));
			_in.Add("서브넷", Convert.ToString(lue서브넷.EditValue));
			_in.Add("운영상태", Convert.ToString(lue운영상태.EditValue));
			_in.Add("공인IP주소", txt공인IP주소.Text.Trim());
			_in.Add("내부IP주소", txt내부IP주소.Text.Trim());
			// Date text loses its dashes, so a dash-separated display becomes digits only. An
			// empty editor sends whatever its Text holds unchanged.
			_in.Add("운영시작일", dte운영시작일.Text.Replace("-", ""));
			_in.Add("운영종료일", dte운영종료일.Text.Replace("-", ""));
			_in.Add("인스턴스삭제일", dte인스턴스삭제일.Text.Replace("-", ""));
			_in.Add("삭제요청자", txt삭제요청자.Text.Trim());
			_in.Add("인스턴스설명", txt인스턴스설명.Text.Trim());
			_in.Add("비고", txt비고.Text.Trim());

			// The save response is discarded. Only the status code decides between showing an
			// error and closing.
			if (I_CLM.CallService("인스턴스정보저장", _in, out var _, out var _) < 0)
			{
				ShowMessageBox(I_CLM.LastErrorMessage);
				return;
			}

			ShowMessageBox("저장되었습니다.");
			// The caller receives OK only after a confirmed save. On every earlier return the
			// dialog stays open with its edits intact.
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			// components stays null unless the designer adds container-owned components, hence the
			// check before disposing.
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
			this.btn고객선택 = new BELDEREN.Controls.BELDERENSimpleButton();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txt인스턴스명 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.lue인스턴스타입 = new DevExpress.XtraEditors.LookUpEdit();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.lueOS = new DevExpress.XtraEditors.LookUpEdit();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.lueDB = new DevExpress.XtraEditors.LookUpEdit();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.lue서브넷 = new DevExpress.XtraEditors.LookUpEdit();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem7 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.lue운영상태 = new DevExpress.XtraEditors.LookUpEdit();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem8 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txt공인IP주소 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem9 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txt내부IP주소 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem10 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.dte운영시작일 = new DevExpress.XtraEditors.DateEdit();
			this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem11 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.dte운영종료일 = new DevExpress.XtraEditors.DateEdit();
			this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem12 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.dte인스턴스삭제일 = new DevExpress.XtraEditors.DateEdit();
			this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem13 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txt삭제요청자 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem14 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txt인스턴스설명 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem15 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txt비고 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
			this.btn저장 = new BELDEREN.Controls.BELDERENSimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt기업명.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt인스턴스명.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lue인스턴스타입.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueOS.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lueDB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lue서브넷.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lue운영상태.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt공인IP주소.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt내부IP주소.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dte운영시작일.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dte운영종료일.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dte인스턴스삭제일.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt삭제요청자.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt인스턴스설명.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt비고.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.txt기업명);
			this.layoutControl1.Controls.Add(this.btn고객선택);
			this.layoutControl1.Controls.Add(this.txt인스턴스명);
			this.layoutControl1.Controls.Add(this.lue인스턴스타입);
			this.layoutControl1.Controls.Add(this.lueOS);
			this.layoutControl1.Controls.Add(this.lueDB);
			this.layoutControl1.Controls.Add(this.lue서브넷);
			this.layoutControl1.Controls.Add(this.lue운영상태);
			this.layoutControl1.Controls.Add(this.txt공인IP주소);
			this.layoutControl1.Controls.Add(this.txt내부IP주소);
			this.layoutControl1.Controls.Add(this.dte운영시작일);
			this.layoutControl1.Controls.Add(this.dte운영종료일);
			this.layoutControl1.Controls.Add(this.dte인스턴스삭제일);
			this.layoutControl1.Controls.Add(this.txt삭제요청자);
			this.layoutControl1.Controls.Add(this.txt인스턴스설명);
			this.layoutControl1.Controls.Add(this.txt비고);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(444, 414);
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
            this.layoutControlItem2,
            this.simpleLabelItem2,
            this.layoutControlItem3,
            this.simpleLabelItem3,
            this.layoutControlItem4,
            this.simpleLabelItem4,
            this.layoutControlItem5,
            this.simpleLabelItem5,
            this.layoutControlItem6,
            this.simpleLabelItem6,
            this.layoutControlItem7,
            this.simpleLabelItem7,
            this.layoutControlItem8,
            this.simpleLabelItem8,
            this.layoutControlItem9,
            this.simpleLabelItem9,
            this.layoutControlItem10,
            this.simpleLabelItem10,
            this.layoutControlItem11,
            this.simpleLabelItem11,
            this.layoutControlItem12,
            this.simpleLabelItem12,
            this.layoutControlItem13,
            this.simpleLabelItem13,
            this.layoutControlItem14,
            this.simpleLabelItem14,
            this.layoutControlItem15,
            this.simpleLabelItem15,
            this.layoutControlItem16});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(444, 414);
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
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.btn고객선택;
			this.layoutControlItem2.Location = new System.Drawing.Point(350, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(70, 26);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// btn고객선택
			// 
			this.btn고객선택.Location = new System.Drawing.Point(362, 12);
			this.btn고객선택.Name = "btn고객선택";
			this.btn고객선택.Size = new System.Drawing.Size(66, 22);
			this.btn고객선택.StyleController = this.layoutControl1;
			this.btn고객선택.Radius = 3;
			this.btn고객선택.Text = "선택";
			this.btn고객선택.Click += new System.EventHandler(this.Btn고객선택_Click);
			// 
			// simpleLabelItem2
			// 
			this.simpleLabelItem2.AllowHotTrack = false;
			this.simpleLabelItem2.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem2.Location = new System.Drawing.Point(0, 26);
			this.simpleLabelItem2.Name = "simpleLabelItem2";
			this.simpleLabelItem2.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem2.Text = "인스턴스명 *";
			this.simpleLabelItem2.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.txt인스턴스명;
			this.layoutControlItem3.Location = new System.Drawing.Point(110, 26);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// txt인스턴스명
			// 
			this.txt인스턴스명.Location = new System.Drawing.Point(122, 38);
			this.txt인스턴스명.Name = "txt인스턴스명";
			this.txt인스턴스명.Size = new System.Drawing.Size(236, 22);
			this.txt인스턴스명.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem3
			// 
			this.simpleLabelItem3.AllowHotTrack = false;
			this.simpleLabelItem3.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem3.Location = new System.Drawing.Point(0, 52);
			this.simpleLabelItem3.Name = "simpleLabelItem3";
			this.simpleLabelItem3.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem3.Text = "인스턴스타입";
			this.simpleLabelItem3.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.lue인스턴스타입;
			this.layoutControlItem4.Location = new System.Drawing.Point(110, 52);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			// 
			// lue인스턴스타입
			// 
			this.lue인스턴스타입.Location = new System.Drawing.Point(122, 64);
			this.lue인스턴스타입.Name = "lue인스턴스타입";
			this.lue인스턴스타입.Size = new System.Drawing.Size(236, 22);
			this.lue인스턴스타입.StyleController = this.layoutControl1;
			this.lue인스턴스타입.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			// 
			// simpleLabelItem4
			// 
			this.simpleLabelItem4.AllowHotTrack = false;
			this.simpleLabelItem4.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem4.Location = new System.Drawing.Point(0, 78);
			this.simpleLabelItem4.Name = "simpleLabelItem4";
			this.simpleLabelItem4.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem4.Text = "OS";
			this.simpleLabelItem4.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.lueOS;
			this.layoutControlItem5.Location = new System.Drawing.Point(110, 78);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			// 
			// lueOS
			// 
			this.lueOS.Location = new System.Drawing.Point(122, 90);
			this.lueOS.Name = "lueOS";
			this.lueOS.Size = new System.Drawing.Size(236, 22);
			this.lueOS.StyleController = this.layoutControl1;
			this.lueOS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			// 
			// simpleLabelItem5
			// 
			this.simpleLabelItem5.AllowHotTrack = false;
			this.simpleLabelItem5.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem5.Location = new System.Drawing.Point(0, 104);
			this.simpleLabelItem5.Name = "simpleLabelItem5";
			this.simpleLabelItem5.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem5.Text = "DB";
			this.simpleLabelItem5.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.lueDB;
			this.layoutControlItem6.Location = new System.Drawing.Point(110, 104);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextVisible = false;
			// 
			// lueDB
			// 
			this.lueDB.Location = new System.Drawing.Point(122, 116);
			this.lueDB.Name = "lueDB";
			this.lueDB.Size = new System.Drawing.Size(236, 22);
			this.lueDB.StyleController = this.layoutControl1;
			this.lueDB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			// 
			// simpleLabelItem6
			// 
			this.simpleLabelItem6.AllowHotTrack = false;
			this.simpleLabelItem6.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem6.Location = new System.Drawing.Point(0, 130);
			this.simpleLabelItem6.Name = "simpleLabelItem6";
			this.simpleLabelItem6.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem6.Text = "서브넷";
			this.simpleLabelItem6.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.lue서브넷;
			this.layoutControlItem7.Location = new System.Drawing.Point(110, 130);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextVisible = false;
			// 
			// lue서브넷
			// 
			this.lue서브넷.Location = new System.Drawing.Point(122, 142);
			this.lue서브넷.Name = "lue서브넷";
			this.lue서브넷.Size = new System.Drawing.Size(236, 22);
			this.lue서브넷.StyleController = this.layoutControl1;
			this.lue서브넷.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			// 
			// simpleLabelItem7
			// 
			this.simpleLabelItem7.AllowHotTrack = false;
			this.simpleLabelItem7.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem7.Location = new System.Drawing.Point(0, 156);
			this.simpleLabelItem7.Name = "simpleLabelItem7";
			this.simpleLabelItem7.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem7.Text = "운영상태";
			this.simpleLabelItem7.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.lue운영상태;
			this.layoutControlItem8.Location = new System.Drawing.Point(110, 156);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			// 
			// lue운영상태
			// 
			this.lue운영상태.Location = new System.Drawing.Point(122, 168);
			this.lue운영상태.Name = "lue운영상태";
			this.lue운영상태.Size = new System.Drawing.Size(236, 22);
			this.lue운영상태.StyleController = this.layoutControl1;
			this.lue운영상태.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			// 
			// simpleLabelItem8
			// 
			this.simpleLabelItem8.AllowHotTrack = false;
			this.simpleLabelItem8.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem8.Location = new System.Drawing.Point(0, 182);
			this.simpleLabelItem8.Name = "simpleLabelItem8";
			this.simpleLabelItem8.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem8.Text = "공인IP주소";
			this.simpleLabelItem8.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.txt공인IP주소;
			this.layoutControlItem9.Location = new System.Drawing.Point(110, 182);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem9.TextVisible = false;
			// 
			// txt공인IP주소
			// 
			this.txt공인IP주소.Location = new System.Drawing.Point(122, 194);
			this.txt공인IP주소.Name = "txt공인IP주소";
			this.txt공인IP주소.Size = new System.Drawing.Size(236, 22);
			this.txt공인IP주소.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem9
			// 
			this.simpleLabelItem9.AllowHotTrack = false;
			this.simpleLabelItem9.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem9.Location = new System.Drawing.Point(0, 208);
			this.simpleLabelItem9.Name = "simpleLabelItem9";
			this.simpleLabelItem9.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem9.Text = "내부IP주소";
			this.simpleLabelItem9.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.txt내부IP주소;
			this.layoutControlItem10.Location = new System.Drawing.Point(110, 208);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem10.TextVisible = false;
			// 
			// txt내부IP주소
			// 
			this.txt내부IP주소.Location = new System.Drawing.Point(122, 220);
			this.txt내부IP주소.Name = "txt내부IP주소";
			this.txt내부IP주소.Size = new System.Drawing.Size(236, 22);
			this.txt내부IP주소.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem10
			// 
			this.simpleLabelItem10.AllowHotTrack = false;
			this.simpleLabelItem10.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem10.Location = new System.Drawing.Point(0, 234);
			this.simpleLabelItem10.Name = "simpleLabelItem10";
			this.simpleLabelItem10.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem10.Text = "운영시작일";
			this.simpleLabelItem10.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.dte운영시작일;
			this.layoutControlItem11.Location = new System.Drawing.Point(110, 234);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem11.TextVisible = false;
			// 
			// dte운영시작일
			// 
			this.dte운영시작일.Location = new System.Drawing.Point(122, 246);
			this.dte운영시작일.Name = "dte운영시작일";
			this.dte운영시작일.Size = new System.Drawing.Size(236, 22);
			this.dte운영시작일.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem11
			// 
			this.simpleLabelItem11.AllowHotTrack = false;
			this.simpleLabelItem11.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem11.Location = new System.Drawing.Point(0, 260);
			this.simpleLabelItem11.Name = "simpleLabelItem11";
			this.simpleLabelItem11.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem11.Text = "운영종료일";
			this.simpleLabelItem11.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem12
			// 
			this.layoutControlItem12.Control = this.dte운영종료일;
			this.layoutControlItem12.Location = new System.Drawing.Point(110, 260);
			this.layoutControlItem12.Name = "layoutControlItem12";
			this.layoutControlItem12.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem12.TextVisible = false;
			// 
			// dte운영종료일
			// 
			this.dte운영종료일.Location = new System.Drawing.Point(122, 272);
			this.dte운영종료일.Name = "dte운영종료일";
			this.dte운영종료일.Size = new System.Drawing.Size(236, 22);
			this.dte운영종료일.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem12
			// 
			this.simpleLabelItem12.AllowHotTrack = false;
			this.simpleLabelItem12.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem12.Location = new System.Drawing.Point(0, 286);
			this.simpleLabelItem12.Name = "simpleLabelItem12";
			this.simpleLabelItem12.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem12.Text = "인스턴스삭제일";
			this.simpleLabelItem12.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem13
			// 
			this.layoutControlItem13.Control = this.dte인스턴스삭제일;
			this.layoutControlItem13.Location = new System.Drawing.Point(110, 286);
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem13.TextVisible = false;
			// 
			// dte인스턴스삭제일
			// 
			this.dte인스턴스삭제일.Location = new System.Drawing.Point(122, 298);
			this.dte인스턴스삭제일.Name = "dte인스턴스삭제일";
			this.dte인스턴스삭제일.Size = new System.Drawing.Size(236, 22);
			this.dte인스턴스삭제일.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem13
			// 
			this.simpleLabelItem13.AllowHotTrack = false;
			this.simpleLabelItem13.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem13.Location = new System.Drawing.Point(0, 312);
			this.simpleLabelItem13.Name = "simpleLabelItem13";
			this.simpleLabelItem13.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem13.Text = "삭제요청자";
			this.simpleLabelItem13.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem14
			// 
			this.layoutControlItem14.Control = this.txt삭제요청자;
			this.layoutControlItem14.Location = new System.Drawing.Point(110, 312);
			this.layoutControlItem14.Name = "layoutControlItem14";
			this.layoutControlItem14.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem14.TextVisible = false;
			// 
			// txt삭제요청자
			// 
			this.txt삭제요청자.Location = new System.Drawing.Point(122, 324);
			this.txt삭제요청자.Name = "txt삭제요청자";
			this.txt삭제요청자.Size = new System.Drawing.Size(236, 22);
			this.txt삭제요청자.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem14
			// 
			this.simpleLabelItem14.AllowHotTrack = false;
			this.simpleLabelItem14.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem14.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem14.Location = new System.Drawing.Point(0, 338);
			this.simpleLabelItem14.Name = "simpleLabelItem14";
			this.simpleLabelItem14.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem14.Text = "인스턴스설명";
			this.simpleLabelItem14.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem15
			// 
			this.layoutControlItem15.Control = this.txt인스턴스설명;
			this.layoutControlItem15.Location = new System.Drawing.Point(110, 338);
			this.layoutControlItem15.Name = "layoutControlItem15";
			this.layoutControlItem15.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem15.TextVisible = false;
			// 
			// txt인스턴스설명
			// 
			this.txt인스턴스설명.Location = new System.Drawing.Point(122, 350);
			this.txt인스턴스설명.Name = "txt인스턴스설명";
			this.txt인스턴스설명.Size = new System.Drawing.Size(236, 22);
			this.txt인스턴스설명.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem15
			// 
			this.simpleLabelItem15.AllowHotTrack = false;
			this.simpleLabelItem15.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem15.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem15.Location = new System.Drawing.Point(0, 364);
			this.simpleLabelItem15.Name = "simpleLabelItem15";
			this.simpleLabelItem15.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem15.Text = "비고";
			this.simpleLabelItem15.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem16
			// 
			this.layoutControlItem16.Control = this.txt비고;
			this.layoutControlItem16.Location = new System.Drawing.Point(110, 364);
			this.layoutControlItem16.Name = "layoutControlItem16";
			this.layoutControlItem16.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem16.TextVisible = false;
			// 
			// txt비고
			// 
			this.txt비고.Location = new System.Drawing.Point(122, 376);
			this.txt비고.Name = "txt비고";
			this.txt비고.Size = new System.Drawing.Size(236, 22);
			this.txt비고.StyleController = this.layoutControl1;
			// 
			// btn저장
			// 
			this.btn저장.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.btn저장.Appearance.ForeColor = System.Drawing.Color.White;
			this.btn저장.Appearance.Options.UseFont = true;
			this.btn저장.Appearance.Options.UseForeColor = true;
			this.btn저장.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btn저장.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn저장.Location = new System.Drawing.Point(388, 7);
			this.btn저장.Name = "btn저장";
			this.btn저장.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
			this.btn저장.Radius = 3;
			this.btn저장.Size = new System.Drawing.Size(44, 26);
			this.btn저장.TabIndex = 0;
			this.btn저장.Text = "저장";
			this.btn저장.Click += new System.EventHandler(this.Btn저장_Click);
			// 
			// SCPI_InstanceInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ButtonCollection.Add(this.btn저장);
			this.ClientSize = new System.Drawing.Size(444, 460);
			this.Controls.Add(this.layoutControl1);
			this.Name = "SCPI_InstanceInfo";
			this.ScreenName = BELDERENCode.화면.이름.인스턴스정보;
			this.Text = "SCPI_InstanceInfo";
			this.Controls.SetChildIndex(this.layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt기업명.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt인스턴스명.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lue인스턴스타입.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueOS.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueDB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lue서브넷.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lue운영상태.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt공인IP주소.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt내부IP주소.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dte운영시작일.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dte운영종료일.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dte인스턴스삭제일.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt삭제요청자.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt인스턴스설명.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt비고.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
		private DevExpress.XtraEditors.TextEdit txt기업명;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private BELDEREN.Controls.BELDERENSimpleButton btn고객선택;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
		private DevExpress.XtraEditors.TextEdit txt인스턴스명;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
		private DevExpress.XtraEditors.LookUpEdit lue인스턴스타입;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
		private DevExpress.XtraEditors.LookUpEdit lueOS;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
		private DevExpress.XtraEditors.LookUpEdit lueDB;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem6;
		private DevExpress.XtraEditors.LookUpEdit lue서브넷;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem7;
		private DevExpress.XtraEditors.LookUpEdit lue운영상태;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem8;
		private DevExpress.XtraEditors.TextEdit txt공인IP주소;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem9;
		private DevExpress.XtraEditors.TextEdit txt내부IP주소;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem10;
		private DevExpress.XtraEditors.DateEdit dte운영시작일;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem11;
		private DevExpress.XtraEditors.DateEdit dte운영종료일;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem12;
		private DevExpress.XtraEditors.DateEdit dte인스턴스삭제일;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem13;
		private DevExpress.XtraEditors.TextEdit txt삭제요청자;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem14;
		private DevExpress.XtraEditors.TextEdit txt인스턴스설명;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem15;
		private DevExpress.XtraEditors.TextEdit txt비고;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private BELDEREN.Controls.BELDERENSimpleButton btn저장;
		/// <summary>
		/// This container is disposed in Dispose when non-null. Controls placed in layoutControl1
		/// are disposed through the form's control tree instead.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
}
