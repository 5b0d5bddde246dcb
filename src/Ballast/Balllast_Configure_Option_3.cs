/*
 * Reuses the configure page from Ballast_Configure_Option_1 and overrides its first three click
 * handlers. Each handler passes its own object type to Open, and all three pass the same
 * setting-begin screen.
 */
using System;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Third page of the settings to configure: egress level and the daylight settings.
    /// </summary>
    public class Balllast_Configure_Option_3 : Ballast_Configure_Option_1
    {
        public Balllast_Configure_Option_3(BaseScreen lastScreen)
            : base(lastScreen)
        {
            button1.Text = "Egress Level";
            button2.Text = "Daylight Low End";
            button3.Text = "Daylight Off Delay";
            // This page lists three settings, so the last two buttons are hidden.
            button4.Visible = button5.Visible = false;
        }

        /// <summary>
        /// Only the object type differs between the three handlers; the begin screen is shared.
        /// </summary>
        protected override void button1_Click(object sender, EventArgs e)
        {
            Open(OBJECTTYPE.Ballast_EgressLevel, Screen.Ballasts_Configure_Setting_Begin);
        }

        protected override void button2_Click(object sender, EventArgs e)
        {
            Open(OBJECTTYPE.Ballast_DaylightLowEnd, Screen.Ballasts_Configure_Setting_Begin);
        }

        protected override void button3_Click(object sender, EventArgs e)
        {
            Open(OBJECTTYPE.Ballast_DaylightOffDelay, Screen.Ballasts_Configure_Setting_Begin);
        }
    }
}
