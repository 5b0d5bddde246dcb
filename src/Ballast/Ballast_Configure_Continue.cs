using System;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// After a setting: Yes returns to the options, No finishes through the exit prompt.
    /// </summary>
    public class Ballast_Configure_Continue : Confirmation
    {
        public Ballast_Configure_Continue(BaseScreen lastScreen)
            : base(lastScreen)
        {
            ScreenTitle = "Configure Ballasts";
            pictureBox_Icon.Image = Resource.ballast;
            textPrompt.Text = "The setting has been sent to the ballast(s).";
            lblprompt.Text = "Configure another setting?";
            NoButtonScreen = Screen.MainMenu;
        }

        protected override void SetScreen()
        {
            Screen.ProgramingState = PROGRAMMINGSTATE.Ballast_Configuration_Finishing;
        }

        protected override void btnYes_Click(object sender, EventArgs e)
        {
            // The options keep their own back target.
            LoadNewScreen(Screen.Ballasts_Configure_Options_1, false);
        }
    }
}
