/*
 * Last confirmation before the reset code is sent; title, prompt and icon are fixed in the
 * constructor, and Yes leads into the address-new-system flow.
 */
namespace EcoSystemProgrammer.EcoSystem
{
    /// <summary>
    /// Yes sends System_ResetLink and goes on to AddressNewSystem_Prompt.
    /// </summary>
    public class ResetSystem_Confirm : Confirmation
    {
        public ResetSystem_Confirm(BaseScreen lastScreen)
            : base(lastScreen)
        {
            ScreenTitle = "Reset System";
            textPrompt.Text = Messages.SystemReset;
            lblprompt.Text = "Reset System?";
            pictureBox_Icon.Image = Resource.ballast;
            YesButtonCommand = IRCommand.System_ResetLink;
            YesButtonScreen = Screen.System_AddressNewSystem_Prompt;
        }
    }
}
