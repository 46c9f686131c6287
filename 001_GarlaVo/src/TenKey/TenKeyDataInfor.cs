/*
 * Holds one value being edited, with its title, allowed limits, unit and number of decimals. It
 * formats all of these through a pattern built from DecimalPoint. CheckRange tests typed text
 * against the limits and the allowed number of decimal digits. SettingChangeEventArgs carries a
 * result flag and this data object together.
 */
using System;

namespace GarlaVo.TenKey
{
    public class TenKeyDataInfor
    {
        private byte decimalPoint;

        private string title;
        private double currentValue;
        private double lowLimit;
        private double highLimit;
        private string unit;

        private string stringFormat;
        public string Title
        {
            set { title = value; }
            get { return title; }
        }

        public double CurrentValue
        {
            set { currentValue = value; }
            get { return currentValue; }
        }

        public double LowLimit
        {
            set { lowLimit = value; }
            get { return lowLimit; }
        }

        public double HighLimit
        {
            set { highLimit = value; }
            get { return highLimit; }
        }

        public string Unit
        {
            set { unit = value; }
            get { return unit; }
        }

        public byte DecimalPoint
        {
            set
            {
                decimalPoint = value;
                // Every assignment rebuilds the pattern. StringFormat also has a public setter, so
                // a later direct assignment overrides it.
                StringFormat = MakeFormat();
            }
            get { return decimalPoint; }
        }
        public string StringFormat
        {
            set { stringFormat = value; }
            get { return stringFormat; }
        }


        public double NewValue { get; set; }
        public int Tag1 { get; set; }
        public int Tag2 { get; set; }

        public TenKeyDataInfor()
        {
            // DecimalPoint is still 0 here, so the starting pattern is "{0:0}".
            StringFormat = MakeFormat();
        }

        public string CurrentValueAsString()
        {
            return string.Format(StringFormat, CurrentValue);
        }

        public string LowLimitAsString()
        {
            return string.Format(StringFormat, LowLimit);
        }

        public string HighLimitAsString()
        {
            return string.Format(StringFormat, HighLimit);
        }

        public string GetRange()
        {
            return LowLimitAsString() + " " + Properties.Resources.tenKeyLabeTo + " " + HighLimitAsString();
        }

        public string MakeText(double Value)
        {
            return string.Format(StringFormat, Value);
        }

        /// <summary>
        /// Returns 0 for text that does not parse, and CheckRange then tests that 0 against the
        /// limits.
        /// </summary>
        public double MakeValue(string Value)
        {
            double value;
            if (double.TryParse(Value, out value))
            {
                return value;
            }
            return 0;
        }

        public bool CheckRange(string Value)
        {
            // Counts the digits after the first point. For "12.345", IndexOf gives 2, plus one is
            // 3, and 6 - 3 leaves 3 digits, so DecimalPoint 2 rejects it. Text without a point
            // gives -1 + 1 = 0 and counts as 0 digits.
            Value = Value.Trim();
            double dt = MakeValue(Value);
            if (dt < LowLimit)
            {
                return false;
            }
            if (dt > HighLimit)
            {
                return false;
            }
            int iDP;
            iDP = Value.IndexOf(".");
            iDP++;
            if (iDP > 0)
            {
                iDP = Value.Length - iDP;
            }
            else
            {
                iDP = 0;
            }
            if (iDP > DecimalPoint)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// For example, DecimalPoint 3 gives "{0:0.000}".
        /// </summary>
        public string MakeFormat()
        {
            string str = "{0:0";
            if (DecimalPoint > 0)
            {
                str += ".";
                for (int c = 0; c < DecimalPoint; c++)
                {
                    str += "0";
                }
            }
            str += "}";
            return str;
        }
    }

    public class SettingChangeEventArgs : EventArgs
    {
        public bool ResultOk;
        public TenKeyDataInfor dataInfor;
    }
}
