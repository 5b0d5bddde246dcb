/*
 * Offers five timeout choices for the occupant sensor, each button mapped to its own IR code
 * through the Basecommands button fields, and Done moves on to asking about another sensor.
 */
using System;

namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// Timeout of the selected occupant sensor, from no delay to 30 minutes.
    /// </summary>
    public class DeviceSetup_SetTimeout : Basecommands
    {
        public DeviceSetup_SetTimeout(BaseScreen lastScreen)
            : base(lastScreen, "")
        {
            lblTop.Text = "Select a timeout";
            button1.Text = "0 Sec";
            button2.Text = "1 Min";
            button3.Text = "5 Min";
            button4.Text = "15 Min";
            button5.Text = "30 Min";
            Button1_IRCommand = IRCommand.Setup_Timeout_0Sec;
            Button2_IRCommand = IRCommand.Setup_Timeout_1Min;
            Button3_IRCommand = IRCommand.Setup_Timeout_5Min;
            Button4_IRCommand = IRCommand.Setup_Timeout_15Min;
            Button5_IRCommand = IRCommand.Setup_Timeout_30Min;
            panelOK.Visible = true;
            lbl_OKButton.Text = "Done";
        }

        /// <summary>
        /// Title and icon come from Screen's shared device setup helpers rather than being fixed in
        /// the constructor.
        /// </summary>
        protected override void SetScreen()
        {
            ScreenTitle = Screen.SetDeviceSetupScreenTitle();
            pictureBox_Icon.Image = Screen.GetDeviceSetupIconImage();
        }

        /// <summary>
        /// Done transmits nothing itself; it only moves on to DeviceSetup_SetupAnotherSensor_2.
        /// </summary>
        protected override void btnOK_Click(object sender, EventArgs e)
        {
            LoadNewScreen(Screen.DeviceSetup_SetupAnotherSensor_2);
        }
    }
}
