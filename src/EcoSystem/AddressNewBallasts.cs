/*
 * Confirmation screen that starts addressing new ballasts. SetScreen switches the title and step
 * image depending on whether the previous screen was the system reset confirmation. Yes transmits
 * the begin-addressing IR command, then shows a prompt, passing along the addressing confirmation
 * screen name.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace EcoSystemProgrammer.EcoSystem
{
    public class AddressNewBallasts : Confirmation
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
            this.textPrompt.Location = new System.Drawing.Point(36, 142);
            this.textPrompt.Text = "All ballasts need to be powered to address new ballasts. Confirm this before addressing the new ballasts.";
            // 
            // lblprompt
            // 
            this.lblprompt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblprompt.Location = new System.Drawing.Point(31, 276);
            this.lblprompt.Size = new System.Drawing.Size(134, 20);
            this.lblprompt.Text = "Begin Addressing";
            // 
            // panel2
            // 
            this.panel2.Visible = false;
            // 
            // label1
            // 
            this.label1.Size = new System.Drawing.Size(0, 20);
            this.label1.Text = "";
            // 
            // pictureBox_Icon
            // 
            this.pictureBox_Icon.Image = global::EcoSystemProgrammer.Resource.ballast;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::EcoSystemProgrammer.Resource.Step2_1;
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(949, 37);
            this.lblTitle.Text = "Address New Ballasts";
            // 
            // AddressNewBallasts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AddressNewBallasts";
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

        public AddressNewBallasts(BaseScreen lastScreen):
            base(lastScreen)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // This title is provisional, because SetScreen sets it again from the previous
            // screen's name.
            ScreenTitle = "Address New Ballasts";
        }

        #region  Screen

        /// <summary>
        /// Overrides the base.SetScreen so that each object can handle
        /// the settings necessary to display its UI information.
        /// </summary>
        protected override void SetScreen()
        {
            // This is an exact, case-sensitive string match. Coming from the reset confirmation
            // shows the new-system title and the Step3_2 image. Any other predecessor keeps the
            // new-ballast title and Step2_1, the same image as the designer default.
            if (PreviousScreen.MyScreenName == "System_ResetSystem_Confirm")
            {
                pictureBox1.Image = global::EcoSystemProgrammer.Resource.Step3_2;
                ScreenTitle = "Address New System";
            }
            else
            {
                pictureBox1.Image = global::EcoSystemProgrammer.Resource.Step2_1;
                ScreenTitle = "Address New Ballasts";
            }
        }

        #endregion

        #region  User Input Events

        /// <summary>
        /// used to trap user events from the user, and define custom actions according to
        /// current screen and prep work already performed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnYes_Click(System.Object sender, System.EventArgs e)
        {
            //broadcast addresses then sets each to OFF
            TransmitIRCmd(IRCommand.System_Ballast_BeginAddressing);
            // The IR command is sent before the prompt appears, so the AddressNewBallastBegin text
            // (fixtures flash, then drop to minimum as they are addressed) describes what is
            // already under way. This screen's icon is reused for the prompt.
            LoadPromptScreenFirst(Messages.AddressNewBallastBegin,
                                  "System_AddressNewBallasts_Confirm ",
                                  pictureBox_Icon.Image,
                                  null);
        }

        #endregion
    }
}
