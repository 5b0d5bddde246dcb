namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Stand-alone occupant sensor: lower or raise the occupied level (top row) and the
    /// unoccupied level (bottom row).
    /// </summary>
    public class Ballast_SAProg_Set_OccSensor : Ballast_SAProg_Set_HighEndTrim
    {
        public Ballast_SAProg_Set_OccSensor(BaseScreen lastScreen)
            : base(lastScreen, "Occupant Sensor", OBJECTTYPE.OccSensor,
                   "Occ.\r\nLower", "Occ.\r\nRaise", "Unocc.\r\nLower", "Unocc.\r\nRaise")
        {
            lblTop.Text = "Set the occupied and unoccupied levels";
            Button1_IRCommand = IRCommand.Ballast_StandAlone_OccSensor_Occ_Lower;
            Button2_IRCommand = IRCommand.Ballast_StandAlone_OccSensor_Occ_Raise;
            Button3_IRCommand = IRCommand.Ballast_StandAlone_OccSensor_UnOcc_Lower;
            Button4_IRCommand = IRCommand.Ballast_StandAlone_OccSensor_UnOcc_Raise;
        }
    }
}
