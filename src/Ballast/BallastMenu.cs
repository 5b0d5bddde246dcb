/*
 * Top ballast menu. Reset / Address System, Replace a Ballast and Stand-Alone Programming go to
 * fixed screens through Screen1, Screen4 and Screen5. Reset One Ballast and Configure Ballasts go
 * through LoadInformationFirst with true. SetScreen clears the shared programming state and
 * object.
 */
using System;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// The ballast work: system reset and addressing, reset one ballast, configure ballasts,
    /// replace a ballast and stand-alone programming.
    /// </summary>
    public class BallastMenu : BaseMenuScreen
    {
        public BallastMenu(BaseScreen lastScreen)
            : base(lastScreen, "Ballasts")
        {
            pictureBox_Icon.Image = Resource.ballast;
            button1.Text = "Reset / Address System";
            button2.Text = "Reset One Ballast";
            button3.Text = "Configure Ballasts";
            button4.Text = "Replace a Ballast";
            button5.Text = "Stand-Alone Programming";
            Screen1 = Screen.Ballasts_ResetSystem_Options;
            Screen4 = Screen.Ballasts_ReplaceBallast_Begin;
            Screen5 = Screen.Ballasts_StandAloneProg_BeginPrompt;
        }

        protected override void SetScreen()
        {
            // This clearing matters because Ballast_Configure_Setting_Begin and the XPJ level
            // screen choose their text from ProgrammingObject.
            Screen.ProgramingState = PROGRAMMINGSTATE.Normal;
            Screen.ProgrammingObject = OBJECTTYPE.NotSet;
        }

        protected override void button2_Click(object sender, EventArgs e)
        {
            // Buttons 2 and 3 have no Screen2 or Screen3 target, so these handlers choose where to
            // go.
            LoadInformationFirst(true, Screen.Ballasts_ResetOneBallast_Begin);
        }

        protected override void button3_Click(object sender, EventArgs e)
        {
            LoadInformationFirst(true, Screen.Ballasts_Configure_Begin);
        }
    }
}
