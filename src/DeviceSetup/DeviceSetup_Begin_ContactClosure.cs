namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// Picks contact closure 1 or 2, stores it as the object and sends its begin command.
    /// </summary>
    public class DeviceSetup_Begin_ContactClosure : DeviceSetup_CommandMenu
    {
        public DeviceSetup_Begin_ContactClosure(BaseScreen lastScreen)
            : base(lastScreen)
        {
            SetButtons("Contact Closure 1", "Contact Closure 2");
            button1.Image = Resource.CCI;
            button2.Image = Resource.CCI;
            ButtonCommands[0] = IRCommand.Setup_Begin_CCI_1;
            ButtonCommands[1] = IRCommand.Setup_Begin_CCI_2;
            Screen1 = Screen.DeviceSetup_CCOption;
            Screen2 = Screen.DeviceSetup_CCOption;
        }

        /// <summary>
        /// Neither contact closure is chosen yet, also when another one follows the last.
        /// </summary>
        protected override void SetScreen()
        {
            Screen.ProgrammingObject = OBJECTTYPE.CCI;
            base.SetScreen();
        }

        protected override void Choose(int button, string nextScreen)
        {
            Screen.ProgrammingObject = button == 1 ? OBJECTTYPE.CCI1 : OBJECTTYPE.CCI2;
            Screen.ProgramingState = PROGRAMMINGSTATE.DeviceSetupBegin;
            base.Choose(button, nextScreen);
        }
    }
}
