// Stand-in for the USB-UIRT IR transmitter and its managed wrapper. The device is not rebuilt:
// this class reports a ready driver and prints each code it is asked to send on standard output,
// so a run shows what went out.
using System;

namespace UsbUirt
{
    public enum CodeFormat
    {
        Uuirt,
        Pronto
    }

    public class TransmitCompletedEventArgs : EventArgs
    {
        public object UserState { get; set; }
    }

    public class Controller
    {
        public static int DriverVersion
        {
            get { return 0x100; }
        }

        public int ProtocolVersion
        {
            get { return 0; }
        }

        public int FirmwareVersion
        {
            get { return 0; }
        }

        public DateTime FirmwareDate
        {
            get { return DateTime.MinValue; }
        }

        public void Transmit(string irCode, CodeFormat codeFormat, int repeatCount, TimeSpan inactivityWaitTime)
        {
            Console.WriteLine("USB-UIRT " + codeFormat + " x" + repeatCount + ": " + irCode);
        }
    }
}
