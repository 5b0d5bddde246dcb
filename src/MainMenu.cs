using System;

namespace EcoSystemProgrammer
{
    /// <summary>
    /// The five work areas; the bottom bar ends the session or changes the PIN.
    /// </summary>
    public class MainMenu : BaseMenuScreen
    {
        public MainMenu(BaseScreen lastScreen)
            : base(lastScreen, Screen.MainMenu)
        {
            button1.Text = "Lighting Control";
            button1.Image = Resource.ballast;
            button2.Text = "Grouping";
            button2.Image = Resource.grouping1;
            button3.Text = "Device Setup";
            button3.Image = Resource.occ_group_menu;
            button4.Text = "Ballasts";
            button4.Image = Resource.ballast;
            button5.Text = "System";
            Screen1 = Screen.LightingControl;
            Screen2 = Screen.Grouping;
            Screen3 = Screen.DeviceSetup_Menu;
            Screen4 = Screen.Ballasts_Menu;
            Screen5 = Screen.System_Menu;
            btn_Left.Text = Screen.EndSession;
            ScreenLeftButton = Screen.EndSession;
            btn_Right.Text = Screen.ChangePin;
            ScreenRightButton = Screen.ChangePin;
        }

        protected override void SetScreen()
        {
            Screen.ProgramingState = PROGRAMMINGSTATE.Normal;
            Screen.ProgrammingObject = OBJECTTYPE.NotSet;
        }
    }

    /// <summary>
    /// The secondary screen, also shown for any screen name the programmer does not know.
    /// </summary>
    public class Belridor : Prompt
    {
        public Belridor(BaseScreen lastScreen)
            : base(lastScreen)
        {
            promptTitle = Screen.Belridor;
            promptText = "This function is not available on this programmer.";
            btnNo.Visible = false;
        }
    }

    /// <summary>
    /// Logs the user out and returns to the login screen.
    /// </summary>
    public class EndSession : Confirmation
    {
        public EndSession(BaseScreen lastScreen)
            : base(lastScreen)
        {
            ScreenTitle = Screen.EndSession;
            textPrompt.Text = "Log out of the programmer?";
            lblprompt.Text = "";
            btn_Left.Visible = false;
            btn_Right.Visible = false;
            YesButtonScreen = Screen.LogIn;
        }
    }
}
