/*
 * Builds the begin-setup confirmation for the current device kind. SetScreen picks the begin
 * command, the identified message and the next screen from Screen.ProgrammingObject. Yes sets the
 * begin state, sends the command through the base Confirmation, then shows a prompt with that
 * message before the next screen.
 */
using System;

namespace EcoSystemProgrammer.DeviceSetup
{
    /// <summary>
    /// Yes sends the begin command of the daylight sensor, occupant sensor or IR receiver setup,
    /// then tells what the fixtures do and goes on to choosing the device or the receiver type.
    /// </summary>
    public class DeviceSetup_Begin : Confirmation
    {
        /// <summary>
        /// Filled by SetScreen and read only when Yes is pressed.
        /// </summary>
        string identifiedText;
        string nextScreen;

        public DeviceSetup_Begin(BaseScreen lastScreen)
            : base(lastScreen)
        {
            lblprompt.Text = "Begin Setup";
            label1.Text = "";
            panel2.Visible = false;
        }

        protected override void SetScreen()
        {
            ScreenTitle = Screen.SetDeviceSetupScreenTitle();
            pictureBox_Icon.Image = Screen.GetDeviceSetupIconImage();
            textPrompt.Text = "Press to begin the " + ScreenTitle + ".";
            switch (Screen.ProgrammingObject)
            {
                case OBJECTTYPE.DaylightSensor:
                    YesButtonCommand = IRCommand.BeginDaylightSensorSetup;
                    identifiedText = Messages.SensorIdentified;
                    nextScreen = Screen.DeviceSetup_select;
                    break;
                case OBJECTTYPE.OccSensor:
                    YesButtonCommand = IRCommand.BeginOccSensorSetup;
                    identifiedText = Messages.OccSensorIdentified;
                    nextScreen = Screen.DeviceSetup_select;
                    break;
                // Any other object type, IRReceiver among them, gets the receiver's command and
                // goes to choosing the receiver type.
                default:
                    YesButtonCommand = IRCommand.BeginIRReceiverSetup;
                    identifiedText = Messages.IRReceiverIdentified;
                    nextScreen = Screen.DeviceSetup_IRReceiver_SelectType;
                    break;
            }
        }

        protected override void btnYes_Click(object sender, EventArgs e)
        {
            // The state is set before the base click runs.
            Screen.ProgramingState = PROGRAMMINGSTATE.DeviceSetupBegin;
            base.btnYes_Click(sender, e);
            // The prompt shows this screen's icon and no step image.
            LoadPromptScreenFirst(identifiedText, nextScreen, pictureBox_Icon.Image, null);
        }
    }
}
