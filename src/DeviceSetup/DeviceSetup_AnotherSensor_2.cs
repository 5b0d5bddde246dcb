namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// After an occupant sensor's level or timeout: set something else on the same sensor, go on
    /// to another sensor, or finish (leaving programming through the exit prompt).
    /// </summary>
    public class DeviceSetup_AnotherSensor_2 : DeviceSetup_CommandMenu
    {
        public DeviceSetup_AnotherSensor_2(BaseScreen lastScreen)
            : base(lastScreen)
        {
            SetButtons("Set Another Level / Timeout", "Setup Another Sensor", "Done");
            ButtonStates[2] = PROGRAMMINGSTATE.DeviceSetupFinishing;
            Screen1 = Screen.DeviceSetup_OccLvl_Timeout;
            Screen2 = Screen.DeviceSetup_select;
            Screen3 = Screen.MainMenu;
        }
    }
}
