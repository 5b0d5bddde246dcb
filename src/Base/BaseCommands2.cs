/*
 * Builds the step-through screen in code as four stacked panels: the Previous/Next row, the
 * Add/Remove row, a row holding only label4 (which starts empty), and the Done row. Each arrow
 * button transmits the IR command in its matching public field. That field is read at click time,
 * so a subclass sets these fields after the base constructor. All five handlers are virtual; Done
 * sends nothing and only loads Screen.Back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EcoSystemProgrammer
{
    /// <summary>
    /// Step-through screen for grouping and selection: Previous / Next move to another object and
    /// Add / Remove change its membership, each sending its IR command; Done finishes the step.
    /// </summary>
    public class BaseCommands2 : BaseNavigationScreen
    {
        public Panel panel1;
        public Panel panel2;
        public Panel panel3;
        public Panel panel4;
        public Label label1;
        public Label label2;
        public Label label3;
        public Label label4;
        public Label lable1;
        public Label lable2;
        public Label labelOr;
        public Button btn_Prev;
        public Button btn_Next;
        public Button btn_Add;
        public Button btn_Remove;
        public Button btn_Done;

        /// <summary>
        /// A field that is never set keeps the enum's zero default, and its button still transmits
        /// that value.
        /// </summary>
        public IRCommand ButtonPrev_IRCommand;
        public IRCommand ButtonNext_IRCommand;
        public IRCommand ButtonAdd_IRCommand;
        public IRCommand ButtonRemove_IRCommand;

        public BaseCommands2(BaseScreen lastScreen, string title)
            : base(lastScreen, title)
        {
            InitializeComponent();
        }

        private static Label NewLabel(string name, string text, int x, int y)
        {
            return new Label { AutoSize = true, Font = new Font("Microsoft Sans Serif", 12F), Location = new Point(x, y), Name = name, Text = text };
        }

        private static Button NewButton(string name, string text, int x, EventHandler click)
        {
            // Each button is 85 by 45 at y 5 in its panel; only x differs, with 230 for the left
            // column and 330 for the right.
            Button button = new Button { Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold), Location = new Point(x, 5), Name = name, Size = new Size(85, 45), Text = text };
            button.Click += click;
            return button;
        }

        private static Panel NewPanel(string name, int y, int height, params Control[] controls)
        {
            Panel panel = new Panel { Location = new Point(3, y), Name = name, Size = new Size(424, height) };
            panel.Controls.AddRange(controls);
            return panel;
        }

        /// <summary>
        /// Panels stack at y 95, 180, 245 and 310 with heights 80, 60, 60 and 60, so each leaves a
        /// 5-pixel gap; for example, 95 + 80 = 175, and the next panel starts at 180.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = NewLabel("label1", "Select", 11, 19);
            this.label2 = NewLabel("label2", "Add / Remove", 11, 22);
            this.label3 = NewLabel("label3", "Done", 11, 19);
            this.label4 = NewLabel("label4", "", 11, 10);
            this.lable1 = NewLabel("lable1", "Previous", 230, 53);
            this.labelOr = NewLabel("labelOr", "or", 308, 53);
            this.lable2 = NewLabel("lable2", "Next", 340, 53);
            this.btn_Prev = NewButton("btn_Prev", "<", 230, this.btn_Prev_Click);
            this.btn_Next = NewButton("btn_Next", ">", 330, this.btn_Next_Click);
            this.btn_Add = NewButton("btn_Add", "+", 230, this.btn_Add_Click);
            this.btn_Remove = NewButton("btn_Remove", "-", 330, this.btn_Remove_Click);
            this.btn_Done = NewButton("btn_Done", "Done", 330, this.btn_Done_Click);
            this.btn_Done.Image = global::EcoSystemProgrammer.Resource.OKSend;
            this.panel1 = NewPanel("panel1", 95, 80, label1, btn_Prev, btn_Next, lable1, labelOr, lable2);
            this.panel2 = NewPanel("panel2", 180, 60, label2, btn_Add, btn_Remove);
            this.panel4 = NewPanel("panel4", 245, 60, label4);
            this.panel3 = NewPanel("panel3", 310, 60, label3, btn_Done);
            this.SuspendLayout();
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Name = "BaseCommands2";
            this.ResumeLayout(false);
        }

        protected virtual void btn_Prev_Click(object sender, EventArgs e)
        {
            TransmitIRCmd(ButtonPrev_IRCommand);
        }

        protected virtual void btn_Next_Click(object sender, EventArgs e)
        {
            TransmitIRCmd(ButtonNext_IRCommand);
        }

        protected virtual void btn_Add_Click(object sender, EventArgs e)
        {
            TransmitIRCmd(ButtonAdd_IRCommand);
        }

        protected virtual void btn_Remove_Click(object sender, EventArgs e)
        {
            TransmitIRCmd(ButtonRemove_IRCommand);
        }

        protected virtual void btn_Done_Click(object sender, EventArgs e)
        {
            LoadNewScreen(Screen.Back);
        }
    }
}
