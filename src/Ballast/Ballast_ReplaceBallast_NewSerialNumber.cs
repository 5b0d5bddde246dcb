namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Takes the new ballast's serial number into Screen.BallastSerialNumber_New, by the same rule
    /// as the old one.
    /// </summary>
    public class Ballast_ReplaceBallast_NewSerialNumber : Ballast_ReplaceBallast_OldSerialNumber
    {
        public Ballast_ReplaceBallast_NewSerialNumber(BaseScreen lastScreen)
            : base(lastScreen, "new", Screen.Ballasts_ReplaceBallast_Confirm)
        {
        }

        protected override string SerialNumber
        {
            get { return Screen.BallastSerialNumber_New; }
            set { Screen.BallastSerialNumber_New = value; }
        }
    }
}
