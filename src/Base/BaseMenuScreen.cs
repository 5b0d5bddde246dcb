/*
 * Creates its five full-width buttons in a loop, each wired to its own virtual handler that loads
 * the matching ScreenN field. Subclasses set the texts and screens after the base constructor,
 * hide unused buttons, or override a handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EcoSystemProgrammer
{
    /// <summary>
    /// A menu of up to five buttons; buttonN loads ScreenN.
    /// </summary>
    public class BaseMenuScreen : BaseNavigationScreen
    {
        public Button button1;
        public Button button2;
        public Button button3;
        public Button button4;
        public Button button5;

        /// <summary>
        /// A button whose screen is never set loads Screen.Blank.
        /// </summary>
        public string Screen1 = Screen.Blank;
        public string Screen2 = Screen.Blank;
        public string Screen3 = Screen.Blank;
        public string Screen4 = Screen.Blank;
        public string Screen5 = Screen.Blank;

        public BaseMenuScreen(BaseScreen lastScreen, string title)
            : base(lastScreen, title)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Button i sits at y = 92 + 67 × i, giving 92, 159, 226, 293 and 360; since each button is
        /// 63 high, this leaves a 4-pixel gap between them.
        /// </summary>
        private void InitializeComponent()
        {
            Button[] buttons = { button1 = new Button(), button2 = new Button(), button3 = new Button(), button4 = new Button(), button5 = new Button() };
            EventHandler[] clicks = { button1_Click, button2_Click, button3_Click, button4_Click, button5_Click };
            this.SuspendLayout();
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].FlatStyle = FlatStyle.Flat;
                buttons[i].Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
                buttons[i].ImageAlign = ContentAlignment.MiddleLeft;
                buttons[i].Location = new Point(9, 92 + i * 67);
                buttons[i].Name = "button" + (i + 1);
                buttons[i].Size = new Size(411, 63);
                buttons[i].TextAlign = ContentAlignment.MiddleCenter;
                buttons[i].Click += clicks[i];
                this.Controls.Add(buttons[i]);
            }
            this.Name = "BaseMenuScreen";
            this.ResumeLayout(false);
        }

        protected virtual void button1_Click(object sender, EventArgs e)
        {
            LoadNewScreen(Screen1);
        }

        protected virtual void button2_Click(object sender, EventArgs e)
        {
            LoadNewScreen(Screen2);
        }

        protected virtual void button3_Click(object sender, EventArgs e)
        {
            LoadNewScreen(Screen3);
        }

        protected virtual void button4_Click(object sender, EventArgs e)
        {
            LoadNewScreen(Screen4);
        }

        protected virtual void button5_Click(object sender, EventArgs e)
        {
            LoadNewScreen(Screen5);
        }
    }
}
