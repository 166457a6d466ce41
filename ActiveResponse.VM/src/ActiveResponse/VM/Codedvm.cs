using ZENDATRO.Global;
using System;
using System.Collections.Generic;
using ZENDATRO.Phoenix.Object.CAD;
using ActiveResponse.BL;
namespace ActiveResponse.VM
{
	/// <summary>
	/// Builds code lists for pickers. Only "FIRESTATION" is filled, and any other ID returns an
	/// empty list.
	/// </summary>
	public class CodedVM
	{
		#region Fields
		public ZENDATRO.Phoenix.Object.CAD.CodedList _objCodedList;
		#endregion Fields
		public CodedVM()
		{
		}

		#region GetCodeList Methods
		/// <summary>
		/// This method should be used to Fill Code Data
		/// </summary>
		/// <param name="CodeID"></param>
		/// <param name="JurisID"></param>
		/// <param name="ProductID"></param>
		/// <returns></returns>
		public ZENDATRO.Phoenix.Object.CAD.CodedList GetCodeList(string CodeID, int JurisID, int ProductID)
		{
			return GetCodeList(CodeID, JurisID, ProductID, null);
		}

		/// <summary>
		/// This method should be used to Fill Code Data with Code Filters
		/// </summary>
		/// <param name="CodeID">CodeID</param>
		/// <param name="JurisID"> Juris ID</param>
		/// <param name="ProductID">Prod No</param>
		/// <param name="ExcludeList">Exlcude List</param>
		public ZENDATRO.Phoenix.Object.CAD.CodedList GetCodeList(string CodeID, int JurisID, int ProductID, string ExcludeList)
		{
			// A new list replaces the field on every call, and the returned object is the one
			// stored in the field.
			_objCodedList = new ZENDATRO.Phoenix.Object.CAD.CodedList();
			ZENDATRO.Phoenix.Object.CAD.Coded objCoded = null;
			try
			{
				//Fire station
				if ((CodeID != null) && (CodeID == "FIRESTATION"))
				{
					FireStationBL objFireStationBL = new FireStationBL();
					ZENDATRO.Phoenix.Object.Global.FireStationList objFireStation = new ZENDATRO.Phoenix.Object.Global.FireStationList();
					objFireStation = objFireStationBL.SelectFireStations(JurisID, ExcludeList);
					if ((objFireStation != null) && (objFireStation.Count > 0))
					{
						for (int k = 0; k < objFireStation.Count; k++)
						{
							// A station that fails to convert is skipped and the rest continue. An
							// outer failure returns whatever was added so far.
							try
							{
								objCoded = new ZENDATRO.Phoenix.Object.CAD.Coded();
								// CodeValue holds the station ID as text, and Description holds
								// the station reference.
								objCoded.CodeValue = objFireStation[k].FireStationID.ToString();
								objCoded.Description = objFireStation[k].FireStationRef;
								_objCodedList.Add(objCoded);
							}
							catch (Exception)
							{
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
			return _objCodedList;
		}
		#endregion GetCodeList Methods
	}
}
