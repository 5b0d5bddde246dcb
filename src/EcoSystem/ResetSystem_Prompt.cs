namespace EcoSystemProgrammer.EcoSystem
{
    /// <summary>
    /// Warns before a system reset; OK goes on to ResetSystem_Confirm.
    /// </summary>
    public class ResetSystem_Prompt : Warning
    {
        public ResetSystem_Prompt(BaseScreen lastScreen)
            : base(lastScreen)
        {
            promptText = "A reset clears all grouping and settings of the system. The ballasts must then be addressed again.";
            nextScreen = Screen.System_ResetSystem_Confirm;
            iconImage = Resource.ballast;
        }
    }
}
