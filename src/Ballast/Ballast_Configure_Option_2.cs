using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Second page of ballast configuration options. It inherits layout and behaviour from page 1
    /// and only replaces the button texts and click actions.
    /// </summary>
    public class Ballast_Configure_Option_2 : Ballast_Configure_Option_1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Ballast_Configure_Option_2(BaseScreen lastScreen)
            :
            base(lastScreen)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region  User Input Events

        /// <summary>
        /// used to trap user events from the user, and define custom actions according to
        /// current screen and prep work already performed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void button1_Click(System.Object sender, System.EventArgs e)
        {
            // Each handler stores the setting type in Screen.ProgrammingObject before loading the
            // next screen. Screens shared by several settings depend on that value.
            Screen.ProgrammingObject = OBJECTTYPE.Ballast_BMJ_XPJSettings;
            LoadNewScreen("Ballasts_Configure_Set_BMJ_XPJ");
        }

        /// <summary>
        /// used to trap user events from the user, and define custom actions according to
        /// current screen and prep work already performed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void button2_Click(System.Object sender, System.EventArgs e)
        {
            Screen.ProgrammingObject = OBJECTTYPE.Ballast_LimitRestrikes;
            // Three buttons on this page lead to "Ballasts_Configure_Setting_Begin". Only
            // ProgrammingObject tells the begin screen which setting to program.
            LoadNewScreen("Ballasts_Configure_Setting_Begin");
        }


        /// <summary>
        /// used to trap user events from the user, and define custom actions according to
        /// current screen and prep work already performed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void button3_Click(System.Object sender, System.EventArgs e)
        {
            // Ballast_OccupiedLevel and Ballast_UnoccupiedLevel are the types
            // DeviceSetup_SetOccUnOcc_Lvl checks. With them it shows the ballast titles and
            // returns to ballast configuration when Done is pressed.
            Screen.ProgrammingObject = OBJECTTYPE.Ballast_OccupiedLevel;
            LoadNewScreen("Ballasts_Configure_Setting_Begin");
        }

        /// <summary>
        /// used to trap user events from the user, and define custom actions according to
        /// current screen and prep work already performed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void button4_Click(System.Object sender, System.EventArgs e)
        {
            Screen.ProgrammingObject = OBJECTTYPE.Ballast_UnoccupiedLevel;
            LoadNewScreen("Ballasts_Configure_Setting_Begin");
        }

        /// <summary>
        /// used to trap user events from the user, and define custom actions according to
        /// current screen and prep work already performed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void button5_Click(System.Object sender, System.EventArgs e)
        {
            // Moves to the next options page without setting ProgrammingObject. Whatever type was
            // stored before stays until a later button sets a new one.
            LoadNewScreen("Ballasts_Configure_Options_3");
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.Text = "BMJ / XPJ Settings";
            // 
            // button2
            // 
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.Text = "Limit Restrikes";
            // 
            // button3
            // 
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.Text = "Set Occupied Level";
            // 
            // button4
            // 
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.Text = "Set Unoccupied Level";
            // 
            // button5
            // 
            this.button5.FlatAppearance.BorderSize = 0;
            // 
            // Ballast_Configure_Option_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Ballast_Configure_Option_2";
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


    }
}
