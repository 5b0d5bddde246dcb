/*
 * Confirmation shared by the settings that need a begin command. SetScreen reads
 * Screen.ProgrammingObject, which the option pages store before loading this screen. Begin then
 * fills the title, prompt, Yes command and Yes screen for that setting. The occupied and
 * unoccupied levels use the device setup level screen and the general SetOccupiedLevel and
 * SetUnOccupiedLevel commands instead of ballast ones.
 */
namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Starts the setting in Screen.ProgrammingObject: Yes sends its begin command and opens its
    /// screen. Lamp seasoning and BMJ / XPJ have no begin command; the option pages open their
    /// screens directly.
    /// </summary>
    public class Ballast_Configure_Setting_Begin : Confirmation
    {
        public Ballast_Configure_Setting_Begin(BaseScreen lastScreen)
            : base(lastScreen)
        {
            pictureBox_Icon.Image = Resource.ballast;
        }

        protected override void SetScreen()
        {
            // When no case matches, for example NotSet after the ballast menu or lamp seasoning,
            // Begin is not called, so this class sets no title, prompt or Yes target.
            switch (Screen.ProgrammingObject)
            {
                case OBJECTTYPE.Ballast_HighEndTrim:
                    Begin("High-End Trim", IRCommand.Ballast_HighLevelSetup_Begin, Screen.Ballasts_Configure_Set_HighEndTrim, Messages.BallastHighLevel);
                    break;
                case OBJECTTYPE.Ballast_FadeTime:
                    Begin("Fade Time", IRCommand.Ballast_FadeTimeSetup_Begin, Screen.Ballasts_Configure_Set_FadeTime, null);
                    break;
                case OBJECTTYPE.Ballast_EmergencyLevel:
                    Begin("Emergency Level", IRCommand.Ballast_EmergencyLevelSetup_Begin, Screen.Ballasts_Configure_Set_EmergencyLevel, null);
                    break;
                case OBJECTTYPE.Ballast_LimitRestrikes:
                    Begin("Limit Restrikes", IRCommand.Ballast_LimitRestrikes_Begin, Screen.Ballasts_Configure_Set_LimitRestriks, null);
                    break;
                case OBJECTTYPE.Ballast_OccupiedLevel:
                    // Occupied and unoccupied share DeviceSetup_SetOccUnOcc_Level; only the
                    // command, title and message differ.
                    Begin("Occupied Level", IRCommand.SetOccupiedLevel, Screen.DeviceSetup_SetOccUnOcc_Level, Messages.SetOccLevel);
                    break;
                case OBJECTTYPE.Ballast_UnoccupiedLevel:
                    Begin("Unoccupied Level", IRCommand.SetUnOccupiedLevel, Screen.DeviceSetup_SetOccUnOcc_Level, Messages.SetUnoccLevel);
                    break;
                case OBJECTTYPE.Ballast_EgressLevel:
                    Begin("Egress Level", IRCommand.Ballast_EgressLevel_Begin, Screen.Ballasts_Configure_Set_EgressLevel, null);
                    break;
                case OBJECTTYPE.Ballast_DaylightLowEnd:
                    Begin("Daylight Low End", IRCommand.Ballast_Daylight_LowEnd_Begin, Screen.Ballasts_Configure_Set_DaylightLowEnd, null);
                    break;
                case OBJECTTYPE.Ballast_DaylightOffDelay:
                    Begin("Daylight Off Delay", IRCommand.Ballast_Daylight_OffDelay_Begin, Screen.Ballasts_Configure_Set_DaylightoffDelay, null);
                    break;
            }
        }

        /// <summary>
        /// The egress screen takes this title when it is first built.
        /// </summary>
        void Begin(string title, IRCommand begin, string settingScreen, string message)
        {
            ScreenTitle = title;
            // With a null message the prompt is built from the title. For example, "Fade Time"
            // gives "Set the fade time of the selected ballast(s)."
            textPrompt.Text = message ?? "Set the " + title.ToLower() + " of the selected ballast(s).";
            YesButtonCommand = begin;
            YesButtonScreen = settingScreen;
        }
    }
}
