/*
 * Edits database connection settings, the SignalR port and a restart hour and minute. Initialize
 * loads eight Configuration values into the boxes. The DB test button passes the typed connection
 * values to I_DBM.TestConnection. The save button writes all eight values back and closes with OK.
 * SignalRPort is the same Configuration property the client screen edits, so saving on either
 * screen changes what the other loads.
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
	public class SCPO_ServerConfig : SCPBase
	{

		public SCPO_ServerConfig()
		{
			InitializeComponent();
			// Must follow InitializeComponent, which creates txtDB비밀번호; each character then shows
			// as '*' while Text keeps the real value.
			txtDB비밀번호.Properties.PasswordChar = '*';
		}

		public override int Initialize()
		{
			txtDB서버IP.Text = Configuration.DB_SERVER_IP;
			txtDB포트.Text = Configuration.DB_SERVER_PORT;
			txtDB명.Text = Configuration.DB_DATABASE_NAME;
			txtDB사용자ID.Text = Configuration.DB_USER_ID;
			txtDB비밀번호.Text = Configuration.DB_USER_PWD;
			txtSignalR포트.Text = Configuration.SignalRPort;
			// The restart hour and minute stay strings, so no range such as 0–23 is applied.
			txt재시작시.Text = Configuration.ServerRestartHour;
			txt재시작분.Text = Configuration.ServerRestartMinute;

			return base.Initialize();
		}

		private void BtnDB연결테스트_Click(object sender, EventArgs e)
		{
			// The password goes through untrimmed while the other four values are trimmed, so
			// spaces at its ends count; on failure only I_DBM.LastErrorMessage is shown.
			if (I_DBM.TestConnection(txtDB서버IP.Text.Trim(), txtDB포트.Text.Trim(), txtDB명.Text.Trim(), txtDB사용자ID.Text.Trim(), txtDB비밀번호.Text))
				ShowMessageBox("데이터베이스에 연결되었습니다.");
			else
				ShowMessageBox(I_DBM.LastErrorMessage);
		}

		private void Btn저장_Click(object sender, EventArgs e)
		{
			// Nothing is validated: a non-numeric port or an hour of 25 is stored as typed.
			Configuration.DB_SERVER_IP = txtDB서버IP.Text.Trim();
			Configuration.DB_SERVER_PORT = txtDB포트.Text.Trim();
			Configuration.DB_DATABASE_NAME = txtDB명.Text.Trim();
			Configuration.DB_USER_ID = txtDB사용자ID.Text.Trim();
			// Left untrimmed to match what the test button sent, so a passing test and the saved
			// value agree.
			Configuration.DB_USER_PWD = txtDB비밀번호.Text;
			Configuration.SignalRPort = txtSignalR포트.Text.Trim();
			Configuration.ServerRestartHour = txt재시작시.Text.Trim();
			Configuration.ServerRestartMinute = txt재시작분.Text.Trim();

			// The screen itself restarts nothing; setting DialogResult next closes a modally shown
			// form with OK.
			ShowMessageBox("저장되었습니다.\n서버를 다시 시작하면 적용됩니다.");
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only when disposing is true and it is not null; base.Dispose
			// always runs last.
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
			this.txtDB서버IP = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txtDB포트 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem3 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txtDB명 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem4 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txtDB사용자ID = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem5 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txtDB비밀번호 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem6 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txtSignalR포트 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem7 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txt재시작시 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem8 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txt재시작분 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.btn저장 = new BELDEREN.Controls.BELDERENSimpleButton();
			this.btnDB연결테스트 = new BELDEREN.Controls.BELDERENSimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDB서버IP.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDB포트.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDB명.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDB사용자ID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDB비밀번호.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSignalR포트.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt재시작시.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt재시작분.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.txtDB서버IP);
			this.layoutControl1.Controls.Add(this.txtDB포트);
			this.layoutControl1.Controls.Add(this.txtDB명);
			this.layoutControl1.Controls.Add(this.txtDB사용자ID);
			this.layoutControl1.Controls.Add(this.txtDB비밀번호);
			this.layoutControl1.Controls.Add(this.txtSignalR포트);
			this.layoutControl1.Controls.Add(this.txt재시작시);
			this.layoutControl1.Controls.Add(this.txt재시작분);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(374, 232);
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
            this.layoutControlItem8});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(374, 232);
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
			this.simpleLabelItem1.Text = "DB서버IP";
			this.simpleLabelItem1.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.txtDB서버IP;
			this.layoutControlItem1.Location = new System.Drawing.Point(110, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// txtDB서버IP
			// 
			this.txtDB서버IP.Location = new System.Drawing.Point(122, 12);
			this.txtDB서버IP.Name = "txtDB서버IP";
			this.txtDB서버IP.Size = new System.Drawing.Size(236, 22);
			this.txtDB서버IP.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem2
			// 
			this.simpleLabelItem2.AllowHotTrack = false;
			this.simpleLabelItem2.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem2.Location = new System.Drawing.Point(0, 26);
			this.simpleLabelItem2.Name = "simpleLabelItem2";
			this.simpleLabelItem2.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem2.Text = "DB포트";
			this.simpleLabelItem2.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.txtDB포트;
			this.layoutControlItem2.Location = new System.Drawing.Point(110, 26);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// txtDB포트
			// 
			this.txtDB포트.Location = new System.Drawing.Point(122, 38);
			this.txtDB포트.Name = "txtDB포트";
			this.txtDB포트.Size = new System.Drawing.Size(236, 22);
			this.txtDB포트.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem3
			// 
			this.simpleLabelItem3.AllowHotTrack = false;
			this.simpleLabelItem3.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem3.Location = new System.Drawing.Point(0, 52);
			this.simpleLabelItem3.Name = "simpleLabelItem3";
			this.simpleLabelItem3.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem3.Text = "DB명";
			this.simpleLabelItem3.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.txtDB명;
			this.layoutControlItem3.Location = new System.Drawing.Point(110, 52);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// txtDB명
			// 
			this.txtDB명.Location = new System.Drawing.Point(122, 64);
			this.txtDB명.Name = "txtDB명";
			this.txtDB명.Size = new System.Drawing.Size(236, 22);
			this.txtDB명.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem4
			// 
			this.simpleLabelItem4.AllowHotTrack = false;
			this.simpleLabelItem4.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem4.Location = new System.Drawing.Point(0, 78);
			this.simpleLabelItem4.Name = "simpleLabelItem4";
			this.simpleLabelItem4.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem4.Text = "DB사용자ID";
			this.simpleLabelItem4.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.txtDB사용자ID;
			this.layoutControlItem4.Location = new System.Drawing.Point(110, 78);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			// 
			// txtDB사용자ID
			// 
			this.txtDB사용자ID.Location = new System.Drawing.Point(122, 90);
			this.txtDB사용자ID.Name = "txtDB사용자ID";
			this.txtDB사용자ID.Size = new System.Drawing.Size(236, 22);
			this.txtDB사용자ID.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem5
			// 
			this.simpleLabelItem5.AllowHotTrack = false;
			this.simpleLabelItem5.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem5.Location = new System.Drawing.Point(0, 104);
			this.simpleLabelItem5.Name = "simpleLabelItem5";
			this.simpleLabelItem5.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem5.Text = "DB비밀번호";
			this.simpleLabelItem5.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.txtDB비밀번호;
			this.layoutControlItem5.Location = new System.Drawing.Point(110, 104);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			// 
			// txtDB비밀번호
			// 
			this.txtDB비밀번호.Location = new System.Drawing.Point(122, 116);
			this.txtDB비밀번호.Name = "txtDB비밀번호";
			this.txtDB비밀번호.Size = new System.Drawing.Size(236, 22);
			this.txtDB비밀번호.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem6
			// 
			this.simpleLabelItem6.AllowHotTrack = false;
			this.simpleLabelItem6.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem6.Location = new System.Drawing.Point(0, 130);
			this.simpleLabelItem6.Name = "simpleLabelItem6";
			this.simpleLabelItem6.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem6.Text = "SignalR포트";
			this.simpleLabelItem6.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.txtSignalR포트;
			this.layoutControlItem6.Location = new System.Drawing.Point(110, 130);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextVisible = false;
			// 
			// txtSignalR포트
			// 
			this.txtSignalR포트.Location = new System.Drawing.Point(122, 142);
			this.txtSignalR포트.Name = "txtSignalR포트";
			this.txtSignalR포트.Size = new System.Drawing.Size(236, 22);
			this.txtSignalR포트.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem7
			// 
			this.simpleLabelItem7.AllowHotTrack = false;
			this.simpleLabelItem7.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem7.Location = new System.Drawing.Point(0, 156);
			this.simpleLabelItem7.Name = "simpleLabelItem7";
			this.simpleLabelItem7.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem7.Text = "재시작(시)";
			this.simpleLabelItem7.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.txt재시작시;
			this.layoutControlItem7.Location = new System.Drawing.Point(110, 156);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextVisible = false;
			// 
			// txt재시작시
			// 
			this.txt재시작시.Location = new System.Drawing.Point(122, 168);
			this.txt재시작시.Name = "txt재시작시";
			this.txt재시작시.Size = new System.Drawing.Size(236, 22);
			this.txt재시작시.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem8
			// 
			this.simpleLabelItem8.AllowHotTrack = false;
			this.simpleLabelItem8.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem8.Location = new System.Drawing.Point(0, 182);
			this.simpleLabelItem8.Name = "simpleLabelItem8";
			this.simpleLabelItem8.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem8.Text = "재시작(분)";
			this.simpleLabelItem8.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.txt재시작분;
			this.layoutControlItem8.Location = new System.Drawing.Point(110, 182);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextVisible = false;
			// 
			// txt재시작분
			// 
			this.txt재시작분.Location = new System.Drawing.Point(122, 194);
			this.txt재시작분.Name = "txt재시작분";
			this.txt재시작분.Size = new System.Drawing.Size(236, 22);
			this.txt재시작분.StyleController = this.layoutControl1;
			// 
			// btnDB연결테스트
			// 
			this.btnDB연결테스트.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.btnDB연결테스트.Appearance.ForeColor = System.Drawing.Color.White;
			this.btnDB연결테스트.Appearance.Options.UseFont = true;
			this.btnDB연결테스트.Appearance.Options.UseForeColor = true;
			this.btnDB연결테스트.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btnDB연결테스트.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnDB연결테스트.Location = new System.Drawing.Point(202, 7);
			this.btnDB연결테스트.Name = "btnDB연결테스트";
			this.btnDB연결테스트.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
			this.btnDB연결테스트.Radius = 3;
			this.btnDB연결테스트.Size = new System.Drawing.Size(104, 26);
			this.btnDB연결테스트.TabIndex = 0;
			this.btnDB연결테스트.Text = "DB연결테스트";
			this.btnDB연결테스트.Click += new System.EventHandler(this.BtnDB연결테스트_Click);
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
			// SCPO_ServerConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ButtonCollection.Add(this.btnDB연결테스트);
			this.ButtonCollection.Add(this.btn저장);
			this.ClientSize = new System.Drawing.Size(374, 278);
			this.Controls.Add(this.layoutControl1);
			this.Name = "SCPO_ServerConfig";
			this.ScreenName = BELDERENCode.화면.이름.서버환경설정;
			this.Text = "SCPO_ServerConfig";
			this.Controls.SetChildIndex(this.layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDB서버IP.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDB포트.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDB명.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDB사용자ID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDB비밀번호.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSignalR포트.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt재시작시.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt재시작분.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
		private DevExpress.XtraEditors.TextEdit txtDB서버IP;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
		private DevExpress.XtraEditors.TextEdit txtDB포트;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem3;
		private DevExpress.XtraEditors.TextEdit txtDB명;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem4;
		private DevExpress.XtraEditors.TextEdit txtDB사용자ID;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem5;
		private DevExpress.XtraEditors.TextEdit txtDB비밀번호;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem6;
		private DevExpress.XtraEditors.TextEdit txtSignalR포트;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem7;
		private DevExpress.XtraEditors.TextEdit txt재시작시;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem8;
		private DevExpress.XtraEditors.TextEdit txt재시작분;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private BELDEREN.Controls.BELDERENSimpleButton btn저장;
		private BELDEREN.Controls.BELDERENSimpleButton btnDB연결테스트;
		private System.ComponentModel.IContainer components = null;
	}
}
