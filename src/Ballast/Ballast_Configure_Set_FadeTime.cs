/*
 * Fade time setting with four choices: 1, 3, 10 and 15 seconds. Each named button sends its own
 * fade command, and no fifth name is passed.
 */
namespace EcoSystemProgrammer.Ballast
{
    public class Ballast_Configure_Set_FadeTime : Ballast_Configure_Setting
    {
        public Ballast_Configure_Set_FadeTime(BaseScreen lastScreen)
            : base(lastScreen, "Fade Time", "1 s", "3 s", "10 s", "15 s")
        {
            Button1_IRCommand = IRCommand.Ballast_FadeTime_1Sec;
            Button2_IRCommand = IRCommand.Ballast_FadeTime_3Sec;
            Button3_IRCommand = IRCommand.Ballast_FadeTime_10Sec;
            Button4_IRCommand = IRCommand.Ballast_FadeTime_15Sec;
        }
    }
}
