using System;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Previous / Next step through the ballasts; Done asks to reset the selected one. Back ends
    /// programming before returning to the begin screen.
    /// </summary>
    public class BallastResetOneBallast_Select : BaseCommands2
    {
        public BallastResetOneBallast_Select(BaseScreen lastScreen)
            : base(lastScreen, "Reset One Ballast")
        {
            pictureBox_Icon.Image = Resource.ballast;
            label1.Text = "Select ballast";
            panel2.Visible = false;
            panel4.Visible = false;
            ButtonPrev_IRCommand = IRCommand.Ballast_Prev_Ballast;
            ButtonNext_IRCommand = IRCommand.Ballast_Next_Ballast;
            ScreenLeftButton = Screen.ExitProgrammingBeforeBack;
        }

        protected override void SetScreen()
        {
            Screen.ProgramingState = PROGRAMMINGSTATE.Ballast_ResetOneBallast;
        }

        protected override void btn_Done_Click(object sender, EventArgs e)
        {
            LoadNewScreen(Screen.Ballasts_ResetOneBallast_Confirm);
        }
    }
}
