/*
 * Page of BMJ / XPJ settings. Every button sends its setting's open command right away through
 * Open, with no Setting_Begin confirmation, and then loads that setting's screen. The on and off
 * levels share one screen, so their buttons first store the choice in Screen.ProgrammingObject.
 * Ballast_Configure_XPJLevel reads that value for its title.
 */
using System;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// The BMJ / XPJ settings. Each button sends the command that opens its setting on the
    /// ballasts, then shows that setting's screen.
    /// </summary>
    public class Ballast_Configure_SetBMJ_XPJ : BaseMenuScreen
    {
        public Ballast_Configure_SetBMJ_XPJ(BaseScreen lastScreen)
            : base(lastScreen, "BMJ / XPJ Settings")
        {
            pictureBox_Icon.Image = Resource.ballast;
            button1.Text = "XPJ On Level";
            button2.Text = "XPJ Off Level";
            button3.Text = "XPJ Gain";
            button4.Text = "XPJ / BMJ Mode";
            button5.Visible = false;
        }

        void Open(IRCommand setting, string settingScreen)
        {
            TransmitIRCmd(setting);
            LoadNewScreen(settingScreen);
        }

        protected override void button1_Click(object sender, EventArgs e)
        {
            // Stored before Open loads the shared level screen, so that screen finds the right
            // setting.
            Screen.ProgrammingObject = OBJECTTYPE.Ballast_XPJOnLevel;
            Open(IRCommand.Ballast_XPJOnLevel, Screen.Ballasts_Configure_XPJLevel);
        }

        protected override void button2_Click(object sender, EventArgs e)
        {
            Screen.ProgrammingObject = OBJECTTYPE.Ballast_XPJOffLevel;
            Open(IRCommand.Ballast_XPJOffLevel, Screen.Ballasts_Configure_XPJLevel);
        }

        protected override void button3_Click(object sender, EventArgs e)
        {
            // Gain and mode have screens of their own, so ProgrammingObject is left as it was for
            // them.
            Open(IRCommand.Ballast_Gain, Screen.Ballasts_Configure_Gain);
        }

        protected override void button4_Click(object sender, EventArgs e)
        {
            Open(IRCommand.Ballast_XPJ_BMJMode, Screen.Ballasts_Configure_XPJ_BMJ_Mode);
        }
    }
}
