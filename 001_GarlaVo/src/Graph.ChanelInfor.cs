/*
 * Adds shared constants to the Graph control and defines ChanelInfor, which holds one channel's
 * settings and latest readings. DGV_INDEX fixes the column positions of a grid of channels.
 * ChanelInfor stores the device and channel numbers, name, unit, limits and visibility, plus
 * current, sampled, minimum, maximum and average values. Each of those values has a flag that
 * records whether it has been set. The ToString getters format the values with a pattern built
 * from DecimalPoint, and they return an empty string for a value that is not set. The current and
 * sampled values also need the channel to be online, and SetOnline(false) clears those two flags.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GarlaVo.Properties;

namespace GarlaVo
{
    public partial class Graph : UserControl
    {
        public delegate void PicRefressCallBack();
        public delegate Image AddImgCallBack();

        public static class CONST_COMMON
        {
            public const string loggingfolder = "Logging";
        }

        /// <summary>
        /// Columns 0 to 11 each have a position, and COLOUMNS_NUMBERS is the column count, 12.
        /// </summary>
        public static class DGV_INDEX
        {
            public const int DISPLAY = 0;
            public const int COLOR = 1;
            public const int DEVICE_LIST = 2;
            public const int CHANEL_LIST = 3;
            public const int LOW_LIMIT = 4;
            public const int HIGH_LIMIT = 5;
            public const int VALUE = 6;
            public const int MIN_VALUE = 7;
            public const int MAX_VALUE = 8;
            public const int AVERAGE_VALUE = 9;
            public const int CURSORS = 10;
            public const int UNIT = 11;
            public const int COLOUMNS_NUMBERS = 12;
        }
    }
    [Serializable]
    public class ChanelInfor
    {
        private bool online;
        private byte decimalPoint;
        private string stringFormat;

        /// <summary>
        /// Each value below is paired with an Axist flag. Only SetOnline clears a flag, and only
        /// those of value and valueSampling, so once min, max or average is set it stays shown.
        /// </summary>
        private double value;
        private double valueSampling;
        private bool valueSamplingAxist;
        private bool valueAxist;
        private double minValue;
        private bool minValueAxist;
        private double maxValue;
        private bool maxValueAxist;
        private double averageValue;
        private bool averageValueAxist;

        private int deviceNo;
        private string chanelName;
        private int chanelNo;
        private double lowLimit;
        private double highLimit;
        private string unit;
        private bool visible;

        public ChanelInfor()
        {
            ChanelName = "";
            LowLimit = -250;
            HighLimit = 1420;
            Unit = "";
            Visible = true;
            DecimalPoint = 0;
            // This explicit call is needed because DecimalPoint is already 0, so the setter above
            // sees no change and would not build the format; without it StringFormat would stay
            // null.
            this.MakeStrFormat();
        }
        /// <summary>
        /// Chains to the default constructor first, so the limits, visibility and format are set
        /// before the name and unit are replaced.
        /// </summary>
        public ChanelInfor(string chanelName, string unit) : this()
        {
            ChanelName = chanelName;
            Unit = unit;
        }

        public int DeviceNo
        {
            set { deviceNo = value; }
            get { return deviceNo; }
        }
        public string ChanelName
        {
            set { chanelName = value; }
            get { return chanelName; }
        }
        public int ChanelNo
        {
            set { chanelNo = value; }
            get { return chanelNo; }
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
        public bool Visible
        {
            set { visible = value; }
            get { return visible; }
        }
        public byte DecimalPoint
        {
            set
            {
                // The format is rebuilt only when the number of decimals actually changes.
                if (decimalPoint != value)
                {
                    decimalPoint = value;
                    this.MakeStrFormat();
                }
            }
            get { return decimalPoint; }
        }
        public string StringFormat
        {
            set
            {
                // The assigned value is ignored and the format is rebuilt from DecimalPoint, so
                // the pattern can only be changed through DecimalPoint.
                MakeStrFormat();
            }
            get { return stringFormat; }
        }
        public void SetOnline(bool online)
        {
            // Going offline clears the current and sampled flags, so their getters return an empty
            // string. Going back online does not restore them; a new Value or SetValueSampling
            // call is needed.
            if (this.online != online)
            {
                if (online == false)
                {
                    valueSamplingAxist = valueAxist = false;
                }
            }
            this.online = online;
        }
        public bool GetOnline()
        {
            return online;
        }
        public double Value()
        {
            return value;
        }
        public void Value(double value)
        {
            this.value = value;
            this.valueAxist = true;
        }
        public void Value(string value)
        {
            // If the text does not parse, TryParse stores 0 and the flag becomes false, so the
            // getter shows nothing.
            this.valueAxist = double.TryParse(value, out this.value);
        }
        public string GetValueToString()
        {
            // Both conditions are needed: a reading recorded before going offline stays hidden
            // until the channel is online and has a new value.
            if (GetOnline() && valueAxist)
            {
                return string.Format(StringFormat, value);
            }
            return "";
        }

        public string GetValueSampling()
        {
            if (GetOnline() && valueSamplingAxist)
            {
                return string.Format(StringFormat, valueSampling);
            }
            return "";
        }
        public void SetValueSampling(double value)
        {
            this.valueSampling = value;
            this.valueSamplingAxist = true;
        }
        public void SetValueSampling(string Value)
        {
            // Works like Value(string): text that does not parse leaves the sampled value unset.
            this.valueSamplingAxist = double.TryParse(Value, out valueSampling);
        }

        public double MinValue()
        {
            return this.minValue;
        }
        public void MinValue(double minValue)
        {
            this.minValue = minValue;
            minValueAxist = true;
        }
        /// <summary>
        /// Unlike the current and sampled values, this does not check the online state.
        /// </summary>
        public string GetMinValueToString()
        {
            if (minValueAxist)
            {
                return string.Format(StringFormat, minValue);
            }
            return "";
        }

        public double MaxValue()
        {
            return this.maxValue;
        }
        public void MaxValue(double maxValue)
        {
            this.maxValue = maxValue;
            maxValueAxist = true;
        }
        public string GetMaxValueToString()
        {
            if (maxValueAxist)
            {
                return string.Format(StringFormat, maxValue);
            }
            return "";
        }

        public double AverageValue()
        {
            return this.averageValue;
        }
        public void AverageValue(double averageValue)
        {
            this.averageValue = averageValue;
            this.averageValueAxist = true;
        }
        public string GetAverageValueToString()
        {
            if (averageValueAxist)
            {
                return string.Format(StringFormat, averageValue);
            }
            return "";
        }
        public string GetLowLimitToString()
        {
            return string.Format(StringFormat, LowLimit);
        }
        /// <summary>
        /// Empty or unparsable text, including null, leaves the limit unchanged.
        /// </summary>
        public void SetLowLimit(string value)
        {
            if(value != "")
            {
                double dt;
                if (double.TryParse(value, out dt))
                {
                    LowLimit = dt;
                }
            }
        }
        public string GetHighLimitToString()
        {
            return string.Format(StringFormat, HighLimit);
        }
        public void SetHighLimit(string value)
        {
            if (value != "")
            {
                double dt;
                if (double.TryParse(value, out dt))
                {
                    HighLimit = dt;
                }
            }
        }


        public string MakeText(double dt)
        {
            return string.Format(StringFormat, dt);
        }

        /// <summary>
        /// Scales a raw integer by 10 to the power of DecimalPoint, so 1234 with DecimalPoint 2
        /// gives 12.34.
        /// </summary>
        public double MakeValue(int value)
        {
            double dt = value;
            return dt / Math.Pow(10, DecimalPoint);
        }

        /// <summary>
        /// For example, DecimalPoint 2 builds "{0:0.00}", which shows 3.14159 as 3.14; DecimalPoint
        /// 0 builds "{0:0}", which rounds to a whole number.
        /// </summary>
        private void MakeStrFormat()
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
            stringFormat = str;
        }

    }
}
