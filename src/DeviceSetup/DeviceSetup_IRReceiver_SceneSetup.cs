using System;

namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// Sets the chosen scene: for single ballasts Previous / Next pick the ballast and Done sets
    /// it; for the group Done sets all its ballasts. Then back to the scene choice.
    /// </summary>
    public class DeviceSetup_IRReceiver_SceneSetup : BaseCommands2
    {
        public DeviceSetup_IRReceiver_SceneSetup(BaseScreen lastScreen)
            : base(lastScreen, "")
        {
            label1.Text = "Select Ballast";
            panel2.Visible = false;
            panel4.Visible = false;
            ButtonPrev_IRCommand = IRCommand.Setup_Scene_PrevBallast;
            ButtonNext_IRCommand = IRCommand.Setup_Scene_NextBallast;
        }

        bool SingleBallast
        {
            get { return Screen.ProgramingState == PROGRAMMINGSTATE.DeviceSetup_ConfigSelectBallastScene; }
        }

        protected override void SetScreen()
        {
            ScreenTitle = Screen.SetDeviceSetupScreenTitle();
            pictureBox_Icon.Image = Screen.GetDeviceSetupIconImage();
            panel1.Visible = SingleBallast;
        }

        protected override void btn_Done_Click(object sender, EventArgs e)
        {
            TransmitIRCmd(SingleBallast ? IRCommand.Setup_Scene_ConfigSelectBallast : IRCommand.Setup_Scene_ConfigAllBallasts);
            // The scene choice keeps its back target, the receiver type.
            LoadPromptScreenFirst(Messages.BallastSceneIdentified, Screen.DeviceSetup_IRReceiver_SelectScene, ScreenTitle, false, pictureBox_Icon.Image, null);
        }
    }
}
