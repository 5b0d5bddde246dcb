namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Second stand-alone programming menu, for the options Menu1 has no room for.
    /// </summary>
    public class Ballast_SAProg_Menu2 : BaseMenuScreen
    {
        public Ballast_SAProg_Menu2(BaseScreen lastScreen)
            : base(lastScreen, "Stand-Alone Programming")
        {
            pictureBox_Icon.Image = Resource.ballast;
            button1.Text = "3-Wire";
            button2.Text = "Reset Selected Ballast";
            button3.Visible = false;
            button4.Visible = false;
            button5.Visible = false;
            Screen1 = Screen.Ballasts_StandAlone_3Wire;
            Screen2 = Screen.Ballasts_StandAlone_ResetSelectedBallast;
        }
    }
}
