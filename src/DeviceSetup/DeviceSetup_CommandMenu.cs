using System;

namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// Device setup menu whose buttonN sets ButtonStates[N-1] (when given), sends
    /// ButtonCommands[N-1] (NoCommand sends nothing), then loads ScreenN, through a prompt showing
    /// ButtonPrompts[N-1] when that is set. Title and icon follow Screen.ProgrammingObject.
    /// </summary>
    public class DeviceSetup_CommandMenu : BaseMenuScreen
    {
        public IRCommand[] ButtonCommands = new IRCommand[5];
        public PROGRAMMINGSTATE?[] ButtonStates = new PROGRAMMINGSTATE?[5];
        public string[] ButtonPrompts = new string[5];

        public DeviceSetup_CommandMenu(BaseScreen lastScreen)
            : base(lastScreen, "")
        {
        }

        /// <summary>
        /// Hides the buttons past the given texts and labels the rest.
        /// </summary>
        protected void SetButtons(params string[] texts)
        {
            ShowButtons(new[] { button1, button2, button3, button4, button5 }, texts);
        }

        protected override void SetScreen()
        {
            ScreenTitle = Screen.SetDeviceSetupScreenTitle();
            pictureBox_Icon.Image = Screen.GetDeviceSetupIconImage();
        }

        protected virtual void Choose(int button, string nextScreen)
        {
            if (ButtonStates[button - 1].HasValue)
            {
                Screen.ProgramingState = ButtonStates[button - 1].Value;
            }
            TransmitIRCmd(ButtonCommands[button - 1]);
            if (ButtonPrompts[button - 1] != null)
            {
                LoadPromptScreenFirst(ButtonPrompts[button - 1], nextScreen, pictureBox_Icon.Image, null);
            }
            else
            {
                LoadNewScreen(nextScreen);
            }
        }

        protected override void button1_Click(object sender, EventArgs e)
        {
            Choose(1, Screen1);
        }

        protected override void button2_Click(object sender, EventArgs e)
        {
            Choose(2, Screen2);
        }

        protected override void button3_Click(object sender, EventArgs e)
        {
            Choose(3, Screen3);
        }

        protected override void button4_Click(object sender, EventArgs e)
        {
            Choose(4, Screen4);
        }

        protected override void button5_Click(object sender, EventArgs e)
        {
            Choose(5, Screen5);
        }
    }
}
