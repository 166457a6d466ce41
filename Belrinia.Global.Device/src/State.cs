/*
 * Holds the one shared trace instance whose LogBaseFolder Logger updates.
 */
namespace Belrinia.Global.Device
{
    public class State
    {
        public static ZENDATROTrace ZENDATROLog = new ZENDATROTrace();
    }
}
