/*
 * Holds a prompt's text, next screen, title, back-link flag and two images in fields. Every
 * SetOptions overload fills all of them through the six-argument one, which then calls SetScreen
 * to copy them onto the label, title and picture boxes. OK loads the stored next screen and Back
 * loads ScreenLeftButton. Until SetOptions is called, OK goes to Screen.Back and the text is
 * empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EcoSystemProgrammer
{
    /// <summary>
    /// Shared prompt: a text, OK to go on to the next screen it was given, and a second button
    /// back. Being cached, it shows only what the last SetOptions call gave it.
    /// </summary>
    public class Prompt : BaseNavigationScreen
    {
        public Label textPrompt;
        public Label lblprompt;
        public Button btnOK;
        public Button btnNo;

        protected string promptText = "";
        protected string nextScreen = Screen.Back;
        protected string promptTitle;
        protected bool changeBackbuttonLinkedScreen = true;
        protected Image iconImage;
        protected Image stepImage;

        public Prompt(BaseScreen lastScreen)
            : base(lastScreen, lastScreen.ScreenTitle)
        {
            InitializeComponent();
            // The title of the previous screen stays the prompt title until a SetOptions call
            // replaces it.
            promptTitle = ScreenTitle;
        }

        private void InitializeComponent()
        {
            this.textPrompt = new Label();
            this.lblprompt = new Label();
            this.btnOK = new Button();
            this.btnNo = new Button();
            this.SuspendLayout();
            this.textPrompt.Font = new Font("Microsoft Sans Serif", 12F);
            this.textPrompt.Location = new Point(36, 100);
            this.textPrompt.Name = "textPrompt";
            this.textPrompt.Size = new Size(348, 180);
            this.lblprompt.AutoSize = true;
            this.lblprompt.Font = new Font("Microsoft Sans Serif", 12F);
            this.lblprompt.Location = new Point(31, 303);
            this.lblprompt.Name = "lblprompt";
            this.lblprompt.Text = "OK";
            this.btnOK.Image = global::EcoSystemProgrammer.Resource.check;
            this.btnOK.Location = new Point(328, 290);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(90, 45);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnNo.Font = new Font("Microsoft Sans Serif", 12F);
            this.btnNo.Location = new Point(230, 290);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(90, 45);
            this.btnNo.Text = "Back";
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            this.btn_Left.Visible = false;
            this.btn_Right.Visible = false;
            this.Controls.Add(this.textPrompt);
            this.Controls.Add(this.lblprompt);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnNo);
            this.Name = "Prompt";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public void SetOptions(string promptText, string nextScreen)
        {
            // The title comes from the previous screen, OK changes the back target, and both
            // images are set to null.
            SetOptions(promptText, nextScreen, PreviousScreen.ScreenTitle, true, null, null);
        }

        public void SetOptions(string promptText, string nextScreen, string screenTitle, bool YesButton_ChangeBackbuttonLinkedScreen)
        {
            SetOptions(promptText, nextScreen, screenTitle, YesButton_ChangeBackbuttonLinkedScreen, null, null);
        }

        public void SetOptions(string promptText, string nextScreen, Image iconImage, Image stepImage)
        {
            SetOptions(promptText, nextScreen, PreviousScreen.ScreenTitle, true, iconImage, stepImage);
        }

        public void SetOptions(string promptText, string nextScreen, string screenTitle, bool ChangeBackbuttonLinkedScreenForYesbutton, Image iconImage, Image stepImage)
        {
            this.promptText = promptText;
            this.nextScreen = nextScreen;
            this.promptTitle = screenTitle;
            // Passed to LoadNewScreen with nextScreen when OK is pressed.
            this.changeBackbuttonLinkedScreen = ChangeBackbuttonLinkedScreenForYesbutton;
            this.iconImage = iconImage;
            this.stepImage = stepImage;
            SetScreen();
        }

        protected override void SetScreen()
        {
            textPrompt.Text = promptText;
            ScreenTitle = promptTitle;
            // A null image clears the picture, so the overloads without images remove any left by
            // an earlier call.
            pictureBox_Icon.Image = iconImage;
            pictureBox1.Image = stepImage;
        }

        protected virtual void btnOK_Click(object sender, EventArgs e)
        {
            LoadNewScreen(nextScreen, changeBackbuttonLinkedScreen);
        }

        protected virtual void btnNo_Click(object sender, EventArgs e)
        {
            LoadNewScreen(ScreenLeftButton);
        }
    }
}
