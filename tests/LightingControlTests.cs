/*
 * Drives the lighting-control screens by clicking their buttons, then checks the IR codes the
 * program printed and the screen it ends on. Each test logs in as admin first. Sent() empties the
 * captured list as it reads it, so each check covers only the codes sent since the previous read.
 */
using Xunit;
using EcoSystemProgrammer.LightingControlScreens;

namespace EcoSystemProgrammer.Tests
{
    public class LightingControlTests
    {
        [Fact]
        public void AllBallastsCommandsThenDoneReturnsThemToNormal()
        {
            using (Session s = new Session())
            {
                Session.Click(s.LogIn().button1);
                Session.Click(s.On<LightingControl>().button1);
                Session.Click(s.On<LC_AllBallast_Information>().btnOK);
                LC_AllBallasts_Command command = s.On<LC_AllBallasts_Command>();
                // The expected list further down pairs these four clicks, in order, with the max,
                // min, flash and off codes. EndCommissioning follows once Yes is clicked on the
                // exit prompt.
                foreach (var button in new[] { command.button1, command.button2, command.button3, command.button4 })
                {
                    Session.Click(button);
                }
                Session.Click(command.btnOK);
                Prompt_ExitProgrammingMode exit = s.On<Prompt_ExitProgrammingMode>();
                Assert.Equal(Messages.ReturnToNormal, exit.textPrompt.Text);
                Session.Click(exit.btnYes);
                Assert.Equal(Session.Codes(IRCommand.ALL_BALLASTS_MAX, IRCommand.ALL_BALLASTS_MIN, IRCommand.ALL_BALLASTS_FLASH,
                                           IRCommand.ALL_BALLASTS_OFF, IRCommand.EndCommissioning), s.Sent());
                // On asserts the screen type, so the test fails unless Yes returned to the
                // lighting-control menu.
                s.On<LightingControl>();
                Assert.Equal(PROGRAMMINGSTATE.Normal, Screen.ProgramingState);
            }
        }

        [Fact]
        public void IRGroupLevelsLowerAndRaise()
        {
            using (Session s = new Session())
            {
                Session.Click(s.LogIn().button1);
                Session.Click(s.On<LightingControl>().button2);
                LC_IRGroup_Command group = s.On<LC_IRGroup_Command>();
                foreach (var button in new[] { group.button1, group.button2, group.button3, group.button4, group.button5, group.button6, group.button7 })
                {
                    Session.Click(button);
                }
                // The codes are read before OK, so this list holds only the seven button codes, in
                // click order. Whatever OK sends is not checked.
                Assert.Equal(Session.Codes(IRCommand.IRGroup_100, IRCommand.IRGroup_75, IRCommand.IRGroup_50, IRCommand.IRGroup_25,
                                           IRCommand.IRGroup_Off, IRCommand.IRGroup_Lower, IRCommand.IRGroup_Raise), s.Sent());
                Session.Click(group.btnOK);
                s.On<LightingControl>();
            }
        }
    }
}
