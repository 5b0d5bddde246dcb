using System;

namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// Previous / Next step through the daylight or occupant sensors; Done takes the shown one:
    /// a daylight sensor goes on to its first row, an occupant sensor to its levels and timeout.
    /// Done leaves the state as it is for Back to DeviceSetup_SetOccUnOcc_Lvl.
    /// </summary>
    public class DeviceSetup_Select : BaseCommands2
    {
        public DeviceSetup_Select(BaseScreen lastScreen)
            : base(lastScreen, "")
        {
            label1.Text = "Select Sensor";
            panel2.Visible = false;
            panel4.Visible = false;
        }

        protected override void SetScreen()
        {
            ScreenTitle = Screen.SetDeviceSetupScreenTitle();
            pictureBox_Icon.Image = Screen.GetDeviceSetupIconImage();
            ExitBeforeBackTo(Screen.DeviceSetup_Begin);
            bool daylight = Screen.ProgrammingObject == OBJECTTYPE.DaylightSensor;
            ButtonPrev_IRCommand = daylight ? IRCommand.SetupPrevDaylightSensor : IRCommand.SetupPrevOccSensor;
            ButtonNext_IRCommand = daylight ? IRCommand.SetupNextDaylightSensor : IRCommand.SetupNextOccSensor;
        }

        protected override void btn_Done_Click(object sender, EventArgs e)
        {
            if (Screen.ProgrammingObject == OBJECTTYPE.DaylightSensor)
            {
                DeviceSetup_Daylight_fixture.Row = 1;
                TransmitIRCmd(IRCommand.Setup_Group_DaylightRow_1);
                LoadPromptScreenFirst(Messages.DaylightRowIdentified, Screen.DeviceSetup_Daylight_Fixture, pictureBox_Icon.Image, null);
            }
            else
            {
                LoadNewScreen(Screen.DeviceSetup_OccLvl_Timeout);
            }
        }
    }
}
