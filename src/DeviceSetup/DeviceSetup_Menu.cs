namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// Picks the kind of device to set up. Each button stores its object type before the
    /// information screen, so the screens after it know which setup applies.
    /// </summary>
    public class DeviceSetup_Menu : DeviceSetup_CommandMenu
    {
        readonly OBJECTTYPE[] objects = { OBJECTTYPE.DaylightSensor, OBJECTTYPE.OccSensor, OBJECTTYPE.IRReceiver, OBJECTTYPE.CCI };

        public DeviceSetup_Menu(BaseScreen lastScreen)
            : base(lastScreen)
        {
            ScreenTitle = "Device Setup";
            SetButtons("Daylight Sensor", "Occupant Sensor", "IR Receiver / Wall Control", "Contact Closures");
            button1.Image = Resource.day_group_menu;
            button2.Image = Resource.occ_group_menu;
            button3.Image = Resource.IR_WallControl;
            button4.Image = Resource.CCI;
            Screen1 = Screen.DeviceSetup_Begin;
            Screen2 = Screen.DeviceSetup_Begin;
            Screen3 = Screen.DeviceSetup_Begin;
            Screen4 = Screen.DeviceSetup_Begin_CCI;
        }

        /// <summary>
        /// Clears the state and object type left by an earlier flow, as GroupingMenu does.
        /// </summary>
        protected override void SetScreen()
        {
            Screen.ProgramingState = PROGRAMMINGSTATE.Normal;
            Screen.ProgrammingObject = OBJECTTYPE.NotSet;
        }

        protected override void Choose(int button, string nextScreen)
        {
            Screen.ProgrammingObject = objects[button - 1];
            LoadInformationFirst(true, nextScreen);
        }
    }
}
