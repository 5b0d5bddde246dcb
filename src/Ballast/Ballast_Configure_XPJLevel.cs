/*
 * One screen serves both the XPJ on and off levels. The five buttons send the same XPJ level
 * commands either way, and only the title changes.
 */
namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// The XPJ on or the XPJ off level, as Screen.ProgrammingObject says.
    /// </summary>
    public class Ballast_Configure_XPJLevel : Ballast_Configure_Setting
    {
        public Ballast_Configure_XPJLevel(BaseScreen lastScreen)
            : base(lastScreen, "XPJ On Level", "100", "75", "50", "25", "1")
        {
            Button1_IRCommand = IRCommand.Ballast_XPJ_100;
            Button2_IRCommand = IRCommand.Ballast_XPJ_75;
            Button3_IRCommand = IRCommand.Ballast_XPJ_50;
            Button4_IRCommand = IRCommand.Ballast_XPJ_25;
            Button5_IRCommand = IRCommand.Ballast_XPJ_1;
        }

        protected override void SetScreen()
        {
            // Any ProgrammingObject other than Ballast_XPJOffLevel gives the on title, which is
            // also the constructor's default.
            ScreenTitle = Screen.ProgrammingObject == OBJECTTYPE.Ballast_XPJOffLevel ? "XPJ Off Level" : "XPJ On Level";
        }
    }
}
