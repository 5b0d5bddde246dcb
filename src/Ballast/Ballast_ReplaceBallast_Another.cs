using System;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// After a replacement that worked: Yes starts on another ballast, Finish leaves through the
    /// exit prompt to the main menu.
    /// </summary>
    public class Ballast_ReplaceBallast_Another : Confirmation
    {
        public Ballast_ReplaceBallast_Another(BaseScreen lastScreen)
            : base(lastScreen)
        {
            ScreenTitle = Ballast_ReplaceBallast_Begin.Title;
            pictureBox_Icon.Image = Resource.ballast;
            textPrompt.Text = "The ballast has been replaced.";
            lblprompt.Text = "Replace another ballast?";
            label2.Text = "Finish";
            YesButtonScreen = Screen.Ballasts_ReplaceBallast_OldSerialNum;
            NoButtonScreen = Screen.MainMenu;
        }

        protected override void btnYes_Click(object sender, EventArgs e)
        {
            Screen.BallastSerialNumber_Old = Screen.BallastSerialNumber_New = "";
            base.btnYes_Click(sender, e);
        }
    }
}
