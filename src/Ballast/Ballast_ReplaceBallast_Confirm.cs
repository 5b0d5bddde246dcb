using System;

namespace EcoSystemProgrammer.Ballast
{
    /// <summary>
    /// Shows both serial numbers; Yes sends them. The screen then asks whether the replacement
    /// worked: Yes goes on to Another, No to the error prompt.
    /// </summary>
    public class Ballast_ReplaceBallast_Confirm : Confirmation
    {
        public Ballast_ReplaceBallast_Confirm(BaseScreen lastScreen)
            : base(lastScreen)
        {
            ScreenTitle = Ballast_ReplaceBallast_Begin.Title;
            pictureBox_Icon.Image = Resource.ballast;
        }

        protected override void SetScreen()
        {
            Screen.ProgramingState = PROGRAMMINGSTATE.Ballast_ReplaceBallast;
            textPrompt.Text = "Old serial number: " + Screen.BallastSerialNumber_Old + "\r\n" +
                              "New serial number: " + Screen.BallastSerialNumber_New;
            lblprompt.Text = "Send the serial numbers?";
            YesButtonScreen = "";
            NoButtonScreen = Screen.Back;
        }

        protected override void btnYes_Click(object sender, EventArgs e)
        {
            if (Screen.ProgramingState == PROGRAMMINGSTATE.Ballast_ReplaceBallast)
            {
                TransmitIRCmd(IRCommand.Ballast_ReplacingBallast_StartSendData);
                Screen.ProgramingState = PROGRAMMINGSTATE.Ballast_ReplaceBallast_CmdSent;
                SendSerialNumber(Screen.BallastSerialNumber_Old);
                SendSerialNumber(Screen.BallastSerialNumber_New);
                Screen.ProgramingState = PROGRAMMINGSTATE.Ballast_ReplaceBallast_Finishing;
                textPrompt.Text = "The serial numbers have been sent.";
                lblprompt.Text = "Was the ballast replaced?";
                YesButtonScreen = Screen.Ballasts_ReplaceBallast_Another;
                NoButtonScreen = Screen.Ballasts_ReplaceBallast_ErrorPrompt;
                return;
            }
            base.btnYes_Click(sender, e);
        }

        /// <summary>
        /// Sends the digits two to a data byte, the first of each pair in the high nibble, so
        /// "1234..." goes out as 0x12, 0x34, ...
        /// </summary>
        private static void SendSerialNumber(string serialNumber)
        {
            for (int i = 0; i < serialNumber.Length; i += 2)
            {
                TransmitIR.Transmit((byte)IRCommand.SendData, (byte)((serialNumber[i] - '0') << 4 | (serialNumber[i + 1] - '0')));
            }
        }
    }
}
