/*
 * Screen for choosing an occupied or unoccupied light level, used both for device setup and for
 * the ballast occupied and unoccupied objects. SetScreen first runs the base setup. It then picks
 * the title, the icon and the screen Done leads to from Screen.ProgrammingObject. Next it picks
 * the IR commands and labels for the five preset buttons, plus lower and raise, from either the
 * programming state or the object type. btnOK_Click reads doneButtonScreen, so SetScreen must have
 * run before Done is pressed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using EcoSystemProgrammer;

namespace EcoSystemProgrammer.DeviceSetup
{
    public class DeviceSetup_SetOccUnOcc_Lvl : Basecommands
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Screen that Done loads; every branch of SetScreen's first if/else replaces this initial
        /// value.
        /// </summary>
        string doneButtonScreen = "blank";

        public DeviceSetup_SetOccUnOcc_Lvl(BaseScreen lastScreen)
           : 
            base(lastScreen, "")
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// We overload from BaseCommands, because some of the OBJECTTYPE are handled
        /// as Ballast_OccupiedLevel (Used in Ballast_Configure), but they are not handled correctly
        /// in this screen in BaseCommands.
        /// </summary>
        protected override void SetScreen()
        {
            // The base setup runs first, so the title, icon and commands set below override
            // whatever it assigns.
            base.SetScreen();

            // The two ballast object types get fixed titles and the ballast icon, and both finish
            // at Ballasts_Configure_Continue.
            if (Screen.ProgrammingObject == OBJECTTYPE.Ballast_OccupiedLevel)
            {
                ScreenTitle = "Ballast Occupied";
                pictureBox_Icon.Image = global::EcoSystemProgrammer.Resource.ballast;
                doneButtonScreen = "Ballasts_Configure_Continue";
            }
            else if (Screen.ProgrammingObject == OBJECTTYPE.Ballast_UnoccupiedLevel)
            {
                ScreenTitle = "Ballast Unoccupied";
                pictureBox_Icon.Image = global::EcoSystemProgrammer.Resource.ballast;
                doneButtonScreen = "Ballasts_Configure_Continue";
            }
            else
            {
                // Any other object takes its title and icon from the Screen helpers and finishes
                // at the sensor-setup screen.
                ScreenTitle = Screen.SetDeviceSetupScreenTitle();
                pictureBox_Icon.Image = Screen.GetDeviceSetupIconImage();
                doneButtonScreen = "DeviceSetup_SetupAnotherSensor_2";
            }


            // Either the occupied device-setup state or the ballast occupied object selects this
            // branch, so one command set serves both flows. Because it is tested first, occupied
            // wins if both tests match. Example: object Ballast_OccupiedLevel with any state lands
            // here.
            if (Screen.ProgramingState == PROGRAMMINGSTATE.DeviceSetup_SetOccLevel ||
               Screen.ProgrammingObject == OBJECTTYPE.Ballast_OccupiedLevel)
            {
                // Buttons 1 to 4 send the presets labelled 100, 75, 50 and 25; button 5 sends the
                // Unaffected command shared with the unoccupied case.
                Button1_IRCommand = IRCommand.Setup_OccLvl_100;
                Button2_IRCommand = IRCommand.Setup_OccLvl_75;
                Button3_IRCommand = IRCommand.Setup_OccLvl_50;
                Button4_IRCommand = IRCommand.Setup_OccLvl_25;
                Button5_IRCommand = IRCommand.Setup_Occ_UnOcc_Unaffected;

                ButtonLower_IRCommand = IRCommand.Setup_OccLvl_Lower;
                ButtonRaise_IRCommand = IRCommand.Setup_OccLvl_Raise;

                //labels
                this.button1.Text = "100";
                // These texts repeat the designer defaults; only the unoccupied branch changes
                // them.
                this.button2.Text = "75";
                this.button3.Text = "50";
                this.button4.Text = "25";
                this.button5.Text = "Unaffected";
            }
            else if (Screen.ProgramingState == PROGRAMMINGSTATE.DeviceSetup_SetUnOccLevel ||
                       Screen.ProgrammingObject == OBJECTTYPE.Ballast_UnoccupiedLevel)
            {
                // Unoccupied presets run lower: 50, 25, 10 and Off, with the same Unaffected
                // command on button 5.
                Button1_IRCommand = IRCommand.Setup_UnOccLvl_50;
                Button2_IRCommand = IRCommand.Setup_UnOccLvl_25;
                Button3_IRCommand = IRCommand.Setup_UnOccLvl_10;
                Button4_IRCommand = IRCommand.Setup_UnOccLvl_Off;
                Button5_IRCommand = IRCommand.Setup_Occ_UnOcc_Unaffected;

                // Lower and raise use unoccupied-specific commands rather than the occupied ones.
                ButtonLower_IRCommand = IRCommand.Setup_UnOccLvl_Lower;
                ButtonRaise_IRCommand = IRCommand.Setup_UnOccLvl_Raise;



                //labels
                this.button1.Text = "50";
                this.button2.Text = "25";
                this.button3.Text = "10";
                this.button4.Text = "Off";
                this.button5.Text = "Unaffected";
            }
            else
            {
                // This is reached when neither the state nor the object names a level. This method
                // then assigns no button commands, though the title, icon and Done target were
                // still set above.
                MessageBox.Show("This is a coding error, we are not in set Occ or UnOcclevel");
            }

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
            this.lblTop.Visible = false;
            // 
            // button1
            // 
            this.button1.Text = "100";
            // 
            // button2
            // 
            this.button2.Text = "75";
            // 
            // button3
            // 
            this.button3.Text = "50";
            // 
            // button4
            // 
            this.button4.Text = "25";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(255, 145);
            this.button5.Text = "Unaffected";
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
            this.panelOK.Location = new System.Drawing.Point(3, 354);
            this.panelOK.Size = new System.Drawing.Size(427, 43);
            this.panelOK.Visible = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(328, 3);
            // 
            // lbl_OKButton
            // 
            this.lbl_OKButton.Location = new System.Drawing.Point(23, 12);
            this.lbl_OKButton.Size = new System.Drawing.Size(48, 20);
            this.lbl_OKButton.Text = "Done";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::EcoSystemProgrammer.Resource.Step5_4;
            // 
            // DeviceSetup_SetOccUnOcc_Lvl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DeviceSetup_SetOccUnOcc_Lvl";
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
        #region User Input Events

        /// <summary>
        /// used to trap user events from the user, and define custom actions according to
        /// current screen and prep work already performed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            // Loads the target chosen in SetScreen; before SetScreen runs, the field still holds
            // "blank".
            LoadNewScreen(doneButtonScreen);
        }
        #endregion
    }
}
