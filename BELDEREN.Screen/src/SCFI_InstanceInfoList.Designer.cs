namespace BELDEREN.Screen
{
    partial class SCFI_InstanceInfoList
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            lue검색조건 = new DevExpress.XtraEditors.LookUpEdit();
            dte운영시작일To = new DevExpress.XtraEditors.DateEdit();
            dte운영시작일From = new DevExpress.XtraEditors.DateEdit();
            lue운영상태 = new DevExpress.XtraEditors.LookUpEdit();
            lue서브넷 = new DevExpress.XtraEditors.LookUpEdit();
            lue인스턴스타입 = new DevExpress.XtraEditors.LookUpEdit();
            lueDB = new DevExpress.XtraEditors.LookUpEdit();
            lueOS = new DevExpress.XtraEditors.LookUpEdit();
            txt인스턴스명 = new DevExpress.XtraEditors.TextEdit();
            txtIP주소 = new DevExpress.XtraEditors.TextEdit();
            txt검색조건 = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            simpleLabelItem11 = new DevExpress.XtraLayout.SimpleLabelItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            simpleLabelItem12 = new DevExpress.XtraLayout.SimpleLabelItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            simpleLabelItem13 = new DevExpress.XtraLayout.SimpleLabelItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            simpleLabelItem14 = new DevExpress.XtraLayout.SimpleLabelItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            simpleLabelItem15 = new DevExpress.XtraLayout.SimpleLabelItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            simpleLabelItem16 = new DevExpress.XtraLayout.SimpleLabelItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            simpleLabelItem17 = new DevExpress.XtraLayout.SimpleLabelItem();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            simpleLabelItem18 = new DevExpress.XtraLayout.SimpleLabelItem();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            btn엑셀 = new BELDEREN.Controls.BELDERENSimpleButton();
            belderenGeneralGrid1 = new BELDEREN.Controls.Grid.BELDERENGeneralGrid();
            generalGridView1 = new BELDEREN.Controls.Grid.Views.GeneralGridView();
            col기업명 = new DevExpress.XtraGrid.Columns.GridColumn();
            col사업자번호 = new DevExpress.XtraGrid.Columns.GridColumn();
            col인스턴스명 = new DevExpress.XtraGrid.Columns.GridColumn();
            rep인스턴스명 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            col인스턴스타입 = new DevExpress.XtraGrid.Columns.GridColumn();
            colIP주소 = new DevExpress.XtraGrid.Columns.GridColumn();
            col운영상태 = new DevExpress.XtraGrid.Columns.GridColumn();
            rep운영상태 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            col운영시작일 = new DevExpress.XtraGrid.Columns.GridColumn();
            col운영종료일 = new DevExpress.XtraGrid.Columns.GridColumn();
            col인스턴스순번 = new DevExpress.XtraGrid.Columns.GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            slb총건수 = new DevExpress.XtraLayout.SimpleLabelItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            btn등록 = new BELDEREN.Controls.BELDERENSimpleButton();
            btn조회 = new BELDEREN.Controls.BELDERENSimpleButton();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lue검색조건.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dte운영시작일To.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dte운영시작일To.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dte운영시작일From.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dte운영시작일From.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lue운영상태.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lue서브넷.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lue인스턴스타입.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lueDB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lueOS.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt인스턴스명.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtIP주소.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt검색조건.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)belderenGeneralGrid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)generalGridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rep인스턴스명).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rep운영상태).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slb총건수).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            SuspendLayout();
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(groupControl1);
            layoutControl2.Controls.Add(btn엑셀);
            layoutControl2.Controls.Add(belderenGeneralGrid1);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(3, 90);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            layoutControl2.Size = new System.Drawing.Size(1112, 833);
            layoutControl2.TabIndex = 2;
            layoutControl2.Text = "layoutControl2";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(layoutControl3);
            groupControl1.Location = new System.Drawing.Point(12, 12);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1088, 153);
            groupControl1.TabIndex = 20;
            groupControl1.Text = "검색조건";
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(lue검색조건);
            layoutControl3.Controls.Add(dte운영시작일To);
            layoutControl3.Controls.Add(dte운영시작일From);
            layoutControl3.Controls.Add(lue운영상태);
            layoutControl3.Controls.Add(lue서브넷);
            layoutControl3.Controls.Add(lue인스턴스타입);
            layoutControl3.Controls.Add(lueDB);
            layoutControl3.Controls.Add(lueOS);
            layoutControl3.Controls.Add(txt인스턴스명);
            layoutControl3.Controls.Add(txtIP주소);
            layoutControl3.Controls.Add(txt검색조건);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(2, 27);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup1;
            layoutControl3.Size = new System.Drawing.Size(1084, 124);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // lue검색조건
            // 
            lue검색조건.Location = new System.Drawing.Point(12, 90);
            lue검색조건.Name = "lue검색조건";
            lue검색조건.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lue검색조건.Size = new System.Drawing.Size(126, 22);
            lue검색조건.StyleController = layoutControl3;
            lue검색조건.TabIndex = 13;
            // 
            // dte운영시작일To
            // 
            dte운영시작일To.EditValue = null;
            dte운영시작일To.Location = new System.Drawing.Point(862, 64);
            dte운영시작일To.Name = "dte운영시작일To";
            dte운영시작일To.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dte운영시작일To.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dte운영시작일To.Size = new System.Drawing.Size(96, 22);
            dte운영시작일To.StyleController = layoutControl3;
            dte운영시작일To.TabIndex = 12;
            // 
            // dte운영시작일From
            // 
            dte운영시작일From.EditValue = null;
            dte운영시작일From.Location = new System.Drawing.Point(762, 64);
            dte운영시작일From.Name = "dte운영시작일From";
            dte운영시작일From.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dte운영시작일From.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dte운영시작일From.Size = new System.Drawing.Size(96, 22);
            dte운영시작일From.StyleController = layoutControl3;
            dte운영시작일From.TabIndex = 11;
            // 
            // lue운영상태
            // 
            lue운영상태.Location = new System.Drawing.Point(142, 64);
            lue운영상태.Name = "lue운영상태";
            lue운영상태.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lue운영상태.Size = new System.Drawing.Size(176, 22);
            lue운영상태.StyleController = layoutControl3;
            lue운영상태.TabIndex = 9;
            // 
            // lue서브넷
            // 
            lue서브넷.Location = new System.Drawing.Point(452, 38);
            lue서브넷.Name = "lue서브넷";
            lue서브넷.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lue서브넷.Size = new System.Drawing.Size(176, 22);
            lue서브넷.StyleController = layoutControl3;
            lue서브넷.TabIndex = 8;
            // 
            // lue인스턴스타입
            // 
            lue인스턴스타입.Location = new System.Drawing.Point(142, 38);
            lue인스턴스타입.Name = "lue인스턴스타입";
            lue인스턴스타입.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lue인스턴스타입.Size = new System.Drawing.Size(176, 22);
            lue인스턴스타입.StyleController = layoutControl3;
            lue인스턴스타입.TabIndex = 7;
            // 
            // lueDB
            // 
            lueDB.Location = new System.Drawing.Point(762, 12);
            lueDB.Name = "lueDB";
            lueDB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueDB.Size = new System.Drawing.Size(176, 22);
            lueDB.StyleController = layoutControl3;
            lueDB.TabIndex = 6;
            // 
            // lueOS
            // 
            lueOS.Location = new System.Drawing.Point(452, 12);
            lueOS.Name = "lueOS";
            lueOS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lueOS.Size = new System.Drawing.Size(176, 22);
            lueOS.StyleController = layoutControl3;
            lueOS.TabIndex = 5;
            // 
            // txt인스턴스명
            // 
            txt인스턴스명.Location = new System.Drawing.Point(142, 12);
            txt인스턴스명.Name = "txt인스턴스명";
            txt인스턴스명.Size = new System.Drawing.Size(176, 22);
            txt인스턴스명.StyleController = layoutControl3;
            txt인스턴스명.TabIndex = 4;
            // 
            // txtIP주소
            // 
            txtIP주소.Location = new System.Drawing.Point(452, 64);
            txtIP주소.Name = "txtIP주소";
            txtIP주소.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            txtIP주소.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            txtIP주소.Properties.MaskSettings.Set("mask", "(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))\\.(([01]?[0-9]?[0-9])|(2[0-4][0-9])|(25[0-5]))");
            txtIP주소.Properties.UseMaskAsDisplayFormat = true;
            txtIP주소.Size = new System.Drawing.Size(176, 22);
            txtIP주소.StyleController = layoutControl3;
            txtIP주소.TabIndex = 10;
            // 
            // txt검색조건
            // 
            txt검색조건.Location = new System.Drawing.Point(142, 90);
            txt검색조건.Name = "txt검색조건";
            txt검색조건.Size = new System.Drawing.Size(176, 22);
            txt검색조건.StyleController = layoutControl3;
            txt검색조건.TabIndex = 14;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { simpleLabelItem11, layoutControlItem15, simpleLabelItem12, layoutControlItem16, simpleLabelItem13, layoutControlItem17, simpleLabelItem14, layoutControlItem18, emptySpaceItem2, layoutControlItem19, simpleLabelItem15, emptySpaceItem8, simpleLabelItem16, layoutControlItem20, simpleLabelItem17, layoutControlItem21, simpleLabelItem18, layoutControlItem22, layoutControlItem23, emptySpaceItem9, layoutControlItem24, layoutControlItem25, emptySpaceItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(1084, 124);
            layoutControlGroup1.TextVisible = false;
            // 
            // simpleLabelItem11
            // 
            simpleLabelItem11.AllowHotTrack = false;
            simpleLabelItem11.AppearanceItemCaption.Options.UseTextOptions = true;
            simpleLabelItem11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            simpleLabelItem11.Location = new System.Drawing.Point(0, 0);
            simpleLabelItem11.MaxSize = new System.Drawing.Size(130, 26);
            simpleLabelItem11.MinSize = new System.Drawing.Size(130, 26);
            simpleLabelItem11.Name = "simpleLabelItem11";
            simpleLabelItem11.Size = new System.Drawing.Size(130, 26);
            simpleLabelItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            simpleLabelItem11.Text = "인스턴스명";
            simpleLabelItem11.TextSize = new System.Drawing.Size(72, 15);
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = txt인스턴스명;
            layoutControlItem15.Location = new System.Drawing.Point(130, 0);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new System.Drawing.Size(180, 26);
            layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem15.TextVisible = false;
            // 
            // simpleLabelItem12
            // 
            simpleLabelItem12.AllowHotTrack = false;
            simpleLabelItem12.AppearanceItemCaption.Options.UseTextOptions = true;
            simpleLabelItem12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            simpleLabelItem12.Location = new System.Drawing.Point(310, 0);
            simpleLabelItem12.MaxSize = new System.Drawing.Size(130, 26);
            simpleLabelItem12.MinSize = new System.Drawing.Size(130, 26);
            simpleLabelItem12.Name = "simpleLabelItem12";
            simpleLabelItem12.Size = new System.Drawing.Size(130, 26);
            simpleLabelItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            simpleLabelItem12.Text = "OS";
            simpleLabelItem12.TextSize = new System.Drawing.Size(72, 15);
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = lueOS;
            layoutControlItem16.Location = new System.Drawing.Point(440, 0);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new System.Drawing.Size(180, 26);
            layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem16.TextVisible = false;
            // 
            // simpleLabelItem13
            // 
            simpleLabelItem13.AllowHotTrack = false;
            simpleLabelItem13.AppearanceItemCaption.Options.UseTextOptions = true;
            simpleLabelItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            simpleLabelItem13.Location = new System.Drawing.Point(620, 0);
            simpleLabelItem13.MaxSize = new System.Drawing.Size(130, 26);
            simpleLabelItem13.MinSize = new System.Drawing.Size(130, 26);
            simpleLabelItem13.Name = "simpleLabelItem13";
            simpleLabelItem13.Size = new System.Drawing.Size(130, 26);
            simpleLabelItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            simpleLabelItem13.Text = "DB";
            simpleLabelItem13.TextSize = new System.Drawing.Size(72, 15);
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = lueDB;
            layoutControlItem17.Location = new System.Drawing.Point(750, 0);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(180, 26);
            layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem17.TextVisible = false;
            // 
            // simpleLabelItem14
            // 
            simpleLabelItem14.AllowHotTrack = false;
            simpleLabelItem14.AppearanceItemCaption.Options.UseTextOptions = true;
            simpleLabelItem14.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            simpleLabelItem14.Location = new System.Drawing.Point(0, 26);
            simpleLabelItem14.MaxSize = new System.Drawing.Size(130, 26);
            simpleLabelItem14.MinSize = new System.Drawing.Size(130, 26);
            simpleLabelItem14.Name = "simpleLabelItem14";
            simpleLabelItem14.Size = new System.Drawing.Size(130, 26);
            simpleLabelItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            simpleLabelItem14.Text = "인스턴스타입";
            simpleLabelItem14.TextSize = new System.Drawing.Size(72, 15);
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = lue인스턴스타입;
            layoutControlItem18.Location = new System.Drawing.Point(130, 26);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(180, 26);
            layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem18.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(930, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(134, 26);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = lue서브넷;
            layoutControlItem19.Location = new System.Drawing.Point(440, 26);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new System.Drawing.Size(180, 26);
            layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem19.TextVisible = false;
            // 
            // simpleLabelItem15
            // 
            simpleLabelItem15.AllowHotTrack = false;
            simpleLabelItem15.AppearanceItemCaption.Options.UseTextOptions = true;
            simpleLabelItem15.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            simpleLabelItem15.Location = new System.Drawing.Point(310, 26);
            simpleLabelItem15.MaxSize = new System.Drawing.Size(130, 26);
            simpleLabelItem15.MinSize = new System.Drawing.Size(130, 26);
            simpleLabelItem15.Name = "simpleLabelItem15";
            simpleLabelItem15.Size = new System.Drawing.Size(130, 26);
            simpleLabelItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            simpleLabelItem15.Text = "서브넷";
            simpleLabelItem15.TextSize = new System.Drawing.Size(72, 15);
            // 
            // emptySpaceItem8
            // 
            emptySpaceItem8.AllowHotTrack = false;
            emptySpaceItem8.Location = new System.Drawing.Point(620, 26);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new System.Drawing.Size(444, 26);
            emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem16
            // 
            simpleLabelItem16.AllowHotTrack = false;
            simpleLabelItem16.AppearanceItemCaption.Options.UseTextOptions = true;
            simpleLabelItem16.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            simpleLabelItem16.Location = new System.Drawing.Point(0, 52);
            simpleLabelItem16.MaxSize = new System.Drawing.Size(130, 26);
            simpleLabelItem16.MinSize = new System.Drawing.Size(130, 26);
            simpleLabelItem16.Name = "simpleLabelItem16";
            simpleLabelItem16.Size = new System.Drawing.Size(130, 26);
            simpleLabelItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            simpleLabelItem16.Text = "운영상태";
            simpleLabelItem16.TextSize = new System.Drawing.Size(72, 15);
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = lue운영상태;
            layoutControlItem20.Location = new System.Drawing.Point(130, 52);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new System.Drawing.Size(180, 26);
            layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem20.TextVisible = false;
            // 
            // simpleLabelItem17
            // 
            simpleLabelItem17.AllowHotTrack = false;
            simpleLabelItem17.AppearanceItemCaption.Options.UseTextOptions = true;
            simpleLabelItem17.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            simpleLabelItem17.Location = new System.Drawing.Point(310, 52);
            simpleLabelItem17.MaxSize = new System.Drawing.Size(130, 26);
            simpleLabelItem17.MinSize = new System.Drawing.Size(130, 26);
            simpleLabelItem17.Name = "simpleLabelItem17";
            simpleLabelItem17.Size = new System.Drawing.Size(130, 26);
            simpleLabelItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            simpleLabelItem17.Text = "IP주소";
            simpleLabelItem17.TextSize = new System.Drawing.Size(72, 15);
            // 
            // layoutControlItem21
            // 
            layoutControlItem21.Control = txtIP주소;
            layoutControlItem21.Location = new System.Drawing.Point(440, 52);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Size = new System.Drawing.Size(180, 26);
            layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem21.TextVisible = false;
            // 
            // simpleLabelItem18
            // 
            simpleLabelItem18.AllowHotTrack = false;
            simpleLabelItem18.AppearanceItemCaption.Options.UseTextOptions = true;
            simpleLabelItem18.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            simpleLabelItem18.Location = new System.Drawing.Point(620, 52);
            simpleLabelItem18.MaxSize = new System.Drawing.Size(130, 26);
            simpleLabelItem18.MinSize = new System.Drawing.Size(130, 26);
            simpleLabelItem18.Name = "simpleLabelItem18";
            simpleLabelItem18.Size = new System.Drawing.Size(130, 26);
            simpleLabelItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            simpleLabelItem18.Text = "운영시작일";
            simpleLabelItem18.TextSize = new System.Drawing.Size(72, 15);
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = dte운영시작일From;
            layoutControlItem22.Location = new System.Drawing.Point(750, 52);
            layoutControlItem22.MaxSize = new System.Drawing.Size(100, 26);
            layoutControlItem22.MinSize = new System.Drawing.Size(100, 26);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new System.Drawing.Size(100, 26);
            layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            layoutControlItem23.Control = dte운영시작일To;
            layoutControlItem23.Location = new System.Drawing.Point(850, 52);
            layoutControlItem23.MaxSize = new System.Drawing.Size(100, 26);
            layoutControlItem23.MinSize = new System.Drawing.Size(100, 26);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Size = new System.Drawing.Size(100, 26);
            layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem23.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            emptySpaceItem9.AllowHotTrack = false;
            emptySpaceItem9.Location = new System.Drawing.Point(950, 52);
            emptySpaceItem9.Name = "emptySpaceItem9";
            emptySpaceItem9.Size = new System.Drawing.Size(114, 26);
            emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem24
            // 
            layoutControlItem24.Control = lue검색조건;
            layoutControlItem24.Location = new System.Drawing.Point(0, 78);
            layoutControlItem24.MaxSize = new System.Drawing.Size(130, 26);
            layoutControlItem24.MinSize = new System.Drawing.Size(130, 26);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.Size = new System.Drawing.Size(130, 26);
            layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            layoutControlItem25.Control = txt검색조건;
            layoutControlItem25.Location = new System.Drawing.Point(130, 78);
            layoutControlItem25.Name = "layoutControlItem25";
            layoutControlItem25.Size = new System.Drawing.Size(180, 26);
            layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem25.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(310, 78);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(754, 26);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btn엑셀
            // 
            btn엑셀.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            btn엑셀.Appearance.ForeColor = System.Drawing.Color.White;
            btn엑셀.Appearance.Options.UseFont = true;
            btn엑셀.Appearance.Options.UseForeColor = true;
            btn엑셀.ButtonColorType = BELDEREN.Controls.BELDERENSimpleButton.ButtonColorTypeEnum.Excel;
            btn엑셀.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            btn엑셀.Cursor = System.Windows.Forms.Cursors.Hand;
            btn엑셀.Location = new System.Drawing.Point(1049, 169);
            btn엑셀.Name = "btn엑셀";
            btn엑셀.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            btn엑셀.Radius = 3;
            btn엑셀.Size = new System.Drawing.Size(51, 26);
            btn엑셀.StyleController = layoutControl2;
            btn엑셀.TabIndex = 19;
            btn엑셀.Text = "엑셀";
            btn엑셀.Click += Btn엑셀_Click;
            // 
            // belderenGeneralGrid1
            // 
            belderenGeneralGrid1.Location = new System.Drawing.Point(12, 199);
            belderenGeneralGrid1.MainView = generalGridView1;
            belderenGeneralGrid1.Name = "belderenGeneralGrid1";
            belderenGeneralGrid1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { rep인스턴스명, rep운영상태 });
            belderenGeneralGrid1.Size = new System.Drawing.Size(1088, 622);
            belderenGeneralGrid1.TabIndex = 18;
            belderenGeneralGrid1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { generalGridView1 });
            // 
            // generalGridView1
            // 
            generalGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            generalGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            generalGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            generalGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            generalGridView1.ColumnPanelRowHeight = 32;
            generalGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col기업명, col사업자번호, col인스턴스명, col인스턴스타입, colIP주소, col운영상태, col운영시작일, col운영종료일, col인스턴스순번 });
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
            col기업명.Caption = "기업명";
            col기업명.FieldName = "기업명";
            col기업명.Name = "col기업명";
            col기업명.OptionsColumn.AllowEdit = false;
            col기업명.Visible = true;
            col기업명.VisibleIndex = 0;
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
            col사업자번호.VisibleIndex = 1;
            // 
            // col인스턴스명
            // 
            col인스턴스명.AppearanceCell.Options.UseTextOptions = true;
            col인스턴스명.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col인스턴스명.Caption = "인스턴스명";
            col인스턴스명.ColumnEdit = rep인스턴스명;
            col인스턴스명.FieldName = "인스턴스명";
            col인스턴스명.Name = "col인스턴스명";
            col인스턴스명.Visible = true;
            col인스턴스명.VisibleIndex = 2;
            // 
            // rep인스턴스명
            // 
            rep인스턴스명.AutoHeight = false;
            rep인스턴스명.Name = "rep인스턴스명";
            rep인스턴스명.Click += Rep인스턴스명_Click;
            // 
            // col인스턴스타입
            // 
            col인스턴스타입.AppearanceCell.Options.UseTextOptions = true;
            col인스턴스타입.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col인스턴스타입.Caption = "인스턴스타입";
            col인스턴스타입.FieldName = "인스턴스타입";
            col인스턴스타입.Name = "col인스턴스타입";
            col인스턴스타입.OptionsColumn.AllowEdit = false;
            col인스턴스타입.Visible = true;
            col인스턴스타입.VisibleIndex = 3;
            // 
            // colIP주소
            // 
            colIP주소.AppearanceCell.Options.UseTextOptions = true;
            colIP주소.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colIP주소.Caption = "IP주소";
            colIP주소.FieldName = "공인IP주소";
            colIP주소.Name = "colIP주소";
            colIP주소.OptionsColumn.AllowEdit = false;
            colIP주소.Visible = true;
            colIP주소.VisibleIndex = 4;
            // 
            // col운영상태
            // 
            col운영상태.AppearanceCell.Options.UseTextOptions = true;
            col운영상태.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col운영상태.Caption = "운영상태";
            col운영상태.ColumnEdit = rep운영상태;
            col운영상태.FieldName = "운영상태";
            col운영상태.Name = "col운영상태";
            col운영상태.OptionsColumn.AllowEdit = false;
            col운영상태.Visible = true;
            col운영상태.VisibleIndex = 5;
            // 
            // rep운영상태
            // 
            rep운영상태.AutoHeight = false;
            rep운영상태.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            rep운영상태.Name = "rep운영상태";
            // 
            // col운영시작일
            // 
            col운영시작일.AppearanceCell.Options.UseTextOptions = true;
            col운영시작일.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col운영시작일.Caption = "운영시작일";
            col운영시작일.DisplayFormat.FormatString = "date";
            col운영시작일.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            col운영시작일.FieldName = "운영시작일";
            col운영시작일.Name = "col운영시작일";
            col운영시작일.OptionsColumn.AllowEdit = false;
            col운영시작일.Visible = true;
            col운영시작일.VisibleIndex = 6;
            // 
            // col운영종료일
            // 
            col운영종료일.AppearanceCell.Options.UseTextOptions = true;
            col운영종료일.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col운영종료일.Caption = "운영종료일";
            col운영종료일.DisplayFormat.FormatString = "date";
            col운영종료일.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            col운영종료일.FieldName = "운영종료일";
            col운영종료일.Name = "col운영종료일";
            col운영종료일.OptionsColumn.AllowEdit = false;
            col운영종료일.Visible = true;
            col운영종료일.VisibleIndex = 7;
            // 
            // col인스턴스순번
            // 
            col인스턴스순번.AppearanceCell.Options.UseTextOptions = true;
            col인스턴스순번.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col인스턴스순번.Caption = "인스턴스순번";
            col인스턴스순번.FieldName = "인스턴스순번";
            col인스턴스순번.Name = "col인스턴스순번";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { slb총건수, emptySpaceItem7, layoutControlItem1, layoutControlItem2, layoutControlItem14 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1112, 833);
            Root.TextVisible = false;
            // 
            // slb총건수
            // 
            slb총건수.AllowHotTrack = false;
            slb총건수.AppearanceItemCaption.Font = new System.Drawing.Font("Segoe UI", 11F);
            slb총건수.AppearanceItemCaption.Options.UseFont = true;
            slb총건수.Location = new System.Drawing.Point(0, 157);
            slb총건수.Name = "slb총건수";
            slb총건수.Size = new System.Drawing.Size(126, 30);
            slb총건수.Text = "총 10건";
            slb총건수.TextSize = new System.Drawing.Size(50, 20);
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.AllowHotTrack = false;
            emptySpaceItem7.Location = new System.Drawing.Point(126, 157);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(911, 30);
            emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = belderenGeneralGrid1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 187);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1092, 626);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = btn엑셀;
            layoutControlItem2.Location = new System.Drawing.Point(1037, 157);
            layoutControlItem2.MaxSize = new System.Drawing.Size(55, 30);
            layoutControlItem2.MinSize = new System.Drawing.Size(55, 30);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(55, 30);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Fixed;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = groupControl1;
            layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(1092, 157);
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // btn등록
            // 
            btn등록.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F);
            btn등록.Appearance.ForeColor = System.Drawing.Color.White;
            btn등록.Appearance.Options.UseFont = true;
            btn등록.Appearance.Options.UseForeColor = true;
            btn등록.AutoSize = true;
            btn등록.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            btn등록.Cursor = System.Windows.Forms.Cursors.Hand;
            btn등록.Location = new System.Drawing.Point(1044, 3);
            btn등록.Name = "btn등록";
            btn등록.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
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
            btn조회.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            btn조회.Cursor = System.Windows.Forms.Cursors.Hand;
            btn조회.Location = new System.Drawing.Point(987, 3);
            btn조회.Name = "btn조회";
            btn조회.Padding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            btn조회.Radius = 3;
            btn조회.Size = new System.Drawing.Size(51, 26);
            btn조회.TabIndex = 1;
            btn조회.Text = "조회";
            btn조회.Click += Btn조회_Click;
            // 
            // SCFI_InstanceInfoList
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ButtonCollection.Add(btn등록);
            ButtonCollection.Add(btn조회);
            ClientSize = new System.Drawing.Size(1118, 926);
            Controls.Add(layoutControl2);
            Name = "SCFI_InstanceInfoList";
            ScreenName = "인스턴스관리";
            Text = "SCFI_InstanceInfoList";
            Controls.SetChildIndex(layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)lue검색조건.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dte운영시작일To.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dte운영시작일To.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dte운영시작일From.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dte운영시작일From.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lue운영상태.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lue서브넷.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lue인스턴스타입.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lueDB.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lueOS.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt인스턴스명.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtIP주소.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt검색조건.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)belderenGeneralGrid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)generalGridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)rep인스턴스명).EndInit();
            ((System.ComponentModel.ISupportInitialize)rep운영상태).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)slb총건수).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.SimpleLabelItem slb총건수;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private Controls.BELDERENSimpleButton btn등록;
        private Controls.BELDERENSimpleButton btn조회;
        private Controls.Grid.BELDERENGeneralGrid belderenGeneralGrid1;
        private Controls.Grid.Views.GeneralGridView generalGridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Controls.BELDERENSimpleButton btn엑셀;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.LookUpEdit lue검색조건;
        private DevExpress.XtraEditors.DateEdit dte운영시작일To;
        private DevExpress.XtraEditors.DateEdit dte운영시작일From;
        private DevExpress.XtraEditors.LookUpEdit lue운영상태;
        private DevExpress.XtraEditors.LookUpEdit lue서브넷;
        private DevExpress.XtraEditors.LookUpEdit lue인스턴스타입;
        private DevExpress.XtraEditors.LookUpEdit lueDB;
        private DevExpress.XtraEditors.LookUpEdit lueOS;
        private DevExpress.XtraEditors.TextEdit txt인스턴스명;
        private DevExpress.XtraEditors.TextEdit txtIP주소;
        private DevExpress.XtraEditors.TextEdit txt검색조건;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGrid.Columns.GridColumn col기업명;
        private DevExpress.XtraGrid.Columns.GridColumn col사업자번호;
        private DevExpress.XtraGrid.Columns.GridColumn col인스턴스명;
        private DevExpress.XtraGrid.Columns.GridColumn col인스턴스타입;
        private DevExpress.XtraGrid.Columns.GridColumn colIP주소;
        private DevExpress.XtraGrid.Columns.GridColumn col운영상태;
        private DevExpress.XtraGrid.Columns.GridColumn col운영시작일;
        private DevExpress.XtraGrid.Columns.GridColumn col운영종료일;
        private DevExpress.XtraGrid.Columns.GridColumn col인스턴스순번;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit rep인스턴스명;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rep운영상태;
    }
}
