/*
 * Uses the same two-button form as the 3-wire screen, with Max and Clear as button1 and button2;
 * the other level buttons stay hidden.
 */
namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Stand-alone emergency level: Max sets it, Clear removes it.
    /// </summary>
    public class Ballast_SAProg_Set_Emergency_Level : Ballast_SAProg_Set_HighEndTrim
    {
        /// <summary>
        /// SetScreen writes this emergency-level object type.
        /// </summary>
        public Ballast_SAProg_Set_Emergency_Level(BaseScreen lastScreen)
            : base(lastScreen, "Emergency Level", OBJECTTYPE.Ballast_EmergencyLevel, "Max", "Clear")
        {
            lblTop.Text = "Set the emergency level";
            Button1_IRCommand = IRCommand.Ballast_StandAlone_Emergency_Max;
            Button2_IRCommand = IRCommand.Ballast_StandAlone_Emergency_Clear;
        }
    }
}
