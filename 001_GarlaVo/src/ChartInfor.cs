/*
 * Holds one chart's serializable settings and turns them into a time range and pixel sizes. The
 * settings are the sampling unit and interval, colours stored as ARGB ints, grid counts and flags,
 * and one start and end tick value per chart mode. GetStartDate and GetEndDate read the slot for
 * the current ChartMode, then adjust it for that mode. GetChartTime is the span between those two
 * dates. GetPenCount, GetPenLength and GetPenXAxisPoint scale a sample interval or a time offset
 * against that span, and GetSampleTime clamps the interval to at least one second.
 */
using System;
using System.Drawing;

namespace GarlaVo
{
    [Serializable]
    public class ChartInfor
    {
        /// <summary>
        /// With Minute, GetSampleTime multiplies SampleTime by 60; with Second it uses SampleTime
        /// as seconds.
        /// </summary>
        public enum sampleMode
        {
            Minute,
            Second
        }
        /// <summary>
        /// The mode values are also indexes into StartTimes and EndTimes, and MAX_MODE_NUMBER is
        /// the length of those arrays.
        /// </summary>
        public static class CHART_MODE
        {
            public const int AUTO_MODE = 0;
            public const int HOURS_MODE = 1;
            public const int DAY_MODE = 2;
            public const int MAX_MODE_NUMBER = 3;
        }
        
        private sampleMode sample_mode;
        private int sampleTimeMin;
        private int sampleTimeMax;
        private int sampleTime;
        private int backColor;
        private int xAxisGridColor;
        private int yAxisGridColor;
        private int chartMode;
        /// <summary>
        /// One tick value per chart mode, indexed by ChartMode; GetStartDate and GetEndDate read
        /// only the slot of the current mode.
        /// </summary>
        private long[] startTimes;
        private long[] endTimes;
        private long autoModeAsPeriod;
        /// <summary>
        /// Only the year, month and day of this value are used, and only in hours mode, where they
        /// replace the date part of the stored start and end times.
        /// </summary>
        private long selectedDay;
        private int penWidth;
        private int xAxisGrids;
        private int yAxisGrids;
        private bool xAxisDisplay;
        private bool yAxisDisplay;
        private bool cursorsVisible;
        private int graphChanelSelectedIndex;
        public int GraphChanelMax { get; set; }

        public ChartInfor()
        {
            // Keeps only today's date, so its ticks mark today's midnight.
            DateTime dtSelected = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
	        SampleMode = sampleMode.Minute;
	        SampleTimeMin = 1;
	        SampleTimeMax = 60;
	        SampleTime = SampleTimeMin;
	        // Colours are kept as ARGB ints; Color.FromArgb turns them back into Color values.
	        BackColor = Color.White.ToArgb();
	        XAxisGridColor = Pens.Silver.Color.ToArgb();
	        YAxisGridColor = XAxisGridColor;
	        ChartMode = ChartInfor.CHART_MODE.AUTO_MODE;
	        // The AUTO_MODE slots are left at 0 here; only the hours and day slots get defaults
	        // below.
	        StartTimes = new long[ChartInfor.CHART_MODE.MAX_MODE_NUMBER];
	        EndTimes = new long[ChartInfor.CHART_MODE.MAX_MODE_NUMBER];
	        SelectedDay = dtSelected.Ticks;
	        StartTimes[ChartInfor.CHART_MODE.HOURS_MODE] = dtSelected.Ticks;
	        // The default hour range runs from midnight to midnight.
	        EndTimes[ChartInfor.CHART_MODE.HOURS_MODE] = dtSelected.Ticks + TimeSpan.TicksPerDay;
	        StartTimes[ChartInfor.CHART_MODE.DAY_MODE] = dtSelected.Ticks;
	        // The day range is stored as seven days from today's midnight, and GetEndDate adds one
	        // more day, so the default day chart spans eight days.
	        EndTimes[ChartInfor.CHART_MODE.DAY_MODE] = dtSelected.Ticks + 7 * TimeSpan.TicksPerDay;
	        AutoModeAsPeriod = TimeSpan.TicksPerHour;
	        CursorsVisible = true;
            XAxisMaxGrids = 48;
	        YAxisMaxGrids = 22;
            PenWidth = 1;
	        XAxisDisplay = true;
	        YAxisDisplay = true;
	        // ChartMode was set to AUTO_MODE a few lines earlier, so this takes the else branch
	        // and XAxisGrids starts at 12.
	        if (ChartMode == ChartInfor.CHART_MODE.DAY_MODE)
            {
		        XAxisGrids = 7;
	        }
	        else
            {
		        XAxisGrids = 12;
	        }
	        YAxisGrids = 10;
            GraphChanelMax = 95;
        }

        /// <summary>
        /// サンプリングの単位
        /// </summary>
        public sampleMode SampleMode
        {
            get { return sample_mode; }
            set { sample_mode = value; }
        }
        /// <summary>
        /// サンプリング値の最小
        /// </summary>
        public int SampleTimeMin
        {
            get { return sampleTimeMin; }
            set { sampleTimeMin = value; }
        }
        /// <summary>
        /// サンプリング値の最大
        /// </summary>
        public int SampleTimeMax
        {
            get { return sampleTimeMax; }
            set { sampleTimeMax = value; }
        }
        /// <summary>
        /// サンプリング値
        /// </summary>
        public int SampleTime
        {
            get { return sampleTime; }
            set { sampleTime = value; }
        }
        /// <summary>
        /// 背景色
        /// </summary>
        public int BackColor
        {
            get { return backColor; }
            set { backColor = value; }
        }

        /// <summary>
        /// X軸にある、グリッドの色
        /// </summary>
        public int XAxisGridColor
        {
            get { return xAxisGridColor; }
            set { xAxisGridColor = value; }
        }
        /// <summary>
        /// Y軸にある、グリッドの色
        /// </summary>
        public int YAxisGridColor
        {
            get { return yAxisGridColor; }
            set { yAxisGridColor = value; }
        }

        /// <summary>
        /// チャートモード
        /// </summary>
        public int ChartMode
        {
            get { return chartMode; }
            set { chartMode = value; }
        }

        /// <summary>
        /// 分単位のチャートの場合は、開始時間
        /// 時、日単位のチャートの場合は、前の週の開始時間
        /// 【ChartMode】CHART_MODE.AUTO_MODE 		時間・分単位設定の場合
        /// 【ChartMode】CHART_MODE.HOURS_MODE 	時単位設定の場合
        /// 【ChartMode】CHART_MODE.DAY_MODE 		日単位設定の場合
        /// </summary>
        public long[] StartTimes
        {
            get { return startTimes; }
            set { startTimes = value; }
        }

        /// <summary>
        /// 分単位のチャートの場合は、終了時間
        /// 時、日単位のチャートの場合は、前の週の終了時間
        /// 【ChartMode】CHART_MODE.AUTO_MODE 		時・分単位設定の場合
        /// 【ChartMode】CHART_MODE.HOURS_MODE 	時単位設定の場合
        /// 【ChartMode】CHART_MODE.DAY_MODE 		日単位設定の場合
        /// </summary>
        public long[] EndTimes
        {
            get { return endTimes; }
            set { endTimes = value; }
        }
        /// <summary>
        /// 【ChartMode】CHART_MODE.AUTO_MODE 		時間・分単位設定の場合の、Period
        /// 1000000 = 0.1秒 [Chartmode] CHART_MODE.AUTO_MODE
        /// 6000000000ticks = 10 分間
        /// </summary>
        public long AutoModeAsPeriod
        {
            get { return autoModeAsPeriod; }
            set { autoModeAsPeriod = value; }
        }

        /// <summary>
        /// 最後に選択された日付		
        /// </summary>
        public long SelectedDay
        {
            get { return selectedDay; }
            set { selectedDay = value; }
        }
        /// <summary>
        /// ペンの太さ
        /// </summary>
        public int PenWidth
        {
            get { return penWidth; }
            set { penWidth = value; }
        }
        /// <summary>
        /// X軸にある、グリッドの数
        /// </summary>
        public int XAxisGrids
        {
            get { return xAxisGrids; }
            set { xAxisGrids = value; }
        }
        /// <summary>
        /// Y軸にある、グリッドの数
        /// </summary>
        public int YAxisGrids
        {
            get { return yAxisGrids; }
            set { yAxisGrids = value; }
        }
        /// <summary>
        /// X軸に、グリッドの表示
        /// </summary>
        public bool XAxisDisplay
        {
            get { return xAxisDisplay; }
            set { xAxisDisplay = value; }
        }

        /// <summary>
        /// Y軸に、グリッドの表示
        /// </summary>
        public bool YAxisDisplay
        {
            get { return yAxisDisplay; }
            set { yAxisDisplay = value; }
        }
        /// <summary>
        /// 値表示位置カーソルの表示
        /// </summary>
        public bool CursorsVisible
        {
            get { return cursorsVisible; }
            set { cursorsVisible = value; }
        }
        public int GraphChanelSelectedIndex
        {
            get { return graphChanelSelectedIndex; }
            set { graphChanelSelectedIndex = value; }
        }

        public byte XAxisMaxGrids { get; set; }
        public byte YAxisMaxGrids { get; set; }
        /// <summary>
        /// サンプリング単位と、開始日と、終了日によって、ペンの数
        /// The is number how many pens on timetable
        /// </summary>
        /// <returns></returns>
        public long GetPenCount()
        {
            // Number of samples in the range. For example, one day at 1-minute sampling gives
            // 1440.
            long count = GetChartTime() / (TimeSpan.TicksPerSecond * GetSampleTime());
            return count;
        }

        /// <summary>
        /// ペンの幅
        /// The length of One pen on timetable
        /// </summary>
        /// <param name="chartLength"></param>
        /// <returns></returns>
        public double GetPenLength(int chartLength)
        {
            // Returns the pixel width of one sample interval: interval ticks times chartLength
            // divided by the span. With 1-minute sampling, a one-day span and chartLength 1440,
            // this gives 600,000,000 × 1440 / 864,000,000,000 = 1.0. The maths is done in double,
            // so the multiplication does not overflow a long.
            double dt = (TimeSpan.TicksPerSecond * GetSampleTime());
            dt *= chartLength;
            dt /= GetChartTime();
            return dt;
        }

        /// <summary>
        /// タイトルラインを考慮した上の、ペンの位置（Ｘ軸上）
        /// The transformation of Value_time to new graph point
        /// </summary>
        /// <param name="chartLength"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        public double GetPenXAxisPoint(int chartLength, long time)
        {
            // Maps a tick count onto the pixel length in proportion to the span. The result falls
            // within 0..chartLength only when time lies between 0 and GetChartTime, so time is an
            // offset from the start date, not absolute ticks. For example, half a day into a
            // one-day span with chartLength 1000 gives 500.
            double dt = time;
            dt *= chartLength;
            dt /= GetChartTime();
            return dt;
        }

        /// <summary>
        /// 開始日と、終了日に、差ティック
        /// </summary>
        /// <returns></returns>
        public long GetChartTime()
        {
            // The span depends on the mode through GetStartDate and GetEndDate, so in hours mode
            // it changes when SelectedDay moves the range across a short or long day.
            return (GetEndDate().Ticks - GetStartDate().Ticks);
        }

        /// <summary>
        /// Counts calendar days from the start to the end, with both dates cut down to midnight
        /// first. In modes other than day mode one is added, so an hours range of 08:00 to 17:00 on
        /// one date counts as 1 day. The default midnight-to-midnight hours range counts as 2.
        /// </summary>
        public int GetChartTimeAsDays()
        {
            long dt = DateTimeCompare(GetEndDate(), GetStartDate(), TimeSpan.TicksPerDay);
            if (ChartMode != CHART_MODE.DAY_MODE)
            {
                dt++;
            }
            return (int)dt;
        }
        public int GetChartTimeToNowAsDays()
        {
            // Counts today as well, so a range that started yesterday gives 1 + 1 = 2. A start two
            // days ahead gives -2 + 1 = -1, which the next lines clamp to 0.
            int days = (int)DateTimeCompare(DateTime.Now, GetStartDate(), TimeSpan.TicksPerDay);
            days++;
            if (days < 0) days = 0;
            return days;
        }


        /// <summary>
        /// The current time is in chart mode
        /// </summary>
        /// <returns></returns>
        public bool NowIsInChartTime()
        {
            // Both ends are inclusive, so the exact start and end moments both count as inside.
            DateTime nowDate = DateTime.Now;
            if (DateTime.Compare(nowDate, GetStartDate()) >= 0 && DateTime.Compare(nowDate, GetEndDate()) <= 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs the same inclusive test against a time the caller supplies instead of the clock.
        /// </summary>
        public bool NowIsInChartTime(DateTime nowDate)
        {
            if (DateTime.Compare(nowDate, GetStartDate()) >= 0 && DateTime.Compare(nowDate, GetEndDate()) <= 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// モードによって開始日を戻し、
        /// Autoモードの場合は、断続的に更新される
        /// </summary>
        /// <returns></returns>
        public DateTime GetStartDate()
        {
            DateTime dtStart;
            // Hours mode takes only the time of day from StartTimes and the date from SelectedDay,
            // so changing SelectedDay moves the range without touching StartTimes. Rebuilding the
            // value from its parts drops any fraction of a second.
            if (ChartMode == CHART_MODE.HOURS_MODE)
            {
                DateTime dtSelected = new DateTime(SelectedDay);
                DateTime dt = new DateTime(StartTimes[ChartMode]);
                dtStart = new DateTime(dtSelected.Year, dtSelected.Month, dtSelected.Day, dt.Hour, dt.Minute, dt.Second);
            }
            else
            {
                dtStart = new DateTime(StartTimes[ChartMode]);
            }
            return dtStart;
        }

        /// <summary>
        /// モードによると、終了日を戻し、
        /// Autoモードの場合は、断続的に更新される
        /// </summary>
        /// <returns></returns>
        public DateTime GetEndDate()
        {
            DateTime dtEnd;
            if (ChartMode == CHART_MODE.HOURS_MODE)
            {
                DateTime dtSelected = new DateTime(SelectedDay);
                DateTime dt = new DateTime(EndTimes[ChartMode]);
                dtEnd = new DateTime(dtSelected.Year, dtSelected.Month, dtSelected.Day, dt.Hour, dt.Minute, dt.Second);
                // When the end time of day is not after the start, the range is taken to cross
                // midnight. So 22:00 to 06:00 ends at 06:00 the next day, and the default 00:00 to
                // 00:00 becomes a full 24 hours.
                if (DateTime.Compare(GetStartDate(), dtEnd) >= 0)
                {
                    dtEnd = dtEnd.AddDays(1);
                }
            }
            else if (ChartMode == CHART_MODE.DAY_MODE)
            {
                // The day slot stores the last day to show, and adding one day moves the end to
                // the midnight after it, so that whole day is in the range.
                dtEnd = new DateTime(EndTimes[ChartMode] + TimeSpan.TicksPerDay);
            }
            else
            {
                dtEnd = new DateTime(EndTimes[ChartMode]);
            }
            return dtEnd;
        }

        /// <summary>
        /// サンプリング分によりサンプリング間隔（秒）
        /// </summary>
        /// <returns></returns>
        public int GetSampleTime()
        {
            // For example, SampleTime 5 in Minute mode gives 300 seconds. A zero or negative
            // SampleTime is clamped to 1 on the next line, which keeps GetPenCount and
            // GetPenLength from using a zero interval.
            int dt = (SampleMode == sampleMode.Second) ? SampleTime : (SampleTime * 60);
            if (dt < 1) dt = 1;
            return dt;
        }

        /// <summary>
        /// Cuts both tick values down to a multiple of offset, then divides the difference by
        /// offset. With TicksPerDay this counts calendar days regardless of the time of day: 23:00
        /// one day and 01:00 the next give 1, though they are two hours apart. Both values are
        /// exact multiples, so the division leaves no remainder.
        /// </summary>
        private long DateTimeCompare(DateTime t1, DateTime t2, long offset)
        {
            long T1 = t1.Ticks;
            long T2 = t2.Ticks;

            T1 -= T1 % offset;
            T2 -= T2 % offset;

            long offDate = (T1 - T2) / offset;
            return offDate;
        }
    }
}
