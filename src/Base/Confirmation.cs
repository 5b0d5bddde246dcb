/*
 * Lays out a yes/no screen in code: a prompt text, a bold question that starts as "Continue?", and
 * two answer rows at y 290 and 350. NewAnswer builds each row as a label at left and a 90-by-45
 * button at right wired to a virtual handler. The title comes from the previous screen, so a
 * subclass that wants its own title sets ScreenTitle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EcoSystemProgrammer
{
    /// <summary>
    /// Yes / No screen: Yes sends YesButtonCommand, then loads YesButtonScreen if one is set;
    /// No loads NoButtonScreen.
    /// </summary>
    public class Confirmation : BaseNavigationScreen
    {
        public Label textPrompt;
        public Label lblprompt;
        public Panel panel1;
        public Panel panel2;
        public Label label1;
        public Label label2;
        public Button btnYes;
        public Button btnNo;

        public IRCommand YesButtonCommand;
        public string YesButtonScreen = "";
        public string NoButtonScreen = Screen.Back;

        public Confirmation(BaseScreen lastScreen)
            : base(lastScreen, lastScreen.ScreenTitle)
        {
            InitializeComponent();
        }

        private Panel NewAnswer(string name, int y, Label label, string text, Button button, EventHandler click)
        {
            label.AutoSize = true;
            label.Font = new Font("Microsoft Sans Serif", 12F);
            label.Location = new Point(23, 15);
            label.Text = text;
            button.Location = new Point(328, 3);
            button.Size = new Size(90, 45);
            button.Click += click;
            Panel panel = new Panel { Location = new Point(3, y), Name = name, Size = new Size(424, 52) };
            panel.Controls.Add(label);
            panel.Controls.Add(button);
            return panel;
        }

        private void InitializeComponent()
        {
            this.textPrompt = new Label();
            this.lblprompt = new Label();
            this.label1 = new Label { Name = "label1" };
            this.label2 = new Label { Name = "label2" };
            this.btnYes = new Button { Name = "btnYes", Image = global::EcoSystemProgrammer.Resource.OKSend, Text = "Yes" };
            this.btnNo = new Button { Name = "btnNo", Font = new Font("Microsoft Sans Serif", 12F), Text = "No" };
            this.panel1 = NewAnswer("panel1", 290, label1, "Yes", btnYes, this.btnYes_Click);
            this.panel2 = NewAnswer("panel2", 350, label2, "No", btnNo, this.btnNo_Click);
            this.SuspendLayout();
            this.textPrompt.Font = new Font("Microsoft Sans Serif", 12F);
            this.textPrompt.Location = new Point(36, 100);
            this.textPrompt.Name = "textPrompt";
            this.textPrompt.Size = new Size(348, 120);
            this.lblprompt.AutoSize = true;
            this.lblprompt.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lblprompt.Location = new Point(31, 258);
            this.lblprompt.Name = "lblprompt";
            this.lblprompt.Text = "Continue?";
            this.Controls.Add(this.textPrompt);
            this.Controls.Add(this.lblprompt);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "Confirmation";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected virtual void btnYes_Click(object sender, EventArgs e)
        {
            TransmitIRCmd(YesButtonCommand);
            // With the empty default, Yes sends its command and the screen stays put.
            if (YesButtonScreen != "")
            {
                LoadNewScreen(YesButtonScreen);
            }
        }

        protected virtual void btnNo_Click(object sender, EventArgs e)
        {
            LoadNewScreen(NoButtonScreen);
        }
    }
}
