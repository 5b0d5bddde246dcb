using System;
using System.Drawing;
using System.Windows.Forms;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Stand-alone XPJ gain: ten buttons, gain 1 to 10, in two rows of five.
    /// </summary>
    public class Ballast_SAProg_Set_XPJ_Gain : Ballast_SAProg_Set_HighEndTrim
    {
        public readonly Button[] GainButtons = new Button[10];

        public Ballast_SAProg_Set_XPJ_Gain(BaseScreen lastScreen)
            : base(lastScreen, "XPJ Gain", OBJECTTYPE.Ballast_BMJ_XPJSettings)
        {
            lblTop.Text = "Select the XPJ gain";
            for (int i = 0; i < GainButtons.Length; i++)
            {
                GainButtons[i] = new Button { Font = button1.Font, Size = button1.Size, Name = "buttonGain" + (i + 1), Text = (i + 1).ToString(),
                                              Location = new Point(21 + i % 5 * 81, 145 + i / 5 * 81) };
                GainButtons[i].Click += new EventHandler(this.gainButton_Click);
                Controls.Add(GainButtons[i]);
            }
        }

        protected override void SetScreen()
        {
            base.SetScreen();
            Screen.ProgramingState = PROGRAMMINGSTATE.Ballast_SetStandAlone_Gain;
        }

        /// <summary>
        /// Gain n is sent as Ballast_StandAlone_XPJ_Gain_1 + (n - 1) (see IRCommand).
        /// </summary>
        private void gainButton_Click(object sender, EventArgs e)
        {
            TransmitIRCmd(IRCommand.Ballast_StandAlone_XPJ_Gain_1 + (uint)Array.IndexOf(GainButtons, sender));
        }
    }
}
