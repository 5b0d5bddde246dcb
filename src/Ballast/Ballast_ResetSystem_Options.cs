namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Reset the whole system, or go on to the addressing options.
    /// </summary>
    public class Ballast_ResetSystem_Options : BaseMenuScreen
    {
        public Ballast_ResetSystem_Options(BaseScreen lastScreen)
            : base(lastScreen, "Reset / Address System")
        {
            pictureBox_Icon.Image = Resource.ballast;
            button1.Text = "Reset System";
            button2.Text = "Address System";
            button3.Visible = button4.Visible = button5.Visible = false;
            Screen1 = Screen.System_ResetSystem_Prompt;
            Screen2 = Screen.Ballasts_AddressSystem_Options;
        }
    }
}
