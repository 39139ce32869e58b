/*
 * Maps service names to handler methods that each run one parameterized SQL Server query through
 * SqlClient and return an integer status, sometimes with a DataTable. BuildService, run by
 * Initialize, fills ServiceDictionary; GetServiceFunction then hands a handler to the caller by
 * name. Each handler checks its required keys in the caller's GeneralDictionary, builds a new
 * dictionary of @-named SQL parameters, and calls ExecuteReader or ExecuteNonQuery. Those open a
 * new connection per call and hold the one _SyncExecute lock for the whole round trip, so queries
 * and connection tests on one instance run one at a time.
 */
using BELDEREN.Common.Data;
using BELDEREN.Common.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;

namespace BELDEREN.Database.Service
{
    public class DbService
    {
        /// <summary>
        ///  서비스 처리 함수의 형식을 정의
        /// </summary>
        public delegate int ServiceFunction(GeneralDictionary gdParams, out DataTable dt);

        /// <summary>
        /// 오류 메시지
        /// </summary>
        public string LastErrorMessage { get; set; }

        /// <summary>
        /// 연결 문자열
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// 연결된 상태 유지를 할지 여부 (현재는 항상 새로 연결하는 것으로 처리됨)
        /// </summary>
        public bool UsePermanentConnection { get; set; }

        /// <summary>
        /// DB 연결/실행 제한 시간(초)
        /// </summary>
        public int DbCommandTimeout { get; set; }

        /// <summary>
        /// 쿼리 실행 동시성 처리용 오브젝트
        /// </summary>
        private readonly object _SyncExecute = new object();

        /// <summary>
        /// 서비스 이름과 함수 호출 딜리게이트를 저장 함
        /// </summary>
        protected Dictionary<string, ServiceFunction> ServiceDictionary { get; set; }

        /// <summary>
        /// The registry starts empty; handlers become available only after BuildService, normally
        /// through Initialize.
        /// </summary>
        public DbService()
        {
            ServiceDictionary = new Dictionary<string, ServiceFunction>();
        }

        /// <summary>
        /// 서비스 초기화 처리
        /// </summary>
        /// <returns></returns>
        public int Initialize()
        {
            try
            {
                // BuildService throws on a duplicate name, so a second Initialize on the same
                // instance ends here with -99, and the registrations from the first call stay as
                // they were.
                BuildService();
            }
            catch (Exception ex)
            {
                LastErrorMessage = ex.ToString();
                return -99;
            }

            return 0;
        }

        /// <summary>
        /// 설정된 연결문자열로 DB 연결 테스트
        /// </summary>
        /// <returns></returns>
        public bool TestConnection()
        {
            try
            {
                // Shares the lock with the query methods, so a test waits for any running query to
                // finish, and the reverse.
                Monitor.Enter(_SyncExecute);

                using (SqlConnection sqlCon = new SqlConnection(ConnectionString))
                {
                    // Opening is the whole test; the using block closes the connection straight
                    // away.
                    sqlCon.Open();
                }
            }
            catch (Exception ex)
            {
                LastErrorMessage = "데이터베이스 연결 중 오류가 발생했습니다." + "\n\n" + ex.ToString();
                return false;
            }
            finally
            {
                // Released on every path, including the false return in the catch.
                Monitor.Exit(_SyncExecute);
            }

            return true;
        }

        /// <summary>
        /// DB 연결 테스트
        /// </summary>
        /// <returns></returns>
        public bool TestConnection(string sDbServerIp, string sDbServerPort, string sDatabseName, string sUserId, string sUserPwd)
        {
            try
            {
                Monitor.Enter(_SyncExecute);

                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                // SqlClient takes host and port as "host,port"; for example, dbhost and 1433 give
                // dbhost,1433.
                builder.DataSource = sDbServerIp + "," + sDbServerPort;
                // Null database, user or password values become empty strings before they reach
                // the builder.
                builder.InitialCatalog = sDatabseName ?? string.Empty;
                builder.UserID = sUserId ?? string.Empty;
                builder.Password = sUserPwd ?? string.Empty;
                // The 180-second connect timeout applies to this test only; the stored
                // ConnectionString and DbCommandTimeout are not touched. Setting UserID and
                // Password makes this a SQL login test.
                builder.ConnectTimeout = 180;
                string szConnectionString = builder.ConnectionString;

                using (SqlConnection sqlCon = new SqlConnection(szConnectionString))
                {
                    sqlCon.Open();
                }
            }
            catch (Exception ex)
            {
                LastErrorMessage = "데이터베이스 연결 중 오류가 발생했습니다." + "\n\n" + ex.ToString();
                return false;
            }
            finally
            {
                Monitor.Exit(_SyncExecute);
            }

            return true;
        }

        /// <summary>
        /// 서비스명과 서비스 처리 함수를 연결 설정함
        /// </summary>
        /// <param name="ServiceName"></param>
        /// <param name="ServiceFunction"></param>
        public void RegisterService(string ServiceName, ServiceFunction ServiceFunction)
        {
            // An empty name or a null function is ignored without error rather than registered.
            if (string.IsNullOrEmpty(ServiceName) || ServiceFunction == null)
                return;

            // Duplicates throw instead of replacing the entry, so the first function registered
            // under a name is the one kept.
            if (ServiceDictionary.ContainsKey(ServiceName))
            {
                throw new Exception("이미 서비스가 등록되어 있습니다.\nServiceName : " + ServiceName);
            }

            ServiceDictionary.Add(ServiceName, ServiceFunction);
        }

        /// <summary>
        /// 등록된 서비스 처리 함수를 찾아 반환함, (등록되지 않았다면 null 반환)
        /// </summary>
        /// <param name="ServiceName"></param>
        /// <returns></returns>
        public ServiceFunction GetServiceFunction(string ServiceName)
        {
            // Both failure paths return null and put the reason in LastErrorMessage for the caller
            // to read.
            if (string.IsNullOrEmpty(ServiceName))
            {
                LastErrorMessage = "서비스 입력 값이 구성되지 않았습니다.";
                return null;
            }

            // Names are compared with the dictionary's default ordinal comparison, so the caller's
            // name must match the registered text exactly.
            if (!ServiceDictionary.ContainsKey(ServiceName))
            {
                LastErrorMessage = "정의되지 않은 서비스가 요청되었습니다.";
                return null;
            }

            return ServiceDictionary[ServiceName];
        }

        /// <summary>
        /// DataTable 반환 쿼리에 대해 DataTable 결과를 지정된 파라메터로 실행
        /// </summary>
        /// <param name="szQuery"></param>
        /// <param name="gdParam"></param>
        /// <param name="dtRtn"></param>
        /// <returns></returns>
        protected int ExecuteReader(string szQuery, GeneralDictionary gdParam, out DataTable dtRtn)
        {
            // Starts as an empty table and is replaced by null only on failure, so callers get
            // either a filled table or null.
            dtRtn = new DataTable();

            try
            {
                Monitor.Enter(_SyncExecute);

                using (SqlConnection sqlCon = new SqlConnection(ConnectionString))
                {
                    // A new connection per call, closed when the using block ends; no connection
                    // is kept between calls.
                    sqlCon.Open();
                    SqlCommand sqlCmd = new SqlCommand(szQuery, sqlCon);
                    // DbCommandTimeout limits only command execution; the time to open the
                    // connection follows ConnectionString.
                    sqlCmd.CommandTimeout = DbCommandTimeout;

                    // Every dictionary entry becomes a parameter whose name is the key, matched
                    // against the @ names in the query text. Values go in as the strings
                    // ValueString returns, so AddWithValue types each parameter as a string.
                    foreach (string szKey in gdParam.Keys)
                    {
                        sqlCmd.Parameters.AddWithValue(szKey, gdParam.ValueString(szKey));
                    }

                    SqlDataAdapter da = new SqlDataAdapter(sqlCmd);
                    // Fill reads the result set into dtRtn, creating one column per result column.
                    da.Fill(dtRtn);
                    
                    //컬럼명에 대문자가 있으면 소문자로 변경한다.
                    ColumnNameToLower(dtRtn);
                }
            }
            catch (Exception ex)
            {
                LastErrorMessage = "데이터베이스 조회 중 오류가 발생했습니다." + "\n\n" + ex.ToString();
                // Discards any partly filled table so that failure is always seen as null.
                dtRtn = null;
                return -91;
            }
            finally
            {
                Monitor.Exit(_SyncExecute);
            }

            return 0;
        }

        /// <summary>
        /// DataTable 반환하지 않는 쿼리 실행 (n rows affected 반환용)
        /// </summary>
        /// <param name="szQuery"></param>
        /// <param name="gdParam"></param>
        /// <returns></returns>
        protected int ExecuteNonQuery(string szQuery, GeneralDictionary gdParam)
        {
            int rtn = 0;
            try
            {
                Monitor.Enter(_SyncExecute);
                using (SqlConnection sqlCon = new SqlConnection(ConnectionString))
                {
                    sqlCon.Open();
                    SqlCommand sqlCmd = new SqlCommand(szQuery, sqlCon);
                    sqlCmd.CommandTimeout = DbCommandTimeout;
                    foreach (string szKey in gdParam.Keys)
                    {
                        sqlCmd.Parameters.AddWithValue(szKey, gdParam.ValueString(szKey));
                    }

                    // Rows affected: for example, 1 for a one-row INSERT and 0 for an UPDATE that
                    // matches no row. Callers treat only negative values as failure, so 0 counts
                    // as success.
                    rtn = sqlCmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a timeout after DbCommandTimeout seconds, returns -91
                // with the exception text in LastErrorMessage.
                LastErrorMessage = "데이터베이스 조회 중 오류가 발생했습니다." + "\n\n" + ex.ToString();
                return -91;
            }
            finally
            {
                Monitor.Exit(_SyncExecute);
            }

            return rtn;
        }

        /// <summary>
        /// 컬럼명을 모두 소문자로 변경
        /// </summary>
        /// <param name="dt"></param>
        private static void ColumnNameToLower(DataTable dt)
        {
            // Null guard; ExecuteReader always passes the table it created at its start.
            if (dt == null)
                return;

            foreach (DataColumn column in dt.Columns)
            {
                // For example, a column returned as CODE_KIND becomes code_kind, so callers can
                // read columns by lower-case name however the query spelled them.
                column.ColumnName = column.ColumnName.ToLower();
            }
        }

        #region 서비스 처리 함수 정의 부분

        /// <summary>
        /// 서비스 처리 함수를 등록 함
        /// </summary>
        public void BuildService()
        {
            // Each name maps to the method with the same name. A name registered twice would throw
            // and stop registration of the names after it.
            RegisterService("DB공통코드조회", DB공통코드조회);
            RegisterService("DB고객정보조회", DB고객정보조회);
            RegisterService("DB고객정보목록조회", DB고객정보목록조회);
            RegisterService("DB고객정보저장", DB고객정보저장);
            RegisterService("DB인스턴스갯수조회", DB인스턴스갯수조회);
            RegisterService("DB인스턴스정보저장", DB인스턴스정보저장);
            RegisterService("DB인스턴스정보목록조회", DB인스턴스정보목록조회);
            RegisterService("DB인스턴스정보조회", DB인스턴스정보조회);
            RegisterService("DB인스턴스명중복체크", DB인스턴스명중복체크);
        }

        /// <summary>
        /// 공통코드조회
        /// </summary>
        /// <param name="gdParams"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public int DB공통코드조회(GeneralDictionary gdParams, out DataTable dt)
        {
            // dt stays null on the -1 path and when the query fails.
            dt = null;
            int rtn;
            string szQuery = string.Empty;

            //입력 파라메터 체크
            string codeKind = gdParams.ValueString("코드구분");
            // A null or empty 코드구분 value returns -1 before any query runs.
            if (string.IsNullOrEmpty(codeKind))
            {
                LastErrorMessage = "필수입력 항목이 없습니다.\n[코드구분]";
                return -1;
            }

            //파라메터 설정
            GeneralDictionary gdParam = new GeneralDictionary();
            gdParam.Add("@CODE_KIND", codeKind);

            //쿼리 실행
            szQuery = @"
                SELECT 
	                code_kind
	                ,code_name
	                ,code_value
	                ,code_desc
	                ,code_order
                FROM code_info
                WHERE 1=1
                AND code_status = 'Y'
                AND code_kind = @CODE_KIND
            ";
            // Returns the rows of one code kind whose code_status is 'Y'. The query has no ORDER
            // BY, so row order is not fixed even though code_order is selected.
            rtn = ExecuteReader(szQuery, gdParam, out dt);
            // ExecuteReader returns only 0 or -91; any nonzero result is reported as -90, and the
            // exception text stays in LastErrorMessage.
            if (rtn != 0)
                return -90;

            return 0;
        }

        /// <summary>
        /// 고객정보목록조회
        /// </summary>
        /// <param name="gdParams"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public int DB고객정보목록조회(GeneralDictionary gdParams, out DataTable dt)
        {
            dt = null;
            int rtn;
            string szQuery = string.Empty;

            //입력 파라메터 체크
            string inqCheck = gdParams.ValueString("조회구분");
            // The search mode is required; a null or empty value returns -1.
            if (string.IsNullOrEmpty(inqCheck))
            {
                LastErrorMessage = "필수입력 항목이 없습니다.\n[조회구분]";
                return -1;
            }

            //조회조건 설정
            string whereString = "";
            GeneralDictionary gdParam = new GeneralDictionary();
            // "9" means no filter: whereString stays empty, no @INQ_TEXT is added, and every
            // crop_info row is returned.
            if(!inqCheck.Equals("9"))
            {
                // "1" to "5" each choose one crop_info column to search; any other value returns
                // -2 without querying.
                switch (inqCheck)
                {
                    case "1": whereString = "AND crop_name LIKE @INQ_TEXT"; break;
                    case "2": whereString = "AND contract_id LIKE @INQ_TEXT"; break;
                    case "3": whereString = "AND saup_no LIKE @INQ_TEXT"; break;
                    case "4": whereString = "AND ceo_name LIKE @INQ_TEXT"; break;
                    case "5": whereString = "AND manager_name LIKE @INQ_TEXT"; break;
                    default:
                        LastErrorMessage = "필수입력 항목 오류.\n[조회구분]";
                        return -2;
                }

                // Wraps the search text for a contains match; for example, 조회문구 AB gives %AB%. A
                // null or empty text gives %%, which matches every non-null value of the chosen
                // column.
                gdParam.Add("@INQ_TEXT", "%" + gdParams.ValueString("조회문구") + "%");
            }

            //쿼리 실행
            szQuery = string.Format(@"
                    SELECT 
	                    crop_seq
                        ,contract_id
                        ,crop_name
                        ,saup_no
                        ,ceo_name
                        ,ceo_email
                        ,manager_name
                        ,manager_cell
                        ,manager_email
                        ,reg_dt
                        ,upd_dt
                        ,status
                    FROM crop_info
                    WHERE 1=1
                    {0}
                ", whereString);
            // whereString, the only text inserted into the SQL, comes from the fixed cases above;
            // the caller's search text travels only as @INQ_TEXT.
            rtn = ExecuteReader(szQuery, gdParam, out dt);
            if (rtn != 0)
                return -90;

            return 0;
        }

        /// <summary>
        /// 고객정보조회
        /// </summary>
        /// <param name="gdParams"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public int DB고객정보조회(GeneralDictionary gdParams, out DataTable dt)
        {
            dt = null;
            int rtn;
            string szQuery = string.Empty;

            //입력 파라메터 체크
            string cropSeq = gdParams.ValueString("고객순번");
            // A null or empty 고객순번 returns -1 before querying.
            if (string.IsNullOrEmpty(cropSeq))
            {
                LastErrorMessage = "필수입력 항목이 없습니다.\n[고객순번]";
                return -1;
            }

            //파라메터 설정
            GeneralDictionary gdParam = new GeneralDictionary();
            gdParam.Add("@CROP_SEQ", cropSeq);

            //쿼리 실행
            szQuery = string.Format(@"
                    SELECT 
	                    crop_seq
                        ,contract_id
                        ,crop_name
                        ,saup_no
                        ,ceo_name
                        ,ceo_email
                        ,manager_name
                        ,manager_cell
                        ,manager_email
                        ,reg_dt
                        ,upd_dt
                        ,status
                    FROM crop_info
                    WHERE 1=1
                    AND crop_seq = @CROP_SEQ;
                ");
            // Returns an empty table, not an error, when no crop_seq matches.
            rtn = ExecuteReader(szQuery, gdParam, out dt);
            if (rtn != 0)
                return -90;

            return 0;
        }

        /// <summary>
        /// 고객정보저장
        /// </summary>
        /// <param name="gdParams"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public int DB고객정보저장(GeneralDictionary gdParams, out DataTable dt)
        {
            // dt is never filled; this handler only writes.
            dt = null;
            int rtn;
            string szQuery = string.Empty;

            //파라메터 설정
            string cropSeq;
            GeneralDictionary gdParam = new GeneralDictionary();
            // An empty cropSeq selects INSERT, and any other value an UPDATE of that row. Unlike
            // the lookup handlers, no key is required, so absent inputs are written as whatever
            // ValueString returns for them.
            cropSeq = gdParams.ValueString("cropSeq");
            gdParam.Add("@CROP_SEQ", cropSeq);
            gdParam.Add("@CONTRACT_ID", gdParams.ValueString("contractId"));
            gdParam.Add("@CROP_NAME", gdParams.ValueString("cropName"));
            gdParam.Add("@SAUP_NO", gdParams.ValueString("saupNo"));
            gdParam.Add("@CEO_NAME", gdParams.ValueString("ceoName"));
            gdParam.Add("@CEO_EMAIL", gdParams.ValueString("ceoEmail"));
            gdParam.Add("@MANAGER_NAME", gdParams.ValueString("managerName"));
            gdParam.Add("@MANAGER_CELL", gdParams.ValueString("managerCell"));
            gdParam.Add("@MANAGER_EMAIL", gdParams.ValueString("managerEmail"));
            gdParam.Add("@STATUS", gdParams.ValueString("status"));
            // Both timestamps come from DateHelper.CurrentDateTime. The UPDATE uses only @UPD_DT,
            // so reg_dt keeps the time of the original INSERT.
            gdParam.Add("@REG_DT", DateHelper.CurrentDateTime());
            gdParam.Add("@UPD_DT", DateHelper.CurrentDateTime());

            //쿼리 실행
            if (string.IsNullOrEmpty(cropSeq))
            {
                // crop_seq is not in the column list; @CROP_SEQ is still sent but the INSERT does
                // not use it.
                szQuery = string.Format(@"
                    INSERT INTO crop_info
                    (
                        contract_id
                        ,crop_name
                        ,saup_no
                        ,ceo_name
                        ,ceo_email
                        ,manager_name
                        ,manager_cell
                        ,manager_email
                        ,status
                        ,reg_dt
                        ,upd_dt
                    )
                    VALUES
                    (
                        @CONTRACT_ID
                        ,@CROP_NAME
                        ,@SAUP_NO
                        ,@CEO_NAME
                        ,@CEO_EMAIL
                        ,@MANAGER_NAME
                        ,@MANAGER_CELL
                        ,@MANAGER_EMAIL
                        ,@STATUS
                        ,@REG_DT
                        ,@UPD_DT
                    )
                ");
            }
            else
            {
                // Every listed column is set from the inputs, so a field the caller leaves out
                // replaces the stored value.
                szQuery = string.Format(@"
                    UPDATE crop_info SET
                        contract_id = @CONTRACT_ID
                        ,crop_name = @CROP_NAME
                        ,saup_no = @SAUP_NO
                        ,ceo_name = @CEO_NAME
                        ,ceo_email = @CEO_EMAIL
                        ,manager_name = @MANAGER_NAME
                        ,manager_cell = @MANAGER_CELL
                        ,manager_email = @MANAGER_EMAIL
                        ,status = @STATUS
                        ,upd_dt = @UPD_DT
                    WHERE 1=1
                    AND crop_seq = @CROP_SEQ
                ");
            }
            // Only a negative result (the -91 from ExecuteNonQuery) fails. An UPDATE whose
            // crop_seq matches nothing affects 0 rows and still returns 0.
            rtn = ExecuteNonQuery(szQuery, gdParam);
            if (rtn < 0)
                return -90;

            return 0;
        }

        /// <summary>
        /// 인스턴스갯수조회
        /// </summary>
        /// <param name="gdParams"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public int DB인스턴스갯수조회(GeneralDictionary gdParams, out DataTable dt)
        {
            dt = null;
            int rtn;
            string szQuery = string.Empty;

            //입력 파라메터 체크
            string cropSeq = gdParams.ValueString("고객순번");
            // A null or empty 고객순번 returns -1 before querying.
            if (string.IsNullOrEmpty(cropSeq))
            {
                LastErrorMessage = "필수입력 항목이 없습니다.\n[고객순번]";
                return -1;
            }

            //파라메터 설정
            GeneralDictionary gdParam = new GeneralDictionary();
            gdParam.Add("@CROP_SEQ", cropSeq);

            //쿼리 실행
            szQuery = string.Format(@"
                    SELECT 
	                    COUNT(*) AS instance_cnt
                    FROM instance_info
                    WHERE 1=1
                    AND crop_seq = @CROP_SEQ;
                ");
            // COUNT(*) always yields exactly one row; for example, instance_cnt is 0 for a
            // customer with no instances.
            rtn = ExecuteReader(szQuery, gdParam, out dt);
            if (rtn != 0)
                return -90;

            return 0;
        }

        /// <summary>
        /// 인스턴스정보저장
        /// </summary>
        /// <param name="gdParams"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public int DB인스턴스정보저장(GeneralDictionary gdParams, out DataTable dt)
        {
            // dt is never filled; this handler only writes.
            dt = null;
            int rtn;
            string szQuery = string.Empty;

            //파라메터 설정
            string instCode;
            GeneralDictionary gdParam = new GeneralDictionary();
            // instCode decides the statement: empty means INSERT, otherwise an UPDATE of the row
            // matching both cropSeq and instCode.
            instCode = gdParams.ValueString("instCode");
            gdParam.Add("@CROP_SEQ", gdParams.ValueString("cropSeq"));
            gdParam.Add("@INST_CODE", gdParams.ValueString("instCode"));
            gdParam.Add("@INST_NAME", gdParams.ValueString("instName"));
            gdParam.Add("@INST_OS", gdParams.ValueString("instOs"));
            gdParam.Add("@INST_DB", gdParams.ValueString("instDb"));
            gdParam.Add("@INST_TYPE", gdParams.ValueString("instType"));
            gdParam.Add("@INST_SUBNET", gdParams.ValueString("instSubnet"));
            gdParam.Add("@INST_DESC", gdParams.ValueString("instDesc"));
            gdParam.Add("@INST_IPADDR_OUT", gdParams.ValueString("instIpaddrOut"));
            gdParam.Add("@INST_IPADDR_IN", gdParams.ValueString("instIpaddrIn"));
            gdParam.Add("@INST_STATUS", gdParams.ValueString("instStatus"));
            // Dates are passed through as the strings the caller supplied; no format check is done
            // here.
            gdParam.Add("@INST_START_DATE", gdParams.ValueString("instStartDate"));
            gdParam.Add("@INST_END_DATE", gdParams.ValueString("instEndDate"));
            gdParam.Add("@INST_DELETE_DATE", gdParams.ValueString("instDeleteDate"));
            gdParam.Add("@INST_DELETE_USER", gdParams.ValueString("instDeleteUser"));
            gdParam.Add("@INST_ETC", gdParams.ValueString("instEtc"));
            gdParam.Add("@REG_DT", DateHelper.CurrentDateTime());
            gdParam.Add("@UPD_DT", DateHelper.CurrentDateTime());

            //쿼리 실행
            if (string.IsNullOrEmpty(instCode))
            {
                // inst_code is not supplied by this INSERT; @INST_CODE is sent but unused.
                szQuery = string.Format(@"
                    INSERT INTO instance_info
                    (
                        crop_seq
                        ,inst_name
                        ,inst_type
                        ,inst_desc
                        ,inst_os_kind
                        ,inst_db_kind
                        ,inst_subnet
                        ,inst_ipaddr_out
                        ,inst_ipaddr_in
                        ,inst_status
                        ,inst_start_date
                        ,inst_end_date
                        ,inst_delete_date
                        ,inst_delete_user
                        ,inst_etc
                        ,reg_dt
                        ,upd_dt
                    )
                    VALUES
                    (
                        @CROP_SEQ
                        ,@INST_NAME
                        ,@INST_TYPE
                        ,@INST_DESC
                        ,@INST_OS
                        ,@INST_DB
                        ,@INST_SUBNET
                        ,@INST_IPADDR_OUT
                        ,@INST_IPADDR_IN
                        ,@INST_STATUS
                        ,@INST_START_DATE
                        ,@INST_END_DATE
                        ,@INST_DELETE_DATE
                        ,@INST_DELETE_USER
                        ,@INST_ETC
                        ,@REG_DT
                        ,@UPD_DT
                    )
                ");
            }
            else
            {
                // crop_seq appears only in the WHERE clause, so an instance cannot be moved to
                // another customer here. A cropSeq that differs from the stored one updates
                // nothing.
                szQuery = string.Format(@"
                    UPDATE instance_info SET
                        inst_name = @INST_NAME
                        ,inst_type = @INST_TYPE
                        ,inst_desc = @INST_DESC
                        ,inst_os_kind = @INST_OS
                        ,inst_db_kind = @INST_DB
                        ,inst_subnet = @INST_SUBNET
                        ,inst_ipaddr_out = @INST_IPADDR_OUT
                        ,inst_ipaddr_in = @INST_IPADDR_IN
                        ,inst_status = @INST_STATUS
                        ,inst_start_date = @INST_START_DATE
                        ,inst_end_date = @INST_END_DATE
                        ,inst_delete_date = @INST_DELETE_DATE
                        ,inst_delete_user = @INST_DELETE_USER
                        ,inst_etc = @INST_ETC
                        ,upd_dt = @UPD_DT
                    WHERE 1=1
                    AND crop_seq = @CROP_SEQ
                    AND inst_code = @INST_CODE
                ");
            }
            // As in the customer save, 0 affected rows still returns 0; only the -91 from
            // ExecuteNonQuery maps to -90.
            rtn = ExecuteNonQuery(szQuery, gdParam);
            if (rtn < 0)
                return -90;

            return 0;
        }

        /// <summary>
        /// 인스턴스정보목록조회
        /// </summary>
        /// <param name="gdParams"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public int DB인스턴스정보목록조회(GeneralDictionary gdParams, out DataTable dt)
        {
            dt = null;
            int rtn;
            string szQuery = string.Empty;

            //입력 파라메터 체크
            string inqCheck = gdParams.ValueString("조회구분");
            // The search mode is required; a null or empty value returns -1.
            if (string.IsNullOrEmpty(inqCheck))
            {
                LastErrorMessage = "필수입력 항목이 없습니다.\n[조회구분]";
                return -1;
            }

            //파라메터 설정
            string whereString = "";
            GeneralDictionary gdParam = new GeneralDictionary();
            // "9" skips the customer-side filter. Cases "1" to "5" search columns of crop_info,
            // which the query joins under the alias crop.
            if (!inqCheck.Equals("9"))
            {
                switch (inqCheck)
                {
                    // Each fragment ends in a newline so that the optional filters appended below
                    // start on their own line instead of running into it.
                    case "1": whereString = "AND crop_name LIKE @INQ_TEXT\n"; break;
                    case "2": whereString = "AND contract_id LIKE @INQ_TEXT\n"; break;
                    case "3": whereString = "AND saup_no LIKE @INQ_TEXT\n"; break;
                    case "4": whereString = "AND ceo_name LIKE @INQ_TEXT\n"; break;
                    case "5": whereString = "AND manager_name LIKE @INQ_TEXT\n"; break;
                    default:
                        LastErrorMessage = "필수입력 항목 오류.\n[조회구분]";
                        return -2;
                }

                // Same contains match as the customer list; an empty 조회문구 gives %%.
                gdParam.Add("@INQ_TEXT", "%" + gdParams.ValueString("조회문구") + "%");
            }
            // Each optional filter is added only when its key is non-empty, and all are combined
            // with AND. For example, giving instOs and instStatus adds two equality lines bound to
            // @INST_OS_KIND and @INST_STATUS.
            if (!string.IsNullOrEmpty(gdParams.ValueString("instName")))
            {
                whereString += "AND inst.inst_name LIKE @INST_NAME\n";
                gdParam.Add("@INST_NAME", "%" + gdParams.ValueString("instName") + "%");
            }
            if (!string.IsNullOrEmpty(gdParams.ValueString("instOs")))
            {
                whereString += "AND inst.inst_os_kind = @INST_OS_KIND\n";
                gdParam.Add("@INST_OS_KIND", gdParams.ValueString("instOs"));
            }
            if (!string.IsNullOrEmpty(gdParams.ValueString("instDb")))
            {
                whereString += "AND inst.inst_db_kind = @INST_DB_KIND\n";
                gdParam.Add("@INST_DB_KIND", gdParams.ValueString("instDb"));
            }
            if (!string.IsNullOrEmpty(gdParams.ValueString("instType")))
            {
                whereString += "AND inst.inst_type = @INST_TYPE\n";
                gdParam.Add("@INST_TYPE", gdParams.ValueString("instType"));
            }
            if (!string.IsNullOrEmpty(gdParams.ValueString("instSubnet")))
            {
                whereString += "AND inst.inst_subnet = @INST_SUBNET\n";
                gdParam.Add("@INST_SUBNET", gdParams.ValueString("instSubnet"));
            }
            // instIpaddr searches only inst_ipaddr_out, by substring.
            if (!string.IsNullOrEmpty(gdParams.ValueString("instIpaddr")))
            {
                whereString += "AND inst.inst_ipaddr_out LIKE @INST_IPADDR_OUT\n";
                gdParam.Add("@INST_IPADDR_OUT", "%" + gdParams.ValueString("instIpaddr") + "%");
            }
            if (!string.IsNullOrEmpty(gdParams.ValueString("instStatus")))
            {
                whereString += "AND inst.inst_status = @INST_STATUS\n";
                gdParam.Add("@INST_STATUS", gdParams.ValueString("instStatus"));
            }
            // Start-date filter: From alone gives inst_start_date >= From, and From with To gives
            // an inclusive BETWEEN. To without From adds no condition.
            if (!string.IsNullOrEmpty(gdParams.ValueString("instStartDateFrom")) && string.IsNullOrEmpty(gdParams.ValueString("instStartDateTo")))
            {
                whereString += "AND inst.inst_start_date >= @INS_START_DATE_FROM\n";
                gdParam.Add("@INS_START_DATE_FROM", gdParams.ValueString("instStartDateFrom"));
            }
            else if (!string.IsNullOrEmpty(gdParams.ValueString("instStartDateFrom")) && !string.IsNullOrEmpty(gdParams.ValueString("instStartDateTo")))
            {
                whereString += "AND inst.inst_start_date BETWEEN @INS_START_DATE_FROM AND @INS_START_DATE_END\n";
                gdParam.Add("@INS_START_DATE_FROM", gdParams.ValueString("instStartDateFrom"));
                gdParam.Add("@INS_START_DATE_END", gdParams.ValueString("instStartDateTo"));
            }

            //쿼리 실행
            szQuery = string.Format(@"
                    SELECT
	                    crop.crop_seq
	                    ,crop.crop_name
	                    ,crop.contract_id
	                    ,crop.saup_no
                        ,inst.inst_code
                        ,inst.inst_name
                        ,inst.inst_type
                        ,inst.inst_desc
                        ,inst.inst_os_kind
                        ,inst.inst_db_kind
                        ,inst.inst_subnet
                        ,inst.inst_ipaddr_out
                        ,inst.inst_ipaddr_in
                        ,inst.inst_status
                        ,inst.inst_start_date
                        ,inst.inst_end_date
                        ,inst.inst_delete_date
                        ,inst.inst_delete_user
                        ,inst.inst_etc
                        ,inst.reg_dt
                        ,inst.upd_dt
                    FROM instance_info inst
                    LEFT OUTER JOIN crop_info crop
                    ON inst.crop_seq = crop.crop_seq
                    WHERE 1=1
                    {0}
                ", whereString);
            // The LEFT OUTER JOIN keeps instances with no matching crop_info row, with null crop
            // columns. A case 1–5 filter drops those rows, because LIKE against null is never
            // true.
            rtn = ExecuteReader(szQuery, gdParam, out dt);
            if (rtn != 0)
                return -90;

            return 0;
        }

        /// <summary>
        /// 인스턴스정보조회
        /// </summary>
        /// <param name="gdParams"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public int DB인스턴스정보조회(GeneralDictionary gdParams, out DataTable dt)
        {
            dt = null;
            int rtn;
            string szQuery = string.Empty;

            //입력 파라메터 체크
            string instCode = gdParams.ValueString("인스턴스순번");
            // 인스턴스순번 is matched against inst_code; a null or empty value returns -1.
            if (string.IsNullOrEmpty(instCode))
            {
                LastErrorMessage = "필수입력 항목이 없습니다.\n[인스턴스순번]";
                return -1;
            }

            //파라메터 설정
            GeneralDictionary gdParam = new GeneralDictionary();
            gdParam.Add("@INST_CODE", instCode);

            //쿼리 실행
            szQuery = string.Format(@"
                    SELECT
	                    crop.crop_seq
	                    ,crop.crop_name
	                    ,crop.saup_no
	                    ,crop.contract_id
                        ,inst.inst_code
                        ,inst.inst_name
                        ,inst.inst_type
                        ,inst.inst_desc
                        ,inst.inst_os_kind
                        ,inst.inst_db_kind
                        ,inst.inst_subnet
                        ,inst.inst_ipaddr_out
                        ,inst.inst_ipaddr_in
                        ,inst.inst_status
                        ,inst.inst_start_date
                        ,inst.inst_end_date
                        ,inst.inst_delete_date
                        ,inst.inst_delete_user
                        ,inst.inst_etc
                        ,inst.reg_dt
                        ,inst.upd_dt
                    FROM instance_info inst
                    LEFT OUTER JOIN crop_info crop
                    ON inst.crop_seq = crop.crop_seq
                    WHERE 1=1
                    AND inst.inst_code = @INST_CODE;
                ");
            // Returns the instance joined with its customer's columns, or an empty table when no
            // inst_code matches.
            rtn = ExecuteReader(szQuery, gdParam, out dt);
            if (rtn != 0)
                return -90;

            return 0;
        }

        /// <summary>
        /// 인스턴스명중복체크
        /// </summary>
        /// <param name="gdParams"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public int DB인스턴스명중복체크(GeneralDictionary gdParams, out DataTable dt)
        {
            dt = null;
            int rtn;
            string szQuery = string.Empty;

            //입력 파라메터 체크
            string instCode = gdParams.ValueString("인스턴스순번");
            // Both keys are required; the code excludes the instance's own row from the name
            // count.
            if (string.IsNullOrEmpty(instCode))
            {
                LastErrorMessage = "필수입력 항목이 없습니다.\n[인스턴스순번]";
                return -1;
            }
            string instName = gdParams.ValueString("인스턴스명");
            if (string.IsNullOrEmpty(instName))
            {
                LastErrorMessage = "필수입력 항목이 없습니다.\n[인스턴스명]";
                return -1;
            }

            //파라메터 설정
            GeneralDictionary gdParam = new GeneralDictionary();
            gdParam.Add("@INST_CODE", instCode);
            gdParam.Add("@INST_NAME", instName);

            //쿼리 실행
            szQuery = string.Format(@"
                    SELECT
                        COUNT(*) AS inst_count
                    FROM instance_info inst
                    WHERE 1=1
                    AND inst.inst_code <> @INST_CODE
                    AND inst.inst_name = @INST_NAME;
                ");
            // inst_count counts other instances with the same name. For example, keeping instance
            // 7's own name gives 0, while a name held by any other instance gives 1 or more.
            rtn = ExecuteReader(szQuery, gdParam, out dt);
            if (rtn != 0)
                return -90;

            return 0;
        }

        #endregion
    }
}
