/*
 * First step of resetting one ballast. Yes is set to send Ballast_ResetOneBallast_Begin and open
 * the select screen, where Previous and Next step through the ballasts before the reset is
 * confirmed.
 */
namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Yes starts the selection of the ballast to reset.
    /// </summary>
    public class BallastResetOneBallast_Begin : Confirmation
    {
        public BallastResetOneBallast_Begin(BaseScreen lastScreen)
            : base(lastScreen)
        {
            ScreenTitle = "Reset One Ballast";
            pictureBox_Icon.Image = Resource.ballast;
            textPrompt.Text = "Select the ballast to set back to factory defaults.";
            lblprompt.Text = "Begin selection?";
            YesButtonCommand = IRCommand.Ballast_ResetOneBallast_Begin;
            YesButtonScreen = Screen.Ballasts_ResetOneBallast_Select;
        }
    }
}
