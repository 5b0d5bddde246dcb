/*
 * Top menu for whole-system tasks: each of the five buttons opens one screen through Screen1 to
 * Screen5, and setting the screen clears the shared programming state.
 */
namespace EcoSystemProgrammer.EcoSystem
{
    /// <summary>
    /// Work on the whole system: bus supply, addressing, reset, auto ballast replacement and the
    /// PDA version.
    /// </summary>
    public class SystemMenu : BaseMenuScreen
    {
        public SystemMenu(BaseScreen lastScreen)
            : base(lastScreen, "System")
        {
            button1.Text = "Replace Bus Supply";
            button2.Text = "Address New Ballasts";
            button3.Text = "Reset System";
            button4.Text = "Auto Ballast Replacement";
            button5.Text = "PDA Version";
            Screen1 = Screen.System_ReplaceBusSupply;
            Screen2 = Screen.System_AddressNewBallasts;
            Screen3 = Screen.System_ResetSystem_Prompt;
            Screen4 = Screen.System_AutoBallastReplacement;
            Screen5 = Screen.System_PDAVersion_Begin;
            pictureBox_Icon.Image = Resource.ballast;
        }

        /// <summary>
        /// Screen.ProgramingState and Screen.ProgrammingObject are shared by every screen; clearing
        /// them here means the system tasks start with no object being programmed.
        /// </summary>
        protected override void SetScreen()
        {
            Screen.ProgramingState = PROGRAMMINGSTATE.Normal;
            Screen.ProgrammingObject = OBJECTTYPE.NotSet;
        }
    }
}
