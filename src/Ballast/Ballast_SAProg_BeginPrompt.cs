namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Says what stand-alone programming is for; OK goes on to the begin screen.
    /// </summary>
    public class Ballast_SAProg_BeginPrompt : Prompt
    {
        public Ballast_SAProg_BeginPrompt(BaseScreen lastScreen)
            : base(lastScreen)
        {
            promptTitle = "Stand-Alone Programming";
            promptText = Messages.StandAloneDescription;
            nextScreen = Screen.Ballasts_StandAloneProg_Begin;
            iconImage = Resource.ballast;
        }
    }
}
