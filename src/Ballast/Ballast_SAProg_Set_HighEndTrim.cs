using System;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Stand-alone high-end trim: Lower and Raise trim the ballast's high end. The other
    /// stand-alone level screens derive from this one for the ballast icon, the Done button that
    /// leads to the stand-alone options screen, and the object type set on each visit.
    /// </summary>
    public class Ballast_SAProg_Set_HighEndTrim : Basecommands
    {
        OBJECTTYPE programmingObject;

        public Ballast_SAProg_Set_HighEndTrim(BaseScreen lastScreen)
            : this(lastScreen, "High End Trim", OBJECTTYPE.Ballast_HighEndTrim)
        {
            lblTop.Text = "Lower or raise the high end";
            button6.Visible = true;
            button7.Visible = true;
            ButtonLower_IRCommand = IRCommand.Ballast_StandAlone_HighEndTrim_Lower;
            ButtonRaise_IRCommand = IRCommand.Ballast_StandAlone_HighEndTrim_Raise;
        }

        /// <summary>
        /// Shows button1 onwards with the given texts and hides the rest of button1 to button5.
        /// </summary>
        protected Ballast_SAProg_Set_HighEndTrim(BaseScreen lastScreen, string title, OBJECTTYPE programmingObject, params string[] buttonTexts)
            : base(lastScreen, title)
        {
            this.programmingObject = programmingObject;
            pictureBox_Icon.Image = Resource.ballast;
            panelOK.Visible = true;
            lbl_OKButton.Text = "Done";
            ShowButtons(new[] { button1, button2, button3, button4, button5 }, buttonTexts);
        }

        protected override void SetScreen()
        {
            Screen.ProgrammingObject = programmingObject;
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            LoadNewScreen(Screen.Ballasts_StandAloneProg_Continue);
        }
    }
}
