// Stand-in for the controllers on the serial line: a plain register map per unit address.
// The map is read from Controllers.txt beside the program, lines "unit,item code,value"
// (unit in decimal, item code in hex, value in decimal). A unit that the file names answers;
// a register it does not name reads as 0. Writes change the map in memory, and the command
// registers (RUN, HOLD, AT, AUTO/MAN) also set or clear their bit of the status word 00A8.
using System;
using System.Collections.Generic;
using System.IO;

namespace ShinkoComm_V202
{
    internal class StandInControllers
    {
        public const string FileName = "Controllers.txt";
        private const int STATUS = 0x00A8;
        private const ushort MAN = 0x0002, AT = 0x0004, RUN = 0x0008, HOLD = 0x0010;
        private readonly Dictionary<int, Dictionary<int, ushort>> _units = new Dictionary<int, Dictionary<int, ushort>>();

        public StandInControllers()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName);
            if (!File.Exists(path))
                return;
            foreach (string line in File.ReadAllLines(path))
            {
                string[] f = line.Split(',');
                int unit, value;
                if (f.Length < 3 || !int.TryParse(f[0].Trim(), out unit) || !int.TryParse(f[2].Trim(), out value))
                    continue;
                Registers(unit)[Convert.ToInt32(f[1].Trim(), 16)] = (ushort)value;
            }
        }

        public bool Answers(int unit)
        {
            lock (_units)
                return _units.ContainsKey(unit);
        }

        /// <summary>
        /// count words from code on, as 4 upper-case hex digits each.
        /// </summary>
        public string Read(int unit, int code, int count)
        {
            lock (_units)
            {
                Dictionary<int, ushort> regs = Registers(unit);
                string words = string.Empty;
                for (int i = 0; i < count; i++)
                {
                    ushort value;
                    regs.TryGetValue(code + i, out value);
                    words += value.ToString("X4");
                }
                return words;
            }
        }

        /// <summary>
        /// Stores each 4-hex-digit word of data from code on.
        /// </summary>
        public void Write(int unit, int code, string data)
        {
            lock (_units)
            {
                Dictionary<int, ushort> regs = Registers(unit);
                for (int i = 0; i + 4 <= data.Length; i += 4)
                {
                    ushort value = Convert.ToUInt16(data.Substring(i, 4), 16);
                    regs[code + i / 4] = value;
                    Command(regs, code + i / 4, value != 0);
                }
            }
        }

        /// <summary>
        /// A command register shows in the status word: RUN 0042 (STOP clears HOLD too), HOLD 0043,
        /// AT 000E, AUTO/MAN 000B.
        /// </summary>
        private static void Command(Dictionary<int, ushort> regs, int code, bool on)
        {
            ushort bits;
            switch (code)
            {
                case 0x0042: bits = on ? RUN : (ushort)(RUN | HOLD); break;
                case 0x0043: bits = HOLD; break;
                case 0x000E: bits = AT; break;
                case 0x000B: bits = MAN; break;
                default: return;
            }
            ushort status;
            regs.TryGetValue(STATUS, out status);
            if (code == 0x0042 && on)
                status &= unchecked((ushort)~HOLD);
            regs[STATUS] = on ? (ushort)(status | bits) : (ushort)(status & ~bits);
        }

        private Dictionary<int, ushort> Registers(int unit)
        {
            Dictionary<int, ushort> regs;
            if (!_units.TryGetValue(unit, out regs))
                _units[unit] = regs = new Dictionary<int, ushort>();
            return regs;
        }
    }
}
