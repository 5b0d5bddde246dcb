/*
 * Reuses the five-button Basecommands layout with only the first two buttons shown, each mapped to
 * one IR code.
 */
namespace EcoSystemProgrammer.EcoSystem
{
    /// <summary>
    /// Enable and Disable send System_AutoBallastReplacement_Enable / _Disable; Done goes back.
    /// </summary>
    public class AutoBallastReplacement : Basecommands
    {
        public AutoBallastReplacement(BaseScreen lastScreen)
            : base(lastScreen, "Auto Ballast Replacement")
        {
            lblTop.Text = "Automatic ballast replacement";
            button1.Text = "Enable";
            button2.Text = "Disable";
            // Both buttons are widened to 150 and the second is placed at x = 183, since only two
            // buttons remain on the row.
            button1.Width = button2.Width = 150;
            button2.Left = 183;
            button3.Visible = button4.Visible = button5.Visible = false;
            panelOK.Visible = true;
            lbl_OKButton.Text = "Done";
            pictureBox_Icon.Image = Resource.ballast;
            Button1_IRCommand = IRCommand.System_AutoBallastReplacement_Enable;
            Button2_IRCommand = IRCommand.System_AutoBallastReplacement_Disable;
        }
    }
}
