/*
 * Daylight low end setting, adjusted only with Lower and Raise through the shared ShowLowerRaise
 * codes.
 */
namespace EcoSystemProgrammer.Ballast
{
    public class Ballast_Configure_Daylight_LowEnd : Ballast_Configure_Setting
    {
        public Ballast_Configure_Daylight_LowEnd(BaseScreen lastScreen)
            : base(lastScreen, "Daylight Low End")
        {
            ShowLowerRaise("Lower or raise the daylight low end");
        }
    }
}
