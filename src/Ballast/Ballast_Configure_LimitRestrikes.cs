/*
 * Limit restrikes setting: Enable and Disable, carried by the first two level buttons with their
 * commands.
 */
namespace EcoSystemProgrammer.Ballast
{
    public class Ballast_Configure_LimitRestrikes : Ballast_Configure_Setting
    {
        public Ballast_Configure_LimitRestrikes(BaseScreen lastScreen)
            : base(lastScreen, "Limit Restrikes", "Enable", "Disable")
        {
            Button1_IRCommand = IRCommand.Ballast_LimitRestrikes_Enable;
            Button2_IRCommand = IRCommand.Ballast_LimitRestrikes_Disable;
        }
    }
}
