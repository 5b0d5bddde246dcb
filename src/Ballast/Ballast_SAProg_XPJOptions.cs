/*
 * Three-entry menu in which each button loads one XPJ setting screen through BaseMenuScreen's
 * inherited click handlers.
 */
namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Menu of the stand-alone XPJ settings: on level, off level and gain.
    /// </summary>
    public class Ballast_SAProg_XPJOptions : BaseMenuScreen
    {
        public Ballast_SAProg_XPJOptions(BaseScreen lastScreen)
            : base(lastScreen, "XPJ Setup")
        {
            pictureBox_Icon.Image = Resource.ballast;
            button1.Text = "XPJ On Level";
            button2.Text = "XPJ Off Level";
            button3.Text = "XPJ Gain";
            // Screen4 and Screen5 keep their Screen.Blank default; with these buttons hidden,
            // nothing on screen leads there.
            button4.Visible = false;
            button5.Visible = false;
            Screen1 = Screen.Ballasts_StandAloneProg_XPJ_ON_Level;
            Screen2 = Screen.Ballasts_StandAloneProg_XPJ_OFF_Level;
            Screen3 = Screen.Ballasts_StandAloneProg_XPJ_Gain;
        }
    }
}
