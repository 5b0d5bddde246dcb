using System;

namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// Yes sends the demand response setup to the chosen contact closure, then ends its setup.
    /// </summary>
    public class DeviceSetup_DemandResp : Confirmation
    {
        public DeviceSetup_DemandResp(BaseScreen lastScreen)
            : base(lastScreen)
        {
            textPrompt.Text = "Set up the demand response of this contact closure.";
            YesButtonCommand = IRCommand.Setup_CCI_DemandResp;
            YesButtonScreen = Screen.DeviceSetup_CCSetup;
        }

        protected override void SetScreen()
        {
            ScreenTitle = Screen.SetDeviceSetupScreenTitle();
            pictureBox_Icon.Image = Screen.GetDeviceSetupIconImage();
        }
    }
}
