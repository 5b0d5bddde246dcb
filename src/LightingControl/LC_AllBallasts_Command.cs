using System;

namespace EcoSystemProgrammer.LightingControlScreens
{
    /// <summary>
    /// Max, Min, Flash and Off for all ballasts. Done returns them to normal operation through the
    /// exit prompt, then to the lighting control menu.
    /// </summary>
    public class LC_AllBallasts_Command : Basecommands
    {
        public LC_AllBallasts_Command(BaseScreen lastScreen)
            : base(lastScreen, "All Ballasts")
        {
            lblTop.Text = "Send to all ballasts";
            button1.Text = "Max";
            button2.Text = "Min";
            button3.Text = "Flash";
            button4.Text = "Off";
            button5.Visible = false;
            panelOK.Visible = true;
            lbl_OKButton.Text = "Done";
            pictureBox_Icon.Image = Resource.ballast;
            Button1_IRCommand = IRCommand.ALL_BALLASTS_MAX;
            Button2_IRCommand = IRCommand.ALL_BALLASTS_MIN;
            Button3_IRCommand = IRCommand.ALL_BALLASTS_FLASH;
            Button4_IRCommand = IRCommand.ALL_BALLASTS_OFF;
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            Screen.ProgramingState = PROGRAMMINGSTATE.LC_AllBallastDonePressed;
            LoadNewScreen(Screen.Prompt_ExitProgrammingMode).LinkedScreen = Screen.LightingControl;
        }
    }
}
