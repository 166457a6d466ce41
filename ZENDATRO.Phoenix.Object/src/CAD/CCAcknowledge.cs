/*
 * Holds the data for acknowledging units: a unit list, a user value, a comment and a timestamp.
 * Unset values use sentinels: null for strings and DateTime.MinValue for the time. Each IsNull
 * property reports whether its value still holds that sentinel.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
	public class CCAcknowledge
	{
        #region Class Variables

        public CCUnitList objAckUnits;
        public bool blnOldTime;

        private string _UserCC;
        private string _Comment;
        private DateTime _AckDttm;

        #endregion Class Variables

		public CCAcknowledge()
		{
			_UserCC = null;
			_Comment = null;
			_AckDttm = DateTime.MinValue;
		}

		#region Get / Set Values
		public string Comment 
		{
			get 
			{
				return _Comment;
			}
			set 
			{
				_Comment = value;
			}
		}
		public bool CommentIsNull 
		{
			get 
			{
				// Null and empty text both count as unset, so "" gives true and "ok" gives false.
				return (_Comment == null ? true : (_Comment == null ? true : (_Comment.Length>0 ? false : true)));
			}
		}
		public DateTime AckDttm 
		{
			get 
			{
				return _AckDttm;
			}
			set 
			{
				_AckDttm = value;
			}
		}
		public bool AckDttmIsNull 
		{
			get 
			{
				return (_AckDttm == DateTime.MinValue );
			}
		}
		public string UserCC 
		{
			get 
			{
				return _UserCC;
			}
			set 
			{
				_UserCC = value;
			}
		}
		public bool UserCCIsNull 
		{
			get 
			{
				return (_UserCC == null ? true : (_UserCC == null ? true : (_UserCC.Length>0 ? false : true)));
			}
		}
		#endregion Get / Set Values
	}
}
