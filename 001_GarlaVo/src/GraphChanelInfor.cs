/*
 * Per-trace chart settings: which device and channel a trace plots, its pen colour stored as an
 * ARGB integer, whether it is shown, and a visible axis range held inside adjustable limits. The
 * axis setters silently ignore values outside the limits or values that would put the low end at
 * or above the high end, while the limit setters pull the axis ends inside a new limit.
 * GetPenYValue maps a measured value onto a pixel row from that range.
 */
using System;
using System.Drawing;

namespace GarlaVo
{
	[Serializable]
	public class GraphChanelInfor
	{
		private bool _DisplayEnable;
		private double lowAxis;
		private double lowAxisLimit;
		private int _PenColor;
		private double highAxis;
		private double highAxisLimit;
		private int _DeviceSelected;
		private int _ChanelSelected;
		private bool _RightAxis;
		private string _cursorsValue;

		/// <summary>
		/// Shared by all instances and incremented once per construction; it seeds each instance's
		/// colour generator.
		/// </summary>
		public static int graphChanelCount = 0;

		public GraphChanelInfor()
		{
			// Seeds run 1, 2, 3… in construction order, so the same sequence of colours comes back
			// on every run; each component falls in 0..254 since Next excludes its upper bound.
			Random rmCol = new Random(++graphChanelCount);
			this.DisplayEnable = true;
			Color tmColor = Color.FromArgb(rmCol.Next(0, 255), rmCol.Next(0, 255), rmCol.Next(0, 255));
			this.PenColor = tmColor.ToArgb();
			this.DeviceSelected = 0;
			this.ChanelSelected = 0;
			this.lowAxisLimit = -100000;
			this.highAxisLimit = 100000;
			this.lowAxis = -250;
			this.highAxis = 1420;
			this.RightAxis = false;
			this.cursorsValue = "";
		}

		public bool DisplayEnable
		{
			get { return _DisplayEnable; }
			set { _DisplayEnable = value; }
		}

		public int PenColor
		{
			get { return _PenColor; }
			set { _PenColor = value; }
		}

		public int DeviceSelected
		{
			get { return _DeviceSelected; }
			set { _DeviceSelected = value; }
		}

		public int ChanelSelected
		{
			get { return _ChanelSelected; }
			set { _ChanelSelected = value; }
		}

		public double HighAxis
		{
			get { return highAxis; }
			set
			{
				// A value outside the limits or not above lowAxis is ignored and the old value
				// kept, e.g. with lowAxis -250 setting -300 changes nothing.
				if (value > lowAxisLimit && value <= highAxisLimit)
				{
					if (value > lowAxis) highAxis = value;
				}
			}
		}

		public double LowAxis
		{
			get { return lowAxis; }
			set
			{
				if (value >= lowAxisLimit && value < highAxisLimit)
				{
					if (value < highAxis) lowAxis = value;
				}
			}
		}

		public double HighAxisLimit
		{
			get { return highAxisLimit; }
			set 
			{
				// When the limit moves below an axis end, that end is clamped to it, e.g. limit
				// 1000 with highAxis 1420 leaves highAxis at 1000.
				if (value > lowAxisLimit)
				{
					highAxisLimit = value;
					if (lowAxis > highAxisLimit)
					{
						lowAxis = highAxisLimit;
					}
					if (highAxis > highAxisLimit)
					{
						highAxis = highAxisLimit;
					}
				}	
			}
		}

		public double LowAxisLimit
		{
			get { return lowAxisLimit; }
			set 
			{
				if (value < highAxisLimit)
				{
					lowAxisLimit = value;
					if (lowAxis < lowAxisLimit)
					{
						lowAxis = lowAxisLimit;
					}
					if (highAxis < lowAxisLimit)
					{
						highAxis = lowAxisLimit;
					}
				}
			}
		}

		public bool RightAxis
		{
			get { return _RightAxis; }
			set { _RightAxis = value; }
		}

		public string cursorsValue
		{
			get { return _cursorsValue; }
			set { _cursorsValue = value; }
		}

		public Color GetRGBColor()
		{
			return Color.FromArgb(PenColor);
		}

		public void SetRGBColor(Color color)
		{
			PenColor = color.ToArgb();
		}


		public int GetPenYValue(double value, int chartHeight)
		{
			// Linear map with the top of the chart at row 0: with lowAxis -250, HighAxis 1420 and
			// height 200, value 585 gives 835*200/1670 = 100, so row 100; lowAxis maps to 200,
			// HighAxis to 0.
			double y = value - lowAxis;
			y = y * chartHeight;
			y /= HighAxis - lowAxis;
			return chartHeight - (int)y;
		}
	}
}
