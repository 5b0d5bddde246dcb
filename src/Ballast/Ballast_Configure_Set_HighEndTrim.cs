/*
 * High-end trim, adjusted only with Lower and Raise, which send the egress level codes.
 */
namespace EcoSystemProgrammer.Ballast
{
    public class Ballast_Configure_Set_HighEndTrim : Ballast_Configure_Setting
    {
        public Ballast_Configure_Set_HighEndTrim(BaseScreen lastScreen)
            : base(lastScreen, "High-End Trim")
        {
            ShowLowerRaise("Lower or raise the high level");
        }
    }
}
