using System;

namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// Compensation level of the current daylight row: Lower / Raise. Done goes on to the
    /// fixtures of the next row, and after row 4 to setting up another sensor.
    /// </summary>
    public class DeviceSetup_Daylight_Sensor : DeviceSetup_Daylight_fixture
    {
        public DeviceSetup_Daylight_Sensor(BaseScreen lastScreen)
            : base(lastScreen)
        {
            label1.Text = "Compensation Level";
            lable1.Text = "Lower";
            lable2.Text = "Raise";
            panel2.Visible = false;
        }

        protected override void SetScreen()
        {
            base.SetScreen();
            ButtonPrev_IRCommand = ForRow(IRCommand.Setup_CompLvlLower_DaylightRow_1);
            ButtonNext_IRCommand = ForRow(IRCommand.Setup_CompLvlUp_DaylightRow_1);
            label3.Text = Row < 4 ? "Next Row" : "Done";
        }

        protected override void btn_Done_Click(object sender, EventArgs e)
        {
            if (Row < 4)
            {
                Row++;
                TransmitIRCmd(ForRow(IRCommand.Setup_Group_DaylightRow_1));
                // The fixture screen keeps its first back target, which is not tied to a row.
                LoadNewScreen(Screen.DeviceSetup_Daylight_Fixture, false);
            }
            else
            {
                LoadNewScreen(Screen.DeviceSetup_Setup_AnotherSensor);
            }
        }
    }
}
