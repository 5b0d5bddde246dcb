/*
 * Presents the egress-level step of ballast configuration: five preset buttons and the lower/raise
 * controls each get an IR command through command properties of the Basecommands base, and Done
 * moves on to the configure-continue screen. The layout only relabels, moves or shows controls the
 * base screen already has.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EcoSystemProgrammer.Ballast
{
    public class Ballast_Configure_EgressLevel : EcoSystemProgrammer.Basecommands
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
            this.panelOK.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTop
            // 
            this.lblTop.Size = new System.Drawing.Size(0, 20);
            this.lblTop.Text = "";
            // 
            // button1
            // 
            this.button1.Text = "50";
            // 
            // button2
            // 
            this.button2.Text = "25";
            // 
            // button3
            // 
            this.button3.Text = "10";
            // 
            // button4
            // 
            this.button4.Text = "1";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(258, 145);
            this.button5.Text = "Disable";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(21, 319);
            this.button6.Visible = true;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(102, 319);
            this.button7.Visible = true;
            // 
            // panelOK
            // 
            this.panelOK.Visible = true;
            // 
            // lbl_OKButton
            // 
            this.lbl_OKButton.Size = new System.Drawing.Size(48, 20);
            this.lbl_OKButton.Text = "Done";
            // 
            // pictureBox_Icon
            // 
            this.pictureBox_Icon.Image = EcoSystemProgrammer.Resource.ballast;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = EcoSystemProgrammer.Resource.Step6_4;
            // 
            // Ballast_Configure_EgressLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Ballast_Configure_EgressLevel";
            this.panelOK.ResumeLayout(false);
            this.panelOK.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Constructor

        public Ballast_Configure_EgressLevel(BaseScreen lastScreen)
            : base(lastScreen, lastScreen.ScreenTitle)
        {
            InitializeComponent();

            // These pair with the captions set in InitializeComponent: button1 to button4 read 50,
            // 25, 10 and 1, and button5 reads Disable, so changing a caption means changing its
            // command here.
            Button1_IRCommand = IRCommand.Ballast_EgressLevel_50;
            Button2_IRCommand = IRCommand.Ballast_EgressLevel_25;
            Button3_IRCommand = IRCommand.Ballast_EgressLevel_10;
            Button4_IRCommand = IRCommand.Ballast_EgressLevel_1;
            Button5_IRCommand = IRCommand.Ballast_EgressLevel_Disable;

            ButtonLower_IRCommand = IRCommand.Ballast_EgressLevel_Lower;
            ButtonRaise_IRCommand = IRCommand.Ballast_EgressLevel_Raise;
        }

        #endregion

        #region Override functions

        /// <summary>
        /// Done, labelled on panelOK, opens the configure-continue screen by name.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Done
            LoadNewScreen("Ballasts_Configure_Continue");

        }

        #endregion

    }
}
