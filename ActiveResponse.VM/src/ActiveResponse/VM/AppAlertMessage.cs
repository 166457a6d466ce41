/*
 * Collects the fixed alert and status texts shown to the user; the login view model assigns
 * several of them to StatusMsg.
 */
namespace ActiveResponse.VM
{
	public class AppAlertMessage
	{
		public const string DOWNLOADING_INPROGRESS = "Download in progress";
		public const string DOWNLOAD_SUCESS = "Download sucessfull.";
		public const string DOWNLOAD_FAIL = "Error during download. ";
		public const string ERROR_UPDATE = "Error during update. ";
		public const string ERROR_INSERT = "Error during insert. ";
		public const string REQUIRED_ENTRY_MISSING = "Required fields missing";
        /// <summary>
        /// Unlike the constants, this is built once when the class is first initialized. It
        /// reflects AppGlobal.NetworkType at that moment and ignores later changes, and a null
        /// NetworkType contributes empty text.
        /// </summary>
        public static string NETWORK_ERROR = AppGlobal.NetworkType + " Network not reachable." + "Check " +AppGlobal.NetworkType+" network connectivity.";

		public const string LOADING_ALERT = "Loading...";
		public const string NOTIFICATION_SUCESS = "Status update sucessfull";
		public const string NOTIFICATION_FAILED = "Unable to updated the status to the server. Please try again.";
		/// <summary>
		/// The embedded line break splits the prompt onto two lines.
		/// </summary>
		public const string DB_DOWNLOAD_ALERT = "This action will clear all of the data stored locally and fresh static data will be downloaded from the server.\n Are you sure you want to continue?";

		public const string ERROR_SAVING_SETTINGS = "Error during saving settings.";
		public const string TEST_NOTIFICATION_SUCESS = "Test Notification sucessfull";

		public const string PHOENIX_URL_MISSING = " Phoenix Fire URL is not set, Please check the setting screen ";
		public const string USERNAME_PWD_REQUIRED = "User Name & Password required.";
		public const string INPROGRESS_LOGIN = "Login in progress.";
		/// <summary>
		/// AppLoginViewModel writes the same texts as this, ERROR_LOGOUT and ERROR_DBNOTSYNC as
		/// literals, so editing these constants does not change those messages.
		/// </summary>
		public const string ERROR_LOGIN = "Error during login. ";
		public const string ERROR_DBNOTSYNC = " Static data not downloaded yet.Please download static data from settings";
		public const string ERROR_LOGOUT = "Error during logout. ";


		public const string ERROR_LOADING_INCIDENT = "Error loding incident details.";
		public const string ERROR_LOADING_STATIONS = "Error loading stations";
		public const string RESPOND_STATION_ALERT = "Select a station to respond";
		public const string RESPOND_STATION_SUCESS = "Responded to the station sucessfully";
		public const string RESPOND_STATION_FAILD = "Failed to respond to the station";
		public const string RESPOND_STATION_PROGRESS = "Responding to station...";
		public const string ADDRESS_ERROR = "Address not found";
		public const string DRIVING_DRIECTION_LOADING="Loading directions and routes";
	}
}
