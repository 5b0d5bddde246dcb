namespace EcoSystemProgrammer.EcoSystem
{
    /// <summary>
    /// Shown after addressing: Yes ends the step, No leads to addressing again.
    /// </summary>
    public class AddressNewBallastsConfirm : Confirmation
    {
        public AddressNewBallastsConfirm(BaseScreen lastScreen)
            : base(lastScreen)
        {
            textPrompt.Text = "Every addressed fixture goes to minimum brightness.";
            lblprompt.Text = "Were all ballasts addressed?";
            pictureBox_Icon.Image = Resource.ballast;
            YesButtonScreen = Screen.MainMenu;
            NoButtonScreen = Screen.System_AddressNewBallasts_TryAgain;
        }

        /// <summary>
        /// Keeps the title of the flow it belongs to ("Address New Ballasts" or "Address New
        /// System"), passed on through the prompt before it.
        /// </summary>
        protected override void SetScreen()
        {
            ScreenTitle = PreviousScreen.ScreenTitle;
        }
    }
}
