using System;
using System.Drawing;
using System.Windows.Forms;

namespace EcoSystemProgrammer
{
    /// <summary>
    /// Layout shared by the base screens: the object icon under the title, the step image at the
    /// right, and the bottom bar whose left and right buttons load ScreenLeftButton and
    /// ScreenRightButton.
    /// </summary>
    public class BaseNavigationScreen : BaseScreen
    {
        public Panel panelBottom;
        public Button btn_Left;
        public Button btn_Right;
        public PictureBox pictureBox_Right;
        public PictureBox pictureBox_Icon;
        public PictureBox pictureBox1;

        public string ScreenLeftButton = Screen.Back;
        public string ScreenRightButton = Screen.MainMenu;

        public BaseNavigationScreen(BaseScreen lastScreen, string title)
            : base(lastScreen, title)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panelBottom = new Panel();
            this.btn_Left = new Button();
            this.btn_Right = new Button();
            this.pictureBox_Right = new PictureBox();
            this.pictureBox_Icon = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Left
            // 
            this.btn_Left.Font = new Font("Microsoft Sans Serif", 12F);
            this.btn_Left.Location = new Point(3, 5);
            this.btn_Left.Name = "btn_Left";
            this.btn_Left.Size = new Size(120, 40);
            this.btn_Left.Text = "Back";
            this.btn_Left.Click += new EventHandler(this.btn_Left_Click);
            // 
            // btn_Right
            // 
            this.btn_Right.Font = new Font("Microsoft Sans Serif", 12F);
            this.btn_Right.Location = new Point(307, 5);
            this.btn_Right.Name = "btn_Right";
            this.btn_Right.Size = new Size(120, 40);
            this.btn_Right.Text = "Main Menu";
            this.btn_Right.Click += new EventHandler(this.btn_Right_Click);
            // 
            // pictureBox_Right
            // 
            this.pictureBox_Right.Location = new Point(260, 5);
            this.pictureBox_Right.Name = "pictureBox_Right";
            this.pictureBox_Right.Size = new Size(40, 40);
            this.pictureBox_Right.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btn_Left);
            this.panelBottom.Controls.Add(this.pictureBox_Right);
            this.panelBottom.Controls.Add(this.btn_Right);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new Size(430, 50);
            // 
            // pictureBox_Icon
            // 
            this.pictureBox_Icon.Location = new Point(3, 40);
            this.pictureBox_Icon.Name = "pictureBox_Icon";
            this.pictureBox_Icon.Size = new Size(48, 48);
            this.pictureBox_Icon.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(379, 40);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // BaseNavigationScreen
            // 
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.pictureBox_Icon);
            this.Controls.Add(this.pictureBox1);
            this.Name = "BaseNavigationScreen";
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Labels the first buttons with the texts given and hides the rest.
        /// </summary>
        protected static void ShowButtons(Button[] buttons, string[] texts)
        {
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Visible = i < texts.Length;
                buttons[i].Text = i < texts.Length ? texts[i] : "";
            }
        }

        /// <summary>
        /// The screens are laid out in pixels for the programmer's window. The font scaling that
        /// a screen's designer code asks for would enlarge only that screen past the window, so
        /// no screen scales.
        /// </summary>
        protected override bool ScaleChildren
        {
            get { return false; }
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
        }

        /// <summary>
        /// Called on each arrival at the first screen after a begin code: where Back leads to the
        /// begin screen named, it asks to end the session first. Reached through the shared
        /// Prompt, the way back leaves that prompt out, as the cached prompt may show a later
        /// step by the time Back is pressed.
        /// </summary>
        protected void ExitBeforeBackTo(string beginScreen)
        {
            if (PreviousScreen.MyScreenName == Screen.Prompt)
            {
                PreviousScreen = PreviousScreen.PreviousScreen;
            }
            ScreenLeftButton = PreviousScreen.MyScreenName == beginScreen ? Screen.ExitProgrammingBeforeBack : Screen.Back;
        }

        protected virtual void btn_Left_Click(object sender, EventArgs e)
        {
            LoadNewScreen(ScreenLeftButton);
        }

        protected virtual void btn_Right_Click(object sender, EventArgs e)
        {
            LoadNewScreen(ScreenRightButton);
        }
    }
}
