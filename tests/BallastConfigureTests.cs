/*
 * xUnit tests that drive the ballast screens through a Session by clicking buttons. They check the
 * IR codes sent since the previous Sent call and the shared programming state. Helpers chain
 * together: OpenBallasts logs in and opens the ballast menu, and StartConfigure walks from there
 * to the first option page. Done presses OK on a setting and expects the finishing state and the
 * continue screen. Another answers Yes there to return to the options. Because Sent only returns
 * codes since its last call, each assert covers just the clicks since the previous one.
 */
using System;
using System.Windows.Forms;
using EcoSystemProgrammer.Ballast;
using EcoSystemProgrammer.DeviceSetup;
using Xunit;
using static EcoSystemProgrammer.IRCommand;

namespace EcoSystemProgrammer.Tests
{
    public class BallastConfigureTests
    {
        static BallastMenu OpenBallasts(Session s)
        {
            // Button4 of the main menu is Ballasts.
            Session.Click(s.LogIn().button4);
            return s.On<BallastMenu>();
        }

        static Ballast_Configure_Option_1 StartConfigure(Session s)
        {
            // The assert below covers all five clicks: the begin code and the selected-ballasts
            // code, in that order.
            Session.Click(OpenBallasts(s).button3);
            Session.Click(s.On<Information>().btnOK);
            Session.Click(s.On<Ballast_Configure_Begin>().btnYes);
            Session.Click(s.On<Ballast_Configure_Select>().button1);
            Session.Click(s.On<Prompt>().btnOK);
            // IRCommand is written out because Ballast_Configure_Begin is also a screen type in
            // scope here, and the bare name would refer to it rather than the statically imported
            // code.
            Assert.Equal(Session.Codes(IRCommand.Ballast_Configure_Begin, Ballast_Configure_SelectedBallasts), s.Sent());
            return s.On<Ballast_Configure_Option_1>();
        }

        /// <summary>
        /// sent lists every code expected since the last check, the setting's begin code included.
        /// OK must leave the state at Ballast_Configuration_Finishing.
        /// </summary>
        static Ballast_Configure_Continue Done(Session s, Button ok, params IRCommand[] sent)
        {
            Session.Click(ok);
            Assert.Equal(Session.Codes(sent), s.Sent());
            Assert.Equal(PROGRAMMINGSTATE.Ballast_Configuration_Finishing, Screen.ProgramingState);
            return s.On<Ballast_Configure_Continue>();
        }

        static void Another(Session s, Ballast_Configure_Continue next)
        {
            // Yes on the continue screen goes back to the first option page and sets the state to
            // Ballast_ConfigureBallast, ready for the next setting.
            Session.Click(next.btnYes);
            s.On<Ballast_Configure_Option_1>();
            Assert.Equal(PROGRAMMINGSTATE.Ballast_ConfigureBallast, Screen.ProgramingState);
        }

        [Fact]
        public void ResetsTheSecondBallast()
        {
            using (Session s = new Session())
            {
                // Next moves to the second ballast before Done, which is why Ballast_Next_Ballast
                // sits between the begin and reset codes.
                Session.Click(OpenBallasts(s).button2);
                Session.Click(s.On<Information>().btnOK);
                Session.Click(s.On<BallastResetOneBallast_Begin>().btnYes);
                var select = s.On<BallastResetOneBallast_Select>();
                Assert.Equal(PROGRAMMINGSTATE.Ballast_ResetOneBallast, Screen.ProgramingState);
                Session.Click(select.btn_Next);
                Session.Click(select.btn_Done);
                Session.Click(s.On<BallastResetOneBallast_Confirm>().btnYes);
                Assert.Equal(Session.Codes(Ballast_ResetOneBallast_Begin, Ballast_Next_Ballast,
                                           Ballast_Reset_Selected_Ballast), s.Sent());
                // The ballast menu now records the main menu as its previous screen, skipping the
                // reset screens, and the state is Normal again.
                Assert.IsType<MainMenu>(s.On<BallastMenu>().PreviousScreen);
                Assert.Equal(PROGRAMMINGSTATE.Normal, Screen.ProgramingState);
            }
        }

        [Fact]
        public void ConfiguresFadeTimeGainAndUnoccupiedLevelThenFinishes()
        {
            using (Session s = new Session())
            {
                var options = StartConfigure(s);
                // options keeps referring to the first option page, which Another returns to after
                // each setting.
                Session.Click(options.button2);
                Session.Click(s.On<Ballast_Configure_Setting_Begin>().btnYes);
                var fade = s.On<Ballast_Configure_Set_FadeTime>();
                // On the fade screen, button2 is the 3-second fade.
                Session.Click(fade.button2);
                Another(s, Done(s, fade.btnOK, Ballast_FadeTimeSetup_Begin, Ballast_FadeTime_3Sec));

                // button5 on the first option page moves on to the second page.
                Session.Click(options.button5);
                Session.Click(s.On<Ballast_Configure_Option_2>().button1);
                Session.Click(s.On<Ballast_Configure_SetBMJ_XPJ>().button3);
                var gain = s.On<Ballast_Configure_Gain>();
                // XPJ was chosen with button3 on the BMJ/XPJ screen. GainButtons[6] is the seventh
                // gain button and sends XPJ gain 7.
                Session.Click(gain.GainButtons[6]);
                Another(s, Done(s, gain.btnOK, Ballast_Gain, Ballast_XPJ_Gain_7));

                Session.Click(options.button5);
                Session.Click(s.On<Ballast_Configure_Option_2>().button4);
                Session.Click(s.On<Ballast_Configure_Setting_Begin>().btnYes);
                var level = s.On<DeviceSetup_SetOccUnOcc_Lvl>();
                // The occupancy level screen from device setup is reused here with a ballast
                // title.
                Assert.Equal("Ballast Unoccupied", level.ScreenTitle);
                Session.Click(level.button2);
                // No on the continue screen finishes instead of starting another setting. It leads
                // to the exit prompt, whose Yes sends EndCommissioning and returns to the main
                // menu.
                Session.Click(Done(s, level.btnOK, SetUnOccupiedLevel, Setup_UnOccLvl_25).btnNo);
                Session.Click(s.On<Prompt_ExitProgrammingMode>().btnYes);
                Assert.Equal(Session.Codes(EndCommissioning), s.Sent());
                s.On<MainMenu>();
            }
        }

        /// <summary>
        /// Each tuple holds a zero-based index into buttons 1 to 4 of an option page, the begin
        /// code expected, and the screen type expected after Yes on the begin prompt.
        /// </summary>
        static Tuple<int, IRCommand, Type> On(int button, IRCommand begin, Type screen)
        {
            return Tuple.Create(button, begin, screen);
        }

        [Fact]
        public void SettingBeginSendsTheBeginCodeOfEachSetting()
        {
            // One array per option page. For example, On(1, Ballast_FadeTimeSetup_Begin, ...) in
            // the first array means button2 of the first page opens the fade time screen after
            // sending its begin code.
            var pages = new[]
            {
                new[] { On(0, Ballast_HighLevelSetup_Begin, typeof(Ballast_Configure_Set_HighEndTrim)),
                        On(1, Ballast_FadeTimeSetup_Begin, typeof(Ballast_Configure_Set_FadeTime)),
                        On(3, Ballast_EmergencyLevelSetup_Begin, typeof(Ballast_Configure_Set_EmergencyLevel)) },
                new[] { On(1, Ballast_LimitRestrikes_Begin, typeof(Ballast_Configure_LimitRestrikes)),
                        On(2, SetOccupiedLevel, typeof(DeviceSetup_SetOccUnOcc_Lvl)),
                        On(3, SetUnOccupiedLevel, typeof(DeviceSetup_SetOccUnOcc_Lvl)) },
                new[] { On(0, Ballast_EgressLevel_Begin, typeof(Ballast_Configure_EgressLevel)),
                        On(1, Ballast_Daylight_LowEnd_Begin, typeof(Ballast_Configure_Daylight_LowEnd)),
                        On(2, Ballast_Daylight_OffDelay_Begin, typeof(Ballast_Configure_DaylightOffDelay)) },
            };
            using (Session s = new Session())
            {
                Ballast_Configure_Option_1 page = StartConfigure(s);
                foreach (var settings in pages)
                {
                    // Each later page is reached with button5 of the current one. The cast
                    // requires each of those pages to be a Ballast_Configure_Option_1.
                    if (settings != pages[0])
                    {
                        Session.Click(page.button5);
                        page = (Ballast_Configure_Option_1)s.Current;
                    }
                    foreach (var setting in settings)
                    {
                        Session.Click(new[] { page.button1, page.button2, page.button3, page.button4 }[setting.Item1]);
                        Session.Click(s.On<Ballast_Configure_Setting_Begin>().btnYes);
                        Assert.Equal(Session.Codes(setting.Item2), s.Sent());
                        Assert.IsType(setting.Item3, s.Current);
                        // Back from the setting screen, then from its begin prompt, returns to the
                        // same option page. The exact Sent check on the next setting shows these
                        // two Backs send no code.
                        Session.Click(((BaseNavigationScreen)s.Current).btn_Left);
                        Session.Click(s.On<Ballast_Configure_Setting_Begin>().btn_Left);
                    }
                }
            }
        }
    }
}
