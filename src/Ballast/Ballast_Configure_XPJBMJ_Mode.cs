/*
 * XPJ / BMJ mode setting: two buttons, XPJ and BMJ, each sending its mode command; Done goes on to
 * Continue.
 */
namespace EcoSystemProgrammer.Ballast
{
    public class Ballast_Configure_XPJBMJ_Mode : Ballast_Configure_Setting
    {
        public Ballast_Configure_XPJBMJ_Mode(BaseScreen lastScreen)
            : base(lastScreen, "XPJ / BMJ Mode", "XPJ", "BMJ")
        {
            Button1_IRCommand = IRCommand.Ballast_XPJ_Mode;
            Button2_IRCommand = IRCommand.Ballast_BMJ_Mode;
        }
    }
}
