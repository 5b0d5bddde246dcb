using System;
using System.Collections.Generic;
using System.Text;

namespace EcoSystemProgrammer
{
    /// <summary>
    /// Encodes a two-byte command into the Pronto text that TransmitIR sends. A frame is a leader,
    /// the command byte and then the address (or data) byte, most significant bit first, and a
    /// closing mark. Each bit is a mark followed by a short space for 0 or a long space for 1.
    /// </summary>
    internal static class Commands
    {
        const double CarrierFrequencyHz = 38000;
        /// <summary>Pronto's carrier word counts in units of 0.241246 microseconds.</summary>
        const double ProntoClockMicroseconds = 0.241246;
        /// <summary>One timing unit, in carrier cycles (about 560 microseconds).</summary>
        const int UnitCycles = 21;
        const int LeaderMarkUnits = 16;
        const int LeaderSpaceUnits = 8;
        const int BitMarkUnits = 1;
        const int ZeroSpaceUnits = 1;
        const int OneSpaceUnits = 3;
        const int TrailerSpaceUnits = 72;

        /// <summary>
        /// The high byte of the code is the command, the low byte its address or data.
        /// </summary>
        public static string GetIRString(uint command)
        {
            return GetIRString((byte)(command >> 8), (byte)command);
        }

        public static string GetIRString(byte command, byte address)
        {
            List<int> units = new List<int> { LeaderMarkUnits, LeaderSpaceUnits };
            int frame = (command << 8) | address;
            for (int bit = 15; bit >= 0; bit--)
            {
                units.Add(BitMarkUnits);
                units.Add(((frame >> bit) & 1) == 1 ? OneSpaceUnits : ZeroSpaceUnits);
            }
            units.Add(BitMarkUnits);
            units.Add(TrailerSpaceUnits);

            // Learned-code header: format 0000, carrier word, burst pairs sent once, none repeated.
            StringBuilder text = new StringBuilder();
            text.AppendFormat("0000 {0:X4} {1:X4} 0000",
                (int)Math.Round(1000000 / (CarrierFrequencyHz * ProntoClockMicroseconds)), units.Count / 2);
            foreach (int unit in units)
            {
                text.AppendFormat(" {0:X4}", unit * UnitCycles);
            }
            return text.ToString();
        }
    }
}
