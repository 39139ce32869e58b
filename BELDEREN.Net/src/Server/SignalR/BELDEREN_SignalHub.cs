/*
 * Serves the SignalR hub that clients reach as BELDEREN_HUB. The connection events keep
 * ServerSession.Connections keyed by connection id, and CallService turns an encrypted request
 * into a reply. CallService decrypts the request and deserialises it into a Service, checks the
 * header, looks up a handler in ServerManager.EXService by service code and runs it.
 * MakeResponseData then writes the result code and message into the header. Every failure is
 * answered with a negative result code instead of an exception, and only the success reply is
 * encrypted, so a client has to handle both forms.
 */
using BELDEREN.Common.Application;
using BELDEREN.Common.Utility;
using BELDEREN.Net.Models;
using BELDEREN.Net.Server.Services;
using Microsoft.AspNet.SignalR;
using Microsoft.AspNet.SignalR.Hubs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;



namespace BELDEREN.Net.Server.SignalR
{
    [HubName("BELDEREN_HUB")]
    public class BELDEREN_SignalHub : Hub
    {
        /// <summary>
        /// Win32 call made after disconnects; passing -1 for both sizes asks Windows to trim the
        /// process working set.
        /// </summary>
        [DllImport("kernel32.dll", ExactSpelling = true, SetLastError = true)]
        private static extern int SetProcessWorkingSetSize(IntPtr process, int minimumWorkingSetSize, int maximumWorkingSetSize);

        #region  Connection 관련 서비스 (OnConnected, OnReconnected, OnDisconnected)


        /// <summary>
        /// 클라이언트와 연결되었을 때 실행
        /// </summary>
        /// <remarks>
        /// 클라이언트&& 서버) Session을 생성해 줄 수 없다. 재연결의 경우 자동끊김 처리가 되지 않고 그냥 연결이 끊기므로 Session 생성은 Request시에만 한다.
        /// </remarks>
        public override Task OnConnected()
        {
            string sClientIP = string.Empty;
            string sConnectionID = Context.ConnectionId;
            try
            {
                // The client IP is taken from the 'ClientIP' query string value the client sends,
                // not from the connection itself; a missing value is stored as empty.
                sClientIP = string.IsNullOrEmpty(Context.QueryString["ClientIP"]) ? string.Empty : Context.QueryString["ClientIP"];

                // An id that is already present is left as it is, so a repeated OnConnected does
                // not throw on Add.
                if (ServerSession.Connections.ContainsKey(sConnectionID) == false)
                {
                    Connection newConnection = new Connection();
                    newConnection.ClientIP = sClientIP;
                    newConnection.ConnectionID = sConnectionID;

                    ServerSession.Connections.Add(sConnectionID, newConnection);
                }

                ServerLog.Info("Client Connected (" + sClientIP + ")," + sConnectionID);
            }
            catch (Exception ex)
            {
                ServerLog.Error("Connected Error " + sClientIP + "," + sConnectionID + "\n" + ex.ToString());
            }

            // The base method is called even after an error has been logged.
            return base.OnConnected();
        }


        /// <summary>
        /// Disconnecting 이후 실제 연결이 완료됨
        /// </summary>
        /// <returns></returns>
        public override Task OnReconnected()
        {
            // Only logs; no Connections entry is added here.
            ServerLog.Info("[" + Context.ConnectionId + "] OnReconnected");
            return base.OnReconnected();
        }

        /// <summary>
        /// 클라이언트와 연결 끊겼을 때 실행하는 메서드 (서버측 비정상적 종료 또는 true가 리턴되는 경우 stopCalled)
        /// </summary>
        public override Task OnDisconnected(bool stopCalled)
        {
            string sConnectionID = Context.ConnectionId;
            try
            {
                // The indexer throws when the id is unknown, for example after a failed
                // OnConnected; the catch logs the error and skips both removal and trimming.
                Connection curConnection = ServerSession.Connections[sConnectionID];
                ServerLog.Info($"Client Disconnected ({curConnection.ClientIP}),{sConnectionID}  StopCalled {stopCalled.ToString()}");

                ServerSession.Connections.Remove(sConnectionID);

                //주기적으로 Window Memory Free (VM 사이즈(가상 메모리)를 줄이기 위한 WIN32 API)
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    // Runs only on Windows NT platforms, where the kernel32 import exists; the
                    // Process object is disposed once its handle has been used.
                    using (System.Diagnostics.Process curProcess = System.Diagnostics.Process.GetCurrentProcess())
                        SetProcessWorkingSetSize(curProcess.Handle, -1, -1);
                }
            }
            catch (Exception ex)
            {
                ServerLog.Error("OnDisconnected Error " + sConnectionID + "\n" + ex.ToString());
            }

            return base.OnDisconnected(stopCalled);
        }

        #endregion


        /// <summary>
        /// 서버측으로 데이터를 보낸다.
        /// </summary>
        public byte[] CallService(byte[] requestDataByte)
        {
            Connection curConnection = null;
            try
            {
                // A request from an id with no Connections entry gets null back, and the reason
                // goes to the console, not the server log.
                curConnection = ServerSession.Connections[Context.ConnectionId];
            }
            catch (Exception ex)
            {

                Console.WriteLine("[" + Context.ConnectionId + "] 접속한 사용자 없음\n" + ex.ToString());
                return null;
            }

            string sServiceCode = string.Empty;
            string sAppVersion = string.Empty;
            string sRequestMessage = string.Empty;

            string sSendMessage = string.Empty;

            string sLastErrorMessage = string.Empty;

            byte[] returnMessage = null;

            Service requestData = null;
            Service responseData = null;

            try
            {
                sRequestMessage = Encoding.UTF8.GetString(requestDataByte);
                // Configuration.I_CP decrypts the UTF-8 text; an exception here falls into the
                // catch below and is answered with -999.
                sRequestMessage = Configuration.I_CP.DecryptString(sRequestMessage);

                //
                //Header Check
                //
                if (string.IsNullOrEmpty(sRequestMessage))
                {
                    // Early rejections pass a null responseData, so MakeResponseData builds a
                    // fresh header; sServiceCode is still empty in the first two cases, so those
                    // replies carry an empty service code.
                    sLastErrorMessage = "서비스 요청 중 오류가 발생했습니다.\n\n[RequestMessage is null]";
                    ServerLog.Error("[" + curConnection.ConnectionID + "](" + sServiceCode + ") " + sLastErrorMessage);
                    return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MakeResponseData(responseData, sServiceCode, "-910", sLastErrorMessage)));
                }

                // A JSON literal null deserialises to null and is answered with -920; malformed
                // JSON throws and is answered with -999.
                requestData = JsonConvert.DeserializeObject<Service>(sRequestMessage);
                if (requestData == null)
                {
                    sLastErrorMessage = "서비스 요청 중 오류가 발생했습니다.\n\n[RequestData is null]";
                    ServerLog.Error("[" + curConnection.ConnectionID + "](" + sServiceCode + ") " + sLastErrorMessage);
                    return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MakeResponseData(responseData, sServiceCode, "-920", sLastErrorMessage)));
                }
                ServerLog.Debug("[" + curConnection.ConnectionID + "] RequestMessage\n" + Beautify(sRequestMessage)); //디버그 타입 메시지

                // An empty serviceCode is answered with -930, and an empty appVersion below with
                // -940.
                sServiceCode = DataHelper.getDicToString(requestData.dataHeader, "serviceCode");
                if (string.IsNullOrEmpty(sServiceCode))
                {
                    sLastErrorMessage = "서비스 요청 중 오류가 발생했습니다.\n\n[ServiceCode is null]";
                    ServerLog.Error("[" + curConnection.ConnectionID + "](" + sServiceCode + ") " + sLastErrorMessage);
                    return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MakeResponseData(responseData, sServiceCode, "-930", sLastErrorMessage)));
                }

                sAppVersion = DataHelper.getDicToString(requestData.dataHeader, "appVersion");
                if (string.IsNullOrEmpty(sAppVersion))
                {
                    sLastErrorMessage = "서비스 요청 중 오류가 발생했습니다.\n\n[AppicationVersion is null]";
                    ServerLog.Error("[" + curConnection.ConnectionID + "](" + sServiceCode + ") " + sLastErrorMessage);
                    return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MakeResponseData(responseData, sServiceCode, "-940", sLastErrorMessage)));
                }
                // The version must equal Configuration.AppVersion exactly, with an ordinal
                // comparison that respects case; any other value is answered with -950.
                if (Configuration.AppVersion.Equals(sAppVersion) == false)
                {
                    sLastErrorMessage = "서비스 요청 중 오류가 발생했습니다.\n\n[Application Version Disagreement]";
                    ServerLog.Error("[" + curConnection.ConnectionID + "](" + sServiceCode + ") " + sLastErrorMessage);
                    return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MakeResponseData(responseData, sServiceCode, "-950", sLastErrorMessage)));
                }
            }
            catch (Exception ex)
            {
                // The full exception text goes into the reply message as well as into the log.
                sLastErrorMessage = "서비스 파싱 중 오류가 발생했습니다.\n\n" + ex.ToString();
                ServerLog.Error("[" + curConnection.ConnectionID + "](" + sServiceCode + ") " + sLastErrorMessage);
                return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MakeResponseData(responseData, sServiceCode, "-999", sLastErrorMessage)));
            }


            try
            {
                // An unknown service code is answered with -800, and no handler is run.
                ExcuteService.ServiceFunction SF = ServerManager.EXService.GetServiceFunction(sServiceCode);
                if (SF == null)
                {
                    sLastErrorMessage = "정의되지 않은 서비스가 호출 되었습니다.";
                    ServerLog.Error("[" + curConnection.ConnectionID + "](" + sServiceCode + ") " + sLastErrorMessage);
                    return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MakeResponseData(responseData, sServiceCode, "-800", sLastErrorMessage)));
                }


                // The handler fills responseData through the out parameter; error replies from
                // here on reuse it, keeping the service's own header fields and overwriting only
                // the result fields.
                int nResult = SF(requestData, out responseData);

                #region responseData 는 어떤경우에도 서버에서 값을 만들어서 전달 해 준다.

                // Only a negative result is a failure: that number becomes resultCode, and
                // EXService.LastErrorMessage is added to the message; 0 or any positive number
                // counts as success.
                if (nResult < 0)
                {
                    sLastErrorMessage = "서비스 처리 중 오류가 발생했습니다.\n\n" + ServerManager.EXService.LastErrorMessage;
                    ServerLog.Error("[" + curConnection.ConnectionID + "](" + sServiceCode + ") " + sLastErrorMessage);
                    return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MakeResponseData(responseData, sServiceCode, nResult.ToString(), sLastErrorMessage)));
                }
                #endregion

                #region 응답처리_정상처리

                // A success reply carries the non-negative result as resultCode and an empty
                // resultMessage.
                sSendMessage = JsonConvert.SerializeObject(MakeResponseData(responseData, sServiceCode, nResult.ToString(), ""));
                ServerLog.Debug("[" + curConnection.ConnectionID + "] ResponseMessage:\n" + Beautify(sSendMessage));  //디버그 타입 메시지

                // Only this path encrypts: the reply is encrypted text encoded as UTF-8, while
                // every error reply is plain JSON bytes.
                returnMessage = Encoding.UTF8.GetBytes(Configuration.I_CP.EncryptString(sSendMessage));

                #endregion

            }
            catch (Exception ex)
            {
                sLastErrorMessage = "서비스 처리 중 오류가 발생했습니다.\n\n" + ex.ToString();
                ServerLog.Error("[" + curConnection.ConnectionID + "](" + sServiceCode + ") " + sLastErrorMessage);
                // Exceptions from the handler, from serialisation or from encryption are answered
                // with -899.
                return Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(MakeResponseData(responseData, sServiceCode, "-899", sLastErrorMessage)));
            }

            return returnMessage;
        }


        /// <summary>
        /// 요청에 대한 응답전문 생성
        /// </summary>
        /// <param name="responseData">서비스에서 생성된 응답데이터가 있는 경우 작성된 전문을 작성한다. 전문이 정의되지 않는 경우 Request 된 전문기반으로 작성한다.</param>
        /// <param name="serviceCode">서비스 코드</param>
        /// <param name="resultCode">API 응답 코드</param>
        /// <param name="resultMessage">API 응답 메시지</param>
        /// <returns></returns>
        public Service MakeResponseData(Service responseData, string serviceCode, string resultCode, string resultMessage)
        {
            try
            {
                // Without a response built by the service, a header is made from the service code,
                // this server's AppVersion and the current time as the request time.
                if(responseData == null)
                {
                    responseData = new Service();
                    responseData.dataHeader = new System.Collections.Generic.Dictionary<string, string>();
                    responseData.dataHeader["serviceCode"] = serviceCode;
                    responseData.dataHeader["applicationVersion"] = Configuration.AppVersion;
                    responseData.dataHeader["requestDateTime"] = DateHelper.CurrentDateTimeMsec();
                }

                // The three result fields are always written, overwriting any values the handler
                // set.
                responseData.dataHeader["reponseDateTime"] = DateHelper.CurrentDateTimeMsec();
                responseData.dataHeader["resultCode"] = resultCode;
                responseData.dataHeader["resultMessage"] = resultMessage;
            }
            catch (Exception ex)
            {
                // On failure, for example a service response whose dataHeader is null, null is
                // returned, and serialising it gives the JSON text null.
                ServerLog.Error("[" + Context.ConnectionId + "] 응답 데이터 작성 중 오류가 발생했습니다.\n\n" + ex.ToString());
                return null;
            }

            return responseData;
        }


        // json 문자열을 들여쓰기된 형태로 변환해서 반환
        private string Beautify(string jsonString)
        {
            // Used only for debug logging; both callers pass text that has already been parsed or
            // produced as JSON.
            return JToken.Parse(jsonString).ToString(Formatting.Indented);
        }


    }
}
