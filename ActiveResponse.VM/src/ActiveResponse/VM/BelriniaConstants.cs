/*
 * Holds only the ScreenNavigateFrom enum, whose four screen origins carry explicit values 1
 * through 4.
 */
namespace ActiveResponse.VM
{
    public class BelriniaConstants
    {

        public  enum ScreenNavigateFrom {
            PoliceMenu = 1,
            FireMenu = 2,
            CurrentUnitStatus = 3,
            EnroutetoCall=4
        }

        public BelriniaConstants()
        {
        }
    }
}
