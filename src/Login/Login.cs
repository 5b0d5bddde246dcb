/*
 * Handles logging in and changing the PIN, reporting each outcome on a shared message screen.
 * Login compares the typed PIN with Screen.GetPinForUser for the chosen user. ChangePin checks the
 * new PIN's length and its second entry, then saves it for Screen.SelectedUser. Both write the
 * result to the shared Screen.PinStatus before loading PinMessage, which reads that status to pick
 * its text and decide where OK goes. The order matters: the status must be set before PinMessage
 * loads, or it shows whatever status was left earlier.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EcoSystemProgrammer.Login
{
    /// <summary>
    /// First screen: choose Admin or Demo and enter that user's PIN.
    /// </summary>
    public class Login : BaseScreen
    {
        /// <summary>
        /// Admin starts checked, so a PIN typed without touching the radio buttons is compared with
        /// the admin user's PIN.
        /// </summary>
        public RadioButton rbAdmin = new RadioButton { AutoSize = true, Checked = true, Location = new Point(40, 90), Text = Screen.AdminUser };
        public RadioButton rbDemo = new RadioButton { AutoSize = true, Location = new Point(200, 90), Text = Screen.DemoUser };
        public TextBox txtPin = new TextBox { Location = new Point(40, 170), PasswordChar = '*', Size = new Size(200, 26) };
        public Button btnLogin = new Button { Location = new Point(270, 160), Size = new Size(110, 45), Text = "Log In" };

        public Login(Form parentForm, BaseScreen lastScreen)
            : base(parentForm, lastScreen, Screen.LogIn)
        {
            Label pinLabel = new Label { AutoSize = true, Location = new Point(36, 140), Text = "PIN" };
            // Every control, the PIN label included, gets the same 14-point font before it is
            // added.
            foreach (Control control in new Control[] { rbAdmin, rbDemo, pinLabel, txtPin, btnLogin })
            {
                control.Font = new Font("Microsoft Sans Serif", 14F);
                Controls.Add(control);
            }
            btnLogin.Click += new EventHandler(btnLogin_Click);
            defaultControl = txtPin;
        }

        protected override void SetScreen()
        {
            // Every entry clears the PIN box and the shared user and password. Reaching this
            // screen again, for example from End Session's Yes, therefore leaves no one logged in.
            txtPin.Text = "";
            Screen.SelectedUser = "";
            Screen.PassWord = "";
            Screen.ProgramingState = PROGRAMMINGSTATE.Normal;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            string user = rbAdmin.Checked ? Screen.AdminUser : Screen.DemoUser;
            // An empty PIN fails even if the stored PIN were also empty. On failure the status is
            // set before PinMessage loads, because PinMessage reads it when it sets itself up.
            if (txtPin.Text == "" || txtPin.Text != Screen.GetPinForUser(user))
            {
                Screen.PinStatus = PINSTATUS.WrongLoginPinNumber;
                LoadNewScreen(Screen.PinMessage);
                return;
            }
            // The user and PIN go into shared state only after a match. ChangePin later saves
            // against this SelectedUser.
            Screen.SelectedUser = user;
            Screen.PassWord = txtPin.Text;
            LoadNewScreen(Screen.MainMenu);
        }
    }

    /// <summary>
    /// Takes a new PIN for the logged-in user twice and saves it when both agree and it is long
    /// enough.
    /// </summary>
    public class ChangePin : Prompt
    {
        public TextBox txtNewPin = new TextBox { Location = new Point(40, 160), PasswordChar = '*', Size = new Size(200, 26) };
        public TextBox txtReenterPin = new TextBox { Location = new Point(40, 210), PasswordChar = '*', Size = new Size(200, 26) };

        public ChangePin(BaseScreen lastScreen)
            : base(lastScreen)
        {
            promptTitle = Screen.ChangePin;
            // The allowed range comes from the shared limits, so the prompt and PinMessage's
            // PinNotSecure text stay in step with the check in btnOK_Click.
            promptText = "New PIN (" + Screen.MinPasswordLength + " to " + Screen.MaxPasswordLenght + " digits), then enter it again:";
            textPrompt.Size = new Size(348, 50);
            txtNewPin.Font = txtReenterPin.Font = new Font("Microsoft Sans Serif", 14F);
            Controls.Add(txtNewPin);
            Controls.Add(txtReenterPin);
            defaultControl = txtNewPin;
        }

        protected override void SetScreen()
        {
            base.SetScreen();
            txtNewPin.Text = txtReenterPin.Text = "";
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            string pin = txtNewPin.Text;
            // Length is checked first, so a wrong-length PIN reports PinNotSecure even when the
            // two entries differ. For instance, were the limits 4 and 8: "123" gives PinNotSecure,
            // while "12345" against "12346" gives ReenterPinMismatch.
            if (pin.Length < Screen.MinPasswordLength || pin.Length > Screen.MaxPasswordLenght)
            {
                Screen.PinStatus = PINSTATUS.PinNotSecure;
            }
            else if (pin != txtReenterPin.Text)
            {
                Screen.PinStatus = PINSTATUS.ReenterPinMismatch;
            }
            else
            {
                // Besides storing the PIN, Screen.PassWord is updated so the session's password
                // follows the change.
                Screen.SavePinForUser(Screen.SelectedUser, pin);
                Screen.PassWord = pin;
                Screen.PinStatus = PINSTATUS.PinChangeConfirmed;
            }
            // Every branch, success included, ends on PinMessage, which explains the status just
            // set.
            LoadNewScreen(Screen.PinMessage);
        }
    }

    /// <summary>
    /// Tells the outcome of a login or PIN change. OK returns to the screen that sent it, or to
    /// the main menu once a PIN change is confirmed.
    /// </summary>
    public class PinMessage : Prompt
    {
        public PinMessage(BaseScreen lastScreen)
            : base(lastScreen)
        {
            // Only OK is offered, since the message asks for no choice.
            btnNo.Visible = false;
        }

        protected override void SetScreen()
        {
            ScreenTitle = Screen.PinMessage;
            // The text follows the status left by the sending screen. Any status not listed leaves
            // the prompt empty.
            switch (Screen.PinStatus)
            {
                case PINSTATUS.WrongLoginPinNumber:
                    textPrompt.Text = "Wrong PIN. Please try again.";
                    break;
                case PINSTATUS.PinChangeConfirmed:
                    textPrompt.Text = "Your PIN has been changed.";
                    break;
                case PINSTATUS.PinNotSecure:
                    textPrompt.Text = "The PIN is not secure. It must be " + Screen.MinPasswordLength + " to " + Screen.MaxPasswordLenght + " digits long.";
                    break;
                case PINSTATUS.ReenterPinMismatch:
                    textPrompt.Text = "The re-entered PIN does not match.";
                    break;
                default:
                    textPrompt.Text = "";
                    break;
            }
        }

        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // After a confirmed change, OK goes to the main menu. After any other status, Back
            // returns to the sender, for example Login after a wrong PIN or ChangePin after a
            // mismatch, where the user can try again.
            LoadNewScreen(Screen.PinStatus == PINSTATUS.PinChangeConfirmed ? Screen.MainMenu : Screen.Back);
        }
    }
}
