/*
 * Reads and writes rows of the FireStation table by passing a fire station object through a DAL
 * utility. Insert and Update turn each property and its IsNull flag into a parameter list and run
 * it on the DALUtil the caller passes in. Update and Delete find a single row by FireStationID.
 * SelectFireStations makes its own DALUtil, runs a SQL string for active stations that can leave
 * out some IDs, and reads four columns into a FireStationList. The list of IDs to leave out goes
 * through SanitizeIdList before it is joined into the SQL text, so only parsed integers reach the
 * query.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using ZENDATRO.Phoenix;
using Belrinia.Global.Device;
using Belrinia.Global.Device.DAL;
using ZENDATRO.Phoenix.Object;
using ZENDATRO.Phoenix.Object.Global;

namespace ActiveResponse.DB
{
    /// <summary>
    /// Has no fields and an empty constructor, so one instance can be reused for any number of
    /// calls.
    /// </summary>
    public class FireStationDB
    {
        public FireStationDB()
        {				
        }
 
        #region Insert
        /// <summary>
        /// The caller owns the DALUtil and passes it by ref, and this method only adds a row
        /// through it. FireStationID is part of the parameters, so the caller must supply the key
        /// value rather than have it made here.
        /// </summary>
        public void Insert(ref DALUtil objDAL, ZENDATRO.Phoenix.Object.Global.FireStation objFireStation)
        {
            DALParamList objParams = new DALParamList();

            try
            {
                // Every Add pairs a column value with that property's IsNull flag from the object,
                // so the object decides column by column whether a value or a null is written.
                objParams.Add("FireStationID", objFireStation.FireStationID, objFireStation.FireStationIDIsNull);
                objParams.Add("FireStationRef", objFireStation.FireStationRef, objFireStation.FireStationRefIsNull);
                objParams.Add("JurisID", objFireStation.JurisID, objFireStation.JurisIDIsNull);
                objParams.Add("FireDistrict", objFireStation.FireDistrict, objFireStation.FireDistrictIsNull);
                objParams.Add("PrmPrinter", objFireStation.PrmPrinter, objFireStation.PrmPrinterIsNull);
                objParams.Add("PrmDial", objFireStation.PrmDial, objFireStation.PrmDialIsNull);
                objParams.Add("SecPrinter", objFireStation.SecPrinter, objFireStation.SecPrinterIsNull);
                objParams.Add("SecDial", objFireStation.SecDial, objFireStation.SecDialIsNull);
                objParams.Add("PageGroup", objFireStation.PageGroup, objFireStation.PageGroupIsNull);
                // The timestamps come from the local clock and not from the object. The two
                // separate DateTime.Now calls can differ by a few ticks.
                objParams.Add("CreatedDttm", DateTime.Now, DALDBType.DTTM);
                objParams.Add("ModifiedDttm", DateTime.Now, DALDBType.DTTM);
                objParams.Add("Custom1", objFireStation.Custom1, objFireStation.Custom1IsNull);
                objParams.Add("Custom2", objFireStation.Custom2, objFireStation.Custom2IsNull);
                objParams.Add("StationName", objFireStation.StationName, objFireStation.StationNameIsNull);
                objParams.Add("MinLevel", objFireStation.MinLevel, objFireStation.MinLevelIsNull);
                objParams.Add("Address", objFireStation.Address, objFireStation.AddressIsNull);
                objParams.Add("City", objFireStation.City, objFireStation.CityIsNull);
                objParams.Add("State", objFireStation.State, objFireStation.StateIsNull);
                objParams.Add("Zip", objFireStation.Zip, objFireStation.ZipIsNull);
                objParams.Add("PhoneNbr", objFireStation.PhoneNbr, objFireStation.PhoneNbrIsNull);
                objParams.Add("FaxNbr", objFireStation.FaxNbr, objFireStation.FaxNbrIsNull);
                objParams.Add("email", objFireStation.email, objFireStation.emailIsNull);
                objParams.Add("Latitude", objFireStation.Latitude, objFireStation.LatitudeIsNull);
                objParams.Add("Longitude", objFireStation.Longitude, objFireStation.LongitudeIsNull);
                objParams.Add("IsActive", objFireStation.IsActive, objFireStation.IsActiveIsNull);
                objParams.Add("InActiveDttm", objFireStation.InActiveDttm, objFireStation.InActiveDttmIsNull);

                // This table name must match the one queried in SelectFireStations.
                objDAL.Insert("FireStation", objParams);
            }
            catch (ZENDATROException eZENDATRO)
            {
                throw eZENDATRO;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // These are local copies, so clearing them does not clear the caller's reference
                // to the object.
                objFireStation = null;
                objParams = null;
            }
        }
        #endregion

        #region Update
        /// <summary>
        /// Writes the same columns as Insert except CreatedDttm, so the original creation time is
        /// kept while ModifiedDttm is refreshed to now.
        /// </summary>
        public void Update(ref DALUtil objDAL, ZENDATRO.Phoenix.Object.Global.FireStation objFireStation)
        {
            DALParamList objParams = new DALParamList();
            DALWhereList objWhere = new DALWhereList();
           
            try
            {
                // FireStationID is written and also used in the filter below, so the row's key is
                // set to the value it already has.
                objParams.Add("FireStationID", objFireStation.FireStationID, objFireStation.FireStationIDIsNull);
                objParams.Add("FireStationRef", objFireStation.FireStationRef, objFireStation.FireStationRefIsNull);
                objParams.Add("JurisID", objFireStation.JurisID, objFireStation.JurisIDIsNull);
                objParams.Add("FireDistrict", objFireStation.FireDistrict, objFireStation.FireDistrictIsNull);
                objParams.Add("PrmPrinter", objFireStation.PrmPrinter, objFireStation.PrmPrinterIsNull);
                objParams.Add("PrmDial", objFireStation.PrmDial, objFireStation.PrmDialIsNull);
                objParams.Add("SecPrinter", objFireStation.SecPrinter, objFireStation.SecPrinterIsNull);
                objParams.Add("SecDial", objFireStation.SecDial, objFireStation.SecDialIsNull);
                objParams.Add("PageGroup", objFireStation.PageGroup, objFireStation.PageGroupIsNull);
                objParams.Add("ModifiedDttm", DateTime.Now, DALDBType.DTTM);
                objParams.Add("Custom1", objFireStation.Custom1, objFireStation.Custom1IsNull);
                objParams.Add("Custom2", objFireStation.Custom2, objFireStation.Custom2IsNull);
                objParams.Add("StationName", objFireStation.StationName, objFireStation.StationNameIsNull);
                objParams.Add("MinLevel", objFireStation.MinLevel, objFireStation.MinLevelIsNull);
                objParams.Add("Address", objFireStation.Address, objFireStation.AddressIsNull);
                objParams.Add("City", objFireStation.City, objFireStation.CityIsNull);
                objParams.Add("State", objFireStation.State, objFireStation.StateIsNull);
                objParams.Add("Zip", objFireStation.Zip, objFireStation.ZipIsNull);
                objParams.Add("PhoneNbr", objFireStation.PhoneNbr, objFireStation.PhoneNbrIsNull);
                objParams.Add("FaxNbr", objFireStation.FaxNbr, objFireStation.FaxNbrIsNull);
                objParams.Add("email", objFireStation.email, objFireStation.emailIsNull);
                objParams.Add("Latitude", objFireStation.Latitude, objFireStation.LatitudeIsNull);
                objParams.Add("Longitude", objFireStation.Longitude, objFireStation.LongitudeIsNull);
                objParams.Add("IsActive", objFireStation.IsActive, objFireStation.IsActiveIsNull);
                objParams.Add("InActiveDttm", objFireStation.InActiveDttm, objFireStation.InActiveDttmIsNull);

                // The filter takes the raw FireStationID value and does not check
                // FireStationIDIsNull.
                objWhere.Add("FireStationID", Operator.EQUALTO, objFireStation.FireStationID);

                objDAL.Update("FireStation", objParams, objWhere);
            }
            catch (ZENDATROException eZENDATRO)
            {
                throw eZENDATRO;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                objFireStation = null;
                objWhere = null;
                objParams = null;
            }
        }
        #endregion

        #region Delte
        /// <summary>
        /// Removes the row or rows whose FireStationID equals the given value, using the caller's
        /// DALUtil.
        /// </summary>
        public void Delete(ref DALUtil objDAL, Int64 FireStationID)
        {
            DALWhereList objWhere = new DALWhereList();
            
            try
            {
                objWhere.Add("FireStationID", Operator.EQUALTO, FireStationID);
                objDAL.Delete("FireStation", objWhere);
            }
            catch (ZENDATROException eZENDATRO)
            {
                throw eZENDATRO;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                objWhere = null;
            }
        }
        #endregion

        #region Select
        /// <summary>
        /// Returns only rows with IsActive = 1. The reader below reads columns by position, so the
        /// order of the select list must stay FireStationID, FireStationRef, JurisID, StationName.
        /// </summary>
        public FireStationList SelectFireStations(int JurisID, string ExcludeList)
        {
            StringBuilder strSQL = null;
            // For example, "4, abc,9" becomes "4,9". If no entry parses, as with "abc", the result
            // is empty and the NOT IN clause is left out, so every active station is returned.
            string safeExcludeList = SanitizeIdList(ExcludeList);
            if (!string.IsNullOrEmpty(safeExcludeList))
                strSQL = new StringBuilder("select FireStationID, FireStationRef, JurisID, StationName from FireStation where IsActive = 1 and FireStationID not in (" + safeExcludeList + ")");
            else
                strSQL = new StringBuilder("select FireStationID, FireStationRef, JurisID, StationName from FireStation where IsActive = 1");

            IDataReader objReader = null;
            ZENDATRO.Phoenix.Object.Global.FireStation objFS = null;
            FireStationList objList = null;

            try
            {
                // Unlike the write methods, this query uses a new DALUtil of its own and not one
                // from the caller.
                DALUtil objDAL = new DALUtil();
                objReader = objDAL.GetCursor(strSQL.ToString());
                // If GetCursor gives no reader, objList stays null and the method returns null. A
                // reader with no rows gives an empty list.
                if (objReader != null)
                {
                    objList = new FireStationList();

                    while (objReader.Read())
                    {
                        // A new object for each row is needed because the list keeps references,
                        // and reusing one object would leave every entry showing the last row.
                        objFS = new ZENDATRO.Phoenix.Object.Global.FireStation();

                        // Columns that hold DB null are skipped, so those properties keep the
                        // values the new object starts with.
                        if (DALUtil.HasValue(objReader.GetValue(0)))
                            objFS.FireStationID = Convert.ToInt64(objReader.GetValue(0));

                        if (DALUtil.HasValue(objReader.GetValue(1)))
                            objFS.FireStationRef = objReader.GetString(1);

                        if (DALUtil.HasValue(objReader.GetValue(2)))
                            objFS.JurisID = objReader.GetInt32(2);

                        if (DALUtil.HasValue(objReader.GetValue(3)))
                            objFS.StationName = objReader.GetString(3);

                        objList.Add(objFS);
                    }
                }
            }
            catch (ZENDATROException eZENDATRO)
            {
                throw eZENDATRO;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            { 
                // The reader is closed on every path, also when reading a row throws.
                if (objReader != null && !objReader.IsClosed)
                {
                    objReader.Close();
                }
                // These are locals, so clearing them has no effect outside the method.
                ExcludeList = null;
                strSQL = null;
            }

            return objList;
        }

        /// <summary>
        /// Splits on commas, trims each piece and keeps only pieces that parse as a 64-bit integer,
        /// then writes them back in invariant form. A null or empty input is returned unchanged.
        /// For example, " 5 ,-2,7a,,9" becomes "5,-2,9". Duplicates are kept, and values outside
        /// the Int64 range fail to parse and are dropped.
        /// </summary>
        private static string SanitizeIdList(string idList)
        {
            if (string.IsNullOrEmpty(idList))
                return idList;

            List<string> ids = new List<string>();
            foreach (string item in idList.Split(','))
            {
                long id;
                // NumberStyles.Integer allows surrounding whitespace and a leading sign, and the
                // invariant culture makes parsing and formatting independent of the thread's
                // culture.
                if (Int64.TryParse(item.Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out id))
                    ids.Add(id.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            // If nothing parsed, this gives an empty string, which the caller reads as "exclude
            // nothing".
            return string.Join(",", ids.ToArray());
        }
        #endregion
    }
}
