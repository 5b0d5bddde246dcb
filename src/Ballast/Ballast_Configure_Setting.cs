using System;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Shared screen of one configure setting: the level buttons named by the caller (the others
    /// hidden), the ballast icon, and Done, which goes on to Ballasts_Configure_Continue.
    /// </summary>
    public class Ballast_Configure_Setting : Basecommands
    {
        public Ballast_Configure_Setting(BaseScreen lastScreen, string title, params string[] levels)
            : base(lastScreen, title)
        {
            ShowButtons(new[] { button1, button2, button3, button4, button5 }, levels);
            lblTop.Visible = false;
            pictureBox_Icon.Image = Resource.ballast;
            lbl_OKButton.Text = "Done";
            panelOK.Visible = true;
        }

        /// <summary>
        /// Shows Lower and Raise, sending the egress screen's Lower and Raise codes.
        /// </summary>
        protected void ShowLowerRaise(string prompt)
        {
            lblTop.Text = prompt;
            lblTop.Visible = button6.Visible = button7.Visible = true;
            ButtonLower_IRCommand = IRCommand.Ballast_EgressLevel_Lower;
            ButtonRaise_IRCommand = IRCommand.Ballast_EgressLevel_Raise;
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            LoadNewScreen(Screen.Ballasts_Configure_Continue);
        }
    }
}
