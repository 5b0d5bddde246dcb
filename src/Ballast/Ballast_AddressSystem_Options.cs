namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Addressing option of the system: address the ballasts new on it.
    /// </summary>
    public class Ballast_AddressSystem_Options : BaseMenuScreen
    {
        public Ballast_AddressSystem_Options(BaseScreen lastScreen)
            : base(lastScreen, "Address System")
        {
            pictureBox_Icon.Image = Resource.ballast;
            button1.Text = "Address New Ballasts";
            button2.Visible = button3.Visible = button4.Visible = button5.Visible = false;
            Screen1 = Screen.System_AddressNewBallasts;
        }
    }
}
