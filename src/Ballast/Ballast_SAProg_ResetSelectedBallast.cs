/*
 * Confirmation that asks before a factory reset. No keeps the inherited Screen.Back default, while
 * Yes sends the reset code and moves on.
 */
namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Yes sets the ballast being programmed back to factory defaults.
    /// </summary>
    public class Ballast_SAProg_ResetSelectedBallast : Confirmation
    {
        public Ballast_SAProg_ResetSelectedBallast(BaseScreen lastScreen)
            : base(lastScreen)
        {
            ScreenTitle = "Reset Selected Ballast";
            pictureBox_Icon.Image = Resource.ballast;
            textPrompt.Text = "The ballast will be set to factory defaults.";
            lblprompt.Text = "Reset the ballast?";
            YesButtonCommand = IRCommand.Ballast_StandAlone_ResetSelectedBallast;
            // Because a screen is set here, Confirmation loads it after sending the command; if
            // this stayed empty, Yes would only transmit.
            YesButtonScreen = Screen.Ballasts_StandAloneProg_Continue;
        }
    }
}
