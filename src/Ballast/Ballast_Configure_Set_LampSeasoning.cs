/*
 * Lamp seasoning: Start, Pause and Cancel. The options page stores Ballast_LampSeasoning and opens
 * this screen directly, with no begin command.
 */
namespace EcoSystemProgrammer.Ballast
{
    public class Ballast_Configure_Set_LampSeasoning : Ballast_Configure_Setting
    {
        public Ballast_Configure_Set_LampSeasoning(BaseScreen lastScreen)
            : base(lastScreen, "Lamp Seasoning", "Start", "Pause", "Cancel")
        {
            Button1_IRCommand = IRCommand.Ballast_LampSeasoning_Start;
            Button2_IRCommand = IRCommand.Ballast_LampSeasoning_Pause;
            Button3_IRCommand = IRCommand.Ballast_LampSeasoning_Cancel;
        }
    }
}
