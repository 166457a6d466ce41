/*
 * Wraps CADRespondingFFDB for CADRespondingFF records. Insert, Update, Delete and DeleteAll each
 * create a new DALUtil, pass it by ref to the DB calls and then close it; DeleteAll closes it only
 * when UseGlobalConnection is set. Select calls the DB object without a DALUtil. Insert replaces
 * rather than appends: it deletes by IncidentID and then inserts, with both calls sharing one
 * DALUtil. Caught exceptions are rethrown as the same objects, so callers see the DB layer's
 * exception types.
 */
using System;

using ZENDATRO.Phoenix.Object.CAD;

using Belrinia.Global.Device;
using Belrinia.Global.Device.DAL;

using ActiveResponse.DB;

namespace ActiveResponse.BL
{
    public class CADRespondingFFBL
    {
        public void Insert(CADRespondingFF objCADRespondingFF)
        {
            try
            {
                DALUtil objDALUtil = new DALUtil();
                CADRespondingFFDB objCADRespondingFFDB = new CADRespondingFFDB();

                // Clearing what is stored under this IncidentID first means the insert replaces
                // that incident's rows instead of adding beside them.
                objCADRespondingFFDB.Delete(ref objDALUtil, objCADRespondingFF.IncidentID);
                // objDALUtil is passed by ref, so either DB call may swap the instance, and the
                // Close below acts on whatever reference is left.
                objCADRespondingFFDB.Insert(ref objDALUtil, objCADRespondingFF);

                objDALUtil.Close();
                objCADRespondingFFDB = null;
                // This only clears the local parameter copy; the caller's object reference is
                // unaffected.
                objCADRespondingFF = null;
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

        public void Update(CADRespondingFF objCADRespondingFF)
        {
            try
            {
                DALUtil objDALUtil = new DALUtil();
                CADRespondingFFDB objCADRespondingFFDB = new CADRespondingFFDB();

                // Unlike Insert, nothing is deleted first, so existing rows are changed in place
                // through one DB call.
                objCADRespondingFFDB.Update(ref objDALUtil, objCADRespondingFF);

                objDALUtil.Close();
                objCADRespondingFF = null;
                objCADRespondingFFDB = null;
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

        /// <summary>
        /// Deletes the one response with this RespondID.
        /// </summary>
        public void Delete(long RespondID)
        {
            try
            {
                DALUtil objDALUtil = new DALUtil();
                CADRespondingFFDB objCADRespondingFFDB = new CADRespondingFFDB();

                // Targets a single RespondID, unlike the IncidentID-wide Delete that Insert uses.
                objCADRespondingFFDB.DeleteByRespondID(ref objDALUtil, RespondID);

                objDALUtil.Close();
                objCADRespondingFFDB = null;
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

        public void DeleteAll()
        {
            try
            {
                DALUtil objDALUtil = new DALUtil();
                CADRespondingFFDB objCADRespondingFFDB = new CADRespondingFFDB();

                objCADRespondingFFDB.DeleteAll(ref objDALUtil);

                // Close runs only when UseGlobalConnection is true. When it is false, the DALUtil
                // returned by DeleteAll is left as is here.
                if (objDALUtil != null)
                    if (objDALUtil.UseGlobalConnection)
                        objDALUtil.Close();

                objCADRespondingFFDB = null;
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

        public CADRespondingFF Select(long RespondID)
        {
            CADRespondingFF oCADRespondingFF = null;

            try
            {
                CADRespondingFFDB objCADRespondingFFDB = new CADRespondingFFDB();

                // The result is whatever CADRespondingFFDB.Select returns; the null start value is
                // only a placeholder, since any exception is rethrown.
                oCADRespondingFF = objCADRespondingFFDB.Select(RespondID);

                objCADRespondingFFDB = null;
            }
            catch (ZENDATROException eZENDATRO)
            {
                throw eZENDATRO;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return oCADRespondingFF;
        }
    }
}
