/*
 * Models a fire station's tie to an incident, together with a locked collection of such records.
 * Every private field of CADFireStation starts at an unset marker: MinValue for numbers and dates,
 * and null for strings. Each paired IsNull property reports whether that marker is still in place,
 * and for strings it also treats an empty string as unset. CADFireStationList wraps a synchronized
 * ArrayList. Its lookups, removal, existence checks and array export scan that list under a
 * private lock object. They match by station ID, by station ID plus incident ID, or by a trimmed,
 * case-insensitive reference string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace ZENDATRO.Phoenix.Object.CAD {
    [Serializable]
    public class CADFireStation {
        private long _FireStationID;
        private string _FireStationRef;
        private int _JurisID;
        private string _FireDistrict;
        private long _IncidentID;
        private long _CADNo;
        private string _CFSCode;
        private DateTime _DpDttm;
        private Int16 _DPPri;
        private string _CurrentLoc;
        private string _Disposition;
        private string _Comment;
        private string _CFSDescription;
        private DateTime _RptDttm;
        private string _Cmt;
        private decimal _Latitude;
        private decimal _Longitude;
        private string _Address;
        private string _City;
        private string _State;
        private string _StationName;

        /// <summary>
        /// A public field rather than a property. It uses the same Int32.MinValue unset marker but
        /// has no IsNull companion, so callers must compare against Int32.MinValue themselves.
        /// </summary>
        public int PrimeResponseAgency = Int32.MinValue;

        /// <summary>
        /// Reading a property before it is assigned yields MinValue or null, never 0 or an empty
        /// string.
        /// </summary>
        public CADFireStation() {
            _FireStationID = Int64.MinValue;
            _FireStationRef = null;
            _JurisID = Int32.MinValue;
            _FireDistrict = null;
            _IncidentID = Int64.MinValue;
            _CADNo = Int64.MinValue;
            _CFSCode = null;
            _DpDttm = DateTime.MinValue;
            _DPPri = Int16.MinValue;
            _CurrentLoc = null;
            _Disposition = null;
            _Comment = null;
            _CFSDescription = null;
            _RptDttm = DateTime.MinValue;
            _Cmt = null;
            _StationName = null;
            _Address = null;
            _City = null;
            _State = null;
            _Latitude = Decimal.MinValue;
            _Longitude = Decimal.MinValue;
        }
        public long FireStationID {
            get { return _FireStationID; }
            set { _FireStationID = value; }
        }
        public bool FireStationIDIsNull {
            get { return (_FireStationID == Int64.MinValue); }
        }
        public string FireStationRef {
            get { return _FireStationRef; }
            set { _FireStationRef = value; }
        }
        /// <summary>
        /// An empty string counts as unset just like null, so assigning an empty reference still
        /// makes this return true. Every string IsNull property below uses the same rule.
        /// </summary>
        public bool FireStationRefIsNull {
            get { return ((_FireStationRef == null) || (_FireStationRef != null && _FireStationRef.Length <= 0)); }
        }
        public int JurisID {
            get { return _JurisID; }
            set { _JurisID = value; }
        }
        public bool JurisIDIsNull {
            get { return (_JurisID == Int32.MinValue); }
        }
        public string FireDistrict {
            get { return _FireDistrict; }
            set { _FireDistrict = value; }
        }
        public bool FireDistrictIsNull {
            get { return ((_FireDistrict == null) || (_FireDistrict != null && _FireDistrict.Length <= 0)); }
        }
        public long IncidentID {
            get { return _IncidentID; }
            set { _IncidentID = value; }
        }
        public bool IncidentIDIsNull {
            get { return (_IncidentID == Int64.MinValue); }
        }
        public long CADNo {
            get { return _CADNo; }
            set { _CADNo = value; }
        }
        public bool CADNoIsNull {
            get { return (_CADNo == Int64.MinValue); }
        }
        public string CFSCode {
            get { return _CFSCode; }
            set { _CFSCode = value; }
        }
        public bool CFSCodeIsNull {
            get { return ((_CFSCode == null) || (_CFSCode != null && _CFSCode.Length <= 0)); }
        }
        public DateTime DpDttm {
            get { return _DpDttm; }
            set { _DpDttm = value; }
        }
        /// <summary>
        /// DateTime.MinValue equals default(DateTime), so a date that was never assigned and one
        /// explicitly set to the default both report null here.
        /// </summary>
        public bool DpDttmIsNull {
            get { return (_DpDttm == DateTime.MinValue); }
        }
        public Int16 DPPri {
            get { return _DPPri; }
            set { _DPPri = value; }
        }
        public bool DPPriIsNull {
            get { return (_DPPri == Int16.MinValue); }
        }
        public string CurrentLoc {
            get { return _CurrentLoc; }
            set { _CurrentLoc = value; }
        }
        public bool CurrentLocIsNull {
            get { return ((_CurrentLoc == null) || (_CurrentLoc != null && _CurrentLoc.Length <= 0)); }
        }
        public string Disposition {
            get { return _Disposition; }
            set { _Disposition = value; }
        }
        public bool DispositionIsNull {
            get { return ((_Disposition == null) || (_Disposition != null && _Disposition.Length <= 0)); }
        }
        public string Comment {
            get { return _Comment; }
            set { _Comment = value; }
        }
        public bool CommentIsNull {
            get { return ((_Comment == null) || (_Comment != null && _Comment.Length <= 0)); }
        }

        public string CFSDescription {
            get { return _CFSDescription; }
            set { _CFSDescription = value; }
        }
        public bool CFSDescriptionIsNull {
            get { return ((_CFSDescription == null) || (_CFSDescription != null && _CFSDescription.Length <= 0)); }
        }
        public DateTime RptDttm {
            get { return _RptDttm; }
            set { _RptDttm = value; }
        }
        public bool _RptDttmIsNull {
            get { return (_RptDttm == DateTime.MinValue); }
        }

        public string Cmt {
            get { return _Cmt; }
            set { _Cmt = value; }
        }
        public bool CmtIsNull {
            get { return ((_Cmt == null) || (_Cmt != null && _Cmt.Length <= 0)); }
        }
        public decimal Latitude {
            get { return _Latitude; }
            set { _Latitude = value; }
        }
        /// <summary>
        /// Example: a latitude of 0m is a valid coordinate and returns false here. Only
        /// Decimal.MinValue returns true.
        /// </summary>
        public bool LatitudeIsNull {
            get { return (_Latitude == Decimal.MinValue); }
        }
        public decimal Longitude {
            get { return _Longitude; }
            set { _Longitude = value; }
        }
        public bool LongitudeIsNull {
            get { return (_Longitude == Decimal.MinValue); }
        }
        public string Address {
            get { return _Address; }
            set { _Address = value; }
        }
        public bool AddressIsNull {
            get { return ((_Address == null) || (_Address != null && _Address.Length <= 0)); }
        }
        public string City {
            get { return _City; }
            set { _City = value; }
        }
        public bool CityIsNull {
            get { return ((_City == null) || (_City != null && _City.Length <= 0)); }
        }
        public string State {
            get { return _State; }
            set { _State = value; }
        }
        public bool StateIsNull {
            get { return ((_State == null) || (_State != null && _State.Length <= 0)); }
        }

        public string StationName {
            get { return _StationName; }
            set { _StationName= value; }
        }
        public bool StationNameIsNull {
            get { return ((_StationName == null) || (_StationName != null && _StationName.Length <= 0)); }
        }
    }

    [Serializable]
    public class CADFireStationList {
        /// <summary>
        /// ArrayList.Synchronized makes each single call atomic, but a loop over Count and the
        /// indexer spans many calls. The scans below hold this separate lock for the whole loop.
        /// Add and the indexer do not take it.
        /// </summary>
        private System.Object objLock;

        /// <summary>
        /// When written by XmlSerializer, each entry becomes a CADFireStation element. The field
        /// must stay public to be included.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute(ElementName = "CADFireStation", Type = typeof(ZENDATRO.Phoenix.Object.CAD.CADFireStation))]
        public ArrayList objCADFireStationList;
        
        public CADFireStationList() {
            objLock = new System.Object();
            objCADFireStationList = ArrayList.Synchronized(new ArrayList());
        }
        public Int32 Count {
            get { return objCADFireStationList.Count; }
        }
        /// <summary>
        /// A null argument is ignored. Any exception from the underlying add is caught and dropped,
        /// so the caller gets no signal that nothing was stored.
        /// </summary>
        public void Add(ZENDATRO.Phoenix.Object.CAD.CADFireStation objCADFireStation) {
            try {
                if (objCADFireStation != null)
                    objCADFireStationList.Add(objCADFireStation);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Out-of-range reads return null instead of throwing. Example: with 3 entries, this[3] and
        /// this[-1] both give null.
        /// </summary>
        public CADFireStation this[int index] {
            get {
                if (Count == -1 || index < 0 || index >= objCADFireStationList.Count)
                    return null;
                return ((CADFireStation)(objCADFireStationList[index]));
            }
            // The setter has no range check and stores the value as given, without the null filter
            // that Add applies.
            set { objCADFireStationList[index] = value; }
        }
        /// <summary>
        /// Removes only the first entry matching both IDs, then stops. Later duplicates stay, and
        /// no match leaves the list unchanged.
        /// </summary>
        public void Remove(long FireStationID, long IncidentID) {
            lock (objLock) {
                for (int ct = 0; ct < objCADFireStationList.Count; ct++) {
                    if (this[ct].FireStationID == FireStationID && this[ct].IncidentID == IncidentID) {
                        objCADFireStationList.RemoveAt(ct);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first entry matching both IDs, or null when none does.
        /// </summary>
        public ZENDATRO.Phoenix.Object.CAD.CADFireStation Get(long FireStationID, long IncidentID) {
            lock (objLock) {
                for (int ct = 0; ct < objCADFireStationList.Count; ct++) {
                    if (this[ct].FireStationID == FireStationID && this[ct].IncidentID == IncidentID)
                        return ((CADFireStation)objCADFireStationList[ct]);
                }
            }
            return null;
        }
        /// <summary>
        /// Matches on station ID alone. If the same station appears for several incidents, the
        /// entry with the lowest index is returned.
        /// </summary>
        public ZENDATRO.Phoenix.Object.CAD.CADFireStation Get(long FireStationID) {
            lock (objLock) {
                for (int ct = 0; ct < objCADFireStationList.Count; ct++) {
                    if (this[ct].FireStationID == FireStationID) {
                        return ((CADFireStation)objCADFireStationList[ct]);
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// A null argument throws NullReferenceException at the Trim call below.
        /// </summary>
        public ZENDATRO.Phoenix.Object.CAD.CADFireStation Get(string FireStationRef) {
            lock (objLock) {
                // Both sides are trimmed and upper-cased, so a lookup for " st12 " finds an entry
                // stored as "ST12".
                FireStationRef = FireStationRef.Trim();
                for (int ct = 0; ct < objCADFireStationList.Count; ct++) {
                    // An entry whose FireStationRef is null is skipped.
                    if (this[ct].FireStationRef != null && this[ct].FireStationRef.Trim().ToUpper() == FireStationRef.ToUpper()) {
                        return this[ct];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null rather than an empty array when the list is empty.
        /// </summary>
        public ZENDATRO.Phoenix.Object.CAD.CADFireStation[] GetDS() {
            ZENDATRO.Phoenix.Object.CAD.CADFireStation[] obj;
            if (objCADFireStationList != null && objCADFireStationList.Count > 0) {
                lock (objLock) {
                    // ToArray copies the references into a new array. Callers can walk the result
                    // without the lock, but changing an element changes the object still held in
                    // the list.
                    obj = ((ZENDATRO.Phoenix.Object.CAD.CADFireStation[])objCADFireStationList.ToArray(Type.GetType("ZENDATRO.Phoenix.Object.CAD.CADFireStation")));
                }
            }
            else
                return null;
            return obj;
        }
        /// <summary>
        /// Same match rule as Get(long, long), but only reports whether an entry was found.
        /// </summary>
        public bool IsPresent(long FireStationID, long IncidentID) {
            lock (objLock) {
                for (int ct = 0; ct < objCADFireStationList.Count; ct++) {
                    if (this[ct].FireStationID == FireStationID && this[ct].IncidentID == IncidentID) {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true as soon as any entry with a set IncidentID has that ID in AllIncs. It
        /// returns false for an empty list, and in that case AllIncs is never touched.
        /// </summary>
        public bool IsStationWorkingOnInc(ArrayList AllIncs) {
            lock (objLock) {
                for (int ct = 0; ct < objCADFireStationList.Count; ct++) {
                    if (this[ct].IncidentIDIsNull == false) {
                        // Contains compares boxed values with Equals, so AllIncs must hold long
                        // values. Example: a boxed int 5 does not equal IncidentID 5L.
                        if (AllIncs.Contains(this[ct].IncidentID))
                            return true;
                    }
                }
            }
            return false;
        }
    }
}
