/*
 * Reuses the on-level screen for the off level: buttons 75 to 1 send the codes one to four past
 * the off-level 100 code.
 */
namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Stand-alone XPJ off level: 100, 75, 50, 25 or 1.
    /// </summary>
    public class Ballast_SAProg_Set_XPJ_OffLvl : Ballast_SAProg_Set_XPJ_OnLvl
    {
        public Ballast_SAProg_Set_XPJ_OffLvl(BaseScreen lastScreen)
            : base(lastScreen, "XPJ Off Level", OBJECTTYPE.Ballast_XPJOffLevel, IRCommand.Ballast_StandAlone_XPJ_OffLevel_100)
        {
        }
    }
}
