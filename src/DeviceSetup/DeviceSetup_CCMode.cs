namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// Mode of the chosen contact closure; the choice is sent and the setup goes on to its end.
    /// </summary>
    public class DeviceSetup_CCMode : DeviceSetup_CommandMenu
    {
        public DeviceSetup_CCMode(BaseScreen lastScreen)
            : base(lastScreen)
        {
            SetButtons("Normal Mode", "AV Mode", "Demand Response Mode");
            ButtonCommands = new IRCommand[] { IRCommand.Setup_CCI_NormalMode, IRCommand.Setup_CCI_AVMode, IRCommand.Setup_CCI_DemandResponseMode, 0, 0 };
            Screen1 = Screen.DeviceSetup_CCSetup;
            Screen2 = Screen.DeviceSetup_CCSetup;
            Screen3 = Screen.DeviceSetup_CCSetup;
        }
    }
}
