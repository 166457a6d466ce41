/*
 * Fixed map pin coordinates and labels, plus a toolbar height, shared as compile-time constants.
 */
namespace SmartWDA.VM
{
    public class Constants
    {
        public const float MapPinLatitude = 38.23f;
        public const float MapPinLongitude = -77.31f;
        public const string MapPinTitle = "Smart WDA Pin";
        public const string MapPinSubtitle = "Phoenix";

        public const int toolbarHeight = 44;
    }
}
