/*
 * Builds the replace-ballast error-code prompt on top of Confirmation. The constructor sets the
 * title, the prompt text, the IR command for the yes side and the screen name for the no side,
 * which btnNo_Click then loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EcoSystemProgrammer.Ballast
{
    public class Ballast_ReplaceBallast_ErrorCode : Confirmation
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
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // textPrompt
            // 
            this.textPrompt.Location = new System.Drawing.Point(36, 143);
            this.textPrompt.Size = new System.Drawing.Size(348, 140);
            // 
            // lblprompt
            // 
            this.lblprompt.Size = new System.Drawing.Size(0, 25);
            this.lblprompt.Text = "";
            // 
            // btnNo
            // 
            this.btnNo.Image = global::EcoSystemProgrammer.Resource.check;
            // 
            // label2
            // 
            this.label2.Size = new System.Drawing.Size(75, 20);
            this.label2.Text = "Try Again";
            // 
            // label1
            // 
            this.label1.Size = new System.Drawing.Size(143, 20);
            this.label1.Text = "Repeat Error Code";
            // 
            // pictureBox_Icon
            // 
            this.pictureBox_Icon.Image = global::EcoSystemProgrammer.Resource.ballast;
            // 
            // Ballast_ReplaceBallast_ErrorCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Ballast_ReplaceBallast_ErrorCode";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Constructors

        public Ballast_ReplaceBallast_ErrorCode(BaseScreen lastScreen)
            : base(lastScreen)
        {
            InitializeComponent();

            ScreenTitle = "Replace Ballast";
            textPrompt.Text = Messages.Ballast_ReplaceBallast_ErrorCode;
            YesButtonCommand = IRCommand.Ballast_ReplacingBallast_ErrCode;
            NoButtonScreen = "Ballasts_ReplaceBallast_Confirm";
        }

        #endregion
        #region Override function

        /// <summary>
        /// Replaces the base no-button handling. It reopens the replace-ballast confirm screen and
        /// passes false as LoadNewScreen's second argument.
        /// </summary>
        protected override void btnNo_Click(object sender, EventArgs e)
        {
            LoadNewScreen(NoButtonScreen, false);
        }
        #endregion
    }
}
