/*
 * Android start-up setup for MvvmCross: CreateApp copies stored preferences into the static
 * AppGlobal settings, with fallbacks for missing values, makes sure the local database folder
 * exists, and then builds App. Because the framework calls CreateApp while starting, these globals
 * are set before App and its view models run.
 */
using System;

using Android.Content;

using Android.OS;

using Android.Views;

using Android.Widget;

using Cirrious.CrossCore;

using Cirrious.MvvmCross.ViewModels;

using Cirrious.MvvmCross.Binding.BindingContext;

using Cirrious.MvvmCross.Binding.Droid.BindingContext;

using Cirrious.MvvmCross.Binding.Droid.Views;

using Cirrious.MvvmCross.Dialog.Droid;

using Cirrious.MvvmCross.Droid.Platform;

using ActiveResponse.VM;

using Android.Preferences;

namespace ActiveResponse.MonoAndroid
{
    public class Setup : MvxAndroidDialogSetup
    {
        private ISharedPreferences _preferences;
        public Setup(Context applicationContext)
          : base(applicationContext)
        {
        }

        protected override IMvxApplication CreateApp()
        {
            try
            {
                _preferences = PreferenceManager.GetDefaultSharedPreferences(this.ApplicationContext);
                // Every key defaults to an empty string, which the checks below treat as not set.
                string serverUrl =  _preferences.GetString("URL", "");
                string terminalName = _preferences.GetString("Terminal", "");
                string lat= _preferences.GetString("Lat", "");
                string lon = _preferences.GetString("Long", "");


                string protocal = _preferences.GetString("Protocal", "");
                string dbName = _preferences.GetString("DBName", "");


                 string deviceId = _preferences.GetString("DeviceID", "");
                
                ActiveResponse.VM.AppGlobal.DeviceType = "G";


                if (serverUrl != "")
                {
                    ActiveResponse.VM.AppGlobal.BelriniaFireWSBaseURL = serverUrl;
                 }
                 else
                 {
                    // An empty URL falls back to this fixed host path, and an empty Protocal
                    // further down falls back to https.
                    ActiveResponse.VM.AppGlobal.BelriniaFireWSBaseURL = "responder.example/wdaapp";
                 }
                 if (terminalName != "")
                 {
                    ActiveResponse.VM.AppGlobal.TerminalName = terminalName;
                 }
                else
                {
                    ActiveResponse.VM.AppGlobal.TerminalName = "";
                }
                if (protocal != "")
                {
                    ActiveResponse.VM.AppGlobal.BelriniaFireWSProtocol = protocal;
                }
                else
                {
                    ActiveResponse.VM.AppGlobal.BelriniaFireWSProtocol = "https";
                    
                }
                           
                if (lat != "")
                {
                    

                    ActiveResponse.VM.AppGlobal.Latitude = Convert.ToDouble(lat);
                }
                if (lon != "")
                {
                 
                    ActiveResponse.VM.AppGlobal.Longitude = Convert.ToDouble(lon);
                }
                if (!string.IsNullOrEmpty(deviceId))
                {
                 
                    ActiveResponse.VM.AppGlobal.DeviceID = deviceId;
                }
                else
                {
                    ActiveResponse.VM.AppGlobal.DeviceID = "";
                }
                if (dbName != "")
                {
                    ActiveResponse.VM.AppGlobal.InstanceDBName = dbName;

                }
                else
                {
                    ActiveResponse.VM.AppGlobal.InstanceDBName = "";
                }
                string BaseStorageFolderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                
                // The folder under the Personal folder is made on first run; both branches then
                // set the same path, which ends in a slash so file names can be appended to it
                // directly.
                if (!System.IO.Directory.Exists(System.IO.Path.Combine(BaseStorageFolderPath, "ActiveResponseLocalDB/")))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.Combine(BaseStorageFolderPath, "ActiveResponseLocalDB/"));
                    ActiveResponse.VM.AppGlobal.BaseStorageFolderPath = BaseStorageFolderPath + "/ActiveResponseLocalDB/";
                }
                else
                {
                    ActiveResponse.VM.AppGlobal.BaseStorageFolderPath = BaseStorageFolderPath + "/ActiveResponseLocalDB/";
                }

            }
            catch (Exception ex)
            {
                // Any failure, such as an unparseable Lat, is rethrown, so App is not built.
                throw ex;
            }
           

            return new App();
        }
    }
}
