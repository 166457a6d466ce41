/*
 * Replaces the stored CAD call stack and reads it back. Insert runs three steps on one DALUtil:
 * clear every stack row, insert each CADStack while collecting its IncidentID, then pass those IDs
 * to CADRespondingFFDB.Delete. The DALUtil is closed in finally. SelectAll and SelectDeptName call
 * CADStackDB directly without a DALUtil.
 */
using System;

using ZENDATRO.Phoenix.Object.CAD;

using Belrinia.Global.Device;
using Belrinia.Global.Device.DAL;

using ActiveResponse.DB;

namespace ActiveResponse.BL
{
    public class CADStackBL
    {
        public void Insert(CADStackList objCADStackList)
        {
            CADStackDB objCADStackDB = new CADStackDB();
            DALUtil objDALUtil = new DALUtil();
            // Stays null unless at least one CADStack is inserted, and that is what gates the
            // responder delete below.
            string IncidentIDList = null;

            try
            {
                try
                {
                    // This runs before the null check on objCADStackList, so a null list still
                    // empties the stack.
                    objCADStackDB.DeleteAll(ref objDALUtil);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                try
                {
                    if (objCADStackList != null)
                    {
                        foreach (CADStack oCADStack in objCADStackList.objCADStackList)
                        {
                            objCADStackDB.Insert(ref objDALUtil, oCADStack);
                            // For IncidentIDs 7, 12 and 30 this grows as "7", then "7,12", then
                            // "7,12,30". Duplicates are kept as they come.
                            IncidentIDList = (IncidentIDList == null ? oCADStack.IncidentID.ToString() : IncidentIDList + "," + oCADStack.IncidentID.ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                try
                {
                    // Skipped for a null or empty list, so CADRespondingFFDB.Delete never receives
                    // a null ID list.
                    if (IncidentIDList != null)
                        new CADRespondingFFDB().Delete(ref objDALUtil, IncidentIDList);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                objCADStackDB = null;
                objCADStackList = null;
                // Being in finally, Close runs whether the three steps succeed or throw.
                objDALUtil.Close();
            }
        }

        public CADStackList SelectAll(int ProductID)
        {
            CADStackList objCADStackList = new CADStackList();

            CADStackDB objCADStackDB = new CADStackDB();

            try
            {
                // Overwrites the empty list created above, so the caller gets exactly what
                // GetStackCalls returns.
                objCADStackList = objCADStackDB.GetStackCalls(ProductID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                objCADStackDB = null;
            }

            return objCADStackList;
        }

        public string[] SelectDeptName(int JurisID)
        {
            string[] strReturn = null;

            try
            {
                CADStackDB objCADStackDB = new CADStackDB();

                // A plain pass-through; the array comes straight from CADStackDB.SelectDeptName
                // for this JurisID.
                strReturn = objCADStackDB.SelectDeptName(JurisID);

                objCADStackDB = null;
            }
            catch (ZENDATROException eZENDATRO)
            {
                throw eZENDATRO;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return strReturn;
        }
    }
}
