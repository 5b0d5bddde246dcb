/*
 * Confirmation screen whose Yes sends one system IR code and opens the screen reporting the
 * version as set; its title is fixed in the constructor.
 */
namespace EcoSystemProgrammer.EcoSystem
{
    /// <summary>
    /// Yes sends System_BeginPDAVersion and goes on to PDAVersion_Set.
    /// </summary>
    public class PDAVersionCheck_Begin : Confirmation
    {
        public PDAVersionCheck_Begin(BaseScreen lastScreen)
            : base(lastScreen)
        {
            ScreenTitle = "PDA Version";
            textPrompt.Text = "Sets the system to the version of this programmer. All ballasts need to be powered.";
            lblprompt.Text = "Begin?";
            pictureBox_Icon.Image = Resource.ballast;
            YesButtonCommand = IRCommand.System_BeginPDAVersion;
            YesButtonScreen = Screen.System_PDAVersion_Set;
        }
    }
}
