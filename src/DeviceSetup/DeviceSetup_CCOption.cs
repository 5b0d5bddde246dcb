namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// What to set on the chosen contact closure: its mode or its demand response, or finish it.
    /// </summary>
    public class DeviceSetup_CCOption : DeviceSetup_CommandMenu
    {
        public DeviceSetup_CCOption(BaseScreen lastScreen)
            : base(lastScreen)
        {
            SetButtons("Mode", "Demand Response", "Done");
            Screen1 = Screen.DeviceSetup_CCMode;
            Screen2 = Screen.DeviceSetup_DemandResp;
            Screen3 = Screen.DeviceSetup_CCSetup;
            ScreenLeftButton = Screen.ExitProgrammingBeforeBack;
        }
    }
}
