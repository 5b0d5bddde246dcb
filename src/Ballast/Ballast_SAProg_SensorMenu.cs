/*
 * Sets up a Sensor Setup menu whose first three buttons, captioned Daylight Sensor, Occupant
 * Sensor and XPJ Setup, open the screens named in Screen1 to Screen3. Buttons 4 and 5 and the
 * right button are hidden.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EcoSystemProgrammer.Ballast
{
    public class Ballast_SAProg_SensorMenu : BaseMenuScreen
    {
        #region Initialize

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.button1.Image = global::EcoSystemProgrammer.Resource.day_group_menu;
            this.button1.Text = "Daylight Sensor";
            // 
            // button2
            // 
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.Image = global::EcoSystemProgrammer.Resource.occ_group_menu;
            this.button2.Size = new System.Drawing.Size(411, 63);
            this.button2.Text = "Occupant Sensor";
            // 
            // button3
            // 
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.Image = global::EcoSystemProgrammer.Resource.ballast;
            this.button3.Text = "XPJ Setup";
            // 
            // button4
            // 
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.Text = "N/A";
            this.button4.Visible = false;
            // 
            // button5
            // 
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.Text = "N/A";
            this.button5.Visible = false;
            // 
            // btn_Right
            // 
            this.btn_Right.Text = "N/A";
            this.btn_Right.Visible = false;
            // 
            // btn_Left
            // 
            this.btn_Left.Text = "Back";
            // 
            // Ballast_SAProg_SensorMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Ballast_SAProg_SensorMenu";
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Constructors

        public Ballast_SAProg_SensorMenu(BaseScreen lastScreen)
            : base(lastScreen, "Sensor Setup")
        {
            InitializeComponent();

            // Screen n pairs with button n. No names are set for the hidden button4 and button5.
            Screen1 = "Ballasts_StandAloneProg_DaylightSensor";
            Screen2 = "Ballasts_StandAloneProg_OccSensor";
            Screen3 = "Ballasts_StandAloneProg_XPJOption";
            ScreenLeftButton = "Back";
        }

        #endregion
    }
}
