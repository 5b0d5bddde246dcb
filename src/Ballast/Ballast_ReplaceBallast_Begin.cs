using System;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// First step of replacing a ballast: Yes sends the begin code, tells what the fixtures will
    /// do and goes on to the old serial number.
    /// </summary>
    public class Ballast_ReplaceBallast_Begin : Confirmation
    {
        public const string Title = "Replace Ballast";

        public Ballast_ReplaceBallast_Begin(BaseScreen lastScreen)
            : base(lastScreen)
        {
            ScreenTitle = Title;
            pictureBox_Icon.Image = Resource.ballast;
            textPrompt.Text = Information.DefaultInformation;
            lblprompt.Text = "Begin replacing a ballast?";
            panel2.Visible = false;
            YesButtonCommand = IRCommand.Ballast_ReplacingBallast_Begin;
        }

        protected override void btnYes_Click(object sender, EventArgs e)
        {
            base.btnYes_Click(sender, e);
            Screen.ProgramingState = PROGRAMMINGSTATE.Ballast_ReplaceBallast;
            LoadPromptScreenFirst(Messages.Ballast_BeginReplaceBallast, Screen.Ballasts_ReplaceBallast_OldSerialNum, Resource.ballast, null);
        }
    }
}
