namespace EcoSystemProgrammer.EcoSystem
{
    /// <summary>
    /// Yes sends System_ReplaceDBI, which hands the system to a newly fitted bus supply.
    /// </summary>
    public class ReplaceBusSupply : Confirmation
    {
        public ReplaceBusSupply(BaseScreen lastScreen)
            : base(lastScreen)
        {
            ScreenTitle = "Replace Bus Supply";
            textPrompt.Text = "Fit the new bus supply and make sure all ballasts are powered.";
            lblprompt.Text = "Replace Bus Supply?";
            pictureBox_Icon.Image = Resource.ballast;
            YesButtonCommand = IRCommand.System_ReplaceDBI;
            YesButtonScreen = Screen.System_ReplaceBusSupply_Check;
        }
    }
}
