using System.Drawing;
using System.Windows.Forms;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Ten gain buttons, in two rows of five, in place of the level buttons.
    /// </summary>
    public class Ballast_Configure_Gain : Ballast_Configure_Setting
    {
        public Button[] GainButtons = new Button[10];

        public Ballast_Configure_Gain(BaseScreen lastScreen)
            : base(lastScreen, "XPJ Gain")
        {
            IRCommand[] gains = { IRCommand.Ballast_XPJ_Gain_1, IRCommand.Ballast_XPJ_Gain_2, IRCommand.Ballast_XPJ_Gain_3,
                                  IRCommand.Ballast_XPJ_Gain_4, IRCommand.Ballast_XPJ_Gain_5, IRCommand.Ballast_XPJ_Gain_6,
                                  IRCommand.Ballast_XPJ_Gain_7, IRCommand.Ballast_XPJ_Gain_8, IRCommand.Ballast_XPJ_Gain_9,
                                  IRCommand.Ballast_XPJ_Gain_10 };
            for (int i = 0; i < gains.Length; i++)
            {
                IRCommand gain = gains[i];
                GainButtons[i] = new Button { Font = button1.Font, Location = new Point(21 + i % 5 * 81, 145 + i / 5 * 81), Size = button1.Size, Text = (i + 1).ToString() };
                GainButtons[i].Click += delegate { TransmitIRCmd(gain); };
                Controls.Add(GainButtons[i]);
            }
        }
    }
}
