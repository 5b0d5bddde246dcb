namespace EcoSystemProgrammer.EcoSystem
{
    /// <summary>
    /// Follows a system reset and leads to AddressNewBallasts, shown as "Address New System".
    /// </summary>
    public class AddressNewSystem_Prompt : Prompt
    {
        public AddressNewSystem_Prompt(BaseScreen lastScreen)
            : base(lastScreen)
        {
            promptTitle = "Reset System";
            promptText = "The system is at factory defaults. Address its ballasts next.";
            nextScreen = Screen.System_AddressNewBallasts;
            iconImage = Resource.ballast;
        }

        /// <summary>
        /// Hands on its own back target, the reset confirmation, because AddressNewBallasts tells
        /// the reset flow by the name of the screen before it.
        /// </summary>
        protected override void btnOK_Click(object sender, System.EventArgs e)
        {
            LoadNewScreen(nextScreen, PreviousScreen);
        }
    }
}
