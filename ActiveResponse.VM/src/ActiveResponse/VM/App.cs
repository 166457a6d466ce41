/*
 * Sets up the MvvmCross application: the constructor registers AppLoginViewModel as the start
 * screen, then InitializeApplication creates the AppGlobal singleton and points the device
 * database at a file under BaseStorageFolderPath before initializing it.
 */
using Cirrious.CrossCore.IoC;
using Cirrious.MvvmCross.ViewModels;

using ZENDATRO.Global;
using Belrinia.Global.Device.DAL;
using static Belrinia.Global.Device.State;
using System.IO;

namespace ActiveResponse.VM
{
    public class App : MvxApplication
    {
        public static AppGlobal objAppGlobal;

        public App()
        {
            this.RegisterAppStart<AppLoginViewModel>();

            InitializeApplication();
        }

        public void InitializeApplication()
        {
            ZENDATROLog.Debug("Belrinia - Initialization started");
            objAppGlobal = AppGlobal.GetInstance();

            ZENDATROLog.Debug("Belrinia - WS Initialization started");
            ZENDATROLog.Debug("Belrinia - DB Initialization started");

			// BaseStorageFolderPath must already be set here; with its empty default, Path.Combine
			// returns just the file name, which is a relative path.
			DALUtil.DeviceDBName = Path.Combine(AppGlobal.BaseStorageFolderPath,AppGlobal.LocalDBName);
			DALUtil.InitializeDB();

            ZENDATROLog.Debug("Belrinia - Domain DB Initialization started");

            ZENDATROLog.Debug("Belrinia - Initialization Completed successfully");
        }
    }
}
