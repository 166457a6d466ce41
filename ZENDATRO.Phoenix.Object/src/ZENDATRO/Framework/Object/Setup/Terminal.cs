/*
 * Holds one terminal's setup record as private fields behind get/set properties, with no logic
 * beyond storing and reporting values. The constructor puts every numeric and date field it
 * assigns at its type's MinValue, and nearly every string field at null or string.Empty. Each
 * matching ...IsNull property reports whether its field still holds that unset marker, so callers
 * can tell an unset column from a real value without nullable types. String checks treat null and
 * empty alike. Nothing here validates fields or ties them together, so callers may fill and read
 * them in any order.
 */
using System;
using ZENDATRO.Global.ClientContext;

namespace ZENDATRO.Framework.Object.Setup
{
    /// <summary>
    /// Only the exact MinValue of each numeric or date type counts as unset. If a caller stores
    /// long.MinValue, int.MinValue, short.MinValue or DateTime.MinValue as real data, the matching
    /// IsNull property returns true, so those values cannot be carried as data.
    /// </summary>
    public class Terminal
    {
        /** Test Properties **/
        public bool blnTerminalDummy;
        /// <summary>
        /// A plain public flag outside the unset-marker scheme. It starts false and has no IsNull
        /// companion.
        /// </summary>
        public bool blnInitialized;

        #region class members

        /// <summary>
        /// The constructor sets this to long.MinValue. An id of 0, or any negative id other than
        /// long.MinValue, still counts as set for TerminalIDIsNull.
        /// </summary>
        private long _TerminalID;
        /// <summary>
        /// The unset marker is int.MinValue. This value is kept apart from TerminalList.JurisID,
        /// and nothing here checks that the two agree.
        /// </summary>
        private int _JurisID;
        private string _TerminalName;
        private string _Description;
        private string _Location;
        private string _DeviceName;
        private string _IPAddr;
        /// <summary>
        /// Held as an int with no range check, so any int can be stored here. Only int.MinValue
        /// reads as unset.
        /// </summary>
        private int _ListenPort;
        /// <summary>
        /// Flag-like columns are held as short rather than bool, so that short.MinValue can mark an
        /// unset value. The meaning of other values is left to the code that sets them.
        /// </summary>
        private short _IsActive;
        /// <summary>
        /// The unset marker is DateTime.MinValue, which is also default(DateTime). Assigning
        /// default(DateTime) therefore leaves InActiveDttmIsNull true.
        /// </summary>
        private DateTime _InActiveDttm;
        private short _IsCad;
        private short _IsPrimary;
        private string _e911Position;
        private string _NCICOri;
        private string _NCICPSN;
        private string _NCICWksName;
        private short _IsRcvUnSol;
        private short _IsRcvUndel;
        private short _IsPolDispatch;
        private short _IsPolRcvCall;
        private short _IsFireDispatch;
        private short _IsFireRcvCall;
        private short _IsEMSDispatch;
        private short _IsEMSRcvCall;
        /// <summary>
        /// The audit ids and times are not stamped here. They hold whatever the caller assigns,
        /// with long.MinValue and DateTime.MinValue as unset.
        /// </summary>
        private long _CreatedPFID;
        private DateTime _CreatedDttm;
        private long _ModifiedPFID;
        private DateTime _ModifiedDttm;
        private string _Custom1;
        private string _Custom2;
        private string _DefaultPrinter;
        private short _IsPolACD;
        private short _IsFireACD;
        private short _IsEMSACD;
        private string _IdentixLoc;
        private string _BarCodePrinter;
        private string _ReceiptPrt;
        private string _ValidPrt;
        private int _ProductID;
        private short _IsFingerprint;
        /// <summary>
        /// The constructor never assigns this string, so it starts at the C# default of null.
        /// POSMaxCharIsNull is true until a non-empty value is set.
        /// </summary>
        private string _POSMaxChar;
        private string _DefBookmark;
        private short _IsOtherRcvCall;
        /// <summary>
        /// Public bools outside the marker scheme. Their default is false, the constructor does not
        /// touch them, and they have no IsNull companions.
        /// </summary>
        public bool blnIsFire;
        public bool isPoliceOnly;
        private string _ZetronDevice;
        private string _CheckPrinterPrt;
        /// <summary>
        /// These four start as string.Empty rather than null, both here and in the constructor.
        /// Their IsNull properties still return true on a new object, because empty counts as
        /// unset.
        /// </summary>
        private string _TerminalType = string.Empty;
        private string _DeviceType = string.Empty;
        private string _DeviceID = string.Empty;
        private string _NotificationAddress = string.Empty;

        /// <summary>
        /// Resets every backed field it lists to its unset marker, so the IsNull properties of
        /// those fields start true. A field added later without a line here keeps the C# default of
        /// 0, false or null. For a numeric field its IsNull would then read false, because 0 is not
        /// the marker.
        /// </summary>
        public Terminal()
        {
            _TerminalID = long.MinValue;
            _JurisID = int.MinValue;
            _TerminalName = null;
            _Description = null;
            _Location = null;
            _DeviceName = null;
            _IPAddr = null;
            _ListenPort = int.MinValue;
            _IsActive = short.MinValue;
            _InActiveDttm = DateTime.MinValue;
            _IsCad = short.MinValue;
            _IsPrimary = short.MinValue;
            _e911Position = null;
            _NCICOri = null;
            _NCICPSN = null;
            _NCICWksName = null;
            _IsRcvUnSol = short.MinValue;
            _IsRcvUndel = short.MinValue;
            _IsPolDispatch = short.MinValue;
            _IsPolRcvCall = short.MinValue;
            _IsFireDispatch = short.MinValue;
            _IsFireRcvCall = short.MinValue;
            _IsEMSDispatch = short.MinValue;
            _IsEMSRcvCall = short.MinValue;
            _CreatedPFID = long.MinValue;
            _CreatedDttm = DateTime.MinValue;
            _ModifiedPFID = long.MinValue;
            _ModifiedDttm = DateTime.MinValue;
            _Custom1 = null;
            _Custom2 = null;
            _DefaultPrinter = null;
            _IsPolACD = short.MinValue;
            _IsFireACD = short.MinValue;
            _IsEMSACD = short.MinValue;
            _IdentixLoc = null;
            _BarCodePrinter = null;
            _ReceiptPrt = null;
            _ValidPrt = null;
            _ProductID = int.MinValue;
            _IsFingerprint = short.MinValue;
            _IsOtherRcvCall = short.MinValue;
            _ZetronDevice = null;
            _DefBookmark = null;
            _CheckPrinterPrt = null;
            // This repeats the declaration initializers. Field initializers run before the
            // constructor body, so the result is string.Empty either way.
            _TerminalType = string.Empty;
            _DeviceType = string.Empty;
            _DeviceID = string.Empty;
            _NotificationAddress = string.Empty;
        }
        #endregion

        #region properties
        public string ZetronDevice
        {
            get { return _ZetronDevice; }
            set { _ZetronDevice = value; }
        }
        /// <summary>
        /// True when the field is null or has a Length of zero. A value of only spaces has a Length
        /// above zero, so it reads as set.
        /// </summary>
        public bool ZetronDeviceIsNull
        {
            get
            {
                return ((_ZetronDevice == null) || (_ZetronDevice == null || !(_ZetronDevice.Length > 0)));
            }
        }

        public long TerminalID
        {
            get { return _TerminalID; }
            set { _TerminalID = value; }
        }
        /// <summary>
        /// Compares against the constructor's marker. For example, after TerminalID = 0 this
        /// returns false, and only long.MinValue returns true.
        /// </summary>
        public bool TerminalIDIsNull
        {
            get { return _TerminalID == long.MinValue; }
        }

        public int JurisID
        {
            get { return _JurisID; }
            set { _JurisID = value; }
        }
        public bool JurisIDIsNull
        {
            get { return _JurisID == int.MinValue; }
        }

        public string TerminalName
        {
            get { return _TerminalName; }
            set { _TerminalName = value; }
        }
        /// <summary>
        /// For example, null and "" both give true here, while " " gives false because its Length
        /// is 1.
        /// </summary>
        public bool TerminalNameIsNull
        {
            get
            {
                return ((_TerminalName == null) || (_TerminalName == null || !(_TerminalName.Length > 0)));
            }
        }

        /// <summary>
        /// The string is returned exactly as stored: on a new object it is null, not empty. Callers
        /// that concatenate or call methods on it should check DescriptionIsNull first.
        /// </summary>
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        public bool DescriptionIsNull
        {
            get
            {
                return ((_Description == null) || (_Description == null || !(_Description.Length > 0)));
            }
        }

        public string Location
        {
            get { return _Location; }
            set { _Location = value; }
        }
        public bool LocationIsNull
        {
            get
            {
                return ((_Location == null) || (_Location == null || !(_Location.Length > 0)));
            }
        }

        public string DeviceName
        {
            get { return _DeviceName; }
            set { _DeviceName = value; }
        }
        public bool DeviceNameIsNull
        {
            get
            {
                return ((_DeviceName == null) || (_DeviceName == null || !(_DeviceName.Length > 0)));
            }
        }

        /// <summary>
        /// Stored as given, with no format check. Any text is accepted and returned unchanged.
        /// </summary>
        public string IPAddr
        {
            get { return _IPAddr; }
            set { _IPAddr = value; }
        }
        public bool IPAddrIsNull
        {
            get
            {
                return ((_IPAddr == null) || (_IPAddr == null || !(_IPAddr.Length > 0)));
            }
        }

        public int ListenPort
        {
            get { return _ListenPort; }
            set { _ListenPort = value; }
        }
        /// <summary>
        /// A port of 0 or any negative number reads as set, because only int.MinValue counts as
        /// unset here.
        /// </summary>
        public bool ListenPortIsNull
        {
            get { return _ListenPort == int.MinValue; }
        }

        /// <summary>
        /// The getter returns the raw short, including short.MinValue when unset. Check
        /// IsActiveIsNull before treating the value as a flag.
        /// </summary>
        public short IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
        public bool IsActiveIsNull
        {
            get { return _IsActive == short.MinValue; }
        }

        public DateTime InActiveDttm
        {
            get { return _InActiveDttm; }
            set { _InActiveDttm = value; }
        }
        /// <summary>
        /// DateTime equality compares ticks only, so a value equal to DateTime.MinValue reads as
        /// unset whatever its Kind.
        /// </summary>
        public bool InActiveDttmIsNull
        {
            get { return _InActiveDttm == DateTime.MinValue; }
        }

        public short IsCad
        {
            get { return _IsCad; }
            set { _IsCad = value; }
        }
        public bool IsCadIsNull
        {
            get { return _IsCad == short.MinValue; }
        }

        /// <summary>
        /// Like IsActive, an unset IsPrimary returns short.MinValue, which is non-zero. A test of
        /// the form value != 0 would count it as set.
        /// </summary>
        public short IsPrimary
        {
            get { return _IsPrimary; }
            set { _IsPrimary = value; }
        }
        public bool IsPrimaryIsNull
        {
            get { return _IsPrimary == short.MinValue; }
        }

        public string e911Position
        {
            get { return _e911Position; }
            set { _e911Position = value; }
        }
        public bool e911PositionIsNull
        {
            get
            {
                return ((_e911Position == null) || (_e911Position == null || !(_e911Position.Length > 0)));
            }
        }

        public string NCICOri
        {
            get { return _NCICOri; }
            set { _NCICOri = value; }
        }
        public bool NCICOriIsNull
        {
            get
            {
                return ((_NCICOri == null) || (_NCICOri == null || !(_NCICOri.Length > 0)));
            }
        }

        public string NCICPSN
        {
            get { return _NCICPSN; }
            set { _NCICPSN = value; }
        }
        public bool NCICPSNIsNull
        {
            get
            {
                return ((_NCICPSN == null) || (_NCICPSN == null || !(_NCICPSN.Length > 0)));
            }
        }

        public string NCICWksName
        {
            get { return _NCICWksName; }
            set { _NCICWksName = value; }
        }
        public bool NCICWksNameIsNull
        {
            get
            {
                return ((_NCICWksName == null) || (_NCICWksName == null || !(_NCICWksName.Length > 0)));
            }
        }

        /// <summary>
        /// Same short-flag pattern as the fields above. An unset value is short.MinValue (-32768),
        /// so code treating any non-zero value as true must check IsRcvUnSolIsNull first.
        /// </summary>
        public short IsRcvUnSol
        {
            get { return _IsRcvUnSol; }
            set { _IsRcvUnSol = value; }
        }
        public bool IsRcvUnSolIsNull
        {
            get { return _IsRcvUnSol == short.MinValue; }
        }

        public short IsRcvUndel
        {
            get { return _IsRcvUndel; }
            set { _IsRcvUndel = value; }
        }
        public bool IsRcvUndelIsNull
        {
            get { return _IsRcvUndel == short.MinValue; }
        }

        /// <summary>
        /// The dispatch and receive-call flags for each service are separate fields with no rule
        /// linking them. Setting one leaves the others at whatever they held.
        /// </summary>
        public short IsPolDispatch
        {
            get { return _IsPolDispatch; }
            set { _IsPolDispatch = value; }
        }
        public bool IsPolDispatchIsNull
        {
            get { return _IsPolDispatch == short.MinValue; }
        }

        public short IsPolRcvCall
        {
            get { return _IsPolRcvCall; }
            set { _IsPolRcvCall = value; }
        }
        public bool IsPolRcvCallIsNull
        {
            get { return _IsPolRcvCall == short.MinValue; }
        }

        public short IsFireDispatch
        {
            get { return _IsFireDispatch; }
            set { _IsFireDispatch = value; }
        }
        public bool IsFireDispatchIsNull
        {
            get { return _IsFireDispatch == short.MinValue; }
        }

        public short IsFireRcvCall
        {
            get { return _IsFireRcvCall; }
            set { _IsFireRcvCall = value; }
        }
        public bool IsFireRcvCallIsNull
        {
            get { return _IsFireRcvCall == short.MinValue; }
        }

        public short IsEMSDispatch
        {
            get { return _IsEMSDispatch; }
            set { _IsEMSDispatch = value; }
        }
        public bool IsEMSDispatchIsNull
        {
            get { return _IsEMSDispatch == short.MinValue; }
        }

        public short IsEMSRcvCall
        {
            get { return _IsEMSRcvCall; }
            set { _IsEMSRcvCall = value; }
        }
        public bool IsEMSRcvCallIsNull
        {
            get { return _IsEMSRcvCall == short.MinValue; }
        }

        /// <summary>
        /// The constructor sets this to long.MinValue. Nothing in this class assigns it afterwards.
        /// </summary>
        public long CreatedPFID
        {
            get { return _CreatedPFID; }
            set { _CreatedPFID = value; }
        }
        public bool CreatedPFIDIsNull
        {
            get { return _CreatedPFID == long.MinValue; }
        }

        public DateTime CreatedDttm
        {
            get { return _CreatedDttm; }
            set { _CreatedDttm = value; }
        }
        /// <summary>
        /// True for a new object. It becomes false once any time other than DateTime.MinValue is
        /// assigned.
        /// </summary>
        public bool CreatedDttmIsNull
        {
            get { return _CreatedDttm == DateTime.MinValue; }
        }

        public long ModifiedPFID
        {
            get { return _ModifiedPFID; }
            set { _ModifiedPFID = value; }
        }
        public bool ModifiedPFIDIsNull
        {
            get { return _ModifiedPFID == long.MinValue; }
        }

        public DateTime ModifiedDttm
        {
            get { return _ModifiedDttm; }
            set { _ModifiedDttm = value; }
        }
        public bool ModifiedDttmIsNull
        {
            get { return _ModifiedDttm == DateTime.MinValue; }
        }

        /// <summary>
        /// Free text with no meaning set here, so null and "" both read as unset through
        /// Custom1IsNull.
        /// </summary>
        public string Custom1
        {
            get { return _Custom1; }
            set { _Custom1 = value; }
        }
        public bool Custom1IsNull
        {
            get
            {
                return ((_Custom1 == null) || (_Custom1 == null || !(_Custom1.Length > 0)));
            }
        }

        public string Custom2
        {
            get { return _Custom2; }
            set { _Custom2 = value; }
        }
        public bool Custom2IsNull
        {
            get
            {
                return ((_Custom2 == null) || (_Custom2 == null || !(_Custom2.Length > 0)));
            }
        }

        public string DefaultPrinter
        {
            get { return _DefaultPrinter; }
            set { _DefaultPrinter = value; }
        }
        public bool DefaultPrinterIsNull
        {
            get
            {
                return ((_DefaultPrinter == null) || (_DefaultPrinter == null || !(_DefaultPrinter.Length > 0)));
            }
        }

        /// <summary>
        /// Same short-flag pattern as the other services: short.MinValue means unset, and any other
        /// value is returned unchanged.
        /// </summary>
        public short IsPolACD
        {
            get { return _IsPolACD; }
            set { _IsPolACD = value; }
        }
        public bool IsPolACDIsNull
        {
            get { return _IsPolACD == short.MinValue; }
        }

        public short IsFireACD
        {
            get { return _IsFireACD; }
            set { _IsFireACD = value; }
        }
        public bool IsFireACDIsNull
        {
            get { return _IsFireACD == short.MinValue; }
        }

        public short IsEMSACD
        {
            get { return _IsEMSACD; }
            set { _IsEMSACD = value; }
        }
        public bool IsEMSACDIsNull
        {
            get { return _IsEMSACD == short.MinValue; }
        }

        public string BarCodePrinter
        {
            get { return _BarCodePrinter; }
            set { _BarCodePrinter = value; }
        }
        public bool BarCodePrinterIsNull
        {
            get
            {
                return ((_BarCodePrinter == null) || (_BarCodePrinter == null || !(_BarCodePrinter.Length > 0)));
            }
        }

        public string IdentixLoc
        {
            get { return _IdentixLoc; }
            set { _IdentixLoc = value; }
        }
        public bool IdentixLocIsNull
        {
            get
            {
                return ((_IdentixLoc == null) || (_IdentixLoc == null || !(_IdentixLoc.Length > 0)));
            }
        }

        public string ReceiptPrt
        {
            get { return _ReceiptPrt; }
            set { _ReceiptPrt = value; }
        }
        public bool ReceiptPrtIsNull
        {
            get
            {
                return ((_ReceiptPrt == null) || (_ReceiptPrt == null || !(_ReceiptPrt.Length > 0)));
            }
        }

        public string ValidPrt
        {
            get { return _ValidPrt; }
            set { _ValidPrt = value; }
        }
        public bool ValidPrtIsNull
        {
            get
            {
                return ((_ValidPrt == null) || (_ValidPrt == null || !(_ValidPrt.Length > 0)));
            }
        }

        /// <summary>
        /// Only int.MinValue counts as unset here, so a ProductID of 0 reads as set.
        /// </summary>
        public int ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }
        public bool ProductIDIsNull
        {
            get { return _ProductID == int.MinValue; }
        }

        public short IsFingerprint
        {
            get { return _IsFingerprint; }
            set { _IsFingerprint = value; }
        }
        public bool IsFingerprintIsNull
        {
            get { return _IsFingerprint == short.MinValue; }
        }

        /// <summary>
        /// Returned as stored text, with no parsing or range check here. POSMaxCharIsNull tests
        /// only for null or empty.
        /// </summary>
        public string POSMaxChar
        {
            get { return _POSMaxChar; }
            set { _POSMaxChar = value; }
        }
        public bool POSMaxCharIsNull
        {
            get
            {
                return ((_POSMaxChar == null) || (_POSMaxChar == null || !(_POSMaxChar.Length > 0)));
            }
        }

        /// <summary>
        /// An unset value is short.MinValue, which is non-zero, so check IsOtherRcvCallIsNull
        /// before reading it as a flag.
        /// </summary>
        public short IsOtherRcvCall
        {
            get { return _IsOtherRcvCall; }
            set { _IsOtherRcvCall = value; }
        }
        public bool IsOtherRcvCallIsNull
        {
            get { return _IsOtherRcvCall == short.MinValue; }
        }

        public string DefBookmark
        {
            get { return _DefBookmark; }
            set { _DefBookmark = value; }
        }
        public bool DefBookmarkIsNull
        {
            get
            {
                return ((_DefBookmark == null) || (_DefBookmark == null || !(_DefBookmark.Length > 0)));
            }
        }

        public string CheckPrinterPrt
        {
            get { return _CheckPrinterPrt; }
            set { _CheckPrinterPrt = value; }
        }
        public bool CheckPrinterPrtIsNull
        {
            get
            {
                return ((_CheckPrinterPrt == null) || (_CheckPrinterPrt == null || !(_CheckPrinterPrt.Length > 0)));
            }
        }

        /// <summary>
        /// Starts as string.Empty, so the getter returns "" on a new object rather than null,
        /// unlike most string properties above.
        /// </summary>
        public string TerminalType
        {
            get { return _TerminalType; }
            set { _TerminalType = value; }
        }
        public bool TerminalTypeIsNull
        {
            get
            {
                return ((_TerminalType == null) || (_TerminalType == null || !(_TerminalType.Length > 0)));
            }
        }

        public string DeviceType
        {
            get { return _DeviceType; }
            set { _DeviceType = value; }
        }
        public bool DeviceTypeIsNull
        {
            get
            {
                return ((_DeviceType == null) || (_DeviceType == null || !(_DeviceType.Length > 0)));
            }
        }

        public string DeviceID
        {
            get { return _DeviceID; }
            set { _DeviceID = value; }
        }
        public bool DeviceIDIsNull
        {
            get
            {
                return ((_DeviceID == null) || (_DeviceID == null || !(_DeviceID.Length > 0)));
            }
        }

        /// <summary>
        /// This property reads and writes _NotificationAddress, so its public name differs from its
        /// field name. Trace both names when following this value.
        /// </summary>
        public string SWDANotifyAddr
        {
            get { return _NotificationAddress; }
            set { _NotificationAddress = value; }
        }
        /// <summary>
        /// Reads the same field as SWDANotifyAddr. It is true for null or "", including on a new
        /// object, where the field is string.Empty.
        /// </summary>
        public bool SWDANotifyAddrIsNull
        {
            get
            {
                return ((_NotificationAddress == null) || (_NotificationAddress == null || !(_NotificationAddress.Length > 0)));
            }
        }
        #endregion
    }
}
