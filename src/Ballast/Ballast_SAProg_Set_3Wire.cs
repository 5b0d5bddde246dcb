/*
 * Two-button setting built on the high-end trim screen's protected constructor, which shows only
 * Enable and Disable and keeps the Done button.
 */
namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Stand-alone 3-wire control: enable or disable it.
    /// </summary>
    public class Ballast_SAProg_Set_3Wire : Ballast_SAProg_Set_HighEndTrim
    {
        /// <summary>
        /// NotSet is the object type that SetScreen writes for this screen.
        /// </summary>
        public Ballast_SAProg_Set_3Wire(BaseScreen lastScreen)
            : base(lastScreen, "3-Wire", OBJECTTYPE.NotSet, "Enable", "Disable")
        {
            lblTop.Text = "Enable or disable 3-wire control";
            Button1_IRCommand = IRCommand.Ballast_StandAlone_3Wire_Enabled;
            Button2_IRCommand = IRCommand.Ballast_StandAlone_3Wire_Disabled;
        }
    }
}
