/*
 * Declares a SOAP client over SoapHttpClientProtocol with a blocking method and an Async start for
 * each of twelve operations, along with the event types they use. Blocking methods call Invoke
 * with their own name, and those that return a value cast element 0 of the returned array. Async
 * methods pass the same name and their arguments to Start, which calls InvokeAsync. When the call
 * completes, the raw InvokeCompletedEventArgs is wrapped in the operation's args type and the
 * matching event is raised. SoapCompletedEventArgs<T> keeps the raw results array and exposes
 * element 0 as a typed Result.
 */
namespace ActiveResponse.WSInterface.Android.phone.elnevex.com {
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;

    /// <summary>
    /// SOAP 1.1 client of the dispatch service (namespace SmartWDASvc.org, document/literal, wrapped):
    /// each operation has its call, its XxxAsync start and its XxxCompleted event.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="ActiveResponseSoap", Namespace="SmartWDASvc.org")]
    public class ActiveResponse : SoapHttpClientProtocol {

        /// <summary>
        /// Each event is raised only from the callback that its Async method passes to Start; with
        /// no subscriber, the ?. call skips it and the outcome is dropped.
        /// </summary>
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;
        public event GetConnCADServerCompletedEventHandler GetConnCADServerCompleted;
        public event GetSvrDttmCompletedEventHandler GetSvrDttmCompleted;
        public event ActiveResponseLogOnCompletedEventHandler ActiveResponseLogOnCompleted;
        public event ActiveResponseLogOffCompletedEventHandler ActiveResponseLogOffCompleted;
        public event RetrieveStackCallsCompletedEventHandler RetrieveStackCallsCompleted;
        public event InsertCADRespondingFFCompletedEventHandler InsertCADRespondingFFCompleted;
        public event UpdateNotificationAddrCompletedEventHandler UpdateNotificationAddrCompleted;
        public event UpdateTerminalDeviceLocationCompletedEventHandler UpdateTerminalDeviceLocationCompleted;
        public event RetrieveCADIncCompletedEventHandler RetrieveCADIncCompleted;
        public event UpdateReceiveNotificationStatusCompletedEventHandler UpdateReceiveNotificationStatusCompleted;
        public event SendTestNotificationCompletedEventHandler SendTestNotificationCompleted;

        /// <summary>Starts the operation; done gets its outcome on the caller's synchronization context.</summary>
        private void Start(string op, Action<InvokeCompletedEventArgs> done, params object[] args) {
            // The InvokeAsync callback receives its argument as object, so it is cast back to
            // InvokeCompletedEventArgs. op must match the name of a public method here that has
            // SoapDocumentMethodAttribute, because the library looks up the SOAP details by that
            // name.
            this.InvokeAsync(op, args, arg => done((InvokeCompletedEventArgs)arg), new object()); // own state: calls may overlap (respond + position)
        }

        /// <summary>
        /// SOAPAction is SmartWDASvc.org/HelloWorld. Literal use with the wrapped style means the
        /// request body is one element named after the operation, and the response is one element
        /// with a Response suffix, both in the SmartWDASvc.org namespace.
        /// </summary>
        [SoapDocumentMethodAttribute("SmartWDASvc.org/HelloWorld", RequestNamespace="SmartWDASvc.org", ResponseNamespace="SmartWDASvc.org", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string HelloWorld() { return (string)this.Invoke("HelloWorld", new object[0])[0]; }
        /// <summary>
        /// Returns at once; the string reply arrives on HelloWorldCompleted.
        /// </summary>
        public void HelloWorldAsync() {
            // ?. reads the event field once, so a handler removed on another thread between the
            // check and the call does not cause a null call.
            Start("HelloWorld", e => HelloWorldCompleted?.Invoke(this, new HelloWorldCompletedEventArgs(e)));
        }

        /// <summary>
        /// Start("GetConnCADServer") depends on this attribute, because InvokeAsync finds the
        /// binding through the blocking method with the same name.
        /// </summary>
        [SoapDocumentMethodAttribute("SmartWDASvc.org/GetConnCADServer", RequestNamespace="SmartWDASvc.org", ResponseNamespace="SmartWDASvc.org", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string GetConnCADServer() { return (string)this.Invoke("GetConnCADServer", new object[0])[0]; }
        public void GetConnCADServerAsync() {
            Start("GetConnCADServer", e => GetConnCADServerCompleted?.Invoke(this, new GetConnCADServerCompletedEventArgs(e)));
        }

        /// <summary>
        /// The DateTime comes back boxed in element 0 of the Invoke array, and the cast unboxes it.
        /// </summary>
        [SoapDocumentMethodAttribute("SmartWDASvc.org/GetSvrDttm", RequestNamespace="SmartWDASvc.org", ResponseNamespace="SmartWDASvc.org", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public DateTime GetSvrDttm(DeviceClientInfo objDeviceClientInfo) { return (DateTime)this.Invoke("GetSvrDttm", new object[] { objDeviceClientInfo })[0]; }
        public void GetSvrDttmAsync(DeviceClientInfo objDeviceClientInfo) {
            Start("GetSvrDttm", e => GetSvrDttmCompleted?.Invoke(this, new GetSvrDttmCompletedEventArgs(e)), objDeviceClientInfo);
        }

        /// <summary>
        /// The LogOnResponse is returned in its service form; the wrapper class converts it with
        /// ConvertToDomain.
        /// </summary>
        [SoapDocumentMethodAttribute("SmartWDASvc.org/ActiveResponseLogOn", RequestNamespace="SmartWDASvc.org", ResponseNamespace="SmartWDASvc.org", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public LogOnResponse ActiveResponseLogOn(ClientInfo objClientInfo) { return (LogOnResponse)this.Invoke("ActiveResponseLogOn", new object[] { objClientInfo })[0]; }
        public void ActiveResponseLogOnAsync(ClientInfo objClientInfo) {
            Start("ActiveResponseLogOn", e => ActiveResponseLogOnCompleted?.Invoke(this, new ActiveResponseLogOnCompletedEventArgs(e)), objClientInfo);
        }

        /// <summary>
        /// The logoff reply is a bool, which the wrapper's completion handler does not read.
        /// </summary>
        [SoapDocumentMethodAttribute("SmartWDASvc.org/ActiveResponseLogOff", RequestNamespace="SmartWDASvc.org", ResponseNamespace="SmartWDASvc.org", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool ActiveResponseLogOff(DeviceClientInfo objDeviceClientInfo) { return (bool)this.Invoke("ActiveResponseLogOff", new object[] { objDeviceClientInfo })[0]; }
        public void ActiveResponseLogOffAsync(DeviceClientInfo objDeviceClientInfo) {
            Start("ActiveResponseLogOff", e => ActiveResponseLogOffCompleted?.Invoke(this, new ActiveResponseLogOffCompletedEventArgs(e)), objDeviceClientInfo);
        }

        [SoapDocumentMethodAttribute("SmartWDASvc.org/RetrieveStackCalls", RequestNamespace="SmartWDASvc.org", ResponseNamespace="SmartWDASvc.org", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public CADStackList RetrieveStackCalls(DeviceClientInfo objDeviceClientInfo) { return (CADStackList)this.Invoke("RetrieveStackCalls", new object[] { objDeviceClientInfo })[0]; }
        public void RetrieveStackCallsAsync(DeviceClientInfo objDeviceClientInfo) {
            Start("RetrieveStackCalls", e => RetrieveStackCallsCompleted?.Invoke(this, new RetrieveStackCallsCompletedEventArgs(e)), objDeviceClientInfo);
        }

        /// <summary>
        /// The argument array must keep the declared parameter order, because that order gives the
        /// child elements of the wrapped request.
        /// </summary>
        [SoapDocumentMethodAttribute("SmartWDASvc.org/InsertCADRespondingFF", RequestNamespace="SmartWDASvc.org", ResponseNamespace="SmartWDASvc.org", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool InsertCADRespondingFF(DeviceClientInfo objDeviceClientInfo, CADRespondingFF objCADRespondingFF) { return (bool)this.Invoke("InsertCADRespondingFF", new object[] { objDeviceClientInfo, objCADRespondingFF })[0]; }
        public void InsertCADRespondingFFAsync(DeviceClientInfo objDeviceClientInfo, CADRespondingFF objCADRespondingFF) {
            Start("InsertCADRespondingFF", e => InsertCADRespondingFFCompleted?.Invoke(this, new InsertCADRespondingFFCompletedEventArgs(e)), objDeviceClientInfo, objCADRespondingFF);
        }

        [SoapDocumentMethodAttribute("SmartWDASvc.org/UpdateNotificationAddr", RequestNamespace="SmartWDASvc.org", ResponseNamespace="SmartWDASvc.org", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool UpdateNotificationAddr(DeviceClientInfo objDeviceClientInfo) { return (bool)this.Invoke("UpdateNotificationAddr", new object[] { objDeviceClientInfo })[0]; }
        public void UpdateNotificationAddrAsync(DeviceClientInfo objDeviceClientInfo) {
            Start("UpdateNotificationAddr", e => UpdateNotificationAddrCompleted?.Invoke(this, new UpdateNotificationAddrCompletedEventArgs(e)), objDeviceClientInfo);
        }

        /// <summary>
        /// Latitude and Longitude are boxed into the argument array after the device info, in
        /// declared order.
        /// </summary>
        [SoapDocumentMethodAttribute("SmartWDASvc.org/UpdateTerminalDeviceLocation", RequestNamespace="SmartWDASvc.org", ResponseNamespace="SmartWDASvc.org", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool UpdateTerminalDeviceLocation(DeviceClientInfo objDeviceClientInfo, double Latitude, double Longitude) { return (bool)this.Invoke("UpdateTerminalDeviceLocation", new object[] { objDeviceClientInfo, Latitude, Longitude })[0]; }
        public void UpdateTerminalDeviceLocationAsync(DeviceClientInfo objDeviceClientInfo, double Latitude, double Longitude) {
            Start("UpdateTerminalDeviceLocation", e => UpdateTerminalDeviceLocationCompleted?.Invoke(this, new UpdateTerminalDeviceLocationCompletedEventArgs(e)), objDeviceClientInfo, Latitude, Longitude);
        }

        /// <summary>
        /// IncidentID is sent as a long after the device info.
        /// </summary>
        [SoapDocumentMethodAttribute("SmartWDASvc.org/RetrieveCADInc", RequestNamespace="SmartWDASvc.org", ResponseNamespace="SmartWDASvc.org", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public CADIncInfoList RetrieveCADInc(DeviceClientInfo objDeviceClientInfo, long IncidentID) { return (CADIncInfoList)this.Invoke("RetrieveCADInc", new object[] { objDeviceClientInfo, IncidentID })[0]; }
        public void RetrieveCADIncAsync(DeviceClientInfo objDeviceClientInfo, long IncidentID) {
            Start("RetrieveCADInc", e => RetrieveCADIncCompleted?.Invoke(this, new RetrieveCADIncCompletedEventArgs(e)), objDeviceClientInfo, IncidentID);
        }

        /// <summary>
        /// IsReciveNotification is sent as a short after the device info.
        /// </summary>
        [SoapDocumentMethodAttribute("SmartWDASvc.org/UpdateReceiveNotificationStatus", RequestNamespace="SmartWDASvc.org", ResponseNamespace="SmartWDASvc.org", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public bool UpdateReceiveNotificationStatus(DeviceClientInfo objDeviceClientInfo, short IsReciveNotification) { return (bool)this.Invoke("UpdateReceiveNotificationStatus", new object[] { objDeviceClientInfo, IsReciveNotification })[0]; }
        public void UpdateReceiveNotificationStatusAsync(DeviceClientInfo objDeviceClientInfo, short IsReciveNotification) {
            Start("UpdateReceiveNotificationStatus", e => UpdateReceiveNotificationStatusCompleted?.Invoke(this, new UpdateReceiveNotificationStatusCompletedEventArgs(e)), objDeviceClientInfo, IsReciveNotification);
        }

        /// <summary>
        /// This operation has no return value, so the Invoke result is discarded and its completion
        /// carries no Result.
        /// </summary>
        [SoapDocumentMethodAttribute("SmartWDASvc.org/SendTestNotification", RequestNamespace="SmartWDASvc.org", ResponseNamespace="SmartWDASvc.org", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void SendTestNotification(DeviceClientInfo objDeviceClientInfo) { this.Invoke("SendTestNotification", new object[] { objDeviceClientInfo }); }
        public void SendTestNotificationAsync(DeviceClientInfo objDeviceClientInfo) {
            // No typed args class exists for this call, so a plain AsyncCompletedEventArgs is
            // built from the error, the cancel flag and the state, and e.Results is ignored.
            Start("SendTestNotification", e => SendTestNotificationCompleted?.Invoke(this, new AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState)), objDeviceClientInfo);
        }
    }

    /// <summary>Outcome of one call; Result rethrows the call's error, as generated clients do.</summary>
    public class SoapCompletedEventArgs<T> : AsyncCompletedEventArgs {
        /// <summary>
        /// The raw output array from the call; element 0 holds the return value.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Error, Cancelled and UserState go to the base class so that RaiseExceptionIfNecessary
        /// can check them later.
        /// </summary>
        internal SoapCompletedEventArgs(InvokeCompletedEventArgs e) : base(e.Error, e.Cancelled, e.UserState) { this.results = e.Results; }
        /// <summary>
        /// RaiseExceptionIfNecessary throws InvalidOperationException if the call was cancelled and
        /// a TargetInvocationException wrapping Error if it failed; only after both checks is
        /// element 0 cast to T, which unboxes bool and DateTime.
        /// </summary>
        public T Result { get { this.RaiseExceptionIfNecessary(); return (T)this.results[0]; } }
    }

    /// <summary>
    /// Each pair below is a handler delegate and an args class that only fixes T. Their
    /// constructors are internal, so they are created only inside this assembly, from Start's
    /// callbacks.
    /// </summary>
    public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);
    public class HelloWorldCompletedEventArgs : SoapCompletedEventArgs<string> { internal HelloWorldCompletedEventArgs(InvokeCompletedEventArgs e) : base(e) { } }
    public delegate void GetConnCADServerCompletedEventHandler(object sender, GetConnCADServerCompletedEventArgs e);
    public class GetConnCADServerCompletedEventArgs : SoapCompletedEventArgs<string> { internal GetConnCADServerCompletedEventArgs(InvokeCompletedEventArgs e) : base(e) { } }
    public delegate void GetSvrDttmCompletedEventHandler(object sender, GetSvrDttmCompletedEventArgs e);
    public class GetSvrDttmCompletedEventArgs : SoapCompletedEventArgs<DateTime> { internal GetSvrDttmCompletedEventArgs(InvokeCompletedEventArgs e) : base(e) { } }
    public delegate void ActiveResponseLogOnCompletedEventHandler(object sender, ActiveResponseLogOnCompletedEventArgs e);
    public class ActiveResponseLogOnCompletedEventArgs : SoapCompletedEventArgs<LogOnResponse> { internal ActiveResponseLogOnCompletedEventArgs(InvokeCompletedEventArgs e) : base(e) { } }
    public delegate void ActiveResponseLogOffCompletedEventHandler(object sender, ActiveResponseLogOffCompletedEventArgs e);
    public class ActiveResponseLogOffCompletedEventArgs : SoapCompletedEventArgs<bool> { internal ActiveResponseLogOffCompletedEventArgs(InvokeCompletedEventArgs e) : base(e) { } }
    public delegate void RetrieveStackCallsCompletedEventHandler(object sender, RetrieveStackCallsCompletedEventArgs e);
    public class RetrieveStackCallsCompletedEventArgs : SoapCompletedEventArgs<CADStackList> { internal RetrieveStackCallsCompletedEventArgs(InvokeCompletedEventArgs e) : base(e) { } }
    public delegate void InsertCADRespondingFFCompletedEventHandler(object sender, InsertCADRespondingFFCompletedEventArgs e);
    public class InsertCADRespondingFFCompletedEventArgs : SoapCompletedEventArgs<bool> { internal InsertCADRespondingFFCompletedEventArgs(InvokeCompletedEventArgs e) : base(e) { } }
    public delegate void UpdateNotificationAddrCompletedEventHandler(object sender, UpdateNotificationAddrCompletedEventArgs e);
    public class UpdateNotificationAddrCompletedEventArgs : SoapCompletedEventArgs<bool> { internal UpdateNotificationAddrCompletedEventArgs(InvokeCompletedEventArgs e) : base(e) { } }
    public delegate void UpdateTerminalDeviceLocationCompletedEventHandler(object sender, UpdateTerminalDeviceLocationCompletedEventArgs e);
    public class UpdateTerminalDeviceLocationCompletedEventArgs : SoapCompletedEventArgs<bool> { internal UpdateTerminalDeviceLocationCompletedEventArgs(InvokeCompletedEventArgs e) : base(e) { } }
    public delegate void RetrieveCADIncCompletedEventHandler(object sender, RetrieveCADIncCompletedEventArgs e);
    public class RetrieveCADIncCompletedEventArgs : SoapCompletedEventArgs<CADIncInfoList> { internal RetrieveCADIncCompletedEventArgs(InvokeCompletedEventArgs e) : base(e) { } }
    public delegate void UpdateReceiveNotificationStatusCompletedEventHandler(object sender, UpdateReceiveNotificationStatusCompletedEventArgs e);
    public class UpdateReceiveNotificationStatusCompletedEventArgs : SoapCompletedEventArgs<bool> { internal UpdateReceiveNotificationStatusCompletedEventArgs(InvokeCompletedEventArgs e) : base(e) { } }
    /// <summary>
    /// Uses the base args type because SendTestNotification returns nothing; the wrapper's handler
    /// matches this signature.
    /// </summary>
    public delegate void SendTestNotificationCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}
