/*
 * Walks the stand-alone programming menus in one pass, changing one setting on each of several
 * screens. It checks that every setting's code goes out between the begin and end codes, in click
 * order. After each setting, the continue prompt's No returns to the first menu for more options,
 * and its Yes ends stand-alone programming.
 */
using System.Windows.Forms;
using EcoSystemProgrammer.Ballast;
using Xunit;

namespace EcoSystemProgrammer.Tests
{
    public class StandAloneTests
    {
        /// <summary>Done on a setting, then More Options: back on the first stand-alone menu.</summary>
        static Ballast_SAProg_Menu1 MoreOptions(Session s, Button done)
        {
            Session.Click(done);
            Session.Click(s.On<Ballast_SAProg_Continue>().btnNo);
            return s.On<Ballast_SAProg_Menu1>();
        }

        [Fact]
        public void StandAloneSettingsGoOutBetweenBeginAndEnd()
        {
            using (Session s = new Session())
            {
                MainMenu menu = s.LogIn();
                Session.Click(menu.button4);
                Session.Click(s.On<BallastMenu>().button5);
                Ballast_SAProg_BeginPrompt prompt = s.On<Ballast_SAProg_BeginPrompt>();
                Assert.Equal(Messages.StandAloneDescription, prompt.textPrompt.Text);
                Session.Click(prompt.btnOK);
                Session.Click(s.On<Ballast_SAProg_Begin>().btnYes);
                Session.Click(s.On<Ballast_SAProg_Menu1>().button2);
                Ballast_SAProg_Set_HighEndTrim trim = s.On<Ballast_SAProg_Set_HighEndTrim>();
                // Each of the two clicks sends a Raise code, giving the two Raise entries expected
                // below.
                Session.Click(trim.button7);
                Session.Click(trim.button7);
                Session.Click(MoreOptions(s, trim.btnOK).button3);
                Ballast_SAProg_LampSeasoning seasoning = s.On<Ballast_SAProg_LampSeasoning>();
                // Next on lamp seasoning gives the BurnIN100 code.
                Session.Click(seasoning.btn_Next);
                Session.Click(MoreOptions(s, seasoning.btn_Done).button4);
                // Off level and gain both sit one level further down, under the sensor menu and
                // then the XPJ options.
                Session.Click(s.On<Ballast_SAProg_SensorMenu>().button3);
                Session.Click(s.On<Ballast_SAProg_XPJOptions>().button2);
                Ballast_SAProg_Set_XPJ_OffLvl off = s.On<Ballast_SAProg_Set_XPJ_OffLvl>();
                Session.Click(off.button4);
                Session.Click(MoreOptions(s, off.btnOK).button4);
                Session.Click(s.On<Ballast_SAProg_SensorMenu>().button3);
                Session.Click(s.On<Ballast_SAProg_XPJOptions>().button3);
                Ballast_SAProg_Set_XPJ_Gain gain = s.On<Ballast_SAProg_Set_XPJ_Gain>();
                // GainButtons is zero-based, so index 9 gives the Gain_10 code. The state must be
                // the gain state before Done.
                Session.Click(gain.GainButtons[9]);
                Assert.Equal(PROGRAMMINGSTATE.Ballast_SetStandAlone_Gain, Screen.ProgramingState);
                Session.Click(MoreOptions(s, gain.btnOK).button5);
                Session.Click(s.On<Ballast_SAProg_Menu2>().button1);
                Ballast_SAProg_Set_3Wire wire = s.On<Ballast_SAProg_Set_3Wire>();
                Session.Click(wire.button2);
                Session.Click(wire.btnOK);
                // Yes here sends the end code, resets the state to Normal and returns to the
                // ballast menu.
                Session.Click(s.On<Ballast_SAProg_Continue>().btnYes);
                s.On<BallastMenu>();
                Assert.Equal(PROGRAMMINGSTATE.Normal, Screen.ProgramingState);
                // The codes are read only once, here, so this list is the order of the whole run.
                Assert.Equal(Session.Codes(IRCommand.Ballast_StandAlone_Begin,
                                           IRCommand.Ballast_StandAlone_HighEndTrim_Raise,
                                           IRCommand.Ballast_StandAlone_HighEndTrim_Raise,
                                           IRCommand.Ballast_StandAlone_BurnIN100,
                                           IRCommand.Ballast_StandAlone_XPJ_OffLevel_25,
                                           IRCommand.Ballast_StandAlone_XPJ_Gain_10,
                                           IRCommand.Ballast_StandAlone_3Wire_Disabled,
                                           IRCommand.Ballast_StandAlone_End), s.Sent());
            }
        }
    }
}
