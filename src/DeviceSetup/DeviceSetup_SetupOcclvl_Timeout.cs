namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// What to set on the selected occupant sensor: its occupied level, its unoccupied level (both
    /// on DeviceSetup_SetOccUnOcc_Lvl, told apart by the state) or its timeout, which leaves the
    /// state as it is for Back to that level screen.
    /// </summary>
    public class DeviceSetup_SetupOcclvl_Timeout : DeviceSetup_CommandMenu
    {
        public DeviceSetup_SetupOcclvl_Timeout(BaseScreen lastScreen)
            : base(lastScreen)
        {
            SetButtons("Set Occupied Level", "Set Unoccupied Level", "Set Timeout");
            ButtonCommands = new IRCommand[] { IRCommand.SetOccupiedLevel, IRCommand.SetUnOccupiedLevel, IRCommand.SetTimeout, 0, 0 };
            ButtonStates = new PROGRAMMINGSTATE?[] { PROGRAMMINGSTATE.DeviceSetup_SetOccLevel, PROGRAMMINGSTATE.DeviceSetup_SetUnOccLevel, null, null, null };
            ButtonPrompts = new string[] { Messages.SetOccLevel, Messages.SetUnoccLevel, null, null, null };
            Screen1 = Screen.DeviceSetup_SetOccUnOcc_Level;
            Screen2 = Screen.DeviceSetup_SetOccUnOcc_Level;
            Screen3 = Screen.DeviceSetup_SetTimeout;
        }
    }
}
