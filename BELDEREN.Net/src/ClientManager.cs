/*
 * Sends named service requests to a signal server on behalf of the screens and turns the replies
 * into dictionaries. Initialize stores the screen manager and builds the shared client with the
 * configured server address and a local IPv4 address. The SC property creates that client if it is
 * still null, and reconnects it whenever its state is Disconnected, so each request goes out on a
 * connected client or throws. CallService packs a service code and body into a request, sends it
 * through SC and checks the reply. Failures come back as false or a negative code, with the text
 * in LastErrorMessage. Initialize must run before CallService, which uses I_SCM for the wait
 * screen.
 */
using BELDEREN.Common.Data;
using BELDEREN.Common.Interface;
using BELDEREN.Common.Utility;
using BELDEREN.Net.Models;
using System;
using System.Collections;
using System.Collections.Generic;




namespace BELDEREN.Net
{
    public class ClientManager : IClientManager
    {

        public string LastErrorMessage { get; set; }
        public IScreenManager I_SCM { get; private set; }

        /// <summary>
        /// Set by Initialize, or by SC when still null. Connect and DisConnect use it directly and
        /// do not create it.
        /// </summary>
        private Client.SignalClient _SignalClient = null;

        public ClientManager()
        {
        }


        public int Initialize(IScreenManager iscm)
        {
            this.I_SCM = iscm;

            _SignalClient = new Client.SignalClient();
            _SignalClient.SignalServerIp = Common.Application.Configuration.SignalRIp;
            _SignalClient.SignalServerPort = Common.Application.Configuration.SignalRPort;

            string sClientIP = "127.0.0.1";
            ArrayList ips = SystemHelper.GetClientIPv4();
            if (ips.Count > 0)
            {
                foreach (string s in ips)
                {
                    if (s.Equals(sClientIP) == false)
                    {
                        sClientIP = s;
                        break;
                    }
                }
            }
            _SignalClient.LocalIp = sClientIP;

            return 0;
        }

        public bool Connect()
        {
            try
            {
                if (this._SignalClient.Connect() == false)
                {
                    this.LastErrorMessage = this._SignalClient.LastErrorMessage;
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.ToString();
                return false;
            }

            return true;
        }

        public void DisConnect()
        {
            this._SignalClient.DisConnect();
        }

        /// <summary>
        /// Uses a separate client, so the shared connection is left as it is; only the error text
        /// is shared through LastErrorMessage.
        /// </summary>
        public bool TestConnection(string sServerIP, string sServerPort)
        {
            Client.SignalClient sg_Client = new Client.SignalClient();
            if (sg_Client.TestConnect(sServerIP, sServerPort) == false)
            {
                this.LastErrorMessage = sg_Client.LastErrorMessage;
                return false;
            }

            return true;
        }


        public Client.SignalClient SC
        {
            get
            {
                try
                {
                    // On first use without Initialize, the client is built the same way, but it
                    // also connects here.
                    if (_SignalClient == null)
                    {
                        _SignalClient = new Client.SignalClient();
                        _SignalClient.SignalServerIp = Common.Application.Configuration.SignalRIp;
                        _SignalClient.SignalServerPort = Common.Application.Configuration.SignalRPort;

                        string sClientIP = "127.0.0.1";
                        ArrayList ips = SystemHelper.GetClientIPv4();
                        if (ips.Count > 0)
                        {
                            foreach (string s in ips)
                            {
                                if (s.Equals(sClientIP) == false)
                                {
                                    sClientIP = s;
                                    break;
                                }
                            }
                        }
                        _SignalClient.LocalIp = sClientIP;

                        if (_SignalClient.Connect() == false) throw new Exception(_SignalClient.LastErrorMessage);
                    }
                    else if (_SignalClient.State== Microsoft.AspNet.SignalR.Client.ConnectionState.Disconnected)
                    {
                        if (_SignalClient.Connect() == false) throw new Exception(_SignalClient.LastErrorMessage);
                    }
                }
                catch (Exception ex)
                {
                    this.LastErrorMessage = ex.ToString();
                    // Records the text and rethrows the original exception. Inside CallService
                    // this ends in the catch that returns -799.
                    throw;
                }
                return _SignalClient;
            }
        }

        /// <summary>
        /// Returns 0 on success. Returns -500 for a missing code or body, and SC's own nonzero
        /// result. Returns -600, -610 or -620 for a missing response, header or resultCode, the
        /// server's resultCode as a number when it is not "0", and -799 for any exception.
        /// </summary>
        public int CallService(string ServiceCode, GeneralDictionary gdIBody, out GeneralDictionary gdOHeader, out GeneralDictionary gdOBody)
        {
            int nResult = 0;

            // Both outputs start as null, so callers get null on every return before the result
            // code check passes.
            gdOHeader = null;
            gdOBody = null;

            // The wait screen opens before validation, and the finally block closes it on every
            // return, including the early -500 ones.
            this.I_SCM.ShowWaitScreen();

            try
            {
                if (string.IsNullOrEmpty(ServiceCode))
                {
                    LastErrorMessage = "필수 입력 항목 오류[ServiceCode]";
                    return -500;
                }
                if (gdIBody == null)
                {
                    LastErrorMessage = "필수 입력 항목 오류[GD Body]";
                    return -500;
                }

                Service requestData = null;
                Service responsData = null;

                //Request
                requestData = new Service();
                requestData.dataHeader = new Dictionary<string, string>();
                requestData.dataHeader.Add("serviceCode", ServiceCode);
                requestData.dataHeader.Add("appVersion", Common.Application.Configuration.AppVersion);

                requestData.dataBody = new Dictionary<string, dynamic>();
                // Each body value is copied under the same key through ValueObject, so null values
                // pass through unchanged.
                foreach (string key in gdIBody.Keys)
                {
                    requestData.dataBody.Add(key, gdIBody.ValueObject(key));
                }
                nResult = SC.CallService(requestData, out responsData);
                if (nResult != 0)
                {
                    LastErrorMessage = SC.LastErrorMessage;
                    return nResult;
                }
                if (responsData == null)
                {
                    LastErrorMessage = "서비스 응답오류[responsData]";
                    return -600;
                }
                else if (responsData.dataHeader == null)
                {
                    LastErrorMessage = "서비스 응답오류[responsData.dataHeader]";
                    return -610;
                }

                //응답 Header
                if (!responsData.dataHeader.ContainsKey("resultCode"))
                {
                    LastErrorMessage = "서비스 응답오류[resultCode]";
                    return -620;
                }

                // Only the exact text "0" counts as success. A code of "-3" returns -3 with
                // resultMessage as the error. A non-numeric code, or a missing resultMessage,
                // throws and ends as -799.
                string sResultCode = responsData.dataHeader["resultCode"].ToString();
                if (sResultCode != "0")
                {
                    this.LastErrorMessage = responsData.dataHeader["resultMessage"].ToString();
                    return Convert.ToInt32(sResultCode);
                }

                //응답 Header
                gdOHeader = new GeneralDictionary();
                foreach (string key in responsData.dataHeader.Keys)
                {
                    gdOHeader.Add(key, responsData.dataHeader[key]);
                }

                //응답 body
                gdOBody = new GeneralDictionary();
                // A null response body still yields an empty gdOBody rather than null.
                if (responsData.dataBody != null)
                {
                    foreach (string key in responsData.dataBody.Keys)
                    {
                        gdOBody.Add(key, responsData.dataBody[key]);
                    }
                }
            }
            catch (Exception ex)
            {
                LastErrorMessage = "서비스 호출 중 오류가 발생했습니다.\n\n" + ex.ToString();
                return -799;
            }
            finally
            {
                this.I_SCM.CloseWaitScreen();
            }

            return nResult;
        }
    }
}
