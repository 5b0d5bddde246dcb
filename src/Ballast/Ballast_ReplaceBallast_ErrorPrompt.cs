/*
 * Shows the ballast-replacement failure prompt. The failure text comes from Messages. On OK, it
 * sends the error-code IR command and moves to the error-code screen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace EcoSystemProgrammer.Ballast
{
    public class Ballast_ReplaceBallast_ErrorPrompt : Prompt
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

        #region  Windows Form Designer generated code

        //Required method for Designer support - do not modify
        //the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            //
            //btnOK
            //
            this.btnOK.Image = global::EcoSystemProgrammer.Resource.OKSend;
            //
            //btnNo
            //
            this.btnNo.Visible = false;
            //
            //lblprompt
            //
            this.lblprompt.Size = new System.Drawing.Size(0, 20);
            this.lblprompt.Text = "";
            //
            //btn_Right
            //
            this.btn_Right.Visible = true;
            this.btn_Left.Visible = true;
            //
            //pictureBox_Icon
            //
            this.pictureBox_Icon.Image = global::EcoSystemProgrammer.Resource.ballast;
            //
            //Ballast_ReplaceBallast_ErrorPrompt
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Ballast_ReplaceBallast_ErrorPrompt";
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public Ballast_ReplaceBallast_ErrorPrompt(BaseScreen lastScreen)
            :
            base(lastScreen)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The prompt text is set here, after InitializeComponent, so it replaces the empty
            // label text that the designer code leaves.
            this.textPrompt.Text = Messages.Ballast_ReplaceBallast_ErrorPrompt;
        }

        /// <summary>
        /// The override has an empty body, so the base class's SetScreen logic does not run for
        /// this prompt.
        /// </summary>
        protected override void SetScreen()
        {
        }


        protected override void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            // The IR command goes out before the screen change, so the fixtures start the error
            // flashes while this screen is being left.
            TransmitIRCmd(IRCommand.Ballast_ReplacingBallast_ErrCode);
            LoadNewScreen("Ballasts_ReplaceBallast_ErrorCode");
        }
    }
}
