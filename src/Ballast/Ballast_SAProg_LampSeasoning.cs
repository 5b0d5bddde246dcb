/*
 * Lamp-seasoning step of stand-alone ballast programming, built on BaseCommands2 with the title
 * "Lamp Seasoning". The constructor binds three IR commands to the base screen's Next, Add and
 * Remove buttons. The designer code relabels the two used rows ("Start Lamp Seasoning", "Pause /
 * Continue"), and hides Prev, panel4 and the right arrow. Done sends nothing and only moves on to
 * the stand-alone continue screen.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace EcoSystemProgrammer.Ballast
{
    public class Ballast_SAProg_LampSeasoning : BaseCommands2
    {
        private System.ComponentModel.IContainer components = null;

        public Ballast_SAProg_LampSeasoning(BaseScreen lastScreen)
            :
            base(lastScreen, "Lamp Seasoning")
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Next is made the default control because starting the burn-in is the first action on
            // this screen.
            defaultControl = this.btn_Next;
            // These assignments follow InitializeComponent: Next starts the burn-in, Add continues
            // it and Remove stops it.
            ButtonNext_IRCommand = IRCommand.Ballast_StandAlone_BurnIN100;
            ButtonAdd_IRCommand = IRCommand.Ballast_StandAlone_BurnInContinue;
            ButtonRemove_IRCommand = IRCommand.Ballast_StandAlone_BurnInStop;
        }


        /// <summary>
        /// used to trap user events from the user, and define custom actions according to
        /// current screen and prep work already performed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btn_Done_Click(System.Object sender, System.EventArgs e)
        {
            // No IR command is sent here; the same continue screen is the left-button target of
            // the stand-alone menu.
            LoadNewScreen("Ballasts_StandAloneProg_Option_Continue");
        }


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
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Done
            // 
            this.btn_Done.Image = global::EcoSystemProgrammer.Resource.check;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(11, 22);
            this.label2.Size = new System.Drawing.Size(130, 20);
            this.label2.Text = "Pause / Continue";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 19);
            this.label1.Size = new System.Drawing.Size(168, 20);
            this.label1.Text = "Start Lamp Seasoning";
            // 
            // btn_Prev
            // 
            this.btn_Prev.Text = "N/A";
            this.btn_Prev.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Visible = false;
            // 
            // label4
            // 
            this.label4.Size = new System.Drawing.Size(35, 20);
            this.label4.Text = "N/A";
            // 
            // lable1
            // 
            this.lable1.Size = new System.Drawing.Size(0, 20);
            this.lable1.Text = "";
            // 
            // lable2
            // 
            this.lable2.Size = new System.Drawing.Size(0, 20);
            this.lable2.Text = "";
            // 
            // labelOr
            // 
            this.labelOr.Size = new System.Drawing.Size(0, 20);
            this.labelOr.Text = "";
            // 
            // btn_Right
            // 
            this.btn_Right.Visible = false;
            // 
            // pictureBox_Icon
            // 
            this.pictureBox_Icon.Image = global::EcoSystemProgrammer.Resource.ballast;
            // 
            // Ballast_SAProg_LampSeasoning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Ballast_SAProg_LampSeasoning";
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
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
