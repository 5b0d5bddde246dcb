using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EcoSystemProgrammer
{
    /// <summary>
    /// The one window. It holds exactly one screen in Controls, at index 0, and caches every screen
    /// that LoadNewScreen builds under its name.
    /// </summary>
    public class FrmMain : Form
    {
        public Dictionary<string, BaseScreen> screens = new Dictionary<string, BaseScreen>();

        public FrmMain()
        {
            this.ClientSize = new System.Drawing.Size(430, 480);
            this.KeyPreview = true;
            this.Text = "EcoSystem Programmer";

            BaseScreen login = new Login.Login(this, null);
            login.MyScreenName = Screen.LogIn;
            login.Dock = DockStyle.Fill;
            screens.Add(Screen.LogIn, login);
            this.Controls.Add(login);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Screen.HasUSBUIRT && !TransmitIR.CheckUSBUirt())
            {
                Close();
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = ((BaseScreen)this.Controls[0]).ProcessFormLevelKeyPress(e.KeyChar);
            base.OnKeyPress(e);
        }
    }
}
