// Stand-in for the device library ShinkoComm_V202 (the real one drives a serial port).
// It has only the members that the program calls, and exchanges each frame with the stand-in
// controllers of StandInControllers.cs instead of a serial line.
using System;
using System.IO.Ports;

namespace ShinkoComm_V202
{
    /// <summary>
    /// Control codes of the reply frames.
    /// </summary>
    public static class NCode
    {
        public const byte NCODE_ACK = 0x06;
        public const byte NCODE_NAK = 0x15;
    }

    /// <summary>
    /// One serial line to the controllers.
    /// Reply layout: [0] ACK or NAK, [1] command, [2] error digit ('0' when ACK), [3..6] item,
    /// [7] sub code, then the read data as 4 hex digits a word.
    /// </summary>
    public class STDComm
    {
        private readonly StandInControllers _controllers = new StandInControllers();
        private string _lastReply = string.Empty;
        private bool _open;

        public short SelectProtocol { get; set; }
        public Parity Parity { get; set; }
        public string BaudRate { get; set; }
        public string DataBit { get; set; }
        public StopBits StopBit { get; set; }
        public int TimeOut { get; set; }
        public int Sendwait { get; set; }
        public string Port { get; set; }
        public bool EventsCheck { get; set; }

        public bool PortOpen()
        {
            _open = true;
            return true;
        }

        public void PortClose()
        {
            _open = false;
        }

        public void RecvBufClear()
        {
            _lastReply = string.Empty;
        }

        public void SendBufClear()
        {
        }

        /// <summary>
        /// Sends one frame and returns the reply; "" when no unit answers.
        /// cmd ' ' reads one word, '$' reads dtnum words, 'P' writes one word, 'T' writes dtnum words.
        /// </summary>
        public string RWcomm(string addr, string sub, string cmd, string item, string data, short retry, string dtnum, string bnum)
        {
            _lastReply = string.Empty;
            if (!_open)
                return _lastReply;
            int unit = Convert.ToInt32(addr, 16);
            if (!_controllers.Answers(unit))
                return _lastReply;

            int code;
            int count = string.IsNullOrEmpty(dtnum) ? 1 : Convert.ToInt32(dtnum, 16);
            if (!int.TryParse(item, System.Globalization.NumberStyles.HexNumber, null, out code))
                return _lastReply = Reply(NCode.NCODE_NAK, cmd, '2', item, sub, "");

            string words = string.Empty;
            switch (cmd)
            {
                case " ":
                    words = _controllers.Read(unit, code, 1);
                    break;
                case "$":
                    words = _controllers.Read(unit, code, count);
                    break;
                case "P":
                case "T":
                    if (data == null || data.Length < 4 * (cmd == "P" ? 1 : count))
                        return _lastReply = Reply(NCode.NCODE_NAK, cmd, '3', item, sub, "");
                    _controllers.Write(unit, code, data.Substring(0, 4 * (cmd == "P" ? 1 : count)));
                    break;
                default:
                    return _lastReply = Reply(NCode.NCODE_NAK, cmd, '1', item, sub, "");
            }
            return _lastReply = Reply(NCode.NCODE_ACK, cmd, '0', item, sub, words);
        }

        /// <summary>
        /// The n-th word (1-based) of buf, or of the last reply when buf is null, as hex text.
        /// </summary>
        public string GetNData(string buf, int n)
        {
            string reply = buf ?? _lastReply;
            int start = 8 + 4 * (n - 1);
            if (n < 1 || reply.Length < start + 4)
                return string.Empty;
            return reply.Substring(start, 4);
        }

        private static string Reply(byte code, string cmd, char status, string item, string sub, string words)
        {
            return ((char)code).ToString() + (cmd ?? " ").PadRight(1).Substring(0, 1) + status
                + (item ?? "").PadRight(4).Substring(0, 4) + (sub ?? " ").PadRight(1).Substring(0, 1) + words;
        }
    }
}
