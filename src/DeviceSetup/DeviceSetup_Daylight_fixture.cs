using System;

namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// Fixtures of one row of the selected daylight sensor: Previous / Next step through them,
    /// Add / Remove put the shown one in the row or take it out. Done goes on to the row's sensor.
    /// </summary>
    public class DeviceSetup_Daylight_fixture : BaseCommands2
    {
        /// <summary>
        /// The row being set up, 1 to 4; the sensor screen works on the same row.
        /// </summary>
        public static int Row = 1;

        public DeviceSetup_Daylight_fixture(BaseScreen lastScreen)
            : base(lastScreen, "")
        {
            label1.Text = "Select Fixture";
        }

        /// <summary>
        /// The current row's command from its row 1 name (row n is row 1 plus n - 1).
        /// </summary>
        public static IRCommand ForRow(IRCommand row1Command)
        {
            return row1Command + (uint)Row - 1;
        }

        protected override void SetScreen()
        {
            ScreenTitle = Screen.SetDeviceSetupScreenTitle();
            pictureBox_Icon.Image = Screen.GetDeviceSetupIconImage();
            label4.Text = "Row " + Row;
            ButtonPrev_IRCommand = ForRow(IRCommand.Setup_PrevFixture_DaylightRow_1);
            ButtonNext_IRCommand = ForRow(IRCommand.Setup_NextFixture_DaylightRow_1);
            ButtonAdd_IRCommand = ForRow(IRCommand.Setup_AddFixture_DaylightRow_1);
            ButtonRemove_IRCommand = ForRow(IRCommand.Setup_RemoveFixture_DaylightRow_1);
        }

        protected override void btn_Done_Click(object sender, EventArgs e)
        {
            TransmitIRCmd(ForRow(IRCommand.Setup_Sensor_DaylightRow_1));
            LoadNewScreen(Screen.DeviceSetup_Daylight_Sensor);
        }
    }
}
