namespace EcoSystemProgrammer.EcoSystem
{
    /// <summary>
    /// Repeats addressing: Yes sends System_Ballast_BeginAddressing again, as AddressNewBallasts
    /// does, and goes on to its confirmation.
    /// </summary>
    public class AddressNewBallast_TryAgain : AddressNewBallasts
    {
        public AddressNewBallast_TryAgain(BaseScreen lastScreen)
            : base(lastScreen)
        {
            textPrompt.Text = "Some ballasts were not addressed. Make sure all ballasts are powered, then address them again.";
            lblprompt.Text = "Try Again";
            pictureBox1.Image = null;
        }

        protected override void SetScreen()
        {
            ScreenTitle = PreviousScreen.ScreenTitle;
        }
    }
}
