/*
 * Daylight off delay setting: no level names, only Lower and Raise, which send the egress level
 * codes.
 */
namespace EcoSystemProgrammer.Ballast
{
    public class Ballast_Configure_DaylightOffDelay : Ballast_Configure_Setting
    {
        public Ballast_Configure_DaylightOffDelay(BaseScreen lastScreen)
            : base(lastScreen, "Daylight Off Delay")
        {
            ShowLowerRaise("Lower or raise the daylight off delay");
        }
    }
}
