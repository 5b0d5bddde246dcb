/*
 * Builds the level screen in code and routes all seven level buttons through one click handler.
 * That handler finds the pressed button's position in an array and sends the command at the same
 * position. Subclasses fill the command fields after the base constructor and show or relabel
 * buttons. AddGainButtons adds buttons with handlers of their own, and OK loads Screen.Back unless
 * a subclass overrides it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EcoSystemProgrammer
{
    /// <summary>
    /// Level screen: button1 to button5 send ButtonN_IRCommand, button6 and button7 send Lower
    /// and Raise (hidden unless a screen shows them), and the OK panel (hidden unless shown)
    /// finishes the step.
    /// </summary>
    public class Basecommands : BaseNavigationScreen
    {
        public Label lblTop;
        public Button button1;
        public Button button2;
        public Button button3;
        public Button button4;
        public Button button5;
        public Button button6;
        public Button button7;
        public Panel panelOK;
        public Button btnOK;
        public Label lbl_OKButton;

        public IRCommand Button1_IRCommand;
        public IRCommand Button2_IRCommand;
        public IRCommand Button3_IRCommand;
        public IRCommand Button4_IRCommand;
        public IRCommand Button5_IRCommand;
        public IRCommand ButtonLower_IRCommand;
        public IRCommand ButtonRaise_IRCommand;

        public Basecommands(BaseScreen lastScreen, string title)
            : base(lastScreen, title)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTop = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            this.button5 = new Button();
            this.button6 = new Button();
            this.button7 = new Button();
            this.panelOK = new Panel();
            this.btnOK = new Button();
            this.lbl_OKButton = new Label();
            this.panelOK.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTop
            // 
            this.lblTop.AutoSize = true;
            this.lblTop.Font = new Font("Microsoft Sans Serif", 12F);
            this.lblTop.Location = new Point(17, 100);
            this.lblTop.Name = "lblTop";
            this.lblTop.Text = "Select a level";
            // 
            // button1 to button7
            // 
            Button[] levels = { button1, button2, button3, button4, button5, button6, button7 };
            Point[] places = { new Point(21, 145), new Point(102, 145), new Point(21, 226), new Point(102, 226), new Point(258, 145), new Point(183, 226), new Point(258, 226) };
            for (int i = 0; i < levels.Length; i++)
            {
                levels[i].Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
                levels[i].Location = places[i];
                levels[i].Name = "button" + (i + 1);
                levels[i].Size = i < 4 ? new Size(75, 75) : new Size(150, 75);
                levels[i].Click += new EventHandler(this.levelButton_Click);
                this.Controls.Add(levels[i]);
            }
            this.button6.Size = new Size(75, 30);
            this.button6.Text = "Lower";
            this.button6.Visible = false;
            this.button7.Size = new Size(75, 30);
            this.button7.Text = "Raise";
            this.button7.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Image = global::EcoSystemProgrammer.Resource.OKSend;
            this.btnOK.Location = new Point(328, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(90, 37);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // lbl_OKButton
            // 
            this.lbl_OKButton.AutoSize = true;
            this.lbl_OKButton.Font = new Font("Microsoft Sans Serif", 12F);
            this.lbl_OKButton.Location = new Point(23, 12);
            this.lbl_OKButton.Name = "lbl_OKButton";
            this.lbl_OKButton.Text = "OK";
            // 
            // panelOK
            // 
            this.panelOK.Controls.Add(this.lbl_OKButton);
            this.panelOK.Controls.Add(this.btnOK);
            this.panelOK.Location = new Point(3, 370);
            this.panelOK.Name = "panelOK";
            this.panelOK.Size = new Size(427, 43);
            this.panelOK.Visible = false;
            // 
            // Basecommands
            // 
            this.Controls.Add(this.lblTop);
            this.Controls.Add(this.panelOK);
            this.Name = "Basecommands";
            this.panelOK.ResumeLayout(false);
            this.panelOK.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Sends the command that belongs to the pressed level button.
        /// </summary>
        private void levelButton_Click(object sender, EventArgs e)
        {
            // Both arrays must keep the same order, so that index 3, for example, pairs button4
            // with Button4_IRCommand. The fields are read on each click, so changes made after
            // construction take effect.
            IRCommand[] commands = { Button1_IRCommand, Button2_IRCommand, Button3_IRCommand, Button4_IRCommand,
                                     Button5_IRCommand, ButtonLower_IRCommand, ButtonRaise_IRCommand };
            Button[] levels = { button1, button2, button3, button4, button5, button6, button7 };
            TransmitIRCmd(commands[Array.IndexOf(levels, sender)]);
        }

        /// <summary>
        /// Gain buttons 1 to 10, in two rows of five where the level buttons stand; each sends its
        /// gain's command.
        /// </summary>
        protected Button[] AddGainButtons(IRCommand[] gains)
        {
            Button[] buttons = new Button[gains.Length];
            for (int i = 0; i < gains.Length; i++)
            {
                // Copied on each pass so every delegate captures its own command rather than the
                // shared loop counter.
                IRCommand gain = gains[i];
                // For i = 7: column 7 % 5 = 2 and row 7 / 5 = 1, so x = 21 + 162 = 183, y = 145 +
                // 81 = 226, and the text is 8.
                buttons[i] = new Button { Font = button1.Font, Size = button1.Size, Name = "buttonGain" + (i + 1), Text = (i + 1).ToString(),
                                          Location = new Point(21 + i % 5 * 81, 145 + i / 5 * 81) };
                buttons[i].Click += delegate { TransmitIRCmd(gain); };
                Controls.Add(buttons[i]);
            }
            return buttons;
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
            LoadNewScreen(Screen.Back);
        }
    }
}
