/*
 * Stand-alone daylight sensor screen: the base constructor labels four buttons, hiding button5,
 * and SetScreen records DaylightSensor as the programming object on each visit; each button then
 * sends its own lower or raise code.
 */
namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Stand-alone daylight sensor: lower or raise its target level (top row) and gain (bottom row).
    /// </summary>
    public class Ballast_SAProg_Set_DaylightSensor : Ballast_SAProg_Set_HighEndTrim
    {
        public Ballast_SAProg_Set_DaylightSensor(BaseScreen lastScreen)
            : base(lastScreen, "Daylight Sensor", OBJECTTYPE.DaylightSensor,
                   "Target\r\nLower", "Target\r\nRaise", "Gain\r\nLower", "Gain\r\nRaise")
        {
            lblTop.Text = "Set the target level and gain";
            // Commands pair with the button texts by position: buttons 1 and 2 adjust the target,
            // buttons 3 and 4 the gain.
            Button1_IRCommand = IRCommand.Ballast_StandAlone_DaylightSensor_TargetLower;
            Button2_IRCommand = IRCommand.Ballast_StandAlone_DaylightSensor_TargetRaise;
            Button3_IRCommand = IRCommand.Ballast_StandAlone_DaylightSensor_GainLower;
            Button4_IRCommand = IRCommand.Ballast_StandAlone_DaylightSensor_GainRaise;
        }
    }
}
