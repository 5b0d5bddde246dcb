using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EcoSystemProgrammer.Tests
{
    /// <summary>
    /// One run of the program: a shown FrmMain on the login screen, with the codes the USB-UIRT
    /// stand-in prints caught from standard output.
    /// </summary>
    public sealed class Session : IDisposable
    {
        public readonly FrmMain Form;
        readonly StringWriter output = new StringWriter();
        readonly TextWriter console = Console.Out;
        readonly Timer boxCloser = new Timer { Interval = 100 };
        bool boxShown;

        public Session()
        {
            Screen.ProgramingState = PROGRAMMINGSTATE.Normal;
            Screen.ProgrammingObject = OBJECTTYPE.NotSet;
            Console.SetOut(output);
            Form = new FrmMain();
            Form.Show();
            boxCloser.Tick += CloseBox;
            boxCloser.Start();
        }

        /// <summary>
        /// A message box would wait for a user: it is closed (its modal loop runs this timer), and
        /// the next On fails.
        /// </summary>
        void CloseBox(object sender, EventArgs e)
        {
            foreach (Form open in Application.OpenForms)
            {
                if (open != Form)
                {
                    boxShown = true;
                    open.Close();
                    return;
                }
            }
        }

        public BaseScreen Current
        {
            get { return (BaseScreen)Form.Controls[0]; }
        }

        public T On<T>() where T : BaseScreen
        {
            Assert.False(boxShown, "A message box was shown");
            Assert.Single(Form.Controls);
            return Assert.IsType<T>(Current);
        }

        public static void Click(Button button)
        {
            Assert.True(button.Visible && button.Enabled, button.Name + " can't be clicked");
            button.PerformClick();
        }

        /// <summary>Logs in as Admin with the saved PIN and lands on the main menu.</summary>
        public MainMenu LogIn()
        {
            Login.Login login = On<Login.Login>();
            login.rbAdmin.Checked = true;
            login.txtPin.Text = Screen.GetPinForUser(Screen.AdminUser);
            Click(login.btnLogin);
            return On<MainMenu>();
        }

        /// <summary>
        /// Back on the current screen asks to end the session: No stays, Yes sends EndCommissioning
        /// and goes back to a T.
        /// </summary>
        public T BackEndsTheSession<T>(Button back) where T : BaseScreen
        {
            BaseScreen screen = Current;
            Click(back);
            Click(On<Prompt_ExitProgrammingMode>().btnNo);
            Assert.Same(screen, Current);
            Click(back);
            Click(On<Prompt_ExitProgrammingMode>().btnYes);
            Assert.Equal(Codes(IRCommand.EndCommissioning), Sent());
            return On<T>();
        }

        /// <summary>The codes sent so far, in order; reading them clears the list.</summary>
        public string[] Sent()
        {
            string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            output.GetStringBuilder().Clear();
            return lines.Where(l => l.StartsWith("USB-UIRT")).Select(l => l.Substring(l.IndexOf(": ") + 2)).ToArray();
        }

        /// <summary>The codes of these commands, for comparing with Sent().</summary>
        public static string[] Codes(params IRCommand[] commands)
        {
            return commands.Select(c => Commands.GetIRString((uint)c)).ToArray();
        }

        public void Dispose()
        {
            Console.SetOut(console);
            boxCloser.Dispose();
            Form.Dispose();
        }
    }
}
