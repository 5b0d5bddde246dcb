namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// After an occupant sensor's level or timeout: set something else on the same sensor, go on
    /// to another sensor, or finish (leaving programming through the exit prompt). It leaves the
    /// state as it found it, so Back shows DeviceSetup_SetOccUnOcc_Lvl's own level set again.
    /// </summary>
    public class DeviceSetup_AnotherSensor_2 : DeviceSetup_CommandMenu
    {
        public DeviceSetup_AnotherSensor_2(BaseScreen lastScreen)
            : base(lastScreen)
        {
            SetButtons("Set Another Level / Timeout", "Setup Another Sensor", "Done");
            Screen1 = Screen.DeviceSetup_OccLvl_Timeout;
            Screen2 = Screen.DeviceSetup_select;
            Screen3 = Screen.MainMenu;
        }
    }
}
