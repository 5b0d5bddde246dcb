using System;

namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// End of a device's setup. Yes goes on to another device of the same kind; No finishes,
    /// leaving programming through the exit prompt.
    /// </summary>
    public class DeviceSetup_AnotherSensor : Confirmation
    {
        public DeviceSetup_AnotherSensor(BaseScreen lastScreen)
            : base(lastScreen)
        {
            textPrompt.Text = "Setup of this device is complete.";
            lblprompt.Text = "Setup another sensor?";
            NoButtonScreen = Screen.MainMenu;
        }

        protected override void SetScreen()
        {
            ScreenTitle = Screen.SetDeviceSetupScreenTitle();
            pictureBox_Icon.Image = Screen.GetDeviceSetupIconImage();
            switch (Screen.ProgrammingObject)
            {
                case OBJECTTYPE.IRReceiver:
                    // A receiver is the one the programmer is aimed at, so another one begins anew.
                    YesButtonScreen = Screen.DeviceSetup_Begin;
                    break;
                case OBJECTTYPE.CCI1:
                case OBJECTTYPE.CCI2:
                    YesButtonScreen = Screen.DeviceSetup_Begin_CCI;
                    break;
                default:
                    YesButtonScreen = Screen.DeviceSetup_select;
                    break;
            }
        }

        protected override void btnNo_Click(object sender, EventArgs e)
        {
            Screen.ProgramingState = PROGRAMMINGSTATE.DeviceSetupFinishing;
            base.btnNo_Click(sender, e);
        }
    }
}
