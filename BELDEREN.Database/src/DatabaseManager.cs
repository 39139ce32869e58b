/*
 * Wraps one DbService behind the IDatabaseManager interface, turning its outcomes into integer
 * status codes and copying its error text into LastErrorMessage. The constructor sets an empty
 * connection string and a 60-second command timeout. Initialize then replaces both from
 * Configuration and registers the named service functions, so it must run before Execute. Without
 * it the lookup finds nothing and Execute returns -4. Execute looks a function up by name, runs it
 * with the caller's parameters, and passes back the DataTable that function fills.
 */
using BELDEREN.Common.Application;
using BELDEREN.Common.Data;
using BELDEREN.Common.Interface;
using BELDEREN.Database.Service;
using System;
using System.Data;
using System.Data.Common;

namespace BELDEREN.Database
{
    public class DatabaseManager : IDatabaseManager
    {
        /// <summary>
        /// 연결 객체
        /// </summary>
        protected DbConnection _DbCon;

        /// <summary>
        /// 서비스 객체
        /// </summary>
        private DbService dbService;

        /// <summary>
        /// 오류 메시지
        /// </summary>
        public string LastErrorMessage { get; set; }

        /// <summary>
        /// DB가 닫히는 중인지 여부
        /// </summary>
        protected bool _DbClosing = false;

        public DatabaseManager()
        {
            this.dbService = new DbService();
            dbService.ConnectionString = string.Empty;
            dbService.UsePermanentConnection = false;
            // Command timeout in seconds; Initialize overwrites it with
            // Configuration.DB_COMMAND_TIMEOUT.
            dbService.DbCommandTimeout = 60; //기본 60초
        }

        public int Initialize()
        {
            try
            {
                //기본 연결 문자열 및 설정 처리
                dbService.ConnectionString = Configuration.DB_CONNECTION_STRING;
                dbService.DbCommandTimeout = Configuration.DB_COMMAND_TIMEOUT;

                // Registers the service functions. DbService reports its own registration failures
                // through its return code rather than by throwing.
                dbService.Initialize();
            }
            catch (Exception ex)
            {
                // Only exceptions thrown in this block reach here, such as one from reading
                // Configuration; -99 is the initialization failure code.
                LastErrorMessage = "데이터베이스 관리자 초기화 중 오류가 발생했습니다." + "\n\n" + ex.ToString();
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
            if (dbService.TestConnection())
            {
                return true;
            }

            // Copies the service's message so callers only read this manager's LastErrorMessage; a
            // successful test leaves any earlier message in place.
            LastErrorMessage = dbService.LastErrorMessage;

            return false;
        }

        /// <summary>
        /// DB 연결 테스트
        /// </summary>
        /// <returns></returns>
        public bool TestConnection(string sDbServerIp, string sDbServerPort, string sDatabseName, string sUserId, string sUserPwd)
        {
            if (dbService.TestConnection(sDbServerIp, sDbServerPort, sDatabseName, sUserId, sUserPwd))
            {
                return true;
            }

            LastErrorMessage = dbService.LastErrorMessage;

            return false;
        }

        /// <summary>
        /// 서비스 실행
        /// </summary>
        /// <param name="ServiceName"></param>
        /// <param name="gdParams"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public int Execute(string ServiceName, GeneralDictionary gdParams, out DataTable dt)
        {
            int rtn = 0;
            dt = null;

            try
            {
                DbService.ServiceFunction service = null;

                // Checked before the lookup, so a null dictionary yields -2 instead of an
                // exception inside the service function's first ValueString call, which would end
                // as -91.
                if (gdParams == null)
                {
                    LastErrorMessage = "[DatabaseService] 서비스 입력 값이 구성되지 않았습니다.";
                    return -2;
                }

                // Null when the name is empty or not registered; dbService.LastErrorMessage then
                // holds the reason, prefixed here with the service name.
                service = dbService.GetServiceFunction(ServiceName);
                if (service == null)
                {
                    LastErrorMessage = "[DatabaseService " + ServiceName + "]" + dbService.LastErrorMessage;
                    return -4;
                }

                // Cleared so that a successful run leaves no stale message behind.
                LastErrorMessage = string.Empty;

                // Service functions return 0 on success and -1, -2 or -90 on failure. For example,
                // a failed query gives -91 in ExecuteReader, -90 from the service function and -5
                // here, with the SQL exception text carried over from dbService.LastErrorMessage.
                rtn = service(gdParams, out dt);
                if (rtn < 0)
                {
                    LastErrorMessage = dbService.LastErrorMessage;
                    return -5;
                }
            }
            catch (ArgumentException ex)
            {
                // An ArgumentException escaping a service function maps to -11; every other
                // exception maps to -91.
                LastErrorMessage = "[DatabaseService] 입력 값에 오류가 있습니다." + "\n" + ex.ToString();
                return -11;
            }
            catch (Exception ex)
            {
                LastErrorMessage = "[DatabaseService] 서비스 처리 중 예외 오류가 발생했습니다." + "\n" + ex.ToString();
                return -91;
            }

            // Reached only with rtn of zero or more; every function registered in DbService
            // returns 0 on success.
            return rtn;
        }
    }
}
