namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// Scene 1 to 4 of the IR receiver, each sent and then set up on
    /// DeviceSetup_IRReceiver_SceneSetup, which comes back here; Done ends the receiver's setup.
    /// </summary>
    public class DeviceSetup_IRReceiver_SelectScene : DeviceSetup_CommandMenu
    {
        public DeviceSetup_IRReceiver_SelectScene(BaseScreen lastScreen)
            : base(lastScreen)
        {
            SetButtons("Scene 1", "Scene 2", "Scene 3", "Scene 4", "Done");
            ButtonCommands = new IRCommand[] { IRCommand.Setup_Scene1_Level, IRCommand.Setup_Scene2_Level, IRCommand.Setup_Scene3_Level, IRCommand.Setup_Scene4_Level, 0 };
            for (uint scene = 1; scene <= 4; scene++)
            {
                ButtonPrompts[scene - 1] = Messages.GetSetSceneMessage(scene);
            }
            Screen1 = Screen.DeviceSetup_IRReceiver_SetupScene;
            Screen2 = Screen.DeviceSetup_IRReceiver_SetupScene;
            Screen3 = Screen.DeviceSetup_IRReceiver_SetupScene;
            Screen4 = Screen.DeviceSetup_IRReceiver_SetupScene;
            Screen5 = Screen.DeviceSetup_Setup_AnotherSensor;
        }
    }
}
