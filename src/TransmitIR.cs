namespace EcoSystemProgrammer
{
    using System;
    using System.Windows.Forms;
    using UsbUirt;



    internal static class TransmitIR
    {
        private static UsbUirt.Controller mc;
        #region static field
        static UsbUirt.CodeFormat transmitFormat = CodeFormat.Pronto;
        //Display the device driver and firmware information
        static string USBUirtInfo = "";
        #endregion

        /// <summary>
        /// Creating the controller can fail. A throw from a static constructor reaches callers as
        /// TypeInitializationException on first use of TransmitIR, and the type stays unusable for
        /// the rest of the process.
        /// </summary>
        static TransmitIR()
        {
            try
            {
                mc = new Controller();
            }
            catch (Exception e)
            {
                // Only the message is carried over; the original exception is not attached as the
                // inner exception.
                throw new ApplicationException(e.Message);
            }
        }

        #region Static Methods
        /// <summary>
        /// Check if the USB-Uirt device is plugin
        /// </summary>
        public static bool CheckUSBUirt()
        {
            try
            {
                //We only support 0x100 driver version   
                if (Controller.DriverVersion != 0x100)
                {
                    if (MessageBox.Show("Invalid uuirtdrv version!, Do you want to continue?", "Error", MessageBoxButtons.YesNo) == DialogResult.No)
                        return false;
                }

                USBUirtInfo = string.Format("USB-UIRT Info: Protocol: Version={0} Firmware: Version={1} Date={2}", mc.ProtocolVersion, mc.FirmwareVersion, mc.FirmwareDate.ToShortDateString());
                //Let system know the driver and firmware are ready
                return true;
            }
            catch (Exception e)
            {
                // CheckUSBUirt returns false only when the user declines. Any failure, including
                // reading firmware data, is rethrown here.
                throw new ApplicationException(e.Message);
            }
        }

        /// <summary>
        /// Transmit the IR Command 
        /// </summary>
        /// <param name="IRCommand">Command needs to transmit</param>
        public static void Transmit(IRCommand IRCommand)
        {
            //make sure the command is not zero
            if (IRCommand == 0)
                return;
            // Value 0 returns before this, so no lookup is made for it.
            Transmit(Commands.GetIRString((uint)IRCommand));
        }
        /// <summary>
        /// method in situation need command and address
        /// </summary>
        public static void Transmit(byte command, byte address)
        {
            Transmit(Commands.GetIRString(command, address));
        }
        /// <summary>
        /// Transmit IR command to USB-UIRT device.
        /// </summary>
        /// <param name="irCode">IR Command</param>
        public static void Transmit(string irCode)
        {
            //Nothing to transmit, just return
            if (irCode.Length <= 0)
            {
                // An empty code only shows a box. A null code throws at the Length check before
                // reaching here.
                MessageBox.Show("Nothing to transmit");
                return;
            }

            try
            {
                // Every code is sent in Pronto format, once per call.
                mc.Transmit(irCode, transmitFormat, 1, TimeSpan.Zero);
            }
            catch (Exception)
            {
                if (MessageBox.Show("The program encountered error while attempting to transmit IR command.\r\n"
                    + "Please make sure the USB-UIRT device is still connected properly.\r\n\r\n"
                    + "Do you still want to continue? Click Yes to continue, click No to exit the Application. ", "Error", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    // Application.Exit only asks message loops to close, so the caller's code
                    // after Transmit still runs. On Yes the failure is dropped and the command is
                    // not sent.
                    Application.Exit();
                }
            }
        }



        //not used, not require ManualResetEvent
        /// <summary>
        /// Save the ManualResetEvent and set it 
        /// </summary>
        static void mc_TransmitCompleted(object sender, TransmitCompletedEventArgs e)
        {
            System.Threading.ManualResetEvent userMRE = e.UserState as System.Threading.ManualResetEvent;
            userMRE.Set();
        }
        #endregion
    }
}
