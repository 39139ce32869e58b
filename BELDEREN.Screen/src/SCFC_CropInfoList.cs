/*
 * Lists customer records for searching and opening. Initialize fills the search-type lookup and
 * sets the column formatters. Btn조회_Click sends the chosen type and text to the 고객정보목록조회 service,
 * then loads the count label and the grid from the reply. The 등록 button and the company-name
 * hyperlink both open SCPC_CropInfo and then rerun the search, so the grid reflects what that
 * screen changed. The lookup selection and search text are shared state that every search reads,
 * including these reruns, and the 엑셀 button exports whatever the grid holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

using BELDEREN.Common.Data;
using BELDEREN.Common.Screen;
using BELDEREN.Controls;
using BELDEREN.Controls.Grid;
using BELDEREN.Common.Utility;

using BELDEREN.Common.Interface;
using BELDEREN.Screen.CommonLibrary;

namespace BELDEREN.Screen {
    public class SCFC_CropInfoList : SCFBase {
        #region 생성자
        public SCFC_CropInfoList() {
            InitializeComponent();
        }
        #endregion


        #region 화면 초기화라인
        /// <summary>
        /// 화면을 초기화한다.
        /// </summary>
        /// <returns>실패시 음수,  정상일때 0</returns>
        public override int Initialize() {
            // 콤보박스 데이터수정
            DataTable dt = new DataTable();

            // Display names and codes pair up by position, and each code is what the search sends
            // as 조회구분, so keep both arrays aligned.
            string[] strDisp = { "기업명", "사업자번호", "대표자명", "담당자명" };
            string[] strValu = { "1", "3", "4", "5"};

            // The lookup below binds by the column names "display" and "value", so the table built
            // here is read through those two names.
            dt = DataHelper.MakeCodeDataTable(dt, strDisp, strValu);

            // The "- 전체 -" entry carries "9", the same value Btn조회_Click sends when no single
            // field is chosen; change both together.
            ComponentHelper.SetLookUpDataSource(lue검색조건, dt, "display", "value", "- 전체 -", "9"); //검색 조건

            lue검색조건.ItemIndex = 0;

            // 그리드 설정
            col사업자번호.DisplayFormat.Format = new BELDEREN.Common.Utility.GeneralFormatter();
            // These columns use FormatType.Custom with "biz_no" and "tel_no"; the formatter
            // assigned here is what turns those format strings into display text.
            col담당자연락처.DisplayFormat.Format = new BELDEREN.Common.Utility.GeneralFormatter();
          
            // Passes the base result through, so a failure in the base setup still returns a
            // negative value to the caller.
            return base.Initialize();
        }

        private void SCFC_CropInfoList_Shown ( object sender, EventArgs e ) {
            // Selects "- 전체 -" again once the screen is shown, so a first search runs unfiltered.
            lue검색조건.ItemIndex = 0;
        }


        #endregion

        #region 버튼클릭
        /// <summary>
        /// Both 등록 and the company-name link call this with null arguments, so it must not read
        /// sender or e. For example, choosing 사업자번호 (value "3") and typing "123" sends 조회구분 "3" and
        /// 조회문구 "123".
        /// </summary>
        private void Btn조회_Click(object sender, EventArgs e) {
            string searchOption = "9";
            string searchCondition = "";

            // Index 0 is "- 전체 -"; there any typed text is ignored and "9" is sent with an empty
            // 조회문구.
            if (lue검색조건.ItemIndex > 0) {
                // EditValue is the lookup's value column, so this is one of the codes from
                // strValu, not the display text.
                searchOption = lue검색조건.EditValue.ToString();
                searchCondition = txt검색조건.Text;
            }

            // Only a specific field with empty text is refused. The "all" search always goes
            // through.
            if (!searchOption.Equals("9") && string.IsNullOrEmpty(searchCondition)) {
                ShowMessageBox("검색조건이 전체가 아닌 경우 조회문구를 입력해주세요.");
                txt검색조건.Focus();
            } else {
                GeneralDictionary dic = new GeneralDictionary();
                dic.Add("조회구분", searchOption);
                dic.Add("조회문구", searchCondition);

                // A negative result means the call failed, and LastErrorMessage holds the reason.
                if (I_CLM.CallService("고객정보목록조회", dic, out GeneralDictionary header, out GeneralDictionary body) < 0) {
                    // Returning here leaves the grid and the count label showing the previous
                    // search's results.
                    ShowMessageBox(I_CLM.LastErrorMessage); return;
                } else {
                    // The count comes from the service's 고객정보건수, not from the grid's rows.
                    slb총건수.Text = "총 " + body.ValueString("고객정보건수") + "건";

                    // The list comes back as a JSON string. The resulting column names must match
                    // the grid columns' FieldName values, such as 담당자휴대전화번호 and 고객순번, or those
                    // cells stay empty.
                    DataTable dt = DataHelper.getListJSonToDataTable(body.ValueString("고객정보목록"));
                    // Assigning a new DataSource replaces all rows from the earlier search.
                    belderenGeneralGrid1.DataSource = dt;
                }
            }
        }

        private void Btn등록_Click(object sender, EventArgs e) {
            // The option is null, so no 고객순번 goes to the screen, unlike RepCropName_Click, which
            // passes the focused row's key.
            base.I_SCM.RunScreen("SCPC_CropInfo", null);
            
            // Reruns the current search after the screen call. With a field chosen but no text,
            // this shows the input warning instead.
            Btn조회_Click(null, null);
        }


        private void Btn엑셀_Click(object sender, EventArgs e) {
            // The count is also zero before any search has been run.
            if (generalGridView1.DataRowCount <= 0) {
                ShowMessageBox("저장할 데이터가 존재하지 않습니다."); return;
            }

            // The current date and time in the default name keep repeated exports apart.
            string fileName = "iServer_고객정보_" + DateHelper.CurrentDateTime();
            // Set only when the dialog returns OK; nothing is written or opened otherwise.
            string saveWebPath = string.Empty;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = fileName;
            saveFileDialog.Filter = "Excel 통합 문서|*.xlsx";
            saveFileDialog.InitialDirectory = @"C:\";

            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                saveWebPath = saveFileDialog.FileName;
                // Writes the grid's default view to the path picked in the dialog.
                belderenGeneralGrid1.DefaultView.ExportToXlsx(saveWebPath);

                // Opens the saved file with whatever program Windows has set for .xlsx.
                Process.Start(saveWebPath);
            }
        }

        #endregion
        /// <summary>
        /// Raised by the hyperlink editor in the 기업명 column, and reads whichever row has focus.
        /// </summary>
        private void RepCropName_Click ( object sender, EventArgs e ) {
            // The key is read from the hidden colCropSeq column, which is bound to 고객순번.
            string inputCropSeq = generalGridView1.GetFocusedRowCellValue("고객순번").ToString();

            ScreenResult result;
            ScreenOption o_option = new ScreenOption();
            // The key travels in the option's Data under the same name 고객순번.
            o_option.Data["고객순번"] = inputCropSeq;

            this.I_SCM.RunScreen(this, "SCPC_CropInfo", o_option, out result);
           

            // Reruns the current search after the screen call, so the same empty-text warning can
            // appear as after 등록.
            Btn조회_Click(null, null);
        }

        #region Dispose
        /// <summary>
        /// Releases the designer container when disposing, then lets the base class release its own
        /// resources.
        /// </summary>
        protected override void Dispose ( bool disposing ) {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Designer Control Setting
        /// <summary>
        /// Builds and lays out the controls and wires every handler in this class, including Shown.
        /// The 등록 and 조회 buttons go into ButtonCollection rather than into the layout controls.
        /// </summary>
        private void InitializeComponent() {
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            belderenGeneralGrid1 = new BELDEREN.Controls.Grid.BELDERENGeneralGrid();
            generalGridView1 = new BELDEREN.Controls.Grid.Views.GeneralGridView();
            col기업명 = new DevExpress.XtraGrid.Columns.GridColumn();
            RepCropName = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            col기업번호 = new DevExpress.XtraGrid.Columns.GridColumn();
            col사업자번호 = new DevExpress.XtraGrid.Columns.GridColumn();
            col대표자명 = new DevExpress.XtraGrid.Columns.GridColumn();
            col담당자명 = new DevExpress.XtraGrid.Columns.GridColumn();
            col담당자연락처 = new DevExpress.XtraGrid.Columns.GridColumn();
            col인스턴스수 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCropSeq = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            txt검색조건 = new DevExpress.XtraEditors.TextEdit();
            lue검색조건 = new DevExpress.XtraEditors.LookUpEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            btn엑셀 = new BELDERENSimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            slb총건수 = new DevExpress.XtraLayout.SimpleLabelItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            btn등록 = new BELDERENSimpleButton();
            btn조회 = new BELDERENSimpleButton();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)belderenGeneralGrid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)generalGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepCropName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txt검색조건.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lue검색조건.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slb총건수).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            SuspendLayout();
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(belderenGeneralGrid1);
            layoutControl2.Controls.Add(groupControl1);
            layoutControl2.Controls.Add(btn엑셀);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(3, 90);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            layoutControl2.Size = new System.Drawing.Size(1103, 853);
            layoutControl2.TabIndex = 5;
            layoutControl2.Text = "layoutControl2";
            // 
            // belderenGeneralGrid1
            // 
            belderenGeneralGrid1.Location = new System.Drawing.Point(12, 111);
            belderenGeneralGrid1.MainView = generalGridView1;
            belderenGeneralGrid1.Name = "belderenGeneralGrid1";
            belderenGeneralGrid1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RepCropName });
            belderenGeneralGrid1.Size = new System.Drawing.Size(1079, 730);
            belderenGeneralGrid1.TabIndex = 14;
            belderenGeneralGrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { generalGridView1 });
            // 
            // generalGridView1
            // 
            generalGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            generalGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            generalGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            generalGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            generalGridView1.ColumnPanelRowHeight = 32;
            generalGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col기업명, col기업번호, col사업자번호, col대표자명, col담당자명, col담당자연락처, col인스턴스수, colCropSeq });
            generalGridView1.GridControl = belderenGeneralGrid1;
            generalGridView1.IndicatorWidth = 30;
            generalGridView1.Name = "generalGridView1";
            generalGridView1.OptionsCustomization.AllowColumnMoving = false;
            generalGridView1.OptionsCustomization.AllowFilter = false;
            generalGridView1.OptionsCustomization.AllowGroup = false;
            generalGridView1.OptionsCustomization.AllowQuickHideColumns = false;
            generalGridView1.OptionsFilter.AllowFilterEditor = false;
            generalGridView1.OptionsMenu.EnableColumnMenu = false;
            generalGridView1.OptionsMenu.EnableFooterMenu = false;
            generalGridView1.OptionsMenu.EnableGroupPanelMenu = false;
            generalGridView1.OptionsSelection.UseIndicatorForSelection = false;
            generalGridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            generalGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // col기업명
            // 
            col기업명.AppearanceCell.Options.UseTextOptions = true;
            col기업명.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            col기업명.Caption = "기업명";
            col기업명.ColumnEdit = RepCropName;
            col기업명.FieldName = "기업명";
            col기업명.Name = "col기업명";
            col기업명.Visible = true;
            col기업명.VisibleIndex = 0;
            // 
            // RepCropName
            // 
            RepCropName.AutoHeight = false;
            RepCropName.Name = "RepCropName";
            RepCropName.Click += RepCropName_Click;
            // 
            // col기업번호
            // 
            col기업번호.AppearanceCell.Options.UseTextOptions = true;
            col기업번호.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            col기업번호.Caption = "기업번호";
            col기업번호.FieldName = "기업번호";
            col기업번호.Name = "col기업번호";
            col기업번호.OptionsColumn.AllowEdit = false;
            col기업번호.Visible = true;
            col기업번호.VisibleIndex = 1;
            // 
            // col사업자번호
            // 
            col사업자번호.AppearanceCell.Options.UseTextOptions = true;
            col사업자번호.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col사업자번호.Caption = "사업자번호";
            col사업자번호.DisplayFormat.FormatString = "biz_no";
            col사업자번호.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            col사업자번호.FieldName = "사업자번호";
            col사업자번호.Name = "col사업자번호";
            col사업자번호.OptionsColumn.AllowEdit = false;
            col사업자번호.Visible = true;
            col사업자번호.VisibleIndex = 2;
            // 
            // col대표자명
            // 
            col대표자명.AppearanceCell.Options.UseTextOptions = true;
            col대표자명.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col대표자명.Caption = "대표자명";
            col대표자명.FieldName = "대표자명";
            col대표자명.Name = "col대표자명";
            col대표자명.OptionsColumn.AllowEdit = false;
            col대표자명.Visible = true;
            col대표자명.VisibleIndex = 3;
            // 
            // col담당자명
            // 
            col담당자명.AppearanceCell.Options.UseTextOptions = true;
            col담당자명.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col담당자명.Caption = "담당자명";
            col담당자명.FieldName = "담당자명";
            col담당자명.Name = "col담당자명";
            col담당자명.OptionsColumn.AllowEdit = false;
            col담당자명.Visible = true;
            col담당자명.VisibleIndex = 4;
            // 
            // col담당자연락처
            // 
            col담당자연락처.AppearanceCell.Options.UseTextOptions = true;
            col담당자연락처.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col담당자연락처.Caption = "담당자연락처";
            col담당자연락처.DisplayFormat.FormatString = "tel_no";
            col담당자연락처.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            col담당자연락처.FieldName = "담당자휴대전화번호";
            col담당자연락처.Name = "col담당자연락처";
            col담당자연락처.OptionsColumn.AllowEdit = false;
            col담당자연락처.Visible = true;
            col담당자연락처.VisibleIndex = 5;
            // 
            // col인스턴스수
            // 
            col인스턴스수.AppearanceCell.Options.UseTextOptions = true;
            col인스턴스수.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col인스턴스수.Caption = "인스턴스수(운영)";
            col인스턴스수.FieldName = "인스턴스수";
            col인스턴스수.Name = "col인스턴스수";
            col인스턴스수.OptionsColumn.AllowEdit = false;
            col인스턴스수.Visible = true;
            col인스턴스수.VisibleIndex = 6;
            // 
            // colCropSeq
            // 
            colCropSeq.Caption = "cropSeq";
            colCropSeq.FieldName = "고객순번";
            colCropSeq.Name = "colCropSeq";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(layoutControl3);
            groupControl1.Location = new System.Drawing.Point(12, 12);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1079, 65);
            groupControl1.TabIndex = 13;
            groupControl1.Text = "검색조건";
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(txt검색조건);
            layoutControl3.Controls.Add(lue검색조건);
            layoutControl3.Dock = DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(2, 27);
            layoutControl3.Margin = new System.Windows.Forms.Padding(0);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup1;
            layoutControl3.Size = new System.Drawing.Size(1075, 36);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // txt검색조건
            // 
            txt검색조건.Location = new System.Drawing.Point(137, 7);
            txt검색조건.Name = "txt검색조건";
            txt검색조건.Size = new System.Drawing.Size(198, 22);
            txt검색조건.StyleController = layoutControl3;
            txt검색조건.TabIndex = 10;
            // 
            // lue검색조건
            // 
            lue검색조건.Location = new System.Drawing.Point(7, 7);
            lue검색조건.Name = "lue검색조건";
            lue검색조건.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lue검색조건.Size = new System.Drawing.Size(126, 22);
            lue검색조건.StyleController = layoutControl3;
            lue검색조건.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem3, layoutControlItem5, emptySpaceItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup1.Size = new System.Drawing.Size(1075, 36);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = lue검색조건;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.MaxSize = new System.Drawing.Size(130, 26);
            layoutControlItem3.MinSize = new System.Drawing.Size(130, 26);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(130, 26);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = txt검색조건;
            layoutControlItem5.Location = new System.Drawing.Point(130, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(202, 26);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(332, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(733, 26);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btn엑셀
            // 
            btn엑셀.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            btn엑셀.Appearance.ForeColor = System.Drawing.Color.White;
            btn엑셀.Appearance.Options.UseFont = true;
            btn엑셀.Appearance.Options.UseForeColor = true;
            btn엑셀.ButtonColorType = BELDEREN.Controls.BELDERENSimpleButton.ButtonColorTypeEnum.Teal;
            btn엑셀.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            btn엑셀.Cursor = Cursors.Hand;
            btn엑셀.Location = new System.Drawing.Point(1040, 81);
            btn엑셀.Name = "btn엑셀";
            btn엑셀.Padding = new Padding(10, 2, 10, 2);
            btn엑셀.Radius = 3;
            btn엑셀.Size = new System.Drawing.Size(51, 26);
            btn엑셀.StyleController = layoutControl2;
            btn엑셀.TabIndex = 12;
            btn엑셀.Text = "엑셀";
            btn엑셀.Click += Btn엑셀_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { slb총건수, emptySpaceItem4, layoutControlItem1, layoutControlItem2, layoutControlItem6 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1103, 853);
            Root.TextVisible = false;
            // 
            // slb총건수
            // 
            slb총건수.AllowHotTrack = false;
            slb총건수.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 11F);
            slb총건수.AppearanceItemCaption.Options.UseFont = true;
            slb총건수.Location = new System.Drawing.Point(0, 69);
            slb총건수.Name = "slb총건수";
            slb총건수.Size = new System.Drawing.Size(130, 30);
            slb총건수.Text = "총 10건";
            slb총건수.TextSize = new System.Drawing.Size(50, 20);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(130, 69);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(898, 30);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = btn엑셀;
            layoutControlItem1.Location = new System.Drawing.Point(1028, 69);
            layoutControlItem1.MaxSize = new System.Drawing.Size(55, 30);
            layoutControlItem1.MinSize = new System.Drawing.Size(55, 30);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(55, 30);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = groupControl1;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.MaxSize = new System.Drawing.Size(0, 69);
            layoutControlItem2.MinSize = new System.Drawing.Size(212, 69);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(1083, 69);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = belderenGeneralGrid1;
            layoutControlItem6.Location = new System.Drawing.Point(0, 99);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(1083, 734);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // btn등록
            // 
            btn등록.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            btn등록.Appearance.ForeColor = System.Drawing.Color.White;
            btn등록.Appearance.Options.UseFont = true;
            btn등록.Appearance.Options.UseForeColor = true;
            btn등록.AutoSize = true;
            btn등록.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            btn등록.Cursor = Cursors.Hand;
            btn등록.Location = new System.Drawing.Point(1035, 3);
            btn등록.Name = "btn등록";
            btn등록.Padding = new Padding(10, 2, 10, 2);
            btn등록.Radius = 3;
            btn등록.Size = new System.Drawing.Size(51, 26);
            btn등록.TabIndex = 0;
            btn등록.Text = "등록";
            btn등록.Click += Btn등록_Click;
            // 
            // btn조회
            // 
            btn조회.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            btn조회.Appearance.ForeColor = System.Drawing.Color.White;
            btn조회.Appearance.Options.UseFont = true;
            btn조회.Appearance.Options.UseForeColor = true;
            btn조회.AutoSize = true;
            btn조회.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            btn조회.Cursor = Cursors.Hand;
            btn조회.Location = new System.Drawing.Point(978, 3);
            btn조회.Name = "btn조회";
            btn조회.Padding = new Padding(10, 2, 10, 2);
            btn조회.Radius = 3;
            btn조회.Size = new System.Drawing.Size(51, 26);
            btn조회.TabIndex = 1;
            btn조회.Text = "조회";
            btn조회.Click += Btn조회_Click;
            // 
            // SCFC_CropInfo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ButtonCollection.Add(btn등록);
            ButtonCollection.Add(btn조회);
            ClientSize = new System.Drawing.Size(1109, 946);
            Controls.Add(layoutControl2);
            Name = "SCFC_CropInfoList";
            ScreenName = "고객정보관리";
            Text = "SCFC_CropInfo";
            Shown += SCFC_CropInfoList_Shown;
            Controls.SetChildIndex(layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)belderenGeneralGrid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)generalGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepCropName).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txt검색조건.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lue검색조건.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)slb총건수).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

        #region Designer Private Element
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.SimpleLabelItem slb총건수;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private BELDERENSimpleButton btn등록;
        private BELDERENSimpleButton btn조회;
        private BELDERENSimpleButton btn엑셀;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit txt검색조건;
        private DevExpress.XtraEditors.LookUpEdit lue검색조건;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private BELDERENGeneralGrid belderenGeneralGrid1;
        private BELDEREN.Controls.Grid.Views.GeneralGridView generalGridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn col기업명;
        private DevExpress.XtraGrid.Columns.GridColumn col기업번호;
        private DevExpress.XtraGrid.Columns.GridColumn col사업자번호;
        private DevExpress.XtraGrid.Columns.GridColumn col대표자명;
        private DevExpress.XtraGrid.Columns.GridColumn col담당자명;
        /// <summary>
        /// Bound to the field 담당자휴대전화번호, not to a field with the column's own name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn col담당자연락처;
        private DevExpress.XtraGrid.Columns.GridColumn col인스턴스수;
        /// <summary>
        /// Never made visible, yet it carries 고객순번 in each row for RepCropName_Click.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCropSeq;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit RepCropName;

        /// <summary>
        /// Dispose calls Dispose on this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

    }
}
