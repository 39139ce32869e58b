/*
 * Edits the SignalR server address and port. Initialize copies Configuration.SignalRIp and
 * SignalRPort into the two text boxes. The test button checks the typed values through
 * I_CLM.TestConnection without storing them. The save button writes the trimmed values back to
 * Configuration and ends the dialog with OK.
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
	public class SCPO_ClientConfig : SCPBase
	{

		public SCPO_ClientConfig()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Fills the boxes before base.Initialize runs and returns the base result unchanged.
		/// </summary>
		public override int Initialize()
		{
			txt서버IP.Text = Configuration.SignalRIp;
			txt서버포트.Text = Configuration.SignalRPort;

			return base.Initialize();
		}

		private void Btn연결테스트_Click(object sender, EventArgs e)
		{
			// Uses the current, trimmed box contents, so an unsaved edit can be tried before
			// saving; on failure I_CLM.LastErrorMessage follows after a blank line.
			if (I_CLM.TestConnection(txt서버IP.Text.Trim(), txt서버포트.Text.Trim()))
				ShowMessageBox("서버에 연결되었습니다.");
			else
				ShowMessageBox("서버에 연결할 수 없습니다.\n\n" + I_CLM.LastErrorMessage);
		}

		private void Btn저장_Click(object sender, EventArgs e)
		{
			// Stores whatever is typed with no format check, so an empty box becomes an empty
			// string.
			Configuration.SignalRIp = txt서버IP.Text.Trim();
			Configuration.SignalRPort = txt서버포트.Text.Trim();

			ShowMessageBox("저장되었습니다.");
			// The message box is dismissed first; on a modally shown form, setting DialogResult
			// then closes it with OK.
			this.DialogResult = DialogResult.OK;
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
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txt서버IP = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
			this.txt서버포트 = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.btn저장 = new BELDEREN.Controls.BELDERENSimpleButton();
			this.btn연결테스트 = new BELDEREN.Controls.BELDERENSimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt서버IP.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt서버포트.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.txt서버IP);
			this.layoutControl1.Controls.Add(this.txt서버포트);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.Root;
			this.layoutControl1.Size = new System.Drawing.Size(374, 76);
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
            this.layoutControlItem2});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(374, 76);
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
			this.simpleLabelItem1.Text = "서버IP";
			this.simpleLabelItem1.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.txt서버IP;
			this.layoutControlItem1.Location = new System.Drawing.Point(110, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// txt서버IP
			// 
			this.txt서버IP.Location = new System.Drawing.Point(122, 12);
			this.txt서버IP.Name = "txt서버IP";
			this.txt서버IP.Size = new System.Drawing.Size(236, 22);
			this.txt서버IP.StyleController = this.layoutControl1;
			// 
			// simpleLabelItem2
			// 
			this.simpleLabelItem2.AllowHotTrack = false;
			this.simpleLabelItem2.AppearanceItemCaption.Options.UseTextOptions = true;
			this.simpleLabelItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.simpleLabelItem2.Location = new System.Drawing.Point(0, 26);
			this.simpleLabelItem2.Name = "simpleLabelItem2";
			this.simpleLabelItem2.Size = new System.Drawing.Size(110, 26);
			this.simpleLabelItem2.Text = "서버포트";
			this.simpleLabelItem2.TextSize = new System.Drawing.Size(90, 15);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.txt서버포트;
			this.layoutControlItem2.Location = new System.Drawing.Point(110, 26);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(240, 26);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// txt서버포트
			// 
			this.txt서버포트.Location = new System.Drawing.Point(122, 38);
			this.txt서버포트.Name = "txt서버포트";
			this.txt서버포트.Size = new System.Drawing.Size(236, 22);
			this.txt서버포트.StyleController = this.layoutControl1;
			// 
			// btn연결테스트
			// 
			this.btn연결테스트.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.btn연결테스트.Appearance.ForeColor = System.Drawing.Color.White;
			this.btn연결테스트.Appearance.Options.UseFont = true;
			this.btn연결테스트.Appearance.Options.UseForeColor = true;
			this.btn연결테스트.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btn연결테스트.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btn연결테스트.Location = new System.Drawing.Point(226, 7);
			this.btn연결테스트.Name = "btn연결테스트";
			this.btn연결테스트.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
			this.btn연결테스트.Radius = 3;
			this.btn연결테스트.Size = new System.Drawing.Size(80, 26);
			this.btn연결테스트.TabIndex = 0;
			this.btn연결테스트.Text = "연결테스트";
			this.btn연결테스트.Click += new System.EventHandler(this.Btn연결테스트_Click);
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
			// SCPO_ClientConfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ButtonCollection.Add(this.btn연결테스트);
			this.ButtonCollection.Add(this.btn저장);
			this.ClientSize = new System.Drawing.Size(374, 122);
			this.Controls.Add(this.layoutControl1);
			this.Name = "SCPO_ClientConfig";
			this.ScreenName = BELDERENCode.화면.이름.클라이언트환경설정;
			this.Text = "SCPO_ClientConfig";
			this.Controls.SetChildIndex(this.layoutControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt서버IP.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt서버포트.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
		private DevExpress.XtraEditors.TextEdit txt서버IP;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
		private DevExpress.XtraEditors.TextEdit txt서버포트;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private BELDEREN.Controls.BELDERENSimpleButton btn저장;
		private BELDEREN.Controls.BELDERENSimpleButton btn연결테스트;
		/// <summary>
		/// Dispose only disposes this when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
}
