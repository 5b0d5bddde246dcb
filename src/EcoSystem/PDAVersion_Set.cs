namespace EcoSystemProgrammer.EcoSystem
{
    /// <summary>
    /// Ends the PDA version step; Back returns to PDAVersionCheck_Begin to send it again.
    /// </summary>
    public class PDAVersion_Set : Prompt
    {
        public PDAVersion_Set(BaseScreen lastScreen)
            : base(lastScreen)
        {
            promptTitle = "PDA Version";
            promptText = "The system is set to the version of this programmer.";
            nextScreen = Screen.MainMenu;
            iconImage = Resource.ballast;
        }
    }
}
