/*
 * xUnit tests for the device setup screens, reached from main-menu button3 through the setup menu
 * and an information prompt. Small helpers cover the common steps: Ok dismisses the current
 * prompt, Begin answers Yes and then dismisses the following prompt, and Exit confirms leaving
 * programming mode and expects the main menu. Each test compares the ordered IR codes sent with an
 * expected list. That list also shows which Back and re-entry paths send nothing.
 */
using EcoSystemProgrammer.DeviceSetup;
using Xunit;
using static EcoSystemProgrammer.IRCommand;

namespace EcoSystemProgrammer.Tests
{
    public class DeviceSetupTests
    {
        /// <summary>Logs in and opens the device setup menu's button, past the information screen.</summary>
        static void Open(Session s, int button)
        {
            Session.Click(s.LogIn().button3);
            DeviceSetup_Menu setup = s.On<DeviceSetup_Menu>();
            // button is one-based, so Open(s, 2) clicks button2.
            Session.Click(new[] { setup.button1, setup.button2, setup.button3, setup.button4 }[button - 1]);
            Session.Click(s.On<Information>().btnOK);
        }

        static void Ok(Session s)
        {
            Session.Click(s.On<Prompt>().btnOK);
        }

        static void Begin(Session s)
        {
            Session.Click(s.On<DeviceSetup_Begin>().btnYes);
            Ok(s);
        }

        static void Exit(Session s)
        {
            Session.Click(s.On<Prompt_ExitProgrammingMode>().btnYes);
            s.On<MainMenu>();
        }

        [Fact]
        public void OccupantSensorLevelsAndTimeout()
        {
            using (Session s = new Session())
            {
                Open(s, 2);
                Begin(s);
                Assert.Equal(Session.Codes(BeginOccSensorSetup), s.Sent());
                // The Sent check above already took the first BeginOccSensorSetup. The final list
                // therefore starts with the code sent by the second Begin below.
                s.BackEndsTheSession<DeviceSetup_Begin>(s.On<DeviceSetup_Select>().btn_Left);
                Begin(s);
                DeviceSetup_Select select = s.On<DeviceSetup_Select>();
                Session.Click(select.btn_Next);
                Session.Click(select.btn_Done);
                // On the timeout screen, button1 leads to the occupied level and button2 to the
                // unoccupied level, each after a prompt. button3 leads to the timeout screen.
                Session.Click(s.On<DeviceSetup_SetupOcclvl_Timeout>().button1);
                Ok(s);
                DeviceSetup_SetOccUnOcc_Lvl level = s.On<DeviceSetup_SetOccUnOcc_Lvl>();
                Session.Click(level.button2);
                Session.Click(level.btnOK);
                // Back into the level screen, after Done's exit prompt, after another sensor's Done
                // and (below) from the timeout, shows its levels again.
                Session.Click(s.On<DeviceSetup_AnotherSensor_2>().button3);
                Session.Click(s.On<Prompt_ExitProgrammingMode>().btnNo);
                Session.Click(s.On<DeviceSetup_AnotherSensor_2>().btn_Left);
                Assert.Equal("75", s.On<DeviceSetup_SetOccUnOcc_Lvl>().button2.Text);
                // level still refers to the object found earlier, so clicking its OK relies on the
                // same screen object being shown again.
                Session.Click(level.btnOK);
                Session.Click(s.On<DeviceSetup_AnotherSensor_2>().button2);
                Session.Click(select.btn_Done);
                Session.Click(s.On<DeviceSetup_SetupOcclvl_Timeout>().btn_Left);
                Session.Click(select.btn_Left);
                Session.Click(s.On<DeviceSetup_AnotherSensor_2>().btn_Left);
                Assert.Equal("75", s.On<DeviceSetup_SetOccUnOcc_Lvl>().button2.Text);
                Session.Click(level.btnOK);
                Session.Click(s.On<DeviceSetup_AnotherSensor_2>().button1);
                Session.Click(s.On<DeviceSetup_SetupOcclvl_Timeout>().button2);
                Ok(s);
                Session.Click(level.button4);
                Session.Click(level.btnOK);
                Session.Click(s.On<DeviceSetup_AnotherSensor_2>().button1);
                Session.Click(s.On<DeviceSetup_SetupOcclvl_Timeout>().button3);
                // Backing out here without a choice still sent SetTimeout on entry. That is why
                // SetTimeout appears twice in the final list, once for this trip and once before
                // the 15-minute choice.
                Session.Click(s.On<DeviceSetup_SetTimeout>().btn_Left);
                Session.Click(s.On<DeviceSetup_SetupOcclvl_Timeout>().btn_Left);
                Session.Click(s.On<DeviceSetup_AnotherSensor_2>().btn_Left);
                // After the unoccupied level was set, button4 reads Off. Backing out from the
                // timeout screen therefore returns to the unoccupied labels.
                Assert.Equal("Off", s.On<DeviceSetup_SetOccUnOcc_Lvl>().button4.Text);
                Session.Click(level.btnOK);
                Session.Click(s.On<DeviceSetup_AnotherSensor_2>().button1);
                Session.Click(s.On<DeviceSetup_SetupOcclvl_Timeout>().button3);
                DeviceSetup_SetTimeout timeout = s.On<DeviceSetup_SetTimeout>();
                Session.Click(timeout.button4);
                Session.Click(timeout.btnOK);
                Session.Click(s.On<DeviceSetup_AnotherSensor_2>().button3);
                Exit(s);
                // Apart from the first SetupNextOccSensor, none of the Back trips or the repeated
                // select Done send a code.
                Assert.Equal(Session.Codes(BeginOccSensorSetup, SetupNextOccSensor, SetOccupiedLevel, Setup_OccLvl_75,
                    SetUnOccupiedLevel, Setup_UnOccLvl_Off, SetTimeout, SetTimeout, Setup_Timeout_15Min, EndCommissioning), s.Sent());
            }
        }

        [Fact]
        public void DaylightSensorRow2FixturesAndCompLevel()
        {
            using (Session s = new Session())
            {
                // Button1 is daylight sensors. Row 1 is passed with Done on its fixture and sensor
                // screens, and the codes show a row 1 group and sensor code before row 2's group
                // code.
                Open(s, 1);
                Begin(s);
                Session.Click(s.On<DeviceSetup_Select>().btn_Done);
                Ok(s);
                Session.Click(s.On<DeviceSetup_Daylight_fixture>().btn_Done);
                Session.Click(s.On<DeviceSetup_Daylight_Sensor>().btn_Done);
                DeviceSetup_Daylight_fixture fixtures = s.On<DeviceSetup_Daylight_fixture>();
                // label4 names the row now being set up.
                Assert.Equal("Row 2", fixtures.label4.Text);
                Session.Click(fixtures.btn_Next);
                Session.Click(fixtures.btn_Add);
                Session.Click(fixtures.btn_Done);
                DeviceSetup_Daylight_Sensor sensor = s.On<DeviceSetup_Daylight_Sensor>();
                // On the row 2 sensor screen, Next and Prev send the compensation level up and
                // lower codes.
                Session.Click(sensor.btn_Next);
                Session.Click(sensor.btn_Prev);
                Assert.Equal(Session.Codes(BeginDaylightSensorSetup, Setup_Group_DaylightRow_1, Setup_Sensor_DaylightRow_1,
                    Setup_Group_DaylightRow_2, Setup_NextFixture_DaylightRow_2, Setup_AddFixture_DaylightRow_2,
                    Setup_Sensor_DaylightRow_2, Setup_CompLvlUp_DaylightRow_2, Setup_CompLvlLower_DaylightRow_2), s.Sent());
            }
        }

        [Fact]
        public void IRReceiverScene3OnSingleBallastThenOnGroup()
        {
            using (Session s = new Session())
            {
                // On the type screen, button1 is a single ballast and button2 a group, as the
                // expected codes show.
                Open(s, 3);
                Begin(s);
                Session.Click(s.On<DeviceSetup_IRReceiverSelectType>().button1);
                Session.Click(s.On<DeviceSetup_IRReceiver_SelectScene>().button3);
                // The prompt after choosing scene 3 must carry the text Messages builds for that
                // scene number.
                Assert.Equal(Messages.GetSetSceneMessage(3), s.On<Prompt>().textPrompt.Text);
                Ok(s);
                DeviceSetup_IRReceiver_SceneSetup scene = s.On<DeviceSetup_IRReceiver_SceneSetup>();
                Session.Click(scene.btn_Next);
                Session.Click(scene.btn_Done);
                Ok(s);
                // Back from the scene choice to the receiver type: now the group.
                Session.Click(s.On<DeviceSetup_IRReceiver_SelectScene>().btn_Left);
                Session.Click(s.On<DeviceSetup_IRReceiverSelectType>().button2);
                Session.Click(s.On<DeviceSetup_IRReceiver_SelectScene>().button3);
                Ok(s);
                // For a group, Next is hidden and Done sends Setup_Scene_ConfigAllBallasts instead
                // of Setup_Scene_ConfigSelectBallast.
                Assert.False(scene.btn_Next.Visible);
                Session.Click(scene.btn_Done);
                Assert.Equal(Session.Codes(BeginIRReceiverSetup, Setup_IRReceiver_SingleBallast, Setup_Scene3_Level,
                    Setup_Scene_NextBallast, Setup_Scene_ConfigSelectBallast, Setup_IRReceiver_Group, Setup_Scene3_Level,
                    Setup_Scene_ConfigAllBallasts), s.Sent());
                Ok(s);
                Session.Click(s.On<DeviceSetup_IRReceiver_SelectScene>().btn_Left);
                // Back from the scene choice returns to the type screen, whose Back ends the
                // session and lands on the begin prompt.
                s.BackEndsTheSession<DeviceSetup_Begin>(s.On<DeviceSetup_IRReceiverSelectType>().btn_Left);
            }
        }

        [Fact]
        public void ContactClosure2Mode()
        {
            using (Session s = new Session())
            {
                Open(s, 4);
                // Contact closure has its own begin screen with no Yes prompt. button2 picks
                // closure 2 and sends Setup_Begin_CCI_2 straight away.
                Session.Click(s.On<DeviceSetup_Begin_ContactClosure>().button2);
                DeviceSetup_CCOption option = s.On<DeviceSetup_CCOption>();
                Assert.Equal("Contact Closure 2 Setup", option.ScreenTitle);
                Session.Click(option.button1);
                Session.Click(s.On<DeviceSetup_CCMode>().button2);
                // button2 on the mode screen sent the AV mode code. No on the setup screen then
                // leads to the exit prompt.
                Session.Click(s.On<DeviceSetup_CCSetup>().btnNo);
                Exit(s);
                Assert.Equal(Session.Codes(Setup_Begin_CCI_2, Setup_CCI_AVMode, EndCommissioning), s.Sent());
            }
        }
    }
}
