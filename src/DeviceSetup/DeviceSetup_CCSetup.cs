namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// End of a contact closure's setup: Yes picks another contact closure, No finishes.
    /// </summary>
    public class DeviceSetup_CCSetup : DeviceSetup_AnotherSensor
    {
        public DeviceSetup_CCSetup(BaseScreen lastScreen)
            : base(lastScreen)
        {
            textPrompt.Text = "Setup of this contact closure is complete.";
            lblprompt.Text = "Setup another contact closure?";
        }
    }
}
