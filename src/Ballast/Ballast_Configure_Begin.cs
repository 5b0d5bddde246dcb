/*
 * Entry confirmation of the configure flow, reached from the ballast menu through
 * LoadInformationFirst. Its Yes command and screen lead to Ballast_Configure_Select, where the
 * ballasts to change are chosen.
 */
namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Yes starts the selection of the ballasts to configure.
    /// </summary>
    public class Ballast_Configure_Begin : Confirmation
    {
        public Ballast_Configure_Begin(BaseScreen lastScreen)
            : base(lastScreen)
        {
            ScreenTitle = "Configure Ballasts";
            pictureBox_Icon.Image = Resource.ballast;
            textPrompt.Text = Messages.BallastConfiguration_Begin;
            lblprompt.Text = "Begin selection?";
            YesButtonCommand = IRCommand.Ballast_Configure_Begin;
            YesButtonScreen = Screen.Ballasts_Configure_Select;
        }
    }
}
