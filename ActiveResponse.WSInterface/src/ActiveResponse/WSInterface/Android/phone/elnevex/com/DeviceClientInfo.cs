namespace ActiveResponse.WSInterface.Android.phone.elnevex.com {
    using System;
    using System.Xml.Serialization;

    [Serializable, XmlType(Namespace="SmartWDASvc.org")]
    public class DeviceClientInfo {
        public string SessionID { get; set; }
        public string CADDBName { get; set; }
        public string NotificationAddress { get; set; }
        public long TerminalID { get; set; }
        public bool IsWDAApp { get; set; }
        public bool ActiveResponse { get; set; }
        /// <summary>
        /// With IsNullable set, XmlSerializer writes a null JurisID as an element marked xsi:nil
        /// rather than leaving the element out.
        /// </summary>
        [XmlElement(IsNullable=true)]
        public int? JurisID { get; set; }
        public string DeviceType { get; set; }
    }

    [Serializable, XmlType(Namespace="SmartWDASvc.org")]
    public class CADAddrList { public CADAddr[] objCADAddrList { get; set; } }

    [Serializable, XmlType(Namespace="SmartWDASvc.org")]
    public class CADCmtList { public CADCmt[] objCADCmtList { get; set; } }

    [Serializable, XmlType(Namespace="SmartWDASvc.org")]
    public class CADUnitHistList { public CADUnitHist[] objCADUnitHistList { get; set; } }

    [Serializable, XmlType(Namespace="SmartWDASvc.org")]
    public class CADFireStationList { public CADFireStation[] objCADFireStationList { get; set; } }

    [Serializable, XmlType(Namespace="SmartWDASvc.org")]
    public class CADUnitList { public CADUnit[] objCADUnitList { get; set; } }

    [Serializable, XmlType(Namespace="SmartWDASvc.org")]
    public class UnitcAreaList { public UnitcArea[] objUnitcAreaList { get; set; } }

    [Serializable, XmlType(Namespace="SmartWDASvc.org")]
    public class UnitcArea {
        /// <summary>
        /// XmlSerializer writes a char as its numeric character code, not as text.
        /// </summary>
        public char cMode { get; set; }
        public long UnitID { get; set; }
        public short SeqNo { get; set; }
        public short RecType { get; set; }
        public string PatrolArea { get; set; }
    }

    [Serializable, XmlType(Namespace="SmartWDASvc.org")]
    public class CADHeldUnitsList { public CADHeldUnits[] objCADHeldUnitsList { get; set; } }

    [Serializable, XmlType(Namespace="SmartWDASvc.org")]
    public class CADHeldUnits {
        public long UnitID { get; set; }
        public long IncidentID { get; set; }
    }
}
