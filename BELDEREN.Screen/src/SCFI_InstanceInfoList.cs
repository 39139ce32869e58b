/*
 * Screen that lists instances and lets the user filter, register, open and export them. Initialize
 * loads the filter lookups, partly from a common-code service and partly from fixed tables, and
 * sets each filter lookup's EditValue. Btn조회_Click later calls ToString on those values, so
 * Initialize must run before any query. Each query sends every filter to the list service, then
 * binds the returned rows and total count. The register button and the instance-name link both
 * open the detail screen and then re-run the query.
 */
using BELDEREN.Common.Data;
using BELDEREN.Common.Screen;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace BELDEREN.Screen
{
    public partial class SCFI_InstanceInfoList : CommonLibrary.SCFBase
    {
        public SCFI_InstanceInfoList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One service call fetches four code groups at once. Each group comes back as a JSON list
        /// under its code plus "_목록". On failure the error is shown and -1 is returned without
        /// calling base.Initialize.
        /// </summary>
        public override int Initialize()
        {
            GeneralDictionary pGDHeader, pGDBody;

            GeneralDictionary pGD = new GeneralDictionary();
            pGD.Add("코드구분", "INSTY,OSKID,DBKID,SUBNT");

            if (this.I_CLM.CallService("공통코드조회", pGD, out pGDHeader, out pGDBody) < 0)
            {
                this.ShowMessageBox(this.I_CLM.LastErrorMessage);
                return -1;
            }

            // 인스턴스타입 목록
            System.Data.DataTable dtInstY = BELDEREN.Common.Utility.DataHelper.getListJSonToDataTable(pGDBody.ValueString("INSTY_목록"));
            BELDEREN.Common.Utility.ComponentHelper.SetLookUpDataSource(lue인스턴스타입, dtInstY, "코드명", "코드값", "- 전체 -");

            // OS 목록
            System.Data.DataTable dtOS = BELDEREN.Common.Utility.DataHelper.getListJSonToDataTable(pGDBody.ValueString("OSKID_목록"));
            BELDEREN.Common.Utility.ComponentHelper.SetLookUpDataSource(lueOS, dtOS, "코드명", "코드값", "- 전체 -");

            // DB 목록
            System.Data.DataTable dtDB = BELDEREN.Common.Utility.DataHelper.getListJSonToDataTable(pGDBody.ValueString("DBKID_목록"));
            BELDEREN.Common.Utility.ComponentHelper.SetLookUpDataSource(lueDB, dtDB, "코드명", "코드값", "- 전체 -");

            // 서브넷 목록
            System.Data.DataTable dtSUBNT = BELDEREN.Common.Utility.DataHelper.getListJSonToDataTable(pGDBody.ValueString("SUBNT_목록"));
            BELDEREN.Common.Utility.ComponentHelper.SetLookUpDataSource(lue서브넷, dtSUBNT, "코드명", "코드값", "- 전체 -");

            // 운영상태
            string[] pDisplayList운영상태 = new string[] { "운영중", "중지", "종료" };
            string[] pValueList운영상태 = new string[] { "01", "02", "03" };
            System.Data.DataTable dt운영상태 = BELDEREN.Common.Utility.DataHelper.MakeCodeDataTable(new DataTable(), pDisplayList운영상태, pValueList운영상태);
            // The grid's cell editor is given a copy, so it and the filter lookup each bind their
            // own table.
            BELDEREN.Common.Utility.ComponentHelper.SetLookUpDataSource(rep운영상태, dt운영상태.Copy(), "display", "value");
            BELDEREN.Common.Utility.ComponentHelper.SetLookUpDataSource(lue운영상태, dt운영상태, "display", "value", "- 전체 -");

            // 검색조건
            System.Data.DataTable dt검색조건 = new DataTable();
            string[] pDisplayList = new string[] { "기업명", "사업자번호", "대표자명", "담당자명"};
            string[] pValueList = new string[] { "1", "3", "4", "5" };
            dt검색조건 = BELDEREN.Common.Utility.DataHelper.MakeCodeDataTable(dt검색조건, pDisplayList, pValueList);
            // "9" is the value passed for the "- 전체 -" entry. It matches the initial EditValue set
            // below and the default 조회구분 in Btn조회_Click, both meaning no text search.
            BELDEREN.Common.Utility.ComponentHelper.SetLookUpDataSource(lue검색조건, dt검색조건, "display", "value", "- 전체 -", "9");


            // Empty string is the no-filter value for these lookups, and it keeps the
            // EditValue.ToString calls in Btn조회_Click from meeting null.
            lue인스턴스타입.EditValue = "";
            lueOS.EditValue = "";
            lueDB.EditValue = "";
            lue서브넷.EditValue = "";
            lue운영상태.EditValue = "";
            lue검색조건.EditValue = "9";

            // The designer gives these columns the custom format strings "biz_no" and "date";
            // GeneralFormatter is what interprets them.
            col사업자번호.DisplayFormat.Format = new BELDEREN.Common.Utility.GeneralFormatter();
            col운영시작일.DisplayFormat.Format = new BELDEREN.Common.Utility.GeneralFormatter();
            col운영종료일.DisplayFormat.Format = new BELDEREN.Common.Utility.GeneralFormatter();

            return base.Initialize();
        }

        private void Btn등록_Click(object sender, EventArgs e)
        {
            this.I_SCM.RunScreen("SCPI_InstanceInfo");
            // Passes null sender and args, which Btn조회_Click never reads.
            this.Btn조회_Click(null, null);
        }

        private void Btn조회_Click(object sender, EventArgs e)
        {
            // 체크
            string 조회구분 = "9";
            string 조회문구 = "";
            // Only an item past index 0 switches to a text search. For example, picking 사업자번호
            // sends 조회구분 "3" together with the text in txt검색조건.
            if(this.lue검색조건.ItemIndex > 0)
            {
                조회구분 = this.lue검색조건.EditValue.ToString();
                조회문구 = this.txt검색조건.Text;
            }

            // A chosen search type with empty text is rejected, and focus moves to the text box.
            if(!조회구분.Equals("9") && string.IsNullOrEmpty(조회문구))
            {
                this.ShowMessageBox("검색조건이 전체가 아닌 경우 조회문구를 입력해주세요.");
                this.txt검색조건.Focus();
                return;
            }

            GeneralDictionary pGDHeader, pGDBody;
            GeneralDictionary Param = new GeneralDictionary();
            Param.Add("조회구분", 조회구분);
            Param.Add("조회문구", 조회문구);
            Param.Add("인스턴스명", this.txt인스턴스명.Text);
            Param.Add("인스턴스OS", this.lueOS.EditValue.ToString());
            Param.Add("인스턴스DB", this.lueDB.EditValue.ToString());
            Param.Add("인스턴스타입", this.lue인스턴스타입.EditValue.ToString());
            Param.Add("서브넷", this.lue서브넷.EditValue.ToString());
            Param.Add("IP주소", this.txtIP주소.Text);
            Param.Add("운영상태", this.lue운영상태.EditValue.ToString());
            // Hyphens are stripped from the displayed date text; an empty editor sends an empty
            // string.
            Param.Add("운영시작일From", this.dte운영시작일From.Text.Replace("-",""));
            Param.Add("운영시작일To", this.dte운영시작일To.Text.Replace("-",""));

            if (this.I_CLM.CallService("인스턴스정보목록조회", Param, out pGDHeader, out pGDBody) < 0)
            {
                this.ShowMessageBox(this.I_CLM.LastErrorMessage);
                return;
            }

            // The total shown comes from the service's count field, not from the number of rows
            // bound to the grid.
            string n총건수 = pGDBody.ValueString("인스턴스정보건수");
            this.slb총건수.Text = "총 " + n총건수 + "건";
            System.Data.DataTable dt = BELDEREN.Common.Utility.DataHelper.getListJSonToDataTable(pGDBody.ValueString("인스턴스정보목록"));
            this.belderenGeneralGrid1.DataSource = dt;
        }

        private void Btn엑셀_Click(object sender, EventArgs e)
        {
            // CHECK
            if (this.generalGridView1.DataRowCount <= 0)
            {
                this.ShowMessageBox("저장할 데이터가 존재하지 않습니다.");
                return;
            }
            // Getting File Name
            string 화면명 = "iServer_인스턴스정보";
            string 현재일시 = BELDEREN.Common.Utility.DateHelper.CurrentDateTime();
            
            // The suggested file name is the fixed screen name, an underscore, and the timestamp
            // string from DateHelper.
            string fileName = 화면명 + "_" + 현재일시;

            string path = string.Empty;

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.FileName = fileName;
            saveFileDialog.Filter = "Excel 통합 문서|*.xlsx";
            saveFileDialog.InitialDirectory = @"C:\";

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                path = saveFileDialog.FileName;
                belderenGeneralGrid1.DefaultView.ExportToXlsx(path);
                // Opens the saved workbook with whatever application the system associates with
                // .xlsx.
                System.Diagnostics.Process.Start(path);
            }

        }

        private void Rep인스턴스명_Click(object sender, EventArgs e)
        {

            // The key is read from the focused row's 인스턴스순번 column, which the designer leaves
            // hidden. It is passed to the detail screen through ScreenOption.Data, and the list is
            // re-queried afterwards.
            string 인스턴스순번 = this.generalGridView1.GetFocusedRowCellValue("인스턴스순번").ToString();
            ScreenResult pSR;
            ScreenOption pSO = new ScreenOption();
            pSO.Data["인스턴스순번"] = 인스턴스순번;

            this.I_SCM.RunScreen(this, "SCPI_InstanceInfo", pSO, out pSR);
            this.Btn조회_Click(null, null);
        }
    }
}
