/*
 * Main menu of stand-alone ballast programming: a BaseMenuScreen whose five buttons and left
 * button lead to the screens named in the constructor. The designer code gives each button a text
 * and image that match its target screen.
 */
using System.ComponentModel;
using System.Windows.Forms;


namespace EcoSystemProgrammer.Ballast
{
    public class Ballast_SAProg_Menu1 : BaseMenuScreen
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

        public Ballast_SAProg_Menu1(BaseScreen lastScreen)
            :
            base(lastScreen, "Stand-Alone Programming")
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();


            // Set case related values...
            Screen1 = "Ballasts_StandAloneProg_EmergencyLevel";
            // Each ScreenN name lines up with buttonN's text (Screen3 is lamp seasoning for "Lamp
            // Seasoning"), so reordering one means changing the other.
            Screen2 = "Ballasts_StandAloneProg_HighEndTrim";
            Screen3 = "Ballasts_StandAloneProg_LampSeasoning";
            Screen4 = "Ballasts_StandAloneProg_Sensor_Menu";
            // Screen5 is the "MORE OPTIONS" button, which leads to the second menu page.
            Screen5 = "Ballasts_StandAloneProg_Menu_2";
            // The left button goes to the same continue screen that the lamp-seasoning Done button
            // loads.
            ScreenLeftButton = "Ballasts_StandAloneProg_Option_Continue";
        }


        #region  Windows Form Designer generated code

        //Required method for Designer support - do not modify
        //the contents of this method with the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ballast_SAProg_Menu1));
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            //
            //button1
            //
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.Image = (global::System.Drawing.Image)(resources.GetObject("button1.Image"));
            this.button1.Text = "Set Emergency Level";
            //
            //button2
            //
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.Image = (global::System.Drawing.Image)(resources.GetObject("button2.Image"));
            this.button2.Text = "Set High End Trim";
            //
            //button3
            //
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.Image = (global::System.Drawing.Image)(resources.GetObject("button3.Image"));
            this.button3.Text = "Lamp Seasoning";
            //
            //button4
            //
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.Image = (global::System.Drawing.Image)(resources.GetObject("button4.Image"));
            this.button4.Text = "Sensor Setup";
            //
            //button5
            //
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.Text = "MORE OPTIONS";
            //
            //Ballast_SAProg_Menu1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Ballast_SAProg_Menu1";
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
