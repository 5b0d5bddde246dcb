namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Yes sends the stand-alone begin code to the ballast and opens the stand-alone menu.
    /// </summary>
    public class Ballast_SAProg_Begin : Confirmation
    {
        public Ballast_SAProg_Begin(BaseScreen lastScreen)
            : base(lastScreen)
        {
            ScreenTitle = "Stand-Alone Programming";
            pictureBox_Icon.Image = Resource.ballast;
            textPrompt.Text = "Aim the programmer at the IR receiver of the ballast and keep it aimed there while the commands are sent.";
            lblprompt.Text = "Begin stand-alone programming?";
            YesButtonCommand = IRCommand.Ballast_StandAlone_Begin;
            YesButtonScreen = Screen.Ballasts_StandAloneProg_Menu_1;
        }
    }
}
