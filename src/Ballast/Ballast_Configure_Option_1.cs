using System;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// First page of the settings to configure. Each button stores its setting in
    /// Screen.ProgrammingObject; a setting with a begin command goes through
    /// Ballasts_Configure_Setting_Begin, lamp seasoning, which has none, straight to its screen.
    /// </summary>
    public class Ballast_Configure_Option_1 : BaseMenuScreen
    {
        public Ballast_Configure_Option_1(BaseScreen lastScreen)
            : base(lastScreen, "Configure Ballasts")
        {
            pictureBox_Icon.Image = Resource.ballast;
            button1.Text = "High-End Trim";
            button2.Text = "Fade Time";
            button3.Text = "Lamp Seasoning";
            button4.Text = "Emergency Level";
            button5.Text = "More Options";
        }

        /// <summary>
        /// Continue comes back here from a finished setting, so the state returns from finishing.
        /// </summary>
        protected override void SetScreen()
        {
            Screen.ProgramingState = PROGRAMMINGSTATE.Ballast_ConfigureBallast;
        }

        protected void Open(OBJECTTYPE setting, string settingScreen)
        {
            Screen.ProgrammingObject = setting;
            LoadNewScreen(settingScreen);
        }

        protected override void button1_Click(object sender, EventArgs e)
        {
            Open(OBJECTTYPE.Ballast_HighEndTrim, Screen.Ballasts_Configure_Setting_Begin);
        }

        protected override void button2_Click(object sender, EventArgs e)
        {
            Open(OBJECTTYPE.Ballast_FadeTime, Screen.Ballasts_Configure_Setting_Begin);
        }

        protected override void button3_Click(object sender, EventArgs e)
        {
            Open(OBJECTTYPE.Ballast_LampSeasoning, Screen.Ballasts_Configure_Set_LampSeasoning);
        }

        protected override void button4_Click(object sender, EventArgs e)
        {
            Open(OBJECTTYPE.Ballast_EmergencyLevel, Screen.Ballasts_Configure_Setting_Begin);
        }

        protected override void button5_Click(object sender, EventArgs e)
        {
            LoadNewScreen(Screen.Ballasts_Configure_Options_2);
        }
    }
}
