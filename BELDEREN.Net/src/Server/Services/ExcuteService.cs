/*
 * Holds a table of named request handlers and the handlers themselves, which serve lookups and
 * saves of customer, instance and common-code data through database calls. A caller runs
 * Initialize once to fill the table, looks a handler up by its name with GetServiceFunction, and
 * invokes it with a request Service. Each handler first builds a header-only response with
 * MakeResponseData, then checks its required dataBody keys. Next it turns those keys into a
 * GeneralDictionary of parameters for ServerManager.I_DBM.Execute and maps the returned DataTable
 * rows into the response dataBody. Handlers return 0 on success and a negative code on failure,
 * and record failures in the shared LastErrorMessage.
 */
using BELDEREN.Common.Application;
using BELDEREN.Common.Data;
using BELDEREN.Common.Utility;
using BELDEREN.Net.Models;
using System;
using System.Collections.Generic;
using System.Data;

namespace BELDEREN.Net.Server.Services {
    /// <summary>
    /// Each handler follows the same return-code scheme: 0 success, -10 a required request part or
    /// key is missing, -11 a conditionally required key is empty, -20 ServerManager.I_DBM.Execute
    /// returned a negative value, -30 the query produced no usable table, -99 any exception caught
    /// inside the handler.
    /// </summary>
    public class ExcuteService {
        /// <summary>
        /// Signature every registered handler must match: the int is the status code, and the out
        /// Service is the response, which the handlers here assign before any check so the caller
        /// always gets a value, possibly header-only.
        /// </summary>
        public delegate int ServiceFunction(Service requestData, out Service reponseData);

        /// <summary>
        /// Shared by every method of the instance. Failing calls overwrite it, and successful calls
        /// leave the previous text in place, so read it only right after a negative return or a
        /// null result.
        /// </summary>
        public string LastErrorMessage { get; set; }

        /// <summary>
        /// The table is created here rather than in Initialize, so RegisterService can be called on
        /// a new instance even if Initialize is never run.
        /// </summary>
        public ExcuteService() {
            ServiceDictionary = new Dictionary<string, ServiceFunction>();
        }

        /// <summary>
        /// Returns 0 once all handlers are registered, or -99 with the exception text in
        /// LastErrorMessage. A second call on the same instance hits the duplicate check on the
        /// first name and returns -99; the table keeps the entries from the first call.
        /// </summary>
        public int Initialize() {
            try {
                BuildService();
            }
            catch( Exception ex ) {
                // Any exception from BuildService lands here, including the duplicate-name
                // exception thrown by RegisterService.
                LastErrorMessage = ex.ToString();
                return -99;
            }

            return 0;
        }

        /// <summary>
        /// Maps a service name to its handler using the default string comparer, so lookups are
        /// exact and case-sensitive.
        /// </summary>
        protected Dictionary<string, ServiceFunction> ServiceDictionary { get; set; }

        public void RegisterService( string ServiceName, ServiceFunction ServiceFunction ) {

            // An empty name or a null handler is skipped without error or message, so a bad
            // registration shows up only later as an undefined-service lookup.
            if( string.IsNullOrEmpty( ServiceName ) || ServiceFunction == null ) return;

            // Duplicates throw instead of replacing, so each name can be registered once per
            // instance; Initialize turns this into -99.
            if( ServiceDictionary.ContainsKey( ServiceName ) ) {
                throw new Exception( "이미 서비스가 등록되어 있습니다.\nServiceName : " + ServiceName );
            }

            ServiceDictionary.Add( ServiceName, ServiceFunction );
        }

        /// <summary>
        /// Returns null in two cases, each with its own LastErrorMessage: an empty or null name,
        /// and a name never registered. Callers must check for null before invoking the result.
        /// </summary>
        public ServiceFunction GetServiceFunction( string ServiceName ) {

            if( string.IsNullOrEmpty( ServiceName ) ) {
                LastErrorMessage = "서비스 입력 값이 구성되지 않았습니다.";
                return null;
            }

            // ContainsKey followed by the indexer looks the key up twice; the result is the same
            // as one TryGetValue.
            if( !ServiceDictionary.ContainsKey( ServiceName ) ) {
                LastErrorMessage = "정의되지 않은 서비스가 요청되었습니다.";
                return null;
            }

            return ServiceDictionary[ServiceName];
        }

        //응답데이터 관련
        public Service MakeResponseData(string serviceCode) {

            // Stays null if anything in the try block throws, so callers get either a complete
            // header or null, never a partial one.
            Service responseData = null;

            try {
                responseData = new Service();
                // Each call builds a new header dictionary with three keys: the service code
                // passed in, the application version from Configuration, and the current time from
                // DateHelper. This method never sets dataBody.
                responseData.dataHeader = new Dictionary<string, string>();
                responseData.dataHeader["serviceCode"] = serviceCode;
                responseData.dataHeader["applicationVersion"] = Configuration.AppVersion;
                responseData.dataHeader["requestDateTime"] = DateHelper.CurrentDateTimeMsec();
            }
            catch( Exception ex ) {
                LastErrorMessage = $"응답 데이터 작성 중 오류가 발생했습니다.\n\n{ex.ToString()}";
                return null;
            }

            return responseData;
        }

        /// <summary>
        /// The first argument is the key clients must send, and each name matches its handler's
        /// method name. Adding a service means one line here and one method with the
        /// ServiceFunction signature.
        /// </summary>
        public void BuildService() {
            RegisterService( "공통코드조회", 공통코드조회 ); 
            RegisterService( "고객정보조회", 고객정보조회 ); 
            RegisterService( "고객정보목록조회", 고객정보목록조회 ); 
            RegisterService( "고객정보저장", 고객정보저장 ); 
            RegisterService( "인스턴스갯수조회", 인스턴스갯수조회 ); 
            RegisterService( "인스턴스정보저장", 인스턴스정보저장 ); 
            RegisterService( "인스턴스정보목록조회", 인스턴스정보목록조회 ); 
            RegisterService( "인스턴스정보조회", 인스턴스정보조회 ); 
            RegisterService( "인스턴스명중복체크", 인스턴스명중복체크 ); 
        }


        // 공통코드조회
        public int 공통코드조회( Service requestData, out Service responseData ) {
            // 응답데이터 기본구성
            responseData = MakeResponseData( "공통코드조회" );

            //필수체크
            if( requestData == null ) {
                // On every early return below, responseData already holds the header-only response
                // built above, or null if MakeResponseData failed, so the caller receives a header
                // even when the status is negative.
                LastErrorMessage = "필수 입력 항목 오류[requestData]";
                return -10;
            }

            if( requestData.dataBody == null ) {
                LastErrorMessage = "필수 입력 항목 오류[dataBody]";
                return -10;
            }

            if( ! requestData.dataBody.ContainsKey( "코드구분" ) ) {
                LastErrorMessage = "필수 입력 항목 오류[코드구분]";
                return -10;
            }

            try {
                // A present key with a null value makes ToString throw; the catch turns that into
                // -99.
                string codeKindParam = requestData.dataBody["코드구분"].ToString();
                // The value is a comma-separated list of code kinds with empty pieces dropped, for
                // example "A,,B," gives ["A","B"]. A value of only commas gives no kinds, so the
                // method returns 0 with an empty dataBody.
                string[] codeKindArray = codeKindParam.Split( new[] { ',' }, StringSplitOptions.RemoveEmptyEntries );
                DataTable resultDataTable;
                
                // One parameter dictionary is reused for every kind, so it is cleared at the top
                // of each pass to keep the previous kind out of the next query.
                GeneralDictionary dbParam = new GeneralDictionary();
                Dictionary<string, List<object>> resultDic = new Dictionary<string, List<object>>();

                // One query runs per kind, in list order. A failure on any kind returns at once;
                // because dataBody is assigned only after the loop, the caller then gets no
                // partial results.
                foreach( string codeKind in codeKindArray ) {
                    dbParam.Clear();
                    dbParam.Add( "코드구분", codeKind );

                    if( ServerManager.I_DBM.Execute( "DB공통코드조회", dbParam, out resultDataTable ) < 0 ) {
                        LastErrorMessage = ServerManager.I_DBM.LastErrorMessage;
                        return -20;
                    }

                    if( resultDataTable == null ) {
                        LastErrorMessage = "공통코드 조회결과 오류";
                        return -30;
                    }

                    // Each row becomes a string dictionary with five fixed keys; a kind with no
                    // rows still gets an empty list and a count of "0".
                    List<object> codeList = new List<object>();
                    foreach( DataRow dataRow in resultDataTable.Rows ) {
                        Dictionary<string, string> codeInfo = new Dictionary<string, string>();
                        codeInfo.Add( "코드구분", DataHelper.getDataToString( dataRow, "code_kind" ) );
                        codeInfo.Add( "코드구분명", DataHelper.getDataToString( dataRow, "code_name" ) );
                        codeInfo.Add( "코드값", DataHelper.getDataToString( dataRow, "code_value" ) );
                        codeInfo.Add( "코드명", DataHelper.getDataToString( dataRow, "code_desc" ) );
                        codeInfo.Add( "정렬순서", DataHelper.getDataToString( dataRow, "code_order" ) );

                        codeList.Add( codeInfo );
                    }

                    // A kind listed twice, as in "A,A", makes this Add throw on the second pass,
                    // which ends as -99.
                    resultDic.Add( codeKind, codeList );                    
                }

                responseData.dataBody = new Dictionary<string, object>();
                foreach( string codeKind in resultDic.Keys ) {
                    List<object> codeList = resultDic[codeKind];
                    // Each kind produces two entries named after it, e.g. kind "A" with 3 rows
                    // gives "A_건수" = "3" and "A_목록" = the 3 row dictionaries. The count is sent as
                    // a string.
                    responseData.dataBody.Add( codeKind + "_건수", codeList.Count.ToString() );
                    responseData.dataBody.Add( codeKind + "_목록", codeList );
                }

            }
            catch( Exception ex ) {
                // The full exception text, stack trace included, goes to LastErrorMessage.
                LastErrorMessage = ex.ToString();
                return -99;
            }

            return 0;
        }


        // 고객정보목록조회
        public int 고객정보목록조회(Service requestData, out Service responseData) {
            // 응답데이터 기본구성
            responseData = MakeResponseData( "고객정보목록조회" );

            //필수체크
            if( requestData == null ) {
                // Only 조회구분 is required up front; 조회문구 is checked after the value of 조회구분 is
                // known.
                LastErrorMessage = "필수 입력 항목 오류[requestData]";
                return -10;
            }

            if( requestData.dataBody == null ) {
                LastErrorMessage = "필수 입력 항목 오류[dataBody]";
                return -10;
            }

            if( ! requestData.dataBody.ContainsKey( "조회구분" ) ) {
                LastErrorMessage = "필수 입력 항목 오류[조회구분]";
                return -10;
            }

            try {
                string searchGubun;
                string searchText = string.Empty;

                // 조회문구 is read with DataHelper.getDicToString, so it may be absent here; the next
                // check decides whether that is allowed.
                searchGubun = requestData.dataBody["조회구분"].ToString();
                searchText = DataHelper.getDicToString( requestData.dataBody, "조회문구" );

                // "9" is the only 조회구분 value that lets 조회문구 be empty; any other value with an
                // empty 조회문구 returns -11 before the database is called.
                if( !searchGubun.Equals( "9" ) && string.IsNullOrEmpty( searchText ) ) {
                    LastErrorMessage = "조회구분이 전체가 아닌경우 조회문구는 필수입니다.";
                    return -11;
                }


                DataTable resultDataTable;
                GeneralDictionary dbParam = new GeneralDictionary();

                // Both values are passed as given, including an empty 조회문구 when 조회구분 is "9"; how
                // they filter is up to the DB고객정보목록조회 query.
                dbParam.Add( "조회구분", searchGubun );
                dbParam.Add( "조회문구", searchText );

                if( ServerManager.I_DBM.Execute( "DB고객정보목록조회", dbParam, out resultDataTable ) < 0 ) {
                    LastErrorMessage = ServerManager.I_DBM.LastErrorMessage;
                    return -20;
                }

                if( resultDataTable == null ) {
                    LastErrorMessage = "고객정보목록 조회결과 오류";
                    return -30;
                }

                // The list variables are named crop; the query columns use crop_seq and crop_name
                // for the same rows.
                List<object> cropList = new List<object>();
                foreach( DataRow dataRow in resultDataTable.Rows ) {
                    Dictionary<string, string> cropInfo = new Dictionary<string, string>();
                    cropInfo.Add( "고객순번", DataHelper.getDataToString( dataRow, "crop_seq" ) );
                    cropInfo.Add( "기업번호", DataHelper.getDataToString( dataRow, "contract_id" ) );
                    cropInfo.Add( "기업명", DataHelper.getDataToString( dataRow, "crop_name" ) );
                    cropInfo.Add( "사업자번호", DataHelper.getDataToString( dataRow, "saup_no" ) );
                    cropInfo.Add( "대표자명", DataHelper.getDataToString( dataRow, "ceo_name" ) );
                    cropInfo.Add( "대표자EMAIL", DataHelper.getDataToString( dataRow, "ceo_email" ) );
                    cropInfo.Add( "담당자명", DataHelper.getDataToString( dataRow, "manager_name" ) );
                    cropInfo.Add( "담당자휴대전화번호", DataHelper.getDataToString( dataRow, "manager_cell" ) );
                    cropInfo.Add( "담당자EMAIL", DataHelper.getDataToString( dataRow, "manager_email" ) );
                    cropInfo.Add( "등록일시", DataHelper.getDataToString( dataRow, "reg_dt" ) );
                    cropInfo.Add( "수정일시", DataHelper.getDataToString( dataRow, "upd_dt" ) );
                    cropInfo.Add( "상태", DataHelper.getDataToString( dataRow, "status" ) );

                    //인스턴스수
                    dbParam.Clear();
                    // The shared dbParam is cleared and refilled here because the list query has
                    // already run; from this point it carries only the current row's 고객순번.
                    dbParam.Add( "고객순번", DataHelper.getDataToString( dataRow, "crop_seq" ) );

                    DataTable dataTable;
                    // One extra count query runs per customer row, so a list of N customers makes
                    // N + 1 database calls, and any failed count aborts the whole list with -20.
                    if( ServerManager.I_DBM.Execute( "DB인스턴스갯수조회", dbParam, out dataTable ) < 0 ) {
                        LastErrorMessage = ServerManager.I_DBM.LastErrorMessage;
                        return -20;
                    }

                    // The count is read from row 0 of the count query's table and stored as a
                    // string next to the customer fields.
                    cropInfo.Add( "인스턴스수", DataHelper.getDataToString( dataTable, 0, "instance_cnt" ) );

                    cropList.Add( cropInfo );
                }

                // The response echoes the search inputs back, with the count as a string and the
                // list of per-customer dictionaries.
                responseData.dataBody = new Dictionary<string, object>();
                responseData.dataBody.Add( "조회구분", searchGubun );
                responseData.dataBody.Add( "조회문구", searchText );
                responseData.dataBody.Add( "고객정보건수", cropList.Count.ToString() );
                responseData.dataBody.Add( "고객정보목록", cropList );
            }
            catch( Exception ex ) {
                LastErrorMessage = ex.ToString();
                return -99;
            }

            return 0;
        }

        // 고객정보조회
        public int 고객정보조회(Service requestData, out Service responseData) {
            // 응답데이터 기본구성
            responseData = MakeResponseData( "고객정보조회" );

            //필수체크
            if( requestData == null ) {
                // Requires 고객순번; its value is passed to the query as the single parameter.
                LastErrorMessage = "필수 입력 항목 오류[requestData]";
                return -10;
            }

            if( requestData.dataBody == null ) {
                LastErrorMessage = "필수 입력 항목 오류[dataBody]";
                return -10;
            }

            if( !requestData.dataBody.ContainsKey( "고객순번" ) ) {
                LastErrorMessage = "필수 입력 항목 오류[고객순번]";
                return -10;
            }

            try {
                string cropSeq = requestData.dataBody["고객순번"].ToString();

                DataTable dataTable;
                GeneralDictionary dbParam = new GeneralDictionary();

                dbParam.Add( "고객순번", cropSeq );

                if( ServerManager.I_DBM.Execute( "DB고객정보조회", dbParam, out dataTable ) < 0 ) {
                    LastErrorMessage = ServerManager.I_DBM.LastErrorMessage;
                    return -20;
                }

                // Distinguishes a missing table (-30) from an empty one, which is handled below as
                // success.
                if( dataTable == null ) {
                    LastErrorMessage = "고객정보목록 조회결과 오류";
                    return -30;
                }

                // dataBody is created even when no row matches, so "not found" comes back as
                // status 0 with an empty dataBody rather than as an error.
                responseData.dataBody = new Dictionary<string, object>();
                // Only the first row is read; any further rows from DB고객정보조회 are ignored.
                if( dataTable.Rows.Count > 0 ) {
                    responseData.dataBody.Add( "고객순번", DataHelper.getDataToString( dataTable, 0, "crop_seq" ) );
                    responseData.dataBody.Add( "기업번호", DataHelper.getDataToString( dataTable, 0, "contract_id" ) );
                    responseData.dataBody.Add( "기업명", DataHelper.getDataToString( dataTable, 0, "crop_name" ) );
                    responseData.dataBody.Add( "사업자번호", DataHelper.getDataToString( dataTable, 0, "saup_no" ) );
                    responseData.dataBody.Add( "대표자명", DataHelper.getDataToString( dataTable, 0, "ceo_name" ) );
                    responseData.dataBody.Add( "대표자EMAIL", DataHelper.getDataToString( dataTable, 0, "ceo_email" ) );
                    responseData.dataBody.Add( "담당자명", DataHelper.getDataToString( dataTable, 0, "manager_name" ) );
                    responseData.dataBody.Add( "담당자휴대전화번호", DataHelper.getDataToString( dataTable, 0, "manager_cell" ) );
                    responseData.dataBody.Add( "담당자EMAIL", DataHelper.getDataToString( dataTable, 0, "manager_email" ) );
                    responseData.dataBody.Add( "등록일시", DataHelper.getDataToString( dataTable, 0, "reg_dt" ) );
                    responseData.dataBody.Add( "수정일시", DataHelper.getDataToString( dataTable, 0, "upd_dt" ) );
                    responseData.dataBody.Add( "상태", DataHelper.getDataToString( dataTable, 0, "status" ) );
                }          
            }
            catch( Exception ex ) {
                LastErrorMessage = ex.ToString();
                return -99;
            }

            return 0;
        }

        // 고객정보저장
        public int 고객정보저장(Service requestData, out Service responseData) {
            // 응답데이터 기본구성
            responseData = MakeResponseData( "고객정보저장" );

            //필수체크
            if( requestData == null ) {
                // Unlike the lookups, no dataBody key is required here; every field is read with
                // getDicToString and passed on, so what counts as a valid save is decided by the
                // DB고객정보저장 query.
                LastErrorMessage = "필수 입력 항목 오류[requestData]";
                return -10;
            }

            if( requestData.dataBody == null ) {
                LastErrorMessage = "필수 입력 항목 오류[dataBody]";
                return -10;
            }

            try {

                DataTable dataTable;
                GeneralDictionary dbParam = new GeneralDictionary();

                // The parameter names here are camelCase, not the Korean request keys, and must
                // match what DB고객정보저장 expects.
                dbParam.Add( "cropSeq", DataHelper.getDicToString( requestData.dataBody, "고객순번" ) );
                dbParam.Add( "contractId", DataHelper.getDicToString( requestData.dataBody, "기업번호" ) );
                dbParam.Add( "cropName", DataHelper.getDicToString( requestData.dataBody, "기업명" ) );
                dbParam.Add( "saupNo", DataHelper.getDicToString( requestData.dataBody, "사업자번호" ) );
                dbParam.Add( "ceoName", DataHelper.getDicToString( requestData.dataBody, "대표자명" ) );
                dbParam.Add( "ceoEmail", DataHelper.getDicToString( requestData.dataBody, "대표자EMAIL" ) );
                dbParam.Add( "managerName", DataHelper.getDicToString( requestData.dataBody, "담당자명" ) );
                dbParam.Add( "managerCell", DataHelper.getDicToString( requestData.dataBody, "담당자휴대전화번호" ) );
                dbParam.Add( "managerEmail", DataHelper.getDicToString( requestData.dataBody, "담당자EMAIL" ) );
                dbParam.Add( "status", DataHelper.getDicToString( requestData.dataBody, "상태" ) );

                // Only a negative Execute result counts as failure; the returned table is not
                // read, and no dataBody is set, so success yields a header-only response.
                if( ServerManager.I_DBM.Execute( "DB고객정보저장", dbParam, out dataTable ) < 0 ) {
                    LastErrorMessage = ServerManager.I_DBM.LastErrorMessage;
                    return -20;
                }
            }
            catch( Exception ex ) {
                LastErrorMessage = ex.ToString();
                return -99;
            }

            return 0;
        }




        // 인스턴스갯수조회
        public int 인스턴스갯수조회(Service requestData, out Service responseData) {
            // 응답데이터 기본구성
            responseData = MakeResponseData( "인스턴스갯수조회" );

            //필수체크
            if( requestData == null ) {
                // Same input rules as 고객정보조회: 고객순번 is the only key required and sent.
                LastErrorMessage = "필수 입력 항목 오류[requestData]";
                return -10;
            }

            if( requestData.dataBody == null ) {
                LastErrorMessage = "필수 입력 항목 오류[dataBody]";
                return -10;
            }

            if( ! requestData.dataBody.ContainsKey( "고객순번" ) ) {
                LastErrorMessage = "필수 입력 항목 오류[고객순번]";
                return -10;
            }

            try {
                string cropSeq = requestData.dataBody["고객순번"].ToString();

                DataTable dataTable;
                GeneralDictionary dbParam = new GeneralDictionary();
                dbParam.Add( "고객순번", cropSeq );

                // This is the same query that 고객정보목록조회 runs once per customer row.
                if( ServerManager.I_DBM.Execute( "DB인스턴스갯수조회", dbParam, out dataTable ) < 0 ) {
                    LastErrorMessage = ServerManager.I_DBM.LastErrorMessage;
                    return -20;
                }

                if( dataTable == null ) {
                    LastErrorMessage = "인스턴스갯수조회 조회결과 오류";
                    return -30;
                }

                responseData.dataBody = new Dictionary<string, object>();
                // The indexer sets the single key 인스턴스수, read as a string from row 0 of the
                // result.
                responseData.dataBody["인스턴스수"] = DataHelper.getDataToString( dataTable, 0, "instance_cnt" );
            }
            catch( Exception ex ) {
                LastErrorMessage = ex.ToString();
                return -99;
            }

            return 0;
        }


        // 인스턴스정보저장
        public int 인스턴스정보저장(Service requestData, out Service responseData) {
            // 응답데이터 기본구성
            responseData = MakeResponseData( "인스턴스정보저장" );

            //필수체크
            if( requestData == null ) {
                // As in 고객정보저장, only the request and its dataBody are required; every field below
                // is optional at this level.
                LastErrorMessage = "필수 입력 항목 오류[requestData]";
                return -10;
            }

            if( requestData.dataBody == null ) {
                LastErrorMessage = "필수 입력 항목 오류[dataBody]";
                return -10;
            }

            try {

                DataTable dataTable;
                GeneralDictionary dbParam = new GeneralDictionary();

                // Sixteen request keys are mapped to camelCase parameter names, in the same
                // pattern as 고객정보저장.
                dbParam.Add( "cropSeq", DataHelper.getDicToString( requestData.dataBody, "고객순번" ) );
                dbParam.Add( "instCode", DataHelper.getDicToString( requestData.dataBody, "인스턴스순번" ) );
                dbParam.Add( "instName", DataHelper.getDicToString( requestData.dataBody, "인스턴스명" ) );
                dbParam.Add( "instOs", DataHelper.getDicToString( requestData.dataBody, "인스턴스OS" ) );
                dbParam.Add( "instDb", DataHelper.getDicToString( requestData.dataBody, "인스턴스DB" ) );
                dbParam.Add( "instType", DataHelper.getDicToString( requestData.dataBody, "인스턴스타입" ) );
                dbParam.Add( "instSubnet", DataHelper.getDicToString( requestData.dataBody, "서브넷" ) );
                dbParam.Add( "instDesc", DataHelper.getDicToString( requestData.dataBody, "인스턴스설명" ) );
                dbParam.Add( "instIpaddrOut", DataHelper.getDicToString( requestData.dataBody, "공인IP주소" ) );
                dbParam.Add( "instIpaddrIn", DataHelper.getDicToString( requestData.dataBody, "내부IP주소" ) );
                dbParam.Add( "instStatus", DataHelper.getDicToString( requestData.dataBody, "운영상태" ) );
                dbParam.Add( "instStartDate", DataHelper.getDicToString( requestData.dataBody, "운영시작일" ) );
                dbParam.Add( "instEndDate", DataHelper.getDicToString( requestData.dataBody, "운영종료일" ) );
                dbParam.Add( "instDeleteDate", DataHelper.getDicToString( requestData.dataBody, "인스턴스삭제일" ) );
                dbParam.Add( "instDeleteUser", DataHelper.getDicToString( requestData.dataBody, "삭제요청자" ) );
                dbParam.Add( "instEtc", DataHelper.getDicToString( requestData.dataBody, "비고" ) );

                
                // The result table is discarded and dataBody is never set, so success returns
                // status 0 with the header only.
                if( ServerManager.I_DBM.Execute( "DB인스턴스정보저장", dbParam, out dataTable ) < 0 ) {
                    LastErrorMessage = ServerManager.I_DBM.LastErrorMessage;
                    return -20;
                }
            }
            catch( Exception ex ) {
                LastErrorMessage = ex.ToString();
                return -99;
            }

            return 0;
        }


        // 인스턴스정보목록조회
        public int 인스턴스정보목록조회(Service requestData, out Service responseData) {
            // 응답데이터 기본구성
            responseData = MakeResponseData( "인스턴스정보목록조회" );

            //필수체크
            if( requestData == null ) {
                // Uses the same 조회구분/조회문구 rule as 고객정보목록조회, including "9" as the only value that
                // allows an empty 조회문구.
                LastErrorMessage = "필수 입력 항목 오류[requestData]";
                return -10;
            }

            if( requestData.dataBody == null ) {
                LastErrorMessage = "필수 입력 항목 오류[dataBody]";
                return -10;
            }

            if( !requestData.dataBody.ContainsKey( "조회구분" ) ) {
                LastErrorMessage = "필수 입력 항목 오류[조회구분]";
                return -10;
            }

            try {
                string searchGubun;
                string searchText = string.Empty;

                searchGubun = requestData.dataBody["조회구분"].ToString();
                searchText = DataHelper.getDicToString( requestData.dataBody, "조회문구" );

                if( !searchGubun.Equals( "9" ) && string.IsNullOrEmpty( searchText ) ) {
                    LastErrorMessage = "조회구분이 전체가 아닌경우 조회문구는 필수입니다.";
                    return -11;
                }

                DataTable resultDataTable;
                GeneralDictionary dbParam = new GeneralDictionary();
                dbParam.Add( "조회구분", searchGubun );
                dbParam.Add( "조회문구", searchText );
                // These filters are optional and always sent, as whatever getDicToString returns
                // for a missing key.
                dbParam.Add( "instName", DataHelper.getDicToString( requestData.dataBody, "인스턴스명" ) );
                dbParam.Add( "instOs", DataHelper.getDicToString( requestData.dataBody, "인스턴스OS" ) );
                dbParam.Add( "instDb", DataHelper.getDicToString( requestData.dataBody, "인스턴스DB" ) );
                dbParam.Add( "instType", DataHelper.getDicToString( requestData.dataBody, "인스턴스타입" ) );
                dbParam.Add( "instSubnet", DataHelper.getDicToString( requestData.dataBody, "서브넷" ) );
                // A single IP주소 filter is sent, while each result row returns the two address
                // columns separately as 공인IP주소 and 내부IP주소.
                dbParam.Add( "instIpaddr", DataHelper.getDicToString( requestData.dataBody, "IP주소" ) );
                dbParam.Add( "instStatus", DataHelper.getDicToString( requestData.dataBody, "운영상태" ) );
                // The start-date range comes from two separate keys, 운영시작일From and 운영시작일To; any
                // range logic is in the query.
                dbParam.Add( "instStartDateFrom", DataHelper.getDicToString( requestData.dataBody, "운영시작일From" ) );
                dbParam.Add( "instStartDateTo", DataHelper.getDicToString( requestData.dataBody, "운영시작일To" ) );

                if( ServerManager.I_DBM.Execute( "DB인스턴스정보목록조회", dbParam, out resultDataTable ) < 0 ) {
                    LastErrorMessage = ServerManager.I_DBM.LastErrorMessage;
                    return -20;
                }

                if( resultDataTable == null ) {
                    LastErrorMessage = "인스턴스정보목록 조회결과 오류";
                    return -30;
                }

                // Each row carries the owning customer's fields next to the instance fields, so no
                // per-row follow-up query is needed here, unlike the customer list.
                List<object> instList = new List<object>();
                foreach( DataRow dataRow in resultDataTable.Rows ) {
                    Dictionary<string, string> instInfo = new Dictionary<string, string>();
                    instInfo.Add( "고객순번", DataHelper.getDataToString( dataRow, "crop_seq" ) );
                    instInfo.Add( "기업명", DataHelper.getDataToString( dataRow, "crop_name" ) );
                    instInfo.Add( "기업번호", DataHelper.getDataToString( dataRow, "contract_id" ) );
                    instInfo.Add( "사업자번호", DataHelper.getDataToString( dataRow, "saup_no" ) );
                    instInfo.Add( "인스턴스순번", DataHelper.getDataToString( dataRow, "inst_code" ) );
                    instInfo.Add( "인스턴스명", DataHelper.getDataToString( dataRow, "inst_name" ) );
                    instInfo.Add( "인스턴스타입", DataHelper.getDataToString( dataRow, "inst_type" ) );
                    instInfo.Add( "인스턴스설명", DataHelper.getDataToString( dataRow, "inst_desc" ) );
                    instInfo.Add( "인스턴스OS", DataHelper.getDataToString( dataRow, "inst_os_kind" ) );
                    instInfo.Add( "인스턴스DB", DataHelper.getDataToString( dataRow, "inst_db_kind" ) );
                    instInfo.Add( "서브넷", DataHelper.getDataToString( dataRow, "inst_subnet" ) );
                    instInfo.Add( "공인IP주소", DataHelper.getDataToString( dataRow, "inst_ipaddr_out" ) );
                    instInfo.Add( "내부IP주소", DataHelper.getDataToString( dataRow, "inst_ipaddr_in" ) );
                    instInfo.Add( "운영상태", DataHelper.getDataToString( dataRow, "inst_status" ) );
                    instInfo.Add( "운영시작일", DataHelper.getDataToString( dataRow, "inst_start_date" ) );
                    instInfo.Add( "운영종료일", DataHelper.getDataToString( dataRow, "inst_end_date" ) );
                    instInfo.Add( "인스턴스삭제일", DataHelper.getDataToString( dataRow, "inst_delete_date" ) );
                    instInfo.Add( "삭제요청자", DataHelper.getDataToString( dataRow, "inst_delete_user" ) );
                    instInfo.Add( "비고", DataHelper.getDataToString( dataRow, "inst_etc" ) );

                    instList.Add( instInfo );
                }

                // The response has the same shape as the customer list: echoed search inputs, a
                // string count and the row list.
                responseData.dataBody = new Dictionary<string, object>();
                responseData.dataBody.Add( "조회구분", searchGubun );
                responseData.dataBody.Add( "조회문구", searchText );
                responseData.dataBody.Add( "인스턴스정보건수", instList.Count.ToString() );
                responseData.dataBody.Add( "인스턴스정보목록", instList );
            }
            catch( Exception ex ) {
                LastErrorMessage = ex.ToString();
                return -99;
            }

            return 0;
        }


        // 인스턴스정보조회
        public int 인스턴스정보조회(Service requestData, out Service responseData) {
            // 응답데이터 기본구성
            responseData = MakeResponseData( "인스턴스정보조회" );

            //필수체크
            if( requestData == null ) {
                // Requires 인스턴스순번; as in 고객정보조회, no matching row gives status 0 with an empty
                // dataBody, and only the first row is used.
                LastErrorMessage = "필수 입력 항목 오류[requestData]";
                return -10;
            }

            if( requestData.dataBody == null ) {
                LastErrorMessage = "필수 입력 항목 오류[dataBody]";
                return -10;
            }

            if( !requestData.dataBody.ContainsKey( "인스턴스순번" ) ) {
                LastErrorMessage = "필수 입력 항목 오류[인스턴스순번]";
                return -10;
            }

            try {
                string instCode = requestData.dataBody["인스턴스순번"].ToString();

                DataTable dataTable;
                GeneralDictionary dbParam = new GeneralDictionary();

                dbParam.Add( "인스턴스순번", instCode );

                if( ServerManager.I_DBM.Execute( "DB인스턴스정보조회", dbParam, out dataTable ) < 0 ) {
                    LastErrorMessage = ServerManager.I_DBM.LastErrorMessage;
                    return -20;
                }

                if( dataTable == null ) {
                    LastErrorMessage = "인스턴스정보 조회결과 오류";
                    return -30;
                }

                responseData.dataBody = new Dictionary<string, object>();
                // The keys match those of one row in 인스턴스정보목록조회, so a client can handle both with
                // the same mapping.
                if( dataTable.Rows.Count > 0 ) {
                    responseData.dataBody.Add( "고객순번", DataHelper.getDataToString( dataTable, 0, "crop_seq" ) );
                    responseData.dataBody.Add( "기업명", DataHelper.getDataToString( dataTable, 0, "crop_name" ) );
                    responseData.dataBody.Add( "기업번호", DataHelper.getDataToString( dataTable, 0, "contract_id" ) );
                    responseData.dataBody.Add( "사업자번호", DataHelper.getDataToString( dataTable, 0, "saup_no" ) );
                    responseData.dataBody.Add( "인스턴스순번", DataHelper.getDataToString( dataTable, 0, "inst_code" ) );
                    responseData.dataBody.Add( "인스턴스명", DataHelper.getDataToString( dataTable, 0, "inst_name" ) );
                    responseData.dataBody.Add( "인스턴스타입", DataHelper.getDataToString( dataTable, 0, "inst_type" ) );
                    responseData.dataBody.Add( "인스턴스설명", DataHelper.getDataToString( dataTable, 0, "inst_desc" ) );
                    responseData.dataBody.Add( "인스턴스OS", DataHelper.getDataToString( dataTable, 0, "inst_os_kind" ) );
                    responseData.dataBody.Add( "인스턴스DB", DataHelper.getDataToString( dataTable, 0, "inst_db_kind" ) );
                    responseData.dataBody.Add( "서브넷", DataHelper.getDataToString( dataTable, 0, "inst_subnet" ) );
                    responseData.dataBody.Add( "공인IP주소", DataHelper.getDataToString( dataTable, 0, "inst_ipaddr_out" ) );
                    responseData.dataBody.Add( "내부IP주소", DataHelper.getDataToString( dataTable, 0, "inst_ipaddr_in" ) );
                    responseData.dataBody.Add( "운영상태", DataHelper.getDataToString( dataTable, 0, "inst_status" ) );
                    responseData.dataBody.Add( "운영시작일", DataHelper.getDataToString( dataTable, 0, "inst_start_date" ) );
                    responseData.dataBody.Add( "운영종료일", DataHelper.getDataToString( dataTable, 0, "inst_end_date" ) );
                    responseData.dataBody.Add( "인스턴스삭제일", DataHelper.getDataToString( dataTable, 0, "inst_delete_date" ) );
                    responseData.dataBody.Add( "삭제요청자", DataHelper.getDataToString( dataTable, 0, "inst_delete_user" ) );
                    responseData.dataBody.Add( "비고", DataHelper.getDataToString( dataTable, 0, "inst_etc" ) );
                }
            }
            catch( Exception ex ) {
                LastErrorMessage = ex.ToString();
                return -99;
            }

            return 0;
        }


        // 인스턴스명중복체크
        public int 인스턴스명중복체크(Service requestData, out Service responseData) {
            // 응답데이터 기본구성
            responseData = MakeResponseData( "인스턴스명중복체크" );

            //필수체크
            if( requestData == null ) {
                // This is the only handler that requires two keys before querying: 인스턴스순번 and
                // 인스턴스명.
                LastErrorMessage = "필수 입력 항목 오류[requestData]";
                return -10;
            }

            if( requestData.dataBody == null ) {
                LastErrorMessage = "필수 입력 항목 오류[dataBody]";
                return -10;
            }

            // Both keys are sent to the query; their values are converted with ToString, so a null
            // value ends as -99.
            if( !requestData.dataBody.ContainsKey( "인스턴스순번" ) ) {
                LastErrorMessage = "필수 입력 항목 오류[인스턴스순번]";
                return -10;
            }

            if( !requestData.dataBody.ContainsKey( "인스턴스명" ) ) {
                LastErrorMessage = "필수 입력 항목 오류[인스턴스명]";
                return -10;
            }

            try {
                string instCode = requestData.dataBody["인스턴스순번"].ToString();
                string instName = requestData.dataBody["인스턴스명"].ToString();

                DataTable dataTable;
                GeneralDictionary dbParam = new GeneralDictionary();

                dbParam.Add( "인스턴스순번", instCode );
                dbParam.Add( "인스턴스명", instName );

                if( ServerManager.I_DBM.Execute( "DB인스턴스명중복체크", dbParam, out dataTable ) < 0 ) {
                    LastErrorMessage = ServerManager.I_DBM.LastErrorMessage;
                    return -20;
                }

                // Unlike the other lookups, an empty table is an error here, because the answer is
                // read from row 0.
                if( dataTable == null || dataTable.Rows.Count == 0 ) {
                    LastErrorMessage = "인스턴스명중복체크 결과 오류";
                    return -30;
                }

                responseData.dataBody = new Dictionary<string, object>();
                // The check is an exact string comparison: inst_count "0" gives 정상, and any other
                // text, such as "1" or even "00", gives 중복.
                if( DataHelper.getDataToString( dataTable, 0, "inst_count" ).Equals( "0" ) ) {
                    responseData.dataBody.Add( "체크결과", "정상" );
                }
                else {
                    responseData.dataBody.Add( "체크결과", "중복" );
                }
            }
            catch( Exception ex ) {
                LastErrorMessage = ex.ToString();
                return -99;
            }

            return 0;
        }
    }
}
