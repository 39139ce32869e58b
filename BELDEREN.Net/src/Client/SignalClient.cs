/*
 * Wraps one SignalR hub connection to the server at SignalServerIp and SignalServerPort, and sends
 * Service requests through it. Connect runs three steps in order: InitConnection builds the
 * connection and the BELDEREN_HUB proxy, RegisterSubscribeToEvent checks they exist and are still
 * Disconnected, and OpenConnection retries Start. All methods share the _connection and _Proxy
 * fields, and CloseConnection sets both back to null. Failures come back as LastErrorMessage plus
 * a return value rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.Owin.Hosting;
using BELDEREN.Net.Models;

namespace BELDEREN.Net.Client
{
    public class SignalClient
    {
        #region Properties

        HubConnection _connection = null;

        public string LastErrorMessage { get; private set; }
        public bool IsClosed { get; private set; }
        public string SignalServerIp { get; set; }
        public string SignalServerPort { get; set; }
        public string LocalIp { get; set; }

        // hub proxy
        public IHubProxy _Proxy { get; private set; }

        /// <summary>
        /// Reads Disconnected when no connection exists or when reading the state throws, so
        /// callers never get an exception here.
        /// </summary>
        public ConnectionState State
        {
            get
            {
                var state = ConnectionState.Disconnected;

                try
                {
                    if (_connection != null)
                    {
                        state = _connection.State;
                    }
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }

                return state;
            }
        }
        #endregion

        /// <summary>
        /// With 3 attempts allowed, OpenConnection tries Start up to 4 times: the fourth failure
        /// makes the counter 4, which exceeds 3, so it throws after three waits of 1500 ms.
        /// </summary>
        int _connectionPollAttempts = 3;
        int _connectionPollIntervalMS = 1500;

        public SignalClient()
        {
            _connection = null;
        }

        #region Methods

        /// <summary>
        /// Returns false instead of throwing; a failure in any of the three steps closes whatever
        /// was built and stores the full exception text in LastErrorMessage.
        /// </summary>
        public bool Connect()
        {
            try
            {
                InitConnection("BELDEREN_HUB");
                RegisterSubscribeToEvent();
                OpenConnection();
            }
            catch (Exception ex)
            {
                CloseConnection(TimeSpan.FromMilliseconds(5000));
                this.LastErrorMessage = ex.ToString();
                return false;
            }

            return true;
        }


        public bool TestConnect(string sServerIP, string sServerPort)
        {
            HubConnection tmpConn = null;
            try
            {
                var ClientInfo = new Dictionary<string, string>();
                ClientInfo.Add("ClientIP", "0.0.0.0");
                // The dictionary passed to HubConnection becomes the query string of every request
                // to the server.
                tmpConn = new HubConnection("http://" + sServerIP + ":" + sServerPort, ClientInfo);
                tmpConn.CreateHubProxy("BELDEREN_HUB");
                tmpConn.Start(new Microsoft.AspNet.SignalR.Client.Transports.ServerSentEventsTransport()).Wait();
                tmpConn.Stop(TimeSpan.FromMilliseconds(5000));

                tmpConn = null;
            }
            catch (Exception ex)
            {
                if (tmpConn != null) tmpConn.Stop(TimeSpan.FromMilliseconds(5000));
                this.LastErrorMessage = ex.ToString();
                return false;
            }

            return true;
        }


        private void InitConnection(string hubName)
        {
            if (string.IsNullOrEmpty(hubName))
            {
                throw new ArgumentNullException("hubName");
            }
            // LocalIp is required because it is sent as ClientIP; an empty value throws before any
            // existing connection is closed.
            if (string.IsNullOrEmpty(this.LocalIp))
            {
                throw new ArgumentNullException("LocalIp");
            }

            // Closing first drops any previous connection and proxy, so a repeated Connect starts
            // from a fresh HubConnection.
            CloseConnection(TimeSpan.FromMilliseconds(5000));

            var ClientInfo = new Dictionary<string, string>();
            ClientInfo.Add("ClientIP", this.LocalIp);
            _connection = new HubConnection("http://" + this.SignalServerIp + ":" + this.SignalServerPort, ClientInfo);
            _Proxy = _connection.CreateHubProxy(hubName);
            _connection.Credentials = System.Net.CredentialCache.DefaultCredentials;

            _connection.StateChanged += connection_StateChanged;
            _connection.Closed += connection_Closed;
            _connection.Error += connection_Error;
        }

        public void DisConnect()
        {
            // IsClosed is set before closing, and only a successful OpenConnection sets it back to
            // false.
            this.IsClosed = true;

            this.CloseConnection(TimeSpan.FromMilliseconds(5000));
        }

        /// <summary>
        /// Adds no handlers; it only throws unless InitConnection has left a non-null connection
        /// and proxy in the Disconnected state, so calling it after Start throws.
        /// </summary>
        public void RegisterSubscribeToEvent()
        {
            if (_connection == null || _connection.State != ConnectionState.Disconnected
                || _Proxy == null)
            {
                throw new InvalidOperationException("RegisterHub");
            }
        }

        /// <summary>
        /// Runs action on handler in a background task, skipping a null handler and tracing rather
        /// than rethrowing any exception, so the caller neither waits nor sees the failure.
        /// </summary>
        void Execute<T>(T handler, Action<T> action)
        {
            Task.Factory.StartNew(() =>
            {
                if (handler != null)
                {
                    try
                    {
                        action(handler);
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Trace.WriteLine(ex.ToString());
                    }
                }
            });
        }
        private void OpenConnection()
        {
            var pollAttempts = 0;

            while (true)
            {
                Exception lastException = null;

                try
                {
                    _connection.Start(new Microsoft.AspNet.SignalR.Client.Transports.ServerSentEventsTransport()).Wait();

                    this.IsClosed = false;
                    return;
                }
                catch (Exception ex)
                {
                    lastException = ex;
                }
                finally
                {
                    if (lastException != null)
                    {
                        if (++pollAttempts > _connectionPollAttempts)
                        {
                            throw new InvalidOperationException("Failed to connect to hub");
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(_connectionPollIntervalMS);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Stop is skipped for a connection already Disconnected; the finally clears _Proxy and
        /// _connection even when Stop throws, so afterwards State reads Disconnected and Connect
        /// must rebuild everything.
        /// </summary>
        private void CloseConnection(TimeSpan timeout)
        {
            try
            {
                if (_connection != null)
                {
                    if (_connection.State != ConnectionState.Disconnected)
                    {
                        _connection.Stop(timeout);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            finally
            {
                this._Proxy = null;
                this._connection = null;
            }
        }

        #region conenction

        private void connection_Closed()
        {
        }
        private void connection_StateChanged(StateChange obj)
        {
        }

        /// <summary>
        /// Any reported error stops the connection. The connection and proxy stay in place for a
        /// running start attempt or call; a retry or a later Connect starts again.
        /// </summary>
        private void connection_Error(Exception obj)
        {
            try
            {
                if (obj != null && _connection != null)
                {
                    _connection.Stop(TimeSpan.FromMilliseconds(5000));
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
        }
        #endregion

        #endregion

        #region Service

        /// <summary>
        /// Returns 0 with ResponseData set, or -100 with ResponseData null when any step throws,
        /// including a null proxy before Connect; the error text goes to LastErrorMessage.
        /// </summary>
        public int CallService(Service RequestData, out Service ResponseData)
        {
            int nRet = 0;
            ResponseData = null;


            try
            {
                // SignalR return byte[] 
                string jsonData = BELDEREN.Common.Application.Configuration.I_CP.EncryptString(Newtonsoft.Json.JsonConvert.SerializeObject(RequestData));
                // The JSON text is passed through I_CP.EncryptString and sent as UTF-8 bytes to
                // the hub method CallService, and .Result blocks until the byte reply arrives; the
                // reply then goes through the same steps in reverse.
                var result = _Proxy.Invoke<byte[]>("CallService", System.Text.Encoding.UTF8.GetBytes(jsonData)).Result;

                string sResponseMessage = BELDEREN.Common.Application.Configuration.I_CP.DecryptString(System.Text.Encoding.UTF8.GetString(result));
                ResponseData = Newtonsoft.Json.JsonConvert.DeserializeObject<Service>(sResponseMessage);
            }
            catch (Exception ex)
            {
                this.LastErrorMessage = ex.ToString();
                return -100;
            }

            return nRet;
        }

        #endregion

    }
}
