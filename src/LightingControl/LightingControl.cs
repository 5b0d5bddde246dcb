/*
 * Lighting control menu with two entries. The first opens the all-ballasts information prompt, and
 * the second goes straight to the IR group commands. The other three buttons are hidden.
 */
namespace EcoSystemProgrammer.LightingControlScreens
{
    /// <summary>
    /// Lighting control menu: all ballasts at once, or the IR group.
    /// </summary>
    public class LightingControl : BaseMenuScreen
    {
        public LightingControl(BaseScreen lastScreen)
            : base(lastScreen, Screen.LightingControl)
        {
            button1.Text = "All Ballasts";
            button1.Image = Resource.ballast;
            button2.Text = "IR Group";
            button2.Image = Resource.ir_group_menu;
            button3.Visible = button4.Visible = button5.Visible = false;
            Screen1 = Screen.LightingControl_AllBallast_Information;
            Screen2 = Screen.LightingControl_IRGroup_Command;
        }

        protected override void SetScreen()
        {
            // Setting up this menu puts the shared state back to Normal and the object type to
            // NotSet. This clears whatever a command screen reached from here left behind.
            Screen.ProgramingState = PROGRAMMINGSTATE.Normal;
            Screen.ProgrammingObject = OBJECTTYPE.NotSet;
        }
    }
}
