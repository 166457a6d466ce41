/*
 * Passes fire station work through to FireStationDB. Insert, Update and Delete each create a new
 * DALUtil, hand it by ref to the matching FireStationDB call and close it afterwards.
 * SelectFireStations queries by JurisID and an ExcludeList string without a DALUtil. Caught
 * exceptions are rethrown as the same objects.
 */
using System;

using ZENDATRO.Phoenix.Object.Global;

using Belrinia.Global.Device;
using Belrinia.Global.Device.DAL;

using ActiveResponse.DB;

namespace ActiveResponse.BL
{
    public class FireStationBL
    {
        public void Insert(FireStation objFireStation)
        {
            try
            {
                DALUtil objDALUtil = new DALUtil();
                FireStationDB objFireStationDB = new FireStationDB();

                objFireStationDB.Insert(ref objDALUtil, objFireStation);

                // Nulling these locals before Close does not affect the connection; objFireStation
                // is a parameter copy, so the caller's object is untouched.
                objFireStationDB = null;
                objFireStation = null;
                // Close sits inside the try after the DB call, so it runs only when that call
                // returns normally.
                objDALUtil.Close();
            }
            catch (ZENDATROException eZENDATRO)
            {
                throw eZENDATRO;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Update(FireStation objFireStation)
        {
            try
            {
                DALUtil objDALUtil = new DALUtil();
                FireStationDB objFireStationDB = new FireStationDB();

                // Passes the whole object through; the DB layer decides which fields and which row
                // are written.
                objFireStationDB.Update(ref objDALUtil, objFireStation);

                objFireStation = null;
                objFireStationDB = null;
                objDALUtil.Close();
            }
            catch (ZENDATROException eZENDATRO)
            {
                throw eZENDATRO;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Delete(long FireStationID)
        {
            try
            {
                DALUtil objDALUtil = new DALUtil();
                FireStationDB objFireStationDB = new FireStationDB();

                // Removes by FireStationID alone, with no other checks in this layer.
                objFireStationDB.Delete(ref objDALUtil, FireStationID);

                objFireStationDB = null;
                objDALUtil.Close();
            }
            catch (ZENDATROException eZENDATRO)
            {
                throw eZENDATRO;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public FireStationList SelectFireStations(int JurisID, string ExcludeList)
        {
            FireStationList retFireStationList = null;

            try
            {
                FireStationDB objFireStationDB = new FireStationDB();

                // ExcludeList is forwarded unchanged, and the list returned is whatever
                // FireStationDB builds.
                retFireStationList = objFireStationDB.SelectFireStations(JurisID, ExcludeList);

                objFireStationDB = null;
                // Clears only the local parameter; the caller's string is unaffected.
                ExcludeList = null;
            }
            catch (ZENDATROException eZENDATRO)
            {
                throw eZENDATRO;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return retFireStationList;
        }
    }
}
