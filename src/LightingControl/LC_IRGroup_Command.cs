/*
 * Command screen for the IR group. Five fixed levels, from 100 down to Off, each send their own IR
 * code, along with separate lower and raise codes and a Done panel.
 */
namespace EcoSystemProgrammer.LightingControlScreens
{
    /// <summary>
    /// Levels for the IR group, as a wall control sends them.
    /// </summary>
    public class LC_IRGroup_Command : Basecommands
    {
        public LC_IRGroup_Command(BaseScreen lastScreen)
            : base(lastScreen, "IR Group")
        {
            button1.Text = "100";
            button2.Text = "75";
            button3.Text = "50";
            button4.Text = "25";
            button5.Text = "Off";
            // Two more buttons are shown here, while the all-ballast screen hides button5. The
            // lower and raise codes assigned below are this screen's extra commands.
            button6.Visible = button7.Visible = true;
            panelOK.Visible = true;
            lbl_OKButton.Text = "Done";
            pictureBox_Icon.Image = Resource.ir_group_menu;
            Button1_IRCommand = IRCommand.IRGroup_100;
            Button2_IRCommand = IRCommand.IRGroup_75;
            Button3_IRCommand = IRCommand.IRGroup_50;
            Button4_IRCommand = IRCommand.IRGroup_25;
            Button5_IRCommand = IRCommand.IRGroup_Off;
            ButtonLower_IRCommand = IRCommand.IRGroup_Lower;
            ButtonRaise_IRCommand = IRCommand.IRGroup_Raise;
        }
    }
}
