namespace BELDEREN.Updater
{
    partial class BELDERENUpdater
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BELDERENUpdater));
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lb최소화 = new System.Windows.Forms.Label();
            this.lb닫기 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlfooter = new System.Windows.Forms.Panel();
            this.btn취소 = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dvUpdateList = new System.Windows.Forms.DataGridView();
            this.상태 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.파일명 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col상태DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col파일명DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataSet1 = new System.Data.DataSet();
            this._dtUpdateList = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lb진행현황 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.progressBar_Update = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlTitle.SuspendLayout();
            this.pnlfooter.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvUpdateList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtUpdateList)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(93, 107, 153);
            this.pnlTitle.Controls.Add(this.lb최소화);
            this.pnlTitle.Controls.Add(this.lb닫기);
            this.pnlTitle.Controls.Add(this.label1);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(522, 35);
            this.pnlTitle.TabIndex = 0;
            // 
            // lb최소화
            // 
            this.lb최소화.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb최소화.AutoSize = true;
            this.lb최소화.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb최소화.Font = new System.Drawing.Font("맑은 고딕", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lb최소화.ForeColor = System.Drawing.Color.White;
            this.lb최소화.Location = new System.Drawing.Point(474, 11);
            this.lb최소화.Name = "lb최소화";
            this.lb최소화.Size = new System.Drawing.Size(14, 17);
            this.lb최소화.TabIndex = 2;
            this.lb최소화.Text = "_";
            this.lb최소화.Click += new System.EventHandler(this.Lb최소화_Click);
            // 
            // lb닫기
            // 
            this.lb닫기.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb닫기.AutoSize = true;
            this.lb닫기.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb닫기.Font = new System.Drawing.Font("맑은 고딕", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.lb닫기.ForeColor = System.Drawing.Color.White;
            this.lb닫기.Location = new System.Drawing.Point(496, 11);
            this.lb닫기.Name = "lb닫기";
            this.lb닫기.Size = new System.Drawing.Size(16, 17);
            this.lb닫기.TabIndex = 1;
            this.lb닫기.Text = "X";
            this.lb닫기.Click += new System.EventHandler(this.Lb닫기_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(226, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "i-Server Manager 프로그램 업데이트";
            // 
            // pnlfooter
            // 
            this.pnlfooter.BackColor = System.Drawing.Color.FromArgb(244, 246, 248);
            this.pnlfooter.Controls.Add(this.label2);
            this.pnlfooter.Controls.Add(this.btn취소);
            this.pnlfooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlfooter.Location = new System.Drawing.Point(0, 289);
            this.pnlfooter.Name = "pnlfooter";
            this.pnlfooter.Size = new System.Drawing.Size(522, 40);
            this.pnlfooter.TabIndex = 1;
            // 
            // btn취소
            // 
            this.btn취소.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn취소.BackColor = System.Drawing.Color.FromArgb(52, 148, 186);
            this.btn취소.ForeColor = System.Drawing.Color.White;
            this.btn취소.Location = new System.Drawing.Point(437, 7);
            this.btn취소.Name = "btn취소";
            this.btn취소.Size = new System.Drawing.Size(75, 26);
            this.btn취소.TabIndex = 2;
            this.btn취소.Text = "취소";
            this.btn취소.UseVisualStyleBackColor = false;
            this.btn취소.Click += new System.EventHandler(this.Btn취소_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.Controls.Add(this.panel3);
            this.pnlMain.Controls.Add(this.panel2);
            this.pnlMain.Controls.Add(this.pnlfooter);
            this.pnlMain.Controls.Add(this.pnlTitle);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(524, 331);
            this.pnlMain.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.dvUpdateList);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 112);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(522, 177);
            this.panel3.TabIndex = 4;
            // 
            // dvUpdateList
            // 
            this.dvUpdateList.AllowUserToAddRows = false;
            this.dvUpdateList.AllowUserToDeleteRows = false;
            this.dvUpdateList.AllowUserToResizeColumns = false;
            this.dvUpdateList.AllowUserToResizeRows = false;
            this.dvUpdateList.AutoGenerateColumns = false;
            this.dvUpdateList.BackgroundColor = System.Drawing.Color.FromArgb(244, 246, 248);
            this.dvUpdateList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvUpdateList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvUpdateList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvUpdateList.ColumnHeadersVisible = false;
            this.dvUpdateList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.상태,
            this.파일명,
            this.col상태DataGridViewTextBoxColumn,
            this.col파일명DataGridViewTextBoxColumn});
            this.dvUpdateList.Cursor = System.Windows.Forms.Cursors.Default;
            this.dvUpdateList.DataMember = "_dtUpdateList";
            this.dvUpdateList.DataSource = this.dataSet1;
            this.dvUpdateList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvUpdateList.Location = new System.Drawing.Point(0, 0);
            this.dvUpdateList.MultiSelect = false;
            this.dvUpdateList.Name = "dvUpdateList";
            this.dvUpdateList.ReadOnly = true;
            this.dvUpdateList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvUpdateList.RowHeadersVisible = false;
            this.dvUpdateList.RowTemplate.Height = 23;
            this.dvUpdateList.Size = new System.Drawing.Size(522, 177);
            this.dvUpdateList.TabIndex = 0;
            // 
            // 상태
            // 
            this.상태.DataPropertyName = "col상태";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.상태.DefaultCellStyle = dataGridViewCellStyle2;
            this.상태.HeaderText = "상태";
            this.상태.Name = "상태";
            this.상태.ReadOnly = true;
            this.상태.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.상태.Width = 50;
            // 
            // 파일명
            // 
            this.파일명.DataPropertyName = "col파일명";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.파일명.DefaultCellStyle = dataGridViewCellStyle3;
            this.파일명.HeaderText = "파일명";
            this.파일명.Name = "파일명";
            this.파일명.ReadOnly = true;
            this.파일명.Width = 450;
            // 
            // col상태DataGridViewTextBoxColumn
            // 
            this.col상태DataGridViewTextBoxColumn.DataPropertyName = "col상태";
            this.col상태DataGridViewTextBoxColumn.HeaderText = "col상태";
            this.col상태DataGridViewTextBoxColumn.Name = "col상태DataGridViewTextBoxColumn";
            this.col상태DataGridViewTextBoxColumn.ReadOnly = true;
            this.col상태DataGridViewTextBoxColumn.Visible = false;
            // 
            // col파일명DataGridViewTextBoxColumn
            // 
            this.col파일명DataGridViewTextBoxColumn.DataPropertyName = "col파일명";
            this.col파일명DataGridViewTextBoxColumn.HeaderText = "col파일명";
            this.col파일명DataGridViewTextBoxColumn.Name = "col파일명DataGridViewTextBoxColumn";
            this.col파일명DataGridViewTextBoxColumn.ReadOnly = true;
            this.col파일명DataGridViewTextBoxColumn.Visible = false;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this._dtUpdateList});
            // 
            // _dtUpdateList
            // 
            this._dtUpdateList.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this._dtUpdateList.TableName = "_dtUpdateList";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "col상태";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "col파일명";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(226, 232, 244);
            this.panel2.Controls.Add(this.lb진행현황);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.progressBar_Update);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(522, 77);
            this.panel2.TabIndex = 3;
            // 
            // lb진행현황
            // 
            this.lb진행현황.AutoSize = true;
            this.lb진행현황.Font = new System.Drawing.Font("맑은 고딕", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(129)));
            this.lb진행현황.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.lb진행현황.Location = new System.Drawing.Point(89, 14);
            this.lb진행현황.Name = "lb진행현황";
            this.lb진행현황.Size = new System.Drawing.Size(144, 17);
            this.lb진행현황.TabIndex = 2;
            this.lb진행현황.Text = "업데이트 목록 구성중...";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("맑은 고딕", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(129)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.label4.Location = new System.Drawing.Point(12, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 19);
            this.label4.TabIndex = 1;
            this.label4.Text = "진행현황 :";
            // 
            // progressBar_Update
            // 
            this.progressBar_Update.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar_Update.ForeColor = System.Drawing.Color.FromArgb(93, 107, 153);
            this.progressBar_Update.Location = new System.Drawing.Point(13, 40);
            this.progressBar_Update.Name = "progressBar_Update";
            this.progressBar_Update.Size = new System.Drawing.Size(496, 23);
            this.progressBar_Update.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label2.Location = new System.Drawing.Point(3, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(277, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "Copyright (C) Examplesoft,inc. All rights reserved.";
            // 
            // BELDERENUpdater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(244, 246, 248);
            this.ClientSize = new System.Drawing.Size(524, 331);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BELDERENUpdater";
            this.Text = "NewUpdater";
            this.Load += new System.EventHandler(this.BELDERENUpdater_Load);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.pnlfooter.ResumeLayout(false);
            this.pnlfooter.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvUpdateList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtUpdateList)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb닫기;
        private System.Windows.Forms.Panel pnlfooter;
        private System.Windows.Forms.Button btn취소;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ProgressBar progressBar_Update;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lb진행현황;
        private System.Windows.Forms.DataGridView dvUpdateList;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable _dtUpdateList;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.Label lb최소화;
        private System.Windows.Forms.DataGridViewTextBoxColumn 상태;
        private System.Windows.Forms.DataGridViewTextBoxColumn 파일명;
        private System.Windows.Forms.DataGridViewTextBoxColumn col상태DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn col파일명DataGridViewTextBoxColumn;
        private System.Windows.Forms.Label label2;
    }
}
