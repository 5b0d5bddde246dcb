/*
 * Serial number entry for ballast replacement. It serves the old ballast and, through the
 * protected constructor and the overridden SerialNumber property, the new one. Keys other than
 * digits and control characters are rejected as typed. OK then checks for exactly 14 digits,
 * stores the text in the shared Screen field and hands on to the Prompt's OK.
 * Ballast_ReplaceBallast_Confirm later packs those digits in pairs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Takes the old ballast's 14-digit serial number; any other entry shows the wrong-length
    /// prompt, whose OK comes back here. NewSerialNumber reuses this screen.
    /// </summary>
    public class Ballast_ReplaceBallast_OldSerialNumber : Prompt
    {
        public TextBox txtSerialNumber = new TextBox { Font = new Font("Microsoft Sans Serif", 14F), Location = new Point(40, 170), Size = new Size(300, 26) };

        public Ballast_ReplaceBallast_OldSerialNumber(BaseScreen lastScreen)
            : this(lastScreen, "old", Screen.Ballasts_ReplaceBallast_NewSerialNum)
        {
        }

        protected Ballast_ReplaceBallast_OldSerialNumber(BaseScreen lastScreen, string ballast, string nextScreen)
            : base(lastScreen)
        {
            promptTitle = Ballast_ReplaceBallast_Begin.Title;
            promptText = "Enter the 14-digit serial number of the " + ballast + " ballast:";
            iconImage = Resource.ballast;
            this.nextScreen = nextScreen;
            textPrompt.Size = new Size(348, 60);
            btn_Right.Visible = true;
            Controls.Add(txtSerialNumber);
            defaultControl = txtSerialNumber;
        }

        protected virtual string SerialNumber
        {
            get { return Screen.BallastSerialNumber_Old; }
            set { Screen.BallastSerialNumber_Old = value; }
        }

        protected override void SetScreen()
        {
            base.SetScreen();
            Screen.ProgramingState = PROGRAMMINGSTATE.Ballast_ReplaceBallast;
            ExitBeforeBackTo(Screen.Ballasts_ReplaceBallast_Begin);
            // Refills the box from the stored value, so an empty stored number, as Another leaves
            // it, gives an empty box.
            txtSerialNumber.Text = SerialNumber;
        }

        /// <summary>
        /// Keys other than digits never reach the text box.
        /// </summary>
        public override bool ProcessFormLevelKeyPress(char e)
        {
            // Returning true rejects the key. Control characters such as Backspace stay allowed so
            // an entry can be corrected.
            return !IsDigit(e) && !char.IsControl(e);
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            string entered = txtSerialNumber.Text;
            // The key filter is not relied on alone; every character is checked again. Exactly 14
            // digits lets Confirm read whole pairs: 14 digits make 7 data bytes.
            if (entered.Length != 14 || !Array.TrueForAll(entered.ToCharArray(), IsDigit))
            {
                LoadNewScreen(Screen.Ballasts_ReplaceBallast_WrongSerialNumberPrompt);
                return;
            }
            // Stored only after the checks pass, so this screen never writes a wrong-length entry
            // into the shared field.
            SerialNumber = entered;
            base.btnOK_Click(sender, e);
        }

        private static bool IsDigit(char c)
        {
            return c >= '0' && c <= '9';
        }
    }
}
