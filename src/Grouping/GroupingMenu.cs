using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace EcoSystemProgrammer.Grouping
{
    /// <summary>
    /// Menu for choosing what kind of object to group. Each button stores its object type in
    /// Screen.ProgrammingObject before moving on, so the screens that follow can tell which
    /// grouping flow applies.
    /// </summary>
    public class GroupingMenu : BaseMenuScreen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required method for Designer support - do not modify
        //the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.Image = global::EcoSystemProgrammer.Resource.grouping1;
            this.button1.Text = "Area";
            // 
            // button2
            // 
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.Image = global::EcoSystemProgrammer.Resource.ir_group_menu;
            this.button2.Size = new System.Drawing.Size(411, 63);
            this.button2.Text = "IR Receiver / Wall Control";
            // 
            // button3
            // 
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.Image = global::EcoSystemProgrammer.Resource.day_group_menu;
            this.button3.Text = "Daylight Sensor";
            // 
            // button4
            // 
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.Image = global::EcoSystemProgrammer.Resource.occ_group_menu;
            this.button4.Size = new System.Drawing.Size(411, 63);
            this.button4.Text = "Occupant Sensor";
            // 
            // button5
            // 
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.Image = global::EcoSystemProgrammer.Resource.CCI;
            this.button5.Text = "Contact Closures";
            // 
            // GroupingMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "GroupingMenu";
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public GroupingMenu(BaseScreen lastScreen)
            :
            base(lastScreen, "Grouping")
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region  Screen

        /// <summary>
        /// Clears the shared programming state and object type, so nothing left by an earlier flow
        /// carries over. Each button below then sets its own type.
        /// </summary>
        protected override void SetScreen()
        {
            Screen.ProgramingState = PROGRAMMINGSTATE.Normal;
            Screen.ProgrammingObject = OBJECTTYPE.NotSet;
        }

        #endregion

        #region  User Input Events

        /// <summary>
        /// used to trap user events from the user, and define custom actions according to
        /// current screen and prep work already performed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void button1_Click(System.Object sender, System.EventArgs e)
        {
            // The type is stored before the next screen loads, so that screen already sees it.
            // Keep this order in all five handlers.
            Screen.ProgrammingObject = OBJECTTYPE.Area;
            LoadInformationFirst(true, "Grouping Begin");
        }

        /// <summary>
        /// used to trap user events from the user, and define custom actions according to
        /// current screen and prep work already performed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void button2_Click(System.Object sender, System.EventArgs e)
        {
            Screen.ProgrammingObject = OBJECTTYPE.IRReceiver;
            LoadInformationFirst(true, "Grouping Begin");
        }

        /// <summary>
        /// OBJECTTYPE.DaylightSensor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void button3_Click(System.Object sender, System.EventArgs e)
        {
            Screen.ProgrammingObject = OBJECTTYPE.DaylightSensor;
            LoadInformationFirst(true, "Grouping Begin");
        }

        /// <summary>
        /// used to trap user events from the user, and define custom actions according to
        /// current screen and prep work already performed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void button4_Click(System.Object sender, System.EventArgs e)
        {
            Screen.ProgrammingObject = OBJECTTYPE.OccSensor;
            LoadInformationFirst(true, "Grouping Begin");
        }


        protected override void button5_Click(System.Object sender, System.EventArgs e)
        {
            Screen.ProgrammingObject = OBJECTTYPE.CCI;
            // Contact closures use their own begin screen, "CCI Grouping Begin". The other four
            // types share "Grouping Begin", and only ProgrammingObject tells them apart.
            LoadInformationFirst(true, "CCI Grouping Begin");
        }


        #endregion
    }
}
