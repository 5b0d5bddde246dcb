/*
 * Emergency level setting. Five level buttons send 100, 75, 50, 25 and Off. Button6, which
 * ShowLowerRaise would make Lower, is shown as Unaffected and sends the UAF command instead.
 */
using System.Drawing;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Five levels and Unaffected, which takes the place of the Lower button, under Off.
    /// </summary>
    public class Ballast_Configure_Set_EmergencyLevel : Ballast_Configure_Setting
    {
        public Ballast_Configure_Set_EmergencyLevel(BaseScreen lastScreen)
            : base(lastScreen, "Emergency Level", "100", "75", "50", "25", "Off")
        {
            Button1_IRCommand = IRCommand.Ballast_EmergencyLevel_100;
            Button2_IRCommand = IRCommand.Ballast_EmergencyLevel_75;
            Button3_IRCommand = IRCommand.Ballast_EmergencyLevel_50;
            Button4_IRCommand = IRCommand.Ballast_EmergencyLevel_25;
            Button5_IRCommand = IRCommand.Ballast_EmergencyLevel_Off;
            button6.Text = "Unaffected";
            // Places Unaffected in the fifth button's column at the third button's height, with
            // the fifth button's size.
            button6.Bounds = new Rectangle(button5.Left, button3.Top, button5.Width, button5.Height);
            button6.Visible = true;
            // Button6 sends whatever is in the Lower command slot, so Unaffected's command goes
            // there.
            ButtonLower_IRCommand = IRCommand.Ballast_EmergencyLevel_UAF;
        }
    }
}
