namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Stand-alone XPJ on level: 100, 75, 50, 25 or 1.
    /// </summary>
    public class Ballast_SAProg_Set_XPJ_OnLvl : Ballast_SAProg_Set_HighEndTrim
    {
        public Ballast_SAProg_Set_XPJ_OnLvl(BaseScreen lastScreen)
            : this(lastScreen, "XPJ On Level", OBJECTTYPE.Ballast_XPJOnLevel, IRCommand.Ballast_StandAlone_XPJ_OnLevel_100)
        {
        }

        /// <summary>
        /// The five level codes follow level100 in the order of the buttons (see IRCommand).
        /// </summary>
        protected Ballast_SAProg_Set_XPJ_OnLvl(BaseScreen lastScreen, string title, OBJECTTYPE programmingObject, IRCommand level100)
            : base(lastScreen, title, programmingObject, "100", "75", "50", "25", "1")
        {
            Button1_IRCommand = level100;
            Button2_IRCommand = level100 + 1;
            Button3_IRCommand = level100 + 2;
            Button4_IRCommand = level100 + 3;
            Button5_IRCommand = level100 + 4;
        }
    }
}
