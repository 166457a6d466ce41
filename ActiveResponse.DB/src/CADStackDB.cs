/*
 * Maps CADStack objects to and from the CADStack table through the DALUtil layer, and reads
 * department names from JurisDtl. The write methods (Insert, Update, Delete, DeleteAll) take the
 * caller's DALUtil by reference and never begin or commit anything themselves, so they run inside
 * whatever connection and transaction the caller has set up. The read methods each create a new
 * DALUtil and open an IDataReader. They copy columns by ordinal position into CADStack fields,
 * skipping nulls, and close the reader in a finally block. GetStackCalls also joins
 * CADRespondingFF and raises a list-wide IsResponding flag from the joined status values.
 */
using System;
using Belrinia.Global.Device;
using Belrinia.Global.Device.DAL;
using ZENDATRO.Phoenix.Object.CAD;
using System.Data;
using System.Linq;
using System.Text;

namespace ActiveResponse.DB
{
    /// <summary>
    /// The class declares no fields, so instances carry no state between calls and every method's
    /// inputs arrive through its parameters.
    /// </summary>
    public class CADStackDB
    {
        public CADStackDB()
        {
        }
        #region Insert Method
        /// <summary>
        /// Writes one new CADStack row built from the mapped properties of objCADStack. The caller
        /// supplies objDAL and controls its transaction, so committing or rolling back the insert
        /// happens outside this method.
        /// </summary>
        public void Insert(ref DALUtil objDAL, CADStack objCADStack)
        {
            try
            {
                DALParamList objParamList = new DALParamList();
                // Each Add pairs a column name with the property value and the property's own
                // IsNull flag, so nullness is decided by CADStack rather than by testing the value
                // here. The order of these Add calls has no tie to any reader ordinal.
                objParamList.Add("StkNbr", objCADStack.StkNbr, objCADStack.StkNbrIsNull);
                objParamList.Add("StackStatus", objCADStack.StackStatus, objCADStack.StackStatusIsNull);
                objParamList.Add("ProductID", objCADStack.ProductID, objCADStack.ProductIDIsNull);
                objParamList.Add("SbJurisID", objCADStack.SbJurisID, objCADStack.SbJurisIDIsNull);
                objParamList.Add("IncidentID", objCADStack.IncidentID, objCADStack.IncidentIDIsNull);
                objParamList.Add("CADNo", objCADStack.CADNo, objCADStack.CADNoIsNull);
                objParamList.Add("IsNewInfo", objCADStack.IsNewInfo, objCADStack.IsNewInfoIsNull);

                // RptDttm is the only column given an explicit DALDBType.DateTime; ReminderDttm
                // further down is added without a type hint and is left to DALParamList.
                objParamList.Add("RptDttm", objCADStack.RptDttm, objCADStack.RptDttmIsNull, DALDBType.DateTime);
                objParamList.Add("DPPri", objCADStack.DPPri, objCADStack.DPPriIsNull);
                objParamList.Add("CFSCode", objCADStack.CFSCode, objCADStack.CFSCodeIsNull);
                objParamList.Add("Alarm", objCADStack.Alarm, objCADStack.AlarmIsNull);
                objParamList.Add("SubAlarm", objCADStack.SubAlarm, objCADStack.SubAlarmIsNull);
                objParamList.Add("Location", objCADStack.Location, objCADStack.LocationIsNull);
                objParamList.Add("Cmt", objCADStack.Cmt, objCADStack.CmtIsNull);
                objParamList.Add("PatrolArea", objCADStack.PatrolArea, objCADStack.PatrolAreaIsNull);
                objParamList.Add("SubZone", objCADStack.SubZone, objCADStack.SubZoneIsNull);
                objParamList.Add("Latitude", objCADStack.Latitude, objCADStack.LatitudeIsNull);
                objParamList.Add("Longitude", objCADStack.Longitude, objCADStack.LongitudeIsNull);
                objParamList.Add("Route", objCADStack.Route, objCADStack.RouteIsNull);
                objParamList.Add("AlertTm", objCADStack.AlertTm, objCADStack.AlertTmIsNull);
                objParamList.Add("AlertOK", objCADStack.AlertOK, objCADStack.AlertOKIsNull);
                objParamList.Add("ReminderDttm", objCADStack.ReminderDttm, objCADStack.ReminderDttmIsNull);
                objParamList.Add("IsCancelled", objCADStack.IsCancelled, objCADStack.IsCancelledIsNull);
                objParamList.Add("CtPFID", objCADStack.CtPFID, objCADStack.CtPFIDIsNull);
                objParamList.Add("StationID", objCADStack.StationID, objCADStack.StationIDIsNull);
                objParamList.Add("CallCnt", objCADStack.CallCnt, objCADStack.CallCntIsNull);
                objParamList.Add("NearJurisID", objCADStack.NearJurisID, objCADStack.NearJurisIDIsNull);
                objParamList.Add("NearLocation", objCADStack.NearLocation, objCADStack.NearLocationIsNull);
                objParamList.Add("NearGcType", objCADStack.NearGcType, objCADStack.NearGcTypeIsNull);
                objParamList.Add("NearStreetID", objCADStack.NearStreetID, objCADStack.NearStreetIDIsNull);
                objParamList.Add("NearIntStreetID", objCADStack.NearIntStreetID, objCADStack.NearIntStreetIDIsNull);
                objParamList.Add("NearIntSeqNo", objCADStack.NearIntSeqNo, objCADStack.NearIntSeqNoIsNull);
                objParamList.Add("NearPremise", objCADStack.NearPremise, objCADStack.NearPremiseIsNull);
                objParamList.Add("NearAptNo", objCADStack.NearAptNo, objCADStack.NearAptNoIsNull);
                objParamList.Add("DpRoute", objCADStack.DpRoute, objCADStack.DpRouteIsNull);
                objParamList.Add("IsUnitHeld", objCADStack.IsUnitHeld, objCADStack.IsUnitHeldIsNull);
                objParamList.Add("HeldUnits", objCADStack.HeldUnits, objCADStack.HeldUnitsIsNull);
                objParamList.Add("RvdPFID", objCADStack.RvdPFID, objCADStack.RvdPFIDIsNull);
                // The column is named CFSDesc while the property is CFSDescr, so a rename on
                // either side has to keep this pairing by hand.
                objParamList.Add("CFSDesc", objCADStack.CFSDescr, objCADStack.CFSDescrIsNull);
                // Hands the table name and parameters to the DAL, which runs the insert on
                // objDAL's current connection.
                objDAL.Insert("CADStack", objParamList);
            }
            catch (ZENDATROException ex)
            {
                // Both catch blocks rethrow the caught exception object, so DAL and general errors
                // reach the caller with their original type; nothing is logged or wrapped here.
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Update Method
        /// <summary>
        /// Overwrites the row whose StkNbr equals objCADStack.StkNbr with the object's mapped
        /// values. Like Insert, it runs on the caller's DALUtil and leaves transaction control to
        /// the caller.
        /// </summary>
        public void Update(ref DALUtil objDAL, CADStack objCADStack)
        {
            try
            {
                // This column list mirrors Insert's but is written out separately, so a new column
                // has to be added in both places to keep the two writes in step.
                DALParamList objParamList = new DALParamList();
                objParamList.Add("StkNbr", objCADStack.StkNbr, objCADStack.StkNbrIsNull);
                objParamList.Add("StackStatus", objCADStack.StackStatus, objCADStack.StackStatusIsNull);
                objParamList.Add("ProductID", objCADStack.ProductID, objCADStack.ProductIDIsNull);
                objParamList.Add("SbJurisID", objCADStack.SbJurisID, objCADStack.SbJurisIDIsNull);
                objParamList.Add("IncidentID", objCADStack.IncidentID, objCADStack.IncidentIDIsNull);
                objParamList.Add("CADNo", objCADStack.CADNo, objCADStack.CADNoIsNull);
                objParamList.Add("IsNewInfo", objCADStack.IsNewInfo, objCADStack.IsNewInfoIsNull);

                objParamList.Add("RptDttm", objCADStack.RptDttm, objCADStack.RptDttmIsNull, DALDBType.DateTime);
                objParamList.Add("DPPri", objCADStack.DPPri, objCADStack.DPPriIsNull);
                objParamList.Add("CFSCode", objCADStack.CFSCode, objCADStack.CFSCodeIsNull);
                objParamList.Add("Alarm", objCADStack.Alarm, objCADStack.AlarmIsNull);
                objParamList.Add("SubAlarm", objCADStack.SubAlarm, objCADStack.SubAlarmIsNull);
                objParamList.Add("Location", objCADStack.Location, objCADStack.LocationIsNull);
                objParamList.Add("Cmt", objCADStack.Cmt, objCADStack.CmtIsNull);
                objParamList.Add("PatrolArea", objCADStack.PatrolArea, objCADStack.PatrolAreaIsNull);
                objParamList.Add("SubZone", objCADStack.SubZone, objCADStack.SubZoneIsNull);
                objParamList.Add("Latitude", objCADStack.Latitude, objCADStack.LatitudeIsNull);
                objParamList.Add("Longitude", objCADStack.Longitude, objCADStack.LongitudeIsNull);
                objParamList.Add("Route", objCADStack.Route, objCADStack.RouteIsNull);
                objParamList.Add("AlertTm", objCADStack.AlertTm, objCADStack.AlertTmIsNull);
                objParamList.Add("AlertOK", objCADStack.AlertOK, objCADStack.AlertOKIsNull);
                objParamList.Add("ReminderDttm", objCADStack.ReminderDttm, objCADStack.ReminderDttmIsNull);
                objParamList.Add("IsCancelled", objCADStack.IsCancelled, objCADStack.IsCancelledIsNull);
                objParamList.Add("CtPFID", objCADStack.CtPFID, objCADStack.CtPFIDIsNull);
                objParamList.Add("StationID", objCADStack.StationID, objCADStack.StationIDIsNull);
                objParamList.Add("CallCnt", objCADStack.CallCnt, objCADStack.CallCntIsNull);
                objParamList.Add("NearJurisID", objCADStack.NearJurisID, objCADStack.NearJurisIDIsNull);
                objParamList.Add("NearLocation", objCADStack.NearLocation, objCADStack.NearLocationIsNull);
                objParamList.Add("NearGcType", objCADStack.NearGcType, objCADStack.NearGcTypeIsNull);
                objParamList.Add("NearStreetID", objCADStack.NearStreetID, objCADStack.NearStreetIDIsNull);
                objParamList.Add("NearIntStreetID", objCADStack.NearIntStreetID, objCADStack.NearIntStreetIDIsNull);
                objParamList.Add("NearIntSeqNo", objCADStack.NearIntSeqNo, objCADStack.NearIntSeqNoIsNull);
                objParamList.Add("NearPremise", objCADStack.NearPremise, objCADStack.NearPremiseIsNull);
                objParamList.Add("NearAptNo", objCADStack.NearAptNo, objCADStack.NearAptNoIsNull);
                objParamList.Add("DpRoute", objCADStack.DpRoute, objCADStack.DpRouteIsNull);
                objParamList.Add("IsUnitHeld", objCADStack.IsUnitHeld, objCADStack.IsUnitHeldIsNull);
                objParamList.Add("HeldUnits", objCADStack.HeldUnits, objCADStack.HeldUnitsIsNull);
                objParamList.Add("RvdPFID", objCADStack.RvdPFID, objCADStack.RvdPFIDIsNull);
                // StkNbr appears both among the values written and in the filter. Both come from
                // the same property, so the key column is written back with its own value while
                // the filter picks the row. For example, an object with StkNbr 42 changes only the
                // row whose StkNbr is 42.
                DALWhereList objWhereList = new DALWhereList();
                objWhereList.Add("StkNbr", Operator.Equal, objCADStack.StkNbr);
                objDAL.Update("CADStack", objParamList, objWhereList);
            }
            catch (ZENDATROException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Delete Method
        /// <summary>
        /// Removes the CADStack row or rows whose StkNbr equals the argument, on the caller's
        /// connection. A number that matches nothing leaves the table unchanged.
        /// </summary>
        public void Delete(ref DALUtil objDAL, int StkNbr)
        {
            try
            {
                DALWhereList whereList = new DALWhereList();
                whereList.Add("StkNbr", Operator.Equal, StkNbr);
                objDAL.Delete("CADStack", whereList);
            }
            catch (ZENDATROException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Empties the whole CADStack table. It passes a raw statement with no filter to
        /// objDAL.Delete, whereas Delete builds a DALWhereList to limit the rows.
        /// </summary>
        public void DeleteAll(ref DALUtil objDAL)
        {
            try
            {
                objDAL.Delete("Delete from " + "CADStack");
            }
            catch (ZENDATROException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Select Method
        /// <summary>
        /// Loads the stack entry with the given StkNbr, or returns null when the reader is null or
        /// no row matches. Because Select(long) also exists, an int argument binds here and a long
        /// binds to the IncidentID lookup. For example, Select(7) searches StkNbr and Select(7L)
        /// searches IncidentID.
        /// </summary>
        public CADStack Select(int StkNbr)
        {
            // The reader below fetches values by position, so this column order is the contract:
            // StkNbr is ordinal 0 and RvdPFID is ordinal 37. Inserting a name mid-list shifts
            // every later ordinal; a new column after Cmt would make PatrolArea ordinal 15 instead
            // of 14.
            string columnList = "StkNbr, StackStatus, ProductID, SbJurisID, IncidentID, CADNo, IsNewInfo, " +
                                "RptDttm, DPPri, CFSCode, Alarm, SubAlarm, Location, Cmt, PatrolArea, " +
                                "SubZone, Latitude, Longitude, Route, AlertTm, AlertOK, IsCancelled, CtPFID, " +
                                "StationID, CallCnt, NearJurisID, NearLocation, NearGcType, NearStreetID, " +
                                "NearIntStreetID, NearIntSeqNo, NearPremise, NearAptNo, DpRoute, ReminderDttm, " +
                                "IsUnitHeld, HeldUnits, RvdPFID";
            // This read creates a new DALUtil instead of borrowing one from the caller, so it is
            // not part of any transaction the caller holds.
            DALUtil objDAL = new DALUtil();
            IDataReader dr = null;
            CADStack objCADStack = null;
            try
            {
                DALWhereList objWhereList = new DALWhereList();
                objWhereList.Add("StkNbr", Operator.Equal, StkNbr);
                dr = objDAL.GetCursor("CADStack", columnList, objWhereList);
                if (dr != null)
                {
                    // A single Read means that if several rows match, only the first returned is
                    // mapped and the rest are dropped when the reader closes.
                    if (dr.Read())
                    {
                        // The object is created only once a row exists, which is how a missing row
                        // becomes a null return rather than an empty CADStack. Each field is set
                        // only when its column is non-null, so null columns keep whatever default
                        // CADStack gives them. Each typed getter must match the stored column
                        // type; GetInt16 on an int column, for instance, can make the provider
                        // throw rather than convert.
                        objCADStack = new CADStack();
                        if (!dr.IsDBNull(0))
                            objCADStack.StkNbr = dr.GetInt32(0);
                        if (!dr.IsDBNull(1))
                            objCADStack.StackStatus = dr.GetInt16(1);
                        if (!dr.IsDBNull(2))
                            objCADStack.ProductID = dr.GetInt32(2);
                        if (!dr.IsDBNull(3))
                            objCADStack.SbJurisID = dr.GetInt32(3);
                        if (!dr.IsDBNull(4))
                            objCADStack.IncidentID = dr.GetInt64(4);
                        if (!dr.IsDBNull(5))
                            objCADStack.CADNo = dr.GetInt64(5);
                        if (!dr.IsDBNull(6))
                            objCADStack.IsNewInfo = dr.GetInt16(6);
                        // The two date columns are read differently from the rest: the raw value
                        // is tested with DALUtil.HasValue and converted with Convert.ToDateTime,
                        // instead of an IsDBNull check and a typed getter.
                        if (DALUtil.HasValue(dr.GetValue(7)))
                            objCADStack.RptDttm = Convert.ToDateTime(dr.GetValue(7));
                        if (!dr.IsDBNull(8))
                            objCADStack.DPPri = dr.GetInt16(8);
                        if (!dr.IsDBNull(9))
                            objCADStack.CFSCode = dr.GetString(9);
                        if (!dr.IsDBNull(10))
                            objCADStack.Alarm = dr.GetInt16(10);
                        if (!dr.IsDBNull(11))
                            objCADStack.SubAlarm = dr.GetInt16(11);
                        if (!dr.IsDBNull(12))
                            objCADStack.Location = dr.GetString(12);
                        if (!dr.IsDBNull(13))
                            objCADStack.Cmt = dr.GetString(13);

                        if (!dr.IsDBNull(14))
                            objCADStack.PatrolArea = dr.GetString(14);
                        if (!dr.IsDBNull(15))
                            objCADStack.SubZone = dr.GetString(15);

                        if (!dr.IsDBNull(16))
                            objCADStack.Latitude = dr.GetDecimal(16);
                        if (!dr.IsDBNull(17))
                            objCADStack.Longitude = dr.GetDecimal(17);
                        if (!dr.IsDBNull(18))
                            objCADStack.Route = dr.GetString(18);
                        if (!dr.IsDBNull(19))
                            objCADStack.AlertTm = dr.GetInt16(19);
                        if (!dr.IsDBNull(20))
                            objCADStack.AlertOK = dr.GetInt16(20);
                        if (!dr.IsDBNull(21))
                            objCADStack.IsCancelled = dr.GetInt16(21);
                        if (!dr.IsDBNull(22))
                            objCADStack.CtPFID = dr.GetInt64(22);
                        if (!dr.IsDBNull(23))
                            objCADStack.StationID = dr.GetInt64(23);
                        if (!dr.IsDBNull(24))
                            objCADStack.CallCnt = dr.GetInt16(24);
                        if (!dr.IsDBNull(25))
                            objCADStack.NearJurisID = dr.GetInt32(25);
                        if (!dr.IsDBNull(26))
                            objCADStack.NearLocation = dr.GetString(26);
                        if (!dr.IsDBNull(27))
                            objCADStack.NearGcType = dr.GetString(27);
                        if (!dr.IsDBNull(28))
                            objCADStack.NearStreetID = dr.GetInt64(28);
                        if (!dr.IsDBNull(29))
                            objCADStack.NearIntStreetID = dr.GetInt64(29);
                        if (!dr.IsDBNull(30))
                            objCADStack.NearIntSeqNo = dr.GetInt16(30);
                        if (!dr.IsDBNull(31))
                            objCADStack.NearPremise = dr.GetString(31);
                        if (!dr.IsDBNull(32))
                            objCADStack.NearAptNo = dr.GetString(32);
                        if (!dr.IsDBNull(33))
                            objCADStack.DpRoute = dr.GetString(33);
                        // ReminderDttm is ordinal 34 because it follows DpRoute in the column
                        // list. Its position in the Insert parameter list plays no part, since
                        // parameters there are matched by name.
                        if (DALUtil.HasValue(dr.GetValue(34)))
                            objCADStack.ReminderDttm = Convert.ToDateTime(dr.GetValue(34));

                        if (!dr.IsDBNull(35))
                            objCADStack.IsUnitHeld = dr.GetInt16(35);
                        if (!dr.IsDBNull(36))
                            objCADStack.HeldUnits = dr.GetString(36);
                        if (!dr.IsDBNull(37))
                            objCADStack.RvdPFID = dr.GetInt64(37);

                    }
                }
            }
            catch (ZENDATROException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on both the normal and the exception path, so the reader is closed even
                // when a getter throws mid-row. The IsClosed check avoids closing it twice.
                if (dr != null && !dr.IsClosed)
                {
                    dr.Close();
                }
            }
            // Null here means either the cursor came back null or no row matched; callers cannot
            // tell the two apart from the return value.
            return objCADStack;
        }

        /// <summary>
        /// Same mapping as Select(int), but filtered on IncidentID and reached only with a long
        /// argument. It returns the first row for that incident, or null when nothing matches.
        /// </summary>
        public CADStack Select(long IncidentID)
        {
            string columnList = "StkNbr, StackStatus, ProductID, SbJurisID, IncidentID, CADNo, IsNewInfo, " +
                                "RptDttm, DPPri, CFSCode, Alarm, SubAlarm, Location, Cmt, PatrolArea, " +
                                "SubZone, Latitude, Longitude, Route, AlertTm, AlertOK, IsCancelled, CtPFID, " +
                                "StationID, CallCnt, NearJurisID, NearLocation, NearGcType, NearStreetID, " +
                                "NearIntStreetID, NearIntSeqNo, NearPremise, NearAptNo, DpRoute, ReminderDttm, " +
                                "IsUnitHeld, HeldUnits, RvdPFID";
            DALUtil objDAL = new DALUtil();
            IDataReader dr = null;
            CADStack objCADStack = null;
            try
            {
                // Begins a transaction at ReadUncommitted on this method's own DALUtil before
                // reading. As a result, the query can see rows that other transactions have
                // written but not yet committed.
                objDAL.Begin(IsolationLevel.ReadUncommitted);
                DALWhereList objWhereList = new DALWhereList();
                objWhereList.Add("IncidentID", Operator.Equal, IncidentID);
                dr = objDAL.GetCursor("CADStack", columnList, objWhereList);
                if (dr != null)
                {
                    // The GetCursor call passes no sort order. If several stack rows share the
                    // incident, which one is read first depends on the order the database returns
                    // them in.
                    if (dr.Read())
                    {
                        objCADStack = new CADStack();
                        if (!dr.IsDBNull(0))
                            objCADStack.StkNbr = dr.GetInt32(0);
                        if (!dr.IsDBNull(1))
                            objCADStack.StackStatus = dr.GetInt16(1);
                        if (!dr.IsDBNull(2))
                            objCADStack.ProductID = dr.GetInt32(2);
                        if (!dr.IsDBNull(3))
                            objCADStack.SbJurisID = dr.GetInt32(3);
                        if (!dr.IsDBNull(4))
                            objCADStack.IncidentID = dr.GetInt64(4);
                        if (!dr.IsDBNull(5))
                            objCADStack.CADNo = dr.GetInt64(5);
                        if (!dr.IsDBNull(6))
                            objCADStack.IsNewInfo = dr.GetInt16(6);
                        if (DALUtil.HasValue(dr.GetValue(7)))
                            objCADStack.RptDttm = Convert.ToDateTime(dr.GetValue(7));
                        if (!dr.IsDBNull(8))
                            objCADStack.DPPri = dr.GetInt16(8);
                        if (!dr.IsDBNull(9))
                            objCADStack.CFSCode = dr.GetString(9);
                        if (!dr.IsDBNull(10))
                            objCADStack.Alarm = dr.GetInt16(10);
                        if (!dr.IsDBNull(11))
                            objCADStack.SubAlarm = dr.GetInt16(11);
                        if (!dr.IsDBNull(12))
                            objCADStack.Location = dr.GetString(12);
                        if (!dr.IsDBNull(13))
                            objCADStack.Cmt = dr.GetString(13);

                        if (!dr.IsDBNull(14))
                            objCADStack.PatrolArea = dr.GetString(14);
                        if (!dr.IsDBNull(15))
                            objCADStack.SubZone = dr.GetString(15);

                        if (!dr.IsDBNull(16))
                            objCADStack.Latitude = dr.GetDecimal(16);
                        if (!dr.IsDBNull(17))
                            objCADStack.Longitude = dr.GetDecimal(17);
                        if (!dr.IsDBNull(18))
                            objCADStack.Route = dr.GetString(18);
                        if (!dr.IsDBNull(19))
                            objCADStack.AlertTm = dr.GetInt16(19);
                        if (!dr.IsDBNull(20))
                            objCADStack.AlertOK = dr.GetInt16(20);
                        if (!dr.IsDBNull(21))
                            objCADStack.IsCancelled = dr.GetInt16(21);
                        if (!dr.IsDBNull(22))
                            objCADStack.CtPFID = dr.GetInt64(22);
                        if (!dr.IsDBNull(23))
                            objCADStack.StationID = dr.GetInt64(23);
                        if (!dr.IsDBNull(24))
                            objCADStack.CallCnt = dr.GetInt16(24);
                        if (!dr.IsDBNull(25))
                            objCADStack.NearJurisID = dr.GetInt32(25);
                        if (!dr.IsDBNull(26))
                            objCADStack.NearLocation = dr.GetString(26);
                        if (!dr.IsDBNull(27))
                            objCADStack.NearGcType = dr.GetString(27);
                        if (!dr.IsDBNull(28))
                            objCADStack.NearStreetID = dr.GetInt64(28);
                        if (!dr.IsDBNull(29))
                            objCADStack.NearIntStreetID = dr.GetInt64(29);
                        if (!dr.IsDBNull(30))
                            objCADStack.NearIntSeqNo = dr.GetInt16(30);
                        if (!dr.IsDBNull(31))
                            objCADStack.NearPremise = dr.GetString(31);
                        if (!dr.IsDBNull(32))
                            objCADStack.NearAptNo = dr.GetString(32);
                        if (!dr.IsDBNull(33))
                            objCADStack.DpRoute = dr.GetString(33);
                        if (DALUtil.HasValue(dr.GetValue(34)))
                            objCADStack.ReminderDttm = Convert.ToDateTime(dr.GetValue(34));

                        if (!dr.IsDBNull(35))
                            objCADStack.IsUnitHeld = dr.GetInt16(35);
                        if (!dr.IsDBNull(36))
                            objCADStack.HeldUnits = dr.GetString(36);
                        if (!dr.IsDBNull(37))
                            objCADStack.RvdPFID = dr.GetInt64(37);

                    }
                }
            }
            catch (ZENDATROException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                {
                    dr.Close();
                }
            }
            return objCADStack;
        }

        /// <summary>
        /// Returns every stack entry for a product, newest RptDttm first, together with a
        /// list-level IsResponding flag. The result is null only when the cursor is null; a product
        /// with no rows gives an empty list with IsResponding false.
        /// </summary>
        public CADStackList GetStackCalls(int ProductID)
        {
            // Ordinals 0 to 37 follow the same order as in the Select methods, so the mapping code
            // matches theirs. CFSDesc adds ordinal 38 and the joined RespondStatus adds ordinal
            // 39.
            string sql = @"Select c.StkNbr, c.StackStatus, c.ProductID, c.SbJurisID, c.IncidentID, C.CADNo, C.IsNewInfo, " +
                         "C.RptDttm, C.DPPri, C.CFSCode, C.Alarm, C.SubAlarm, C.Location, C.Cmt, C.PatrolArea, " +
                         "C.SubZone, C.Latitude, C.Longitude, C.Route, C.AlertTm, C.AlertOK, C.IsCancelled, C.CtPFID, " +
                         "C.StationID, C.CallCnt, C.NearJurisID, C.NearLocation, C.NearGcType, C.NearStreetID, " +
                         "C.NearIntStreetID, C.NearIntSeqNo, C.NearPremise, C.NearAptNo, C.DpRoute, C.ReminderDttm, " +
                         "C.IsUnitHeld, C.HeldUnits, C.RvdPFID, C.CFSDesc ,CRF.RespondStatus";
            sql += " From CADStack C  ";
            // The left outer join keeps stacks that have no CADRespondingFF row and gives them a
            // null RespondStatus. A stack whose IncidentID has several responding rows comes back
            // once per match, so the list can hold the same StkNbr more than once.
            sql +=" Left outer join CADRespondingFF CRF on CRF.IncidentID =c.IncidentID ";
            // The integer's ToString text is placed directly into the statement. The descending
            // sort puts the most recent report first.
            sql = sql + " where C.ProductID =  " + ProductID.ToString() + 
                        " Order By  C.RptDttm desc";
                     
            IDataReader dr = null;
            CADStackList objCADStackList = null;
            try
            {
                // The DALUtil is created inline and not kept, so this query runs outside any
                // DALUtil the caller holds.
                dr = new DALUtil().GetCursor(sql);
                if (dr != null)
                {
                    objCADStackList = new CADStackList();
                    // The flag starts false and is only ever set to true inside the loop. One
                    // qualifying row anywhere in the result is therefore enough to make it true
                    // for the whole list.
                    objCADStackList.IsResponding = false;
                    // Each pass builds a fresh CADStack, so list entries never share an object
                    // even when the join repeats a stack.
                    while (dr.Read())
                    {
                        CADStack objCADStack = new CADStack();
                        if (!dr.IsDBNull(0))
                            objCADStack.StkNbr = dr.GetInt32(0);
                        if (!dr.IsDBNull(1))
                            objCADStack.StackStatus = dr.GetInt16(1);
                        if (!dr.IsDBNull(2))
                            objCADStack.ProductID = dr.GetInt32(2);
                        if (!dr.IsDBNull(3))
                            objCADStack.SbJurisID = dr.GetInt32(3);
                        if (!dr.IsDBNull(4))
                            objCADStack.IncidentID = dr.GetInt64(4);
                        if (!dr.IsDBNull(5))
                            objCADStack.CADNo = dr.GetInt64(5);
                        if (!dr.IsDBNull(6))
                            objCADStack.IsNewInfo = dr.GetInt16(6);
                        if (DALUtil.HasValue(dr.GetValue(7)))
                            objCADStack.RptDttm = Convert.ToDateTime(dr.GetValue(7));
                        if (!dr.IsDBNull(8))
                            objCADStack.DPPri = dr.GetInt16(8);
                        if (!dr.IsDBNull(9))
                            objCADStack.CFSCode = dr.GetString(9);
                        if (!dr.IsDBNull(10))
                            objCADStack.Alarm = dr.GetInt16(10);
                        if (!dr.IsDBNull(11))
                            objCADStack.SubAlarm = dr.GetInt16(11);
                        if (!dr.IsDBNull(12))
                            objCADStack.Location = dr.GetString(12);
                        if (!dr.IsDBNull(13))
                            objCADStack.Cmt = dr.GetString(13);

                        if (!dr.IsDBNull(14))
                            objCADStack.PatrolArea = dr.GetString(14);
                        if (!dr.IsDBNull(15))
                            objCADStack.SubZone = dr.GetString(15);

                        if (!dr.IsDBNull(16))
                            objCADStack.Latitude = dr.GetDecimal(16);
                        if (!dr.IsDBNull(17))
                            objCADStack.Longitude = dr.GetDecimal(17);
                        if (!dr.IsDBNull(18))
                            objCADStack.Route = dr.GetString(18);
                        if (!dr.IsDBNull(19))
                            objCADStack.AlertTm = dr.GetInt16(19);
                        if (!dr.IsDBNull(20))
                            objCADStack.AlertOK = dr.GetInt16(20);
                        if (!dr.IsDBNull(21))
                            objCADStack.IsCancelled = dr.GetInt16(21);
                        if (!dr.IsDBNull(22))
                            objCADStack.CtPFID = dr.GetInt64(22);
                        if (!dr.IsDBNull(23))
                            objCADStack.StationID = dr.GetInt64(23);
                        if (!dr.IsDBNull(24))
                            objCADStack.CallCnt = dr.GetInt16(24);
                        if (!dr.IsDBNull(25))
                            objCADStack.NearJurisID = dr.GetInt32(25);
                        if (!dr.IsDBNull(26))
                            objCADStack.NearLocation = dr.GetString(26);
                        if (!dr.IsDBNull(27))
                            objCADStack.NearGcType = dr.GetString(27);
                        if (!dr.IsDBNull(28))
                            objCADStack.NearStreetID = dr.GetInt64(28);
                        if (!dr.IsDBNull(29))
                            objCADStack.NearIntStreetID = dr.GetInt64(29);
                        if (!dr.IsDBNull(30))
                            objCADStack.NearIntSeqNo = dr.GetInt16(30);
                        if (!dr.IsDBNull(31))
                            objCADStack.NearPremise = dr.GetString(31);
                        if (!dr.IsDBNull(32))
                            objCADStack.NearAptNo = dr.GetString(32);
                        if (!dr.IsDBNull(33))
                            objCADStack.DpRoute = dr.GetString(33);
                        if (DALUtil.HasValue(dr.GetValue(34)))
                            objCADStack.ReminderDttm = Convert.ToDateTime(dr.GetValue(34));

                        if (!dr.IsDBNull(35))
                            objCADStack.IsUnitHeld = dr.GetInt16(35);
                        if (!dr.IsDBNull(36))
                            objCADStack.HeldUnits = dr.GetString(36);
                        if (!dr.IsDBNull(37))
                            objCADStack.RvdPFID = dr.GetInt64(37);

                        // Only this method reads CFSDescr. The two Select overloads do not request
                        // CFSDesc, so objects they return keep CFSDescr unset.
                        if (!dr.IsDBNull(38))
                            objCADStack.CFSDescr = dr.GetString(38);

                        // Stacks without a joined responding row leave LastRespondedStatus unset
                        // and can never raise IsResponding.
                        if (!dr.IsDBNull(39))
                        {
                            objCADStack.LastRespondedStatus = dr.GetString(39);
                            // The comparison is on the string form, so only the exact texts "2"
                            // and "8" count; a value such as "02" does not. For example, rows with
                            // statuses "1", "8" and null give IsResponding true because of the
                            // second row.
                            if (objCADStack.LastRespondedStatus == "2" || objCADStack.LastRespondedStatus == "8")
                            {
                                objCADStackList.IsResponding = true;
                            }
                        }

                        // Every row read is added, including repeats produced by the join, so the
                        // list keeps the query's descending RptDttm order.
                        objCADStackList.Add(objCADStack);
                    }
                }
            }
            catch (ZENDATROException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                {
                    dr.Close();
                }
            }
            return objCADStackList;
        }

        /// <summary>
        /// Looks up the two department names for a jurisdiction and returns them as a two-element
        /// array: index 0 holds DeptName and index 1 holds FireDeptName. The result is null only
        /// when the cursor is null.
        /// </summary>
        public string[] SelectDeptName(int JurisID)
        {
               DALUtil objDAL = new DALUtil();
            IDataReader dr = null;
            string[] deptName = null;
            try
            {
                // JurisID's integer text is inserted into the query string directly; no
                // DALWhereList is built here.
                string sql = "SELECT DeptName ,FireDeptName FROM JurisDtl WHERE JurisID = " + JurisID.ToString();
                dr = objDAL.GetCursor(sql);
                if (dr != null)
                {
                    // The array is allocated before any row is read, so a JurisID with no match
                    // returns two null entries rather than null.
                    deptName = new string[2];
                    // Every matching row is read, and each non-null column overwrites its slot, so
                    // with several rows the last non-null value per column wins. A null column in
                    // a later row leaves the earlier value in place. For example, rows ("A", null)
                    // then (null, "B") give ["A", "B"].
                    while (dr.Read())
                    {
                        if (!dr.IsDBNull(0))
                            deptName[0] = dr.GetString(0);
                        if (!dr.IsDBNull(1))
                            deptName[1] = dr.GetString(1);
                    }
                }
            }
            catch (ZENDATROException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                {
                    dr.Close();
                }
            }
            return deptName;
        }
        #endregion
    }
}
