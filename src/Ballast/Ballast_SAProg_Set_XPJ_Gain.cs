/*
 * Replaces the five level buttons with ten gain buttons. The base constructor gets no texts, so
 * ShowButtons hides button1 to button5, and AddGainButtons lays out the new buttons in their
 * place.
 */
using System.Windows.Forms;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Stand-alone XPJ gain: ten buttons, gain 1 to 10, in two rows of five.
    /// </summary>
    public class Ballast_SAProg_Set_XPJ_Gain : Ballast_SAProg_Set_HighEndTrim
    {
        public readonly Button[] GainButtons;

        public Ballast_SAProg_Set_XPJ_Gain(BaseScreen lastScreen)
            : base(lastScreen, "XPJ Gain", OBJECTTYPE.Ballast_BMJ_XPJSettings)
        {
            lblTop.Text = "Select the XPJ gain";
            // Array order sets button order: index i becomes the button labelled i + 1, so gain 6,
            // at index 5, starts the second row.
            GainButtons = AddGainButtons(new[] { IRCommand.Ballast_StandAlone_XPJ_Gain_1, IRCommand.Ballast_StandAlone_XPJ_Gain_2,
                                                 IRCommand.Ballast_StandAlone_XPJ_Gain_3, IRCommand.Ballast_StandAlone_XPJ_Gain_4,
                                                 IRCommand.Ballast_StandAlone_XPJ_Gain_5, IRCommand.Ballast_StandAlone_XPJ_Gain_6,
                                                 IRCommand.Ballast_StandAlone_XPJ_Gain_7, IRCommand.Ballast_StandAlone_XPJ_Gain_8,
                                                 IRCommand.Ballast_StandAlone_XPJ_Gain_9, IRCommand.Ballast_StandAlone_XPJ_Gain_10 });
        }

        protected override void SetScreen()
        {
            // The base writes the object type first; this screen then also switches the
            // programming state.
            base.SetScreen();
            Screen.ProgramingState = PROGRAMMINGSTATE.Ballast_SetStandAlone_Gain;
        }
    }
}
