namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// Whether the receiver's scenes are set on single ballasts or on its whole group; the state
    /// tells DeviceSetup_IRReceiver_SceneSetup which it is.
    /// </summary>
    public class DeviceSetup_IRReceiverSelectType : DeviceSetup_CommandMenu
    {
        public DeviceSetup_IRReceiverSelectType(BaseScreen lastScreen)
            : base(lastScreen)
        {
            SetButtons("Single Ballast", "Group");
            button1.Image = Resource.ballast;
            button2.Image = Resource.ir_group_menu;
            ButtonCommands[0] = IRCommand.Setup_IRReceiver_SingleBallast;
            ButtonCommands[1] = IRCommand.Setup_IRReceiver_Group;
            ButtonStates[0] = PROGRAMMINGSTATE.DeviceSetup_ConfigSelectBallastScene;
            ButtonStates[1] = PROGRAMMINGSTATE.DeviceSetup_ConfigureAllBallastScene;
            Screen1 = Screen.DeviceSetup_IRReceiver_SelectScene;
            Screen2 = Screen.DeviceSetup_IRReceiver_SelectScene;
        }

        protected override void SetScreen()
        {
            base.SetScreen();
            ExitBeforeBackTo(Screen.DeviceSetup_Begin);
        }
    }
}
