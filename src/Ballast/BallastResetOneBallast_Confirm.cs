using System;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Yes resets the selected ballast, which ends programming, and returns to the ballast menu.
    /// </summary>
    public class BallastResetOneBallast_Confirm : Confirmation
    {
        public BallastResetOneBallast_Confirm(BaseScreen lastScreen)
            : base(lastScreen)
        {
            ScreenTitle = "Reset One Ballast";
            pictureBox_Icon.Image = Resource.ballast;
            textPrompt.Text = Messages.BallastReset;
            lblprompt.Text = "Reset the selected ballast?";
            YesButtonCommand = IRCommand.Ballast_Reset_Selected_Ballast;
        }

        protected override void SetScreen()
        {
            Screen.ProgramingState = PROGRAMMINGSTATE.Ballast_ResetOneBallast_Finishing;
        }

        protected override void btnYes_Click(object sender, EventArgs e)
        {
            base.btnYes_Click(sender, e);
            // The menu keeps its own back target, and its SetScreen returns the state to Normal.
            LoadNewScreen(Screen.Ballasts_Menu, false);
        }
    }
}
