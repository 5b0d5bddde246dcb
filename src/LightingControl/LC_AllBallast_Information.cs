/*
 * Information prompt shown before the all-ballast commands. It tells the user the commands reach
 * every ballast, and its next screen is the all-ballast command screen.
 */
namespace EcoSystemProgrammer.LightingControlScreens
{
    public class LC_AllBallast_Information : Prompt
    {
        public LC_AllBallast_Information(BaseScreen lastScreen)
            : base(lastScreen)
        {
            promptTitle = "All Ballasts";
            promptText = "The next commands go to all ballasts on the system. Press Done when finished: " + Messages.ReturnToNormal;
            nextScreen = Screen.LightingControl_AllBallast_Command;
            iconImage = Resource.ballast;
        }
    }
}
