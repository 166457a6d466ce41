/*
 * Wraps the SOAP client below so that each service operation becomes a start method plus one
 * completion event carrying a Tuple<bool, Exception, object>. A public method converts its domain
 * arguments with ConvertToWS and passes them to a private method. That method subscribes a handler
 * to the client's XxxCompleted event and then starts XxxAsync. When the call ends, the handler
 * unsubscribes itself and raises this class's event with Item1 = !Cancelled, Item2 = the error and
 * Item3 = a result, a converted result or a fallback value. All calls share the one client built
 * in the constructor, which also changes process-wide ServicePointManager settings.
 */
using System;


using ActiveResponse.WSInterface.Android.phone.elnevex.com;
using ActiveResponse.WSInterface;
using ActiveResponse.Objects.Android.WSInterface.Common;
using ActiveResponse.Objects.Android.WSInterface;

namespace ActiveResponse.WSInterface
{
	public class ActiveResponse_WSInt
	{
        #region fields

        /// <summary>
        /// The single SOAP client that every operation uses; each call adds a handler to its
        /// completed event just before starting and removes that handler when the outcome arrives.
        /// </summary>
        ActiveResponse.WSInterface.Android.phone.elnevex.com.ActiveResponse objSWS;

        #endregion

        /// <summary>
        /// BelriniaCADWebService is the endpoint URL that every request from this instance is
        /// posted to.
        /// </summary>
        public ActiveResponse_WSInt(string BelriniaCADWebService)
        {
			// The field is still null on entry to a constructor, so each new instance runs this
			// block and rewrites the process-wide settings below.
			if (objSWS == null) {
				// This check applies to every HttpWebRequest in the process, not only this client:
				// a server certificate is accepted only when default validation reported no name
				// mismatch, chain error or missing certificate.
				System.Net.ServicePointManager.ServerCertificateValidationCallback = 
					new System.Net.Security.RemoteCertificateValidationCallback((srvPoint, certificate, chain, errors) => { return errors == System.Net.Security.SslPolicyErrors.None; }); 
				
				// Allows TLS 1.2, 1.1 and 1.0 for new connections in the whole process; SSL 3 is
				// not in the flag set, so a server offering only SSL 3 cannot be reached.
				System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls;
				
				// With this on, POST requests such as these SOAP calls send an Expect:
				// 100-continue header and wait for the server's 100 reply before sending the body;
				// this is also process-wide.
				System.Net.ServicePointManager.Expect100Continue = true;

				// Built once per wrapper; its async calls report back only through the completed
				// events that the private methods below subscribe to.
				objSWS = new ActiveResponse.WSInterface.Android.phone.elnevex.com.ActiveResponse();

				// Timeout is in milliseconds, so 30000 means 30 seconds.
				objSWS.Timeout = 30000;
				// Replaces whatever address the client held, so every operation goes to the URL
				// given to this constructor.
				objSWS.Url = BelriniaCADWebService;
			}
        }

        public void TEMPLATE(string args1)
        {
			_TEMPLATE (args1);
        }

        private void _TEMPLATE(string args1)
        {			
        }

        private void HandleTemplateCompletedPhoneCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs args)
        {
        }

        //======================================================================		
		public event arsAsyncCompleteDelegate swsTEMPLATECompleted;


		/// <summary>
		/// Returns as soon as the request is started; the string reply arrives later through
		/// swsHandleHelloWorldCompleted.
		/// </summary>
		public void HelloWorld()
        {
            _HelloWorld();
        }

        private void _HelloWorld()
        {
            // Subscribing before the start puts the handler in place before any completion can be
            // raised; each started call adds exactly one subscription, which its own completion
            // removes.
            objSWS.HelloWorldCompleted += new ActiveResponse.WSInterface.Android.phone.elnevex.com.HelloWorldCompletedEventHandler(HandleHelloWorldCompleted);
            objSWS.HelloWorldAsync();
        }

        private void HandleHelloWorldCompleted(object sender, ActiveResponse.WSInterface.Android.phone.elnevex.com.HelloWorldCompletedEventArgs args)
        {
            // Removing a new delegate works because delegates compare equal when their target and
            // method match; without this, every later HelloWorld call would run this handler once
            // more per earlier call.
            objSWS.HelloWorldCompleted -= new ActiveResponse.WSInterface.Android.phone.elnevex.com.HelloWorldCompletedEventHandler(HandleHelloWorldCompleted);
            if (swsHandleHelloWorldCompleted != null)
            {
                // args.Result is read only when Error is null, because Result throws on a failed
                // call; on failure Item3 is null. Item1 is true for any call that was not
                // cancelled, so a failed call gives (true, error, null) and callers must check
                // Item2.
                swsHandleHelloWorldCompleted(new Tuple<bool, System.Exception, object>(!args.Cancelled, args.Error, args.Error == null ? args.Result : null));
            }
        }
		//======================================================================		
		public event arsAsyncCompleteDelegate swsHandleHelloWorldCompleted;


		/// <summary>
		/// Takes no arguments; the reply comes through swsHandleGetConnCADServerCompleted.
		/// </summary>
		public void GetConnCADServer()
		{
			_GetConnCADServer();
		}

		private void _GetConnCADServer()
		{
			// Same subscribe-then-start order as HelloWorld, and the subscription is removed again
			// in HandleGetConnCADServerCompleted.
			objSWS.GetConnCADServerCompleted += new ActiveResponse.WSInterface.Android.phone.elnevex.com.GetConnCADServerCompletedEventHandler(HandleGetConnCADServerCompleted);
			objSWS.GetConnCADServerAsync();
		}

		private void HandleGetConnCADServerCompleted(object sender, ActiveResponse.WSInterface.Android.phone.elnevex.com.GetConnCADServerCompletedEventArgs args)
		{
			objSWS.GetConnCADServerCompleted -= new ActiveResponse.WSInterface.Android.phone.elnevex.com.GetConnCADServerCompletedEventHandler(HandleGetConnCADServerCompleted);
			if (swsHandleGetConnCADServerCompleted != null)
			{
				// Item3 is the string reply on success and null on error, the same shape as
				// HelloWorld.
				swsHandleGetConnCADServerCompleted(new Tuple<bool, System.Exception, object>(!args.Cancelled, args.Error, args.Error == null ? args.Result : null));
			}
		}
		//======================================================================		
		public event arsAsyncCompleteDelegate swsHandleGetConnCADServerCompleted;

        //======================================================================		
		public void GetSvrDttm(ZENDATRO.Global.ClientContext.DeviceClientInfo objDeviceClientInfo)
		{
			// ConvertToWS yields the service's DeviceClientInfo type, which is what _GetSvrDttm
			// and the client take.
			_GetSvrDttm(objDeviceClientInfo.ConvertToWS());
		}

		private void _GetSvrDttm(ActiveResponse.WSInterface.Android.phone.elnevex.com.DeviceClientInfo objDeviceClientInfo)
		{
			objSWS.GetSvrDttmCompleted += new ActiveResponse.WSInterface.Android.phone.elnevex.com.GetSvrDttmCompletedEventHandler(HandleGetSvrDttmCompleted);
			objSWS.GetSvrDttmAsync(objDeviceClientInfo);
		}

		private void HandleGetSvrDttmCompleted(object sender, ActiveResponse.WSInterface.Android.phone.elnevex.com.GetSvrDttmCompletedEventArgs args)
		{
			objSWS.GetSvrDttmCompleted -= new ActiveResponse.WSInterface.Android.phone.elnevex.com.GetSvrDttmCompletedEventHandler(HandleGetSvrDttmCompleted);
			if (swsHandleGetSvrDttmCompleted != null)
			{
				// On error Item3 falls back to this device's DateTime.Now instead of null, so
				// Item3 is always a DateTime; for a failed call, (true, error, local time) looks
				// like a time value, and only Item2 shows it is not the server's.
				swsHandleGetSvrDttmCompleted(new Tuple<bool, System.Exception, object>(!args.Cancelled, args.Error, args.Error == null ? args.Result : DateTime.Now));
			}
		}
		//======================================================================		
		public event arsAsyncCompleteDelegate swsHandleGetSvrDttmCompleted;


        //======================================================================		
		public void LogOn(ZENDATRO.Global.ClientContext.ClientInfo objClientInfo)
        {
			// LogOn takes the domain ClientInfo rather than DeviceClientInfo and converts it with
			// ConvertToWS for the service.
			_LogOn(objClientInfo.ConvertToWS());
        }

		private void _LogOn(ActiveResponse.WSInterface.Android.phone.elnevex.com.ClientInfo objClientInfo)
        {
            // The handler name differs from the public method name, but it follows the same
            // subscribe, start and unsubscribe pattern.
            objSWS.ActiveResponseLogOnCompleted += new ActiveResponse.WSInterface.Android.phone.elnevex.com.ActiveResponseLogOnCompletedEventHandler(HandleActiveResponseLogOnCompleted);
            objSWS.ActiveResponseLogOnAsync(objClientInfo);
        }

        private void HandleActiveResponseLogOnCompleted(object sender, ActiveResponse.WSInterface.Android.phone.elnevex.com.ActiveResponseLogOnCompletedEventArgs args)
        {
            objSWS.ActiveResponseLogOnCompleted -= new ActiveResponse.WSInterface.Android.phone.elnevex.com.ActiveResponseLogOnCompletedEventHandler(HandleActiveResponseLogOnCompleted);
            if (arsLoginCompleted != null)
            {
                // On success the LogOnResponse goes through ConvertToDomain before it is raised on
                // arsLoginCompleted; on error Item3 is null.
                arsLoginCompleted(new Tuple<bool, System.Exception, object>(!args.Cancelled, args.Error, args.Error == null ? args.Result.ConvertToDomain() : null));
            }
        }
        //======================================================================		
        public event arsAsyncCompleteDelegate arsLoginCompleted;

        //======================================================================		
        public void LogOffPhone(ZENDATRO.Global.ClientContext.DeviceClientInfo objDeviceClientInfo)
        {
            _LogOffPhone(objDeviceClientInfo.ConvertToWS());
        }

        private void _LogOffPhone(ActiveResponse.WSInterface.Android.phone.elnevex.com.DeviceClientInfo objDeviceClientInfo)
        {
            // Subscribes HandleLogOffPhoneCompleted, the same handler that is unsubscribed when
            // the call completes.
            objSWS.ActiveResponseLogOffCompleted += new ActiveResponse.WSInterface.Android.phone.elnevex.com.ActiveResponseLogOffCompletedEventHandler(this.HandleLogOffPhoneCompleted);
            objSWS.ActiveResponseLogOffAsync(objDeviceClientInfo);
        }

        private void HandleLogOffPhoneCompleted(object sender, ActiveResponse.WSInterface.Android.phone.elnevex.com.ActiveResponseLogOffCompletedEventArgs args)
        {
            objSWS.ActiveResponseLogOffCompleted -= new ActiveResponse.WSInterface.Android.phone.elnevex.com.ActiveResponseLogOffCompletedEventHandler(HandleLogOffPhoneCompleted);
            if (arsLogOffCompleted != null)
            {
                // The service's bool reply is never read: Item3 is null on success and failure
                // alike, so the outcome is known only from Item1 and Item2.
                arsLogOffCompleted(new Tuple<bool, System.Exception, object>(!args.Cancelled, args.Error, null));
            }
        }
        //======================================================================		
        public event arsAsyncCompleteDelegate arsLogOffCompleted;

        //======================================================================		
		public void RetrieveStackCalls(ZENDATRO.Global.ClientContext.DeviceClientInfo objDeviceClientInfo)
		{
            // The device info is the only input; the call list comes back through
            // swsRetrieveStackCallsCompleted.
            _RetrieveStackCalls(objDeviceClientInfo.ConvertToWS());
		}

		private void _RetrieveStackCalls(ActiveResponse.WSInterface.Android.phone.elnevex.com.DeviceClientInfo objDeviceClientInfo)
		{
			objSWS.RetrieveStackCallsCompleted += new ActiveResponse.WSInterface.Android.phone.elnevex.com.RetrieveStackCallsCompletedEventHandler(HandleRetrieveStackCallsCompleted);
            objSWS.RetrieveStackCallsAsync(objDeviceClientInfo);
		}

		private void HandleRetrieveStackCallsCompleted(object sender, ActiveResponse.WSInterface.Android.phone.elnevex.com.RetrieveStackCallsCompletedEventArgs args)
		{
			objSWS.RetrieveStackCallsCompleted -= new ActiveResponse.WSInterface.Android.phone.elnevex.com.RetrieveStackCallsCompletedEventHandler(HandleRetrieveStackCallsCompleted);
			if (swsRetrieveStackCallsCompleted != null)
			{
				// When there is no error, the CADStackList is converted with ConvertToDomain;
				// otherwise Item3 is null.
				swsRetrieveStackCallsCompleted(new Tuple<bool, System.Exception, object>(!args.Cancelled, args.Error, args.Error == null ? args.Result.ConvertToDomain() : null));
			}
		}
		//======================================================================		
		public event arsAsyncCompleteDelegate swsRetrieveStackCallsCompleted;

        //======================================================================		
        public void InsertCADRespondingFF(ZENDATRO.Global.ClientContext.DeviceClientInfo objDeviceClientInfo, ZENDATRO.Phoenix.Object.CAD.CADRespondingFF objCADRespondingFF)
        {
            // Both arguments are converted to service types here, because the private method and
            // the client accept only service types.
            _InsertCADRespondingFF(objDeviceClientInfo.ConvertToWS(), objCADRespondingFF.ConvertToWS());
        }

        private void _InsertCADRespondingFF(ActiveResponse.WSInterface.Android.phone.elnevex.com.DeviceClientInfo objWSDeviceClientInfo, ActiveResponse.WSInterface.Android.phone.elnevex.com.CADRespondingFF objWSCADRespondingFF)
        {
            objSWS.InsertCADRespondingFFCompleted += new ActiveResponse.WSInterface.Android.phone.elnevex.com.InsertCADRespondingFFCompletedEventHandler(HandleInsertCADRespondingFFCompleted);
            objSWS.InsertCADRespondingFFAsync(objWSDeviceClientInfo, objWSCADRespondingFF);
        }

        private void HandleInsertCADRespondingFFCompleted(object sender, ActiveResponse.WSInterface.Android.phone.elnevex.com.InsertCADRespondingFFCompletedEventArgs args)
        {
            objSWS.InsertCADRespondingFFCompleted -= new ActiveResponse.WSInterface.Android.phone.elnevex.com.InsertCADRespondingFFCompletedEventHandler(HandleInsertCADRespondingFFCompleted);
            if (arsInsertCADRespondingFFCompleted != null)
            {
                // Item3 is the service's bool on success and false on error, so a false Item3
                // alone does not tell a refused insert from a failed call; Item2 does.
                arsInsertCADRespondingFFCompleted(new Tuple<bool, System.Exception, object>(!args.Cancelled, args.Error, args.Error == null ? args.Result : false));
            }
        }
        //======================================================================		
        public event arsAsyncCompleteDelegate arsInsertCADRespondingFFCompleted;


        //======================================================================		
		public void UpdateNotificationAddr(ZENDATRO.Global.ClientContext.DeviceClientInfo objDeviceClientInfo)
		{
			// Completion is reported on swsRetrieveUpdateaddressCompleted, whose name does not
			// follow this method's name.
			_UpdateNotificationAddr(objDeviceClientInfo.ConvertToWS());
		}

		private void _UpdateNotificationAddr(ActiveResponse.WSInterface.Android.phone.elnevex.com.DeviceClientInfo objDeviceClientInfo)
		{
			objSWS.UpdateNotificationAddrCompleted += new ActiveResponse.WSInterface.Android.phone.elnevex.com.UpdateNotificationAddrCompletedEventHandler(HandleUpdateNotificationAddrCompleted);
			objSWS.UpdateNotificationAddrAsync(objDeviceClientInfo);
		}

		private void HandleUpdateNotificationAddrCompleted(object sender, ActiveResponse.WSInterface.Android.phone.elnevex.com.UpdateNotificationAddrCompletedEventArgs args)
		{
			objSWS.UpdateNotificationAddrCompleted -= new ActiveResponse.WSInterface.Android.phone.elnevex.com.UpdateNotificationAddrCompletedEventHandler(HandleUpdateNotificationAddrCompleted);
			if (swsRetrieveUpdateaddressCompleted != null)
			{
				// A failed update reports false, so Item3 is always a bool for this event.
				swsRetrieveUpdateaddressCompleted(new Tuple<bool, System.Exception, object>(!args.Cancelled, args.Error, args.Error == null ? args.Result : false));
			}
		}
		//======================================================================		
		public event arsAsyncCompleteDelegate swsRetrieveUpdateaddressCompleted;

        //======================================================================		
        public void UpdateTerminalDeviceLocation(ZENDATRO.Global.ClientContext.DeviceClientInfo objDeviceClientInfo, double Latitude, double Longitude)
        {
            // Latitude and Longitude are passed on unchanged; nothing in this class checks their
            // range.
            _UpdateTerminalDeviceLocation(objDeviceClientInfo.ConvertToWS(), Latitude, Longitude);
        }

        private void _UpdateTerminalDeviceLocation(ActiveResponse.WSInterface.Android.phone.elnevex.com.DeviceClientInfo objDeviceClientInfo, double Latitude, double Longitude)
        {
            objSWS.UpdateTerminalDeviceLocationCompleted += new ActiveResponse.WSInterface.Android.phone.elnevex.com.UpdateTerminalDeviceLocationCompletedEventHandler(HandleUpdateTerminalDeviceLocationCompleted);
            objSWS.UpdateTerminalDeviceLocationAsync(objDeviceClientInfo, Latitude, Longitude);
            // Runs right after the async start returns, before the server has replied.
            Console.WriteLine("Calling server to update GPS");
        }

        private void HandleUpdateTerminalDeviceLocationCompleted(object sender, ActiveResponse.WSInterface.Android.phone.elnevex.com.UpdateTerminalDeviceLocationCompletedEventArgs args)
        {
            objSWS.UpdateTerminalDeviceLocationCompleted -= new ActiveResponse.WSInterface.Android.phone.elnevex.com.UpdateTerminalDeviceLocationCompletedEventHandler(HandleUpdateTerminalDeviceLocationCompleted);
            // Written for every completion, including failed or cancelled calls, before the event
            // is raised.
            Console.WriteLine("GPS updated to server");
            if (arsUpdateTerminalDeviceLocationCompleted != null)
            {
                // A failed update reports false, as in the notification address update.
                arsUpdateTerminalDeviceLocationCompleted(new Tuple<bool, System.Exception, object>(!args.Cancelled, args.Error, args.Error == null ? args.Result : false));
            }
        }
        //======================================================================		
        public event arsAsyncCompleteDelegate arsUpdateTerminalDeviceLocationCompleted;


        //======================================================================		
        public void RetrieveCADInc(ZENDATRO.Global.ClientContext.DeviceClientInfo objDeviceClientInfo, long IncidentID)
        {
            // IncidentID is passed unchanged as a long alongside the converted device info.
            _RetrieveCADInc(objDeviceClientInfo.ConvertToWS(), IncidentID);
        }

        private void _RetrieveCADInc(ActiveResponse.WSInterface.Android.phone.elnevex.com.DeviceClientInfo objDeviceClientInfo, long IncidentID)
        {
            objSWS.RetrieveCADIncCompleted += new ActiveResponse.WSInterface.Android.phone.elnevex.com.RetrieveCADIncCompletedEventHandler(HandleRetrieveCADIncCompleted);
            objSWS.RetrieveCADIncAsync(objDeviceClientInfo, IncidentID);
        }

        private void HandleRetrieveCADIncCompleted(object sender, ActiveResponse.WSInterface.Android.phone.elnevex.com.RetrieveCADIncCompletedEventArgs args)
        {
            objSWS.RetrieveCADIncCompleted -= new ActiveResponse.WSInterface.Android.phone.elnevex.com.RetrieveCADIncCompletedEventHandler(HandleRetrieveCADIncCompleted);
            if (arsRetrieveCADIncCompleted != null)
            {
                // On success the CADIncInfoList goes through ConvertToDomain; on error Item3 is
                // null.
                arsRetrieveCADIncCompleted(new Tuple<bool, System.Exception, object>(!args.Cancelled, args.Error, args.Error == null ? args.Result.ConvertToDomain() : null));
            }
        }
        //======================================================================		
        public event arsAsyncCompleteDelegate arsRetrieveCADIncCompleted;


        //======================================================================		
        public void UpdateReceiveNotificationStatus(ZENDATRO.Global.ClientContext.DeviceClientInfo objDeviceClientInfo, short IsReciveNotification)
        {
            // IsReciveNotification is passed unchanged as a short; this class gives no meaning to
            // its values.
            _UpdateReceiveNotificationStatus(objDeviceClientInfo.ConvertToWS(), IsReciveNotification);
        }

        private void _UpdateReceiveNotificationStatus(ActiveResponse.WSInterface.Android.phone.elnevex.com.DeviceClientInfo objDeviceClientInfo, short IsReciveNotification)
        {
            objSWS.UpdateReceiveNotificationStatusCompleted += new ActiveResponse.WSInterface.Android.phone.elnevex.com.UpdateReceiveNotificationStatusCompletedEventHandler(this.HandleUpdateReceiveNotificationStatusCompleted);
            objSWS.UpdateReceiveNotificationStatusAsync(objDeviceClientInfo, IsReciveNotification);
        }

        private void HandleUpdateReceiveNotificationStatusCompleted(object sender, ActiveResponse.WSInterface.Android.phone.elnevex.com.UpdateReceiveNotificationStatusCompletedEventArgs args)
        {
            objSWS.UpdateReceiveNotificationStatusCompleted -= new ActiveResponse.WSInterface.Android.phone.elnevex.com.UpdateReceiveNotificationStatusCompletedEventHandler(HandleUpdateReceiveNotificationStatusCompleted);
            if (arsUpdateReceiveNotificationStatusCompleted != null)
            {
                // As with the other bool updates, Item3 is the service's bool on success and false
                // on error.
                arsUpdateReceiveNotificationStatusCompleted(new Tuple<bool, System.Exception, object>(!args.Cancelled, args.Error, args.Error == null ? args.Result : false));
            }
        }
        //======================================================================		
        public event arsAsyncCompleteDelegate arsUpdateReceiveNotificationStatusCompleted;


        //======================================================================		
        public void SendTestNotification(ZENDATRO.Global.ClientContext.DeviceClientInfo objDeviceClientInfo)
        {
            // The only input is the converted device info; completion is reported on
            // arsSendNotificationCompleted.
            _SendTestNotification(objDeviceClientInfo.ConvertToWS());
        }

        private void _SendTestNotification(ActiveResponse.WSInterface.Android.phone.elnevex.com.DeviceClientInfo objDeviceClientInfo)
        {
            objSWS.SendTestNotificationCompleted += new ActiveResponse.WSInterface.Android.phone.elnevex.com.SendTestNotificationCompletedEventHandler(this.HandleSendTestNotificationCompleted);
            objSWS.SendTestNotificationAsync(objDeviceClientInfo);
        }

        /// <summary>
        /// The handler takes plain AsyncCompletedEventArgs because this operation returns nothing,
        /// so there is no Result to read.
        /// </summary>
        private void HandleSendTestNotificationCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs args)
        {
            objSWS.SendTestNotificationCompleted -= new ActiveResponse.WSInterface.Android.phone.elnevex.com.SendTestNotificationCompletedEventHandler(HandleSendTestNotificationCompleted);
            if (arsSendNotificationCompleted != null)
            {
                // Item3 is always null here; only Item1 and Item2 carry the outcome.
                arsSendNotificationCompleted(new Tuple<bool, System.Exception, object>(!args.Cancelled, args.Error, null));
            }
        }
        //======================================================================		
        public event arsAsyncCompleteDelegate arsSendNotificationCompleted;


	}

}
