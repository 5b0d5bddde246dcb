namespace EcoSystemProgrammer.EcoSystem
{
    /// <summary>
    /// Asks whether the replacement worked. No goes back to send it again.
    /// </summary>
    public class ReplaceBusSupplyCheck : Confirmation
    {
        public ReplaceBusSupplyCheck(BaseScreen lastScreen)
            : base(lastScreen)
        {
            ScreenTitle = "Replace Bus Supply";
            textPrompt.Text = Messages.AllFixtureHighLevel;
            lblprompt.Text = "Did they go to their high level?";
            label2.Text = "No, try again";
            pictureBox_Icon.Image = Resource.ballast;
            YesButtonScreen = Screen.MainMenu;
        }
    }
}
