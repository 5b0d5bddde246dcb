/*
 * Chooses whether configuration applies to the selected ballasts or to all of them. Either button
 * sends its command at once, then shows the BallastsSelected message before the first options
 * page. SetScreen sets Ballast_ConfigureBallast, the same state the options page sets.
 */
using System;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Configure the selected ballast(s) or all ballasts, then choose the setting. Back ends
    /// programming before returning to the begin screen.
    /// </summary>
    public class Ballast_Configure_Select : BaseMenuScreen
    {
        public Ballast_Configure_Select(BaseScreen lastScreen)
            : base(lastScreen, "Configure Ballasts")
        {
            pictureBox_Icon.Image = Resource.ballast;
            button1.Text = "Selected Ballast(s)";
            button2.Text = "All Ballasts";
            button3.Visible = button4.Visible = button5.Visible = false;
            // Back goes through ExitProgrammingBeforeBack, not straight to the previous screen.
            ScreenLeftButton = Screen.ExitProgrammingBeforeBack;
        }

        protected override void SetScreen()
        {
            Screen.ProgramingState = PROGRAMMINGSTATE.Ballast_ConfigureBallast;
        }

        protected override void button1_Click(object sender, EventArgs e)
        {
            Configure(IRCommand.Ballast_Configure_SelectedBallasts);
        }

        protected override void button2_Click(object sender, EventArgs e)
        {
            Configure(IRCommand.Ballast_Configure_AllBallasts);
        }

        void Configure(IRCommand ballasts)
        {
            // The command goes out before the prompt, so the choice has reached the ballasts even
            // if the user leaves at the prompt.
            TransmitIRCmd(ballasts);
            LoadPromptScreenFirst(Messages.BallastsSelected, Screen.Ballasts_Configure_Options_1, Resource.ballast, null);
        }
    }
}
