using System;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// After a stand-alone setting: More Options returns to the stand-alone menu; End sends the
    /// stand-alone end code and leaves for the Ballasts menu.
    /// </summary>
    public class Ballast_SAProg_Continue : Confirmation
    {
        public Ballast_SAProg_Continue(BaseScreen lastScreen)
            : base(lastScreen)
        {
            ScreenTitle = "Stand-Alone Programming";
            pictureBox_Icon.Image = Resource.ballast;
            textPrompt.Text = "Program another option on this ballast, or end stand-alone programming.";
            lblprompt.Text = "";
            label1.Text = "End Programming";
            label2.Text = "More Options";
            btnNo.Text = "More";
            btnNo.Image = Resource.check;
            YesButtonCommand = IRCommand.Ballast_StandAlone_End;
            YesButtonScreen = Screen.Ballasts_Menu;
            NoButtonScreen = Screen.Ballasts_StandAloneProg_Menu_1;
        }

        /// <summary>
        /// Programming is over once the end code is sent, so the state goes back to Normal first.
        /// </summary>
        protected override void btnYes_Click(object sender, EventArgs e)
        {
            Screen.ProgramingState = PROGRAMMINGSTATE.Normal;
            Screen.ProgrammingObject = OBJECTTYPE.NotSet;
            base.btnYes_Click(sender, e);
        }
    }
}
