/*
 * Maps CADRespondingFF rows to and from the database through DALUtil. Insert and Update add each
 * column together with its own null flag, so the data layer can store null in place of the
 * property value, and Update targets the row by RespondID. The delete methods remove rows by
 * incident, by one RespondID, by exclusion from an ID list, or clear everything. Select reads one
 * row back into a new object. The write and delete methods use the caller's DALUtil, while Select
 * creates its own. Each catch block rethrows, and the finally blocks only drop local references.
 */
using Belrinia.Global.Device.DAL;
using Belrinia.Global.Device;
using ZENDATRO.Phoenix.Object.CAD;
using System;
using System.Data;
using System.Text;


namespace ActiveResponse.DB
{
	public class CADRespondingFFDB
	{
		#region Constructor

		public CADRespondingFFDB()
		{
		}
		#endregion // End of Constructor


		/// <summary>
		/// Only six columns are sent: RespondID, PFID, StationID, IncidentID, RespondStatus and
		/// TerminalID. Jurisdiction, position, location, destination and time columns are written
		/// only by Update.
		/// </summary>
		public void Insert(ref DALUtil objDAL, CADRespondingFF objCADRespondingFF)
		{
			DALParamList lst = new DALParamList();
			try
			{
				lst.Add("RespondID", objCADRespondingFF.RespondID, objCADRespondingFF.RespondIDIsNull);
				lst.Add("PFID", objCADRespondingFF.PFID, objCADRespondingFF.PFIDIsNull);
				lst.Add("StationID", objCADRespondingFF.StationID, objCADRespondingFF.StationIDIsNull);
				lst.Add("IncidentID", objCADRespondingFF.IncidentID, objCADRespondingFF.IncidentIDIsNull);
				lst.Add("RespondStatus", objCADRespondingFF.RespondStatus, objCADRespondingFF.RespondStatusIsNull);
				lst.Add("TerminalID", objCADRespondingFF.TerminalID, objCADRespondingFF.TerminalIDIsNull);
				objDAL.Insert("CADRespondingFF", lst);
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
				// Setting the parameter to null clears only this method's copy of the reference;
				// the caller's object is untouched.
				objCADRespondingFF = null;
				lst = null;
			}
		}

		public void Update(ref DALUtil objDAL, CADRespondingFF objCADRespondingFF)
		{
			DALParamList lst = new DALParamList();
			try
			{
				lst.Add("RespondID", objCADRespondingFF.RespondID, objCADRespondingFF.RespondIDIsNull);
				lst.Add("JurisID", objCADRespondingFF.JurisID, objCADRespondingFF.JurisIDIsNull);
				lst.Add("PFID", objCADRespondingFF.PFID, objCADRespondingFF.PFIDIsNull);
				// The two date columns pass DALDBType.dtDATETIME explicitly, while every other
				// column is added without a type argument.
				lst.Add("RespondDttm", objCADRespondingFF.RespondDttm, objCADRespondingFF.RespondDttmIsNull, DALDBType.dtDATETIME);
				lst.Add("RespondLat", objCADRespondingFF.RespondLat, objCADRespondingFF.RespondLatIsNull);
				lst.Add("RespondLong", objCADRespondingFF.RespondLong, objCADRespondingFF.RespondLongIsNull);
				lst.Add("StationID", objCADRespondingFF.StationID, objCADRespondingFF.StationIDIsNull);
				lst.Add("IncidentID", objCADRespondingFF.IncidentID, objCADRespondingFF.IncidentIDIsNull);
				lst.Add("Location", objCADRespondingFF.Location, objCADRespondingFF.LocationIsNull);
				lst.Add("DestinationLat", objCADRespondingFF.DestinationLat, objCADRespondingFF.DestinationLatIsNull);
				lst.Add("DestinationLong", objCADRespondingFF.DestinationLong, objCADRespondingFF.DestinationLongIsNull);
                // EstArvialDttm is the column name used here and in Select, so a rename must
                // change both places.
                lst.Add("EstArvialDttm", objCADRespondingFF.EstArvialDttm, objCADRespondingFF.EstArvialDttmIsNull, DALDBType.dtDATETIME);
				lst.Add("RespondStatus", objCADRespondingFF.RespondStatus, objCADRespondingFF.RespondStatusIsNull);
				lst.Add("TerminalID", objCADRespondingFF.TerminalID, objCADRespondingFF.TerminalIDIsNull);
				DALWhereList lstWhere = new DALWhereList();
				// The key column RespondID is also in the set list, so the row's key is written
				// back with the same value it is matched on.
				lstWhere.Add("RespondID", Operator.opEquals, objCADRespondingFF.RespondID);
				objDAL.Update("CADRespondingFF", lst, lstWhere);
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
				objCADRespondingFF = null;
				lst = null;
			}
		}

		/// <summary>
		/// This removes every response row for the incident, not a single entry.
		/// </summary>
		public void Delete(ref DALUtil objDAL, long IncidentID)
		{
			DALWhereList lstWhere = new DALWhereList();
			try
			{
				lstWhere.Add("IncidentID", Operator.opEquals, IncidentID);
				objDAL.Delete("CADRespondingFF", lstWhere);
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
				lstWhere = null;
			}
		}

		/// <summary>
		/// Removes the one response entry with this RespondID.
		/// </summary>
		public void DeleteByRespondID(ref DALUtil objDAL, long RespondID)
		{
			DALWhereList lstWhere = new DALWhereList();
			lstWhere.Add("RespondID", Operator.opEquals, RespondID);
			objDAL.Delete("CADRespondingFF", lstWhere);
		}

        /// <summary>
        /// Builds a "not in" list from the comma-separated IDs and deletes every row whose
        /// IncidentID is outside it. For example, "12, '34', x" yields the list "12, 34" and the
        /// statement "delete from CADRespondingFF where IncidentID not in ( 12, 34)".
        /// </summary>
        public void Delete(ref DALUtil objDAL, string IncidentIDList)
        {
			StringBuilder sbSQL = null;
            try
            {
				StringBuilder sbIDs = new StringBuilder();
				if (IncidentIDList != null)
				{
					foreach (string strID in IncidentIDList.Split(','))
					{
						long lngID;
						// Spaces and single quotes are trimmed so a quoted piece like '34' parses.
						// A piece that fails to parse, such as "x", is dropped. Only parsed long
						// values reach the SQL text, never the caller's raw pieces.
						if (long.TryParse(strID.Trim().Trim('\'').Trim(), out lngID))
						{
							if (sbIDs.Length > 0)
								sbIDs.Append(", ");
							sbIDs.Append(lngID);
						}
					}
				}
				sbSQL = new StringBuilder("delete from CADRespondingFF where IncidentID not in ( " + sbIDs.ToString() + ")");
				objDAL.Delete(sbSQL.ToString());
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
                sbSQL = null;
                IncidentIDList = null;
            }
        }

        /// <summary>
        /// CADStack is emptied before CADRespondingFF, both through the caller's DALUtil and with
        /// no filter.
        /// </summary>
        public void DeleteAll(ref DALUtil objDAL)
        {
            try
            {
                objDAL.Delete("Delete from CADStack");
                objDAL.Delete("Delete from CADRespondingFF");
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
		/// Returns null when the reader is null or no row matches the RespondID.
		/// </summary>
		public CADRespondingFF Select(long RespondID)
		{
			// The order of these names fixes the ordinals read below (0 to 14). Adding or moving a
			// name here shifts every later GetXxx index.
			StringBuilder sbSQL = new StringBuilder("RespondID, JurisID, PFID, RespondDttm, RespondLat, RespondLong, StationID, IncidentID, Location, DestinationLat, DestinationLong, EstArvialDttm, RespondStatus, EstArrivalDttm, TerminalID");
			IDataReader reader = null;
			CADRespondingFF objCADRespondingFF = null;
			DALWhereList lstWhere = new DALWhereList();
			try
			{
				// Unlike the other methods, Select takes no DALUtil from the caller and builds its
				// own.
				Belrinia.Global.Device.DAL.DALUtil objDAL = new DALUtil();
				lstWhere.Add("RespondID", Operator.opEquals, RespondID);

				reader = objDAL.GetCursor("CADRespondingFF", sbSQL.ToString(), lstWhere);
				if (reader != null && reader.Read())
				{
					objCADRespondingFF = new CADRespondingFF();
					// Each property is set only when its column is not DBNull, so a null column
					// leaves the property as a new CADRespondingFF has it.
					if (!reader.IsDBNull(0))
						objCADRespondingFF.RespondID = reader.GetInt64(0);
					if (!reader.IsDBNull(1))
						objCADRespondingFF.JurisID = reader.GetInt32(1);
					if (!reader.IsDBNull(2))
						objCADRespondingFF.PFID = reader.GetInt64(2);
					// The two date columns are tested with DALUtil.HasValue and converted with
					// Convert.ToDateTime, instead of IsDBNull and a typed getter.
					if (DALUtil.HasValue(reader.GetValue(3)))
						objCADRespondingFF.RespondDttm = Convert.ToDateTime(reader.GetValue(3));
					if (!reader.IsDBNull(4))
						objCADRespondingFF.RespondLat = reader.GetDecimal(4);
					if (!reader.IsDBNull(5))
						objCADRespondingFF.RespondLong = reader.GetDecimal(5);
					if (!reader.IsDBNull(6))
						objCADRespondingFF.StationID = reader.GetInt64(6);
					if (!reader.IsDBNull(7))
						objCADRespondingFF.IncidentID = reader.GetInt64(7);
					if (!reader.IsDBNull(8))
						objCADRespondingFF.Location = reader.GetString(8);
					if (!reader.IsDBNull(9))
						objCADRespondingFF.DestinationLat = reader.GetDecimal(9);
					if (!reader.IsDBNull(10))
						objCADRespondingFF.DestinationLong = reader.GetDecimal(10);
					if (DALUtil.HasValue(reader.GetValue(11)))
						objCADRespondingFF.EstArvialDttm = Convert.ToDateTime(reader.GetValue(11));
					if (!reader.IsDBNull(12))
						objCADRespondingFF.RespondStatus = reader.GetString(12);
					// Ordinal 14 is TerminalID in the column list above; ordinal 13 is passed
					// over.
					if (!reader.IsDBNull(14))
						objCADRespondingFF.TerminalID = reader.GetInt64(14);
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
                // The reader is closed on every path, also when reading the row throws.
                if (reader != null && !reader.IsClosed)
                {
                    reader.Close();
                }
				lstWhere = null;
				sbSQL = null;
			}
			// This is the populated object, or null if no row was read.
			return objCADRespondingFF;
		}

	} // End of class

} // End of namespace
