// Stand-in of the dispatch (CAD) web service, for running and testing the app (the real service can't be had).
// SOAP 1.1 at http://127.0.0.1:PORT/ActiveResponse.asmx (namespace SmartWDASvc.org, the ActiveResponse.WSInterface proxy types on the wire)
// over the data of seed.xml, and GET /StaticData/<InstanceDBName>/BelriniaFireLiveStaticData.s3db, the device
// database made from DeviceDB.sql and that instance's stations and jurisdictions.
// Run: mono ActiveResponseServer.exe --port 8090 [--seed seed.xml]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using System.Xml.Serialization;
using Mono.Data.Sqlite;
using ActiveResponse.WSInterface.Android.phone.elnevex.com;

namespace ActiveResponseServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Func<string, string> arg = n => { int i = Array.IndexOf(args, n); return i >= 0 && i + 1 < args.Length ? args[i + 1] : null; };
            int port = int.Parse(arg("--port") ?? "8090");
            new Server(arg("--seed")).Start(port);
            Console.WriteLine("Dispatch service stand-in on http://127.0.0.1:" + port + "/ActiveResponse.asmx");
            Thread.Sleep(Timeout.Infinite);
        }
    }

    /// <summary>The seed file: users, terminals, CAD instances (stations, jurisdictions) and calls.</summary>
    [XmlRoot("Seed", Namespace = Server.Ns), XmlType(Namespace = Server.Ns)]
    public class Seed
    {
        [XmlElement("User")] public List<SeedUser> Users;
        [XmlElement("Terminal")] public List<Terminal> Terminals;
        [XmlElement("Instance")] public List<SeedInstance> Instances;
        /// <summary>A call is open while its objCADInc.FinDttm is unset.</summary>
        [XmlElement("Call")] public List<CADIncInfoList> Calls;
    }

    [XmlType(Namespace = Server.Ns)]
    public class SeedUser
    {
        [XmlAttribute] public string UserName, Password, PFCode, FullName;
        [XmlAttribute] public long PFID;
        [XmlAttribute] public int JurisID;
    }

    [XmlType(Namespace = Server.Ns)]
    public class SeedInstance
    {
        [XmlAttribute] public string Name;
        [XmlElement("JurisDtl")] public List<JurisDtl> Juris;
        [XmlElement("FireStation")] public List<FireStation> Stations;
    }

    /// <summary>Rows of the device tables of the same name (fields = columns).</summary>
    [XmlType(Namespace = Server.Ns)]
    public class JurisDtl { [XmlAttribute] public int JurisID; [XmlAttribute] public string DeptName, FireDeptName; }

    [XmlType(Namespace = Server.Ns)]
    public class FireStation
    {
        [XmlAttribute] public long FireStationID;
        [XmlAttribute] public int JurisID;
        [XmlAttribute] public string FireStationRef, FireDistrict, StationName, Address, City, State, Zip, PhoneNbr;
        [XmlAttribute] public decimal Latitude, Longitude;
        [XmlAttribute] public short IsActive;
    }

    /// <summary>A logged-on terminal, with what the app told about itself since.</summary>
    public class Session
    {
        public string SessionID, Instance, NotificationAddress, DeviceType;
        public SeedUser User;
        public Terminal Terminal;
        public bool Ended;
        public short ReceiveNotification;
        public double Latitude, Longitude;
        public List<DateTime> TestNotifications = new List<DateTime>();
    }

    /// <summary>The operations (public methods, named as the SOAP operations) over the seed data and the sessions.</summary>
    public class DispatchService
    {
        public readonly Seed Data;
        public readonly Dictionary<string, Session> Sessions = new Dictionary<string, Session>();
        public readonly List<CADRespondingFF> Responses = new List<CADRespondingFF>();
        readonly DateTime started = DateTime.Now;
        long requests;

        public DispatchService(Seed data) { Data = data; }

        public string HelloWorld() { return "Hello World"; }

        public string GetConnCADServer()
        {
            return string.Join(",", Data.Instances.Select(i => i.Name)) + "; up since " + started.ToString("s") + "; " + Sessions.Values.Count(s => !s.Ended) + " session(s), " + requests + " request(s)";
        }

        public DateTime GetSvrDttm(DeviceClientInfo objDeviceClientInfo) { Check(objDeviceClientInfo); return DateTime.Now; }

        public LogOnResponse ActiveResponseLogOn(ClientInfo objClientInfo)
        {
            var user = Data.Users.FirstOrDefault(u => string.Equals(u.UserName, objClientInfo.sUserName?.Trim(), StringComparison.OrdinalIgnoreCase));
            if (user == null || user.Password != objClientInfo.sPwd)
                throw new Exception("Invalid user name or password.");
            var term = Data.Terminals.FirstOrDefault(t => string.Equals(t.TerminalName, objClientInfo.sTerminalName?.Trim(), StringComparison.OrdinalIgnoreCase));
            if (term == null || term.IsActive != 1)
                throw new Exception("Invalid terminal " + objClientInfo.sTerminalName + ".");
            var inst = Data.Instances.FirstOrDefault(i => string.Equals(i.Name, objClientInfo.CADDBName?.Trim(), StringComparison.OrdinalIgnoreCase));
            if (inst == null || !inst.Juris.Any(j => j.JurisID == user.JurisID))
                throw new Exception("User " + user.UserName + " is not set up in CAD database " + objClientInfo.CADDBName + ".");
            var s = new Session { SessionID = Guid.NewGuid().ToString("N"), Instance = inst.Name, User = user, Terminal = term,
                NotificationAddress = objClientInfo.DeviceID, ReceiveNotification = objClientInfo.ReceiveNotification };
            Sessions[s.SessionID] = s;
            return new LogOnResponse { objTerminal = term, sSessionID = s.SessionID, sSessionInfoID = Sessions.Count.ToString(), sTerminalID = term.TerminalID.ToString(),
                iJurisID = user.JurisID, PFID = user.PFID, sPFCode = user.PFCode, sPFFullName = user.FullName, sCADServer = inst.Name };
        }

        public bool ActiveResponseLogOff(DeviceClientInfo objDeviceClientInfo) { Check(objDeviceClientInfo).Ended = true; return true; }

        public CADStackList RetrieveStackCalls(DeviceClientInfo objDeviceClientInfo)
        {
            var s = Check(objDeviceClientInfo);
            var open = Data.Calls.Where(c => c.objCADInc.JurisID == s.User.JurisID && c.objCADInc.FinDttm == DateTime.MinValue).OrderByDescending(c => c.objCADInc.RptDttm);
            return new CADStackList { objCADStackList = open.Select((c, i) => ToStack(c, i + 1)).ToArray() };
        }

        static CADStack ToStack(CADIncInfoList c, int stkNbr)
        {
            CADInc inc = c.objCADInc;
            CADAddr addr = c.objCADAddrList?.objCADAddrList?.FirstOrDefault() ?? new CADAddr();
            CADFireStation st = c.objCADFireStationList?.objCADFireStationList?.FirstOrDefault();
            return new CADStack { StkNbr = stkNbr, StackStatus = 1, ProductID = inc.ProductID, SbJurisID = inc.JurisID, IncidentID = inc.IncidentID, CADNo = inc.CADNo,
                RptDttm = inc.RptDttm, DPPri = inc.DPPri, CFSCode = inc.CFSCode, CFSDescription = inc.CFSDescription, Alarm = inc.Alarm, SubAlarm = inc.SubAlarm,
                Location = c.objCADCall?.Location ?? addr.Location, NearLocation = c.objCADCall?.NearLocation, Cmt = c.objCADCall?.Cmt, PatrolArea = inc.PatrolArea,
                SubZone = inc.SubZone, Latitude = addr.Latitude, Longitude = addr.Longitude, CtPFID = inc.CtPFID, CallCnt = inc.CallCount,
                StationID = st != null ? st.FireStationID : 0, CtID = inc.IncidentID };
        }

        public CADIncInfoList RetrieveCADInc(DeviceClientInfo objDeviceClientInfo, long IncidentID)
        {
            return OpenCall(Check(objDeviceClientInfo), IncidentID);
        }

        CADIncInfoList OpenCall(Session s, long incidentID)
        {
            var c = Data.Calls.FirstOrDefault(x => x.objCADInc.IncidentID == incidentID && x.objCADInc.JurisID == s.User.JurisID);
            if (c == null || c.objCADInc.FinDttm != DateTime.MinValue)
                throw new Exception("INVALID INCIDENT ID " + incidentID + ": the call is not open.");
            return c;
        }

        public bool InsertCADRespondingFF(DeviceClientInfo objDeviceClientInfo, CADRespondingFF objCADRespondingFF)
        {
            var s = Check(objDeviceClientInfo);
            OpenCall(s, objCADRespondingFF.IncidentID);
            objCADRespondingFF.RespondID = Responses.Count + 1;
            objCADRespondingFF.PFCode = s.User.PFCode;
            objCADRespondingFF.PFFullName = s.User.FullName;
            Responses.Add(objCADRespondingFF);
            return true;
        }

        public bool UpdateNotificationAddr(DeviceClientInfo objDeviceClientInfo)
        {
            var s = Check(objDeviceClientInfo);
            s.NotificationAddress = objDeviceClientInfo.NotificationAddress;
            s.DeviceType = objDeviceClientInfo.DeviceType ?? s.DeviceType;
            return !string.IsNullOrEmpty(s.NotificationAddress);
        }

        public bool UpdateReceiveNotificationStatus(DeviceClientInfo objDeviceClientInfo, short IsReciveNotification)
        {
            Check(objDeviceClientInfo).ReceiveNotification = IsReciveNotification;
            return true;
        }

        public bool UpdateTerminalDeviceLocation(DeviceClientInfo objDeviceClientInfo, double Latitude, double Longitude)
        {
            var s = Check(objDeviceClientInfo);
            s.Latitude = Latitude;
            s.Longitude = Longitude;
            return true;
        }

        public void SendTestNotification(DeviceClientInfo objDeviceClientInfo)
        {
            var s = Check(objDeviceClientInfo);
            if (!string.IsNullOrEmpty(objDeviceClientInfo.NotificationAddress)) s.NotificationAddress = objDeviceClientInfo.NotificationAddress;
            if (string.IsNullOrEmpty(s.NotificationAddress)) throw new Exception("No notification address registered for this terminal.");
            if (s.ReceiveNotification == 0) throw new Exception("Notifications are turned off for this terminal.");
            s.TestNotifications.Add(DateTime.Now);
        }

        Session Check(DeviceClientInfo d)
        {
            requests++;
            Session s;
            if (d == null || d.SessionID == null || !Sessions.TryGetValue(d.SessionID, out s)) throw new Exception("Invalid session: please log on.");
            if (s.Ended) throw new Exception("Session ended: please log on again.");
            return s;
        }
    }

    /// <summary>The HTTP side: SOAP envelopes in and out, faults for errors, and the static data file.</summary>
    public class Server : IDisposable
    {
        public const string Ns = "SmartWDASvc.org";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        public readonly DispatchService Service;
        readonly string dir;
        HttpListener listener;

        /// <summary>seedFile defaults to seed.xml beside the binaries, where DeviceDB.sql is too.</summary>
        public Server(string seedFile = null)
        {
            dir = AppDomain.CurrentDomain.BaseDirectory;
            using (var f = File.OpenRead(seedFile ?? Path.Combine(dir, "seed.xml")))
                Service = new DispatchService((Seed)new XmlSerializer(typeof(Seed)).Deserialize(f));
        }

        public void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch { return; }
                    ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() { listener?.Close(); }

        void Handle(HttpListenerContext ctx)
        {
            var path = ctx.Request.Url.AbsolutePath.Trim('/').Split('/');
            try
            {
                if (ctx.Request.HttpMethod == "POST" && path.Length == 1 && path[0].Equals("ActiveResponse.asmx", StringComparison.OrdinalIgnoreCase))
                    Soap11(ctx);
                else if (ctx.Request.HttpMethod == "GET" && path.Length == 3 && path[0] == "StaticData" && path[2] == "BelriniaFireLiveStaticData.s3db")
                    StaticData(ctx, path[1]);
                else if (ctx.Request.HttpMethod == "GET" && path.Length == 1 && path[0].Equals("ActiveResponse.asmx", StringComparison.OrdinalIgnoreCase))
                    Send(ctx, 200, "text/html", System.Text.Encoding.UTF8.GetBytes("<html><body><h1>ActiveResponse</h1><p>Operations: " +
                        string.Join(", ", Ops().Select(m => m.Name)) + "</p></body></html>"));
                else
                    Send(ctx, 404, "text/plain", System.Text.Encoding.UTF8.GetBytes("Not found"));
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try { Send(ctx, 500, "text/plain", System.Text.Encoding.UTF8.GetBytes(ex.Message)); } catch { }
            }
        }

        static IEnumerable<MethodInfo> Ops() { return typeof(DispatchService).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly); }

        /// <summary>Document/literal wrapped: the body element names the operation, its children are the parameters in order.</summary>
        void Soap11(HttpListenerContext ctx)
        {
            // Only the SOAP 1.1 envelope namespace is read: a SOAP 1.2 request finds no Body and
            // ends in a plain-text 500 rather than a fault, whereas an ASP.NET .asmx service
            // accepts SOAP 1.2 by default.
            XElement op = XDocument.Load(ctx.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
            // The operation is chosen by the body element's name and the SOAPAction header is
            // ignored, whereas an ASP.NET .asmx service routes on SOAPAction by default.
            string name = op.Name.LocalName;
            XElement body;
            try
            {
                MethodInfo m = Ops().FirstOrDefault(x => x.Name == name);
                if (m == null) throw new Exception("Unknown operation " + name + ".");
                var ps = m.GetParameters();
                var args = ps.Select(p => op.Elements().FirstOrDefault(e => e.Name.LocalName == p.Name) is XElement e ? Read(e, p.ParameterType) : null).ToArray();
                object result;
                lock (Service) result = m.Invoke(Service, args);
                var resp = new XElement(XName.Get(name + "Response", Ns));
                if (m.ReturnType != typeof(void)) resp.Add(Write(result, m.ReturnType, name + "Result"));
                body = resp;
            }
            catch (Exception ex)
            {
                if (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                body = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message), new XElement("detail"));
                ctx.Response.StatusCode = 500;
            }
            var env = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body)));
            var ms = new MemoryStream();
            using (var w = System.Xml.XmlWriter.Create(ms, new System.Xml.XmlWriterSettings { Encoding = new System.Text.UTF8Encoding(false) })) env.Save(w);
            Send(ctx, ctx.Response.StatusCode, "text/xml; charset=utf-8", ms.ToArray());
        }

        static object Read(XElement e, Type t)
        {
            using (var r = e.CreateReader()) return new XmlSerializer(t, new XmlRootAttribute(e.Name.LocalName) { Namespace = Ns }).Deserialize(r);
        }

        static XElement Write(object v, Type t, string name)
        {
            var d = new XDocument();
            using (var w = d.CreateWriter()) new XmlSerializer(t, new XmlRootAttribute(name) { Namespace = Ns }).Serialize(w, v);
            return d.Root;
        }

        /// <summary>A fresh SQLite file: the device schema plus the instance's JurisDtl and FireStation rows.</summary>
        void StaticData(HttpListenerContext ctx, string instance)
        {
            var inst = Service.Data.Instances.FirstOrDefault(i => i.Name == instance);
            if (inst == null) { Send(ctx, 404, "text/plain", System.Text.Encoding.UTF8.GetBytes("Unknown instance " + instance)); return; }
            string file = Path.GetTempFileName();
            try
            {
                using (var conn = new SqliteConnection("Data Source=" + file))
                {
                    conn.Open();
                    using (var cmd = new SqliteCommand(File.ReadAllText(Path.Combine(dir, "DeviceDB.sql")), conn)) cmd.ExecuteNonQuery();
                    foreach (var row in inst.Juris.Cast<object>().Concat(inst.Stations)) Insert(conn, row);
                }
                Send(ctx, 200, "application/octet-stream", File.ReadAllBytes(file));
            }
            finally { File.Delete(file); }
        }

        static void Insert(SqliteConnection conn, object row)
        {
            var fs = row.GetType().GetFields();
            using (var cmd = new SqliteCommand("INSERT INTO " + row.GetType().Name + " (" + string.Join(",", fs.Select(f => f.Name)) + ") VALUES (" + string.Join(",", fs.Select(f => "@" + f.Name)) + ")", conn))
            {
                foreach (var f in fs) cmd.Parameters.Add(new SqliteParameter("@" + f.Name, f.GetValue(row)));
                cmd.ExecuteNonQuery();
            }
        }

        static void Send(HttpListenerContext ctx, int status, string type, byte[] data)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
        }
    }
}
