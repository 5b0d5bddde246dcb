using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Shown when an entered ballast serial number has the wrong length. It sends nothing over IR
    /// and only offers a way back.
    /// </summary>
    public class Ballast_ReplaceBallast_WrongSerialNumPrompt : Prompt
    {
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="LastScreen"></param>
        public Ballast_ReplaceBallast_WrongSerialNumPrompt(BaseScreen LastScreen)
            : base(LastScreen)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Do work to change screen like: Change Title, change button text, pass Obj Type to ProgrammingState, etc
        /// </summary>
        protected override void SetScreen()
        {
            // The message gives the required length of 14 digits.
            textPrompt.Text = Messages.BallastSerialNumber_WrongLength;
        }

        /// <summary>
        /// Returns to the previous screen so the serial number can be entered again.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            // Returns to the previous screen so the serial number can be typed again. The No
            // button is hidden, so this is the only action the prompt offers.
            LoadPrevScreen();
        }

        #region Windows Form Designer generated code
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
            // btnNo
            // 
            this.btnNo.Text = "n/a";
            this.btnNo.Visible = false;
            // 
            // lblprompt
            // 
            this.lblprompt.Size = new System.Drawing.Size(75, 20);
            this.lblprompt.Text = "Try Again";
            // 
            // btn_Right
            // 
            this.btn_Right.Visible = true;
            this.btn_Left.Visible = true;
            // 
            // pictureBox_Icon
            // 
            this.pictureBox_Icon.Image = global::EcoSystemProgrammer.Resource.ballast;
            // 
            // Ballast_ReplaceBallast_WrongSerialNumPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Ballast_ReplaceBallast_WrongSerialNumPrompt";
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
