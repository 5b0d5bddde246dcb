/*
 * XPJ gain setting, opened from the BMJ / XPJ page after that page sends Ballast_Gain. No level
 * names are passed to the shared screen. Instead, AddGainButtons builds one button for each of the
 * ten gain commands.
 */
using System.Windows.Forms;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Ten gain buttons, in two rows of five, in place of the level buttons.
    /// </summary>
    public class Ballast_Configure_Gain : Ballast_Configure_Setting
    {
        /// <summary>
        /// Holds the buttons that AddGainButtons returns for the gain commands.
        /// </summary>
        public readonly Button[] GainButtons;

        public Ballast_Configure_Gain(BaseScreen lastScreen)
            : base(lastScreen, "XPJ Gain")
        {
            GainButtons = AddGainButtons(new[] { IRCommand.Ballast_XPJ_Gain_1, IRCommand.Ballast_XPJ_Gain_2, IRCommand.Ballast_XPJ_Gain_3,
                                                 IRCommand.Ballast_XPJ_Gain_4, IRCommand.Ballast_XPJ_Gain_5, IRCommand.Ballast_XPJ_Gain_6,
                                                 IRCommand.Ballast_XPJ_Gain_7, IRCommand.Ballast_XPJ_Gain_8, IRCommand.Ballast_XPJ_Gain_9,
                                                 IRCommand.Ballast_XPJ_Gain_10 });
        }
    }
}
