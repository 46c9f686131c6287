/*
 * Loads per-day CSV log files into shared buffers and draws them as line charts on the bitmap
 * shown in pictureBox1. The buffers are logdatabf for cell text, LogiLineTime for row times and
 * log_iLine for row counts. readlogdata fills the buffers for the chart's day range, and
 * paintimage redraws everything from them: background grid, statistics and one polyline per
 * enabled graph channel. paintimage also records the last painted row of each day and channel in
 * OldRowOfOnline, which it creates, so it must run before paintimage_online, which then adds only
 * segments for newer rows. Both draw into bmap1. paintimage_cursor draws its crosshair on a copy,
 * bmap2, and timerUpdateStick turns setting-change flags into reload and relabel flags.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using Microsoft.VisualBasic.FileIO;

namespace GarlaVo 
{
	public partial class Graph		 
	{
		/// <summary>
		/// Reads one CSV per day for Nichikan days from the chart start date, from
		/// Logging/&lt;year&gt;/&lt;month&gt;/&lt;year&gt;_&lt;month&gt;_&lt;day&gt;.csv under the
		/// startup folder. The day offset is the first index of every buffer. Month and day are not
		/// zero-padded, so month 3, day 5 gives folder "3" and a name ending "_3_5.csv".
		/// </summary>
		internal void readlogdata()
		{
            long ms_start;
            long ms_end;

            // Ticks are 100 ns, so dividing by 10000 gives the milliseconds written to the
            // console.
            ms_start = System.DateTime.Now.Ticks;
            Console.WriteLine("Start readlogdata");
            Console.WriteLine(System.DateTime.Now.Ticks / 10000);
            // Stays true for the whole load; the finally block clears it and sets flgChartReLoad
            // even when reading throws.
            flgFileLoading = true;
            try
			{
				ChartInfor chartTime = MyGraphSystemInfor.MySystemParamater.MyChartInfor;
				string[] LogingPath = new string[3];
				string strYear, strMonth, strDay, csvfilename;
                DateTime StarrTime = new DateTime();
                StarrTime = chartTime.GetStartDate();
                DateTime TimeWork = new DateTime();
                TimeWork = chartTime.GetStartDate();
                // Kept as the base date from which paintimage_online and timerUpdateStick work out
                // day indexes.
                readLogStartDate = new DateTime(StarrTime.Ticks);
				// Nichikan also bounds the day loops in paintimage, so it must match the days that
				// were filled here.
				Nichikan = chartTime.GetChartTimeAsDays();

                // Only a first value; the loop rebuilds the name for each day.
                csvfilename = string.Format("{0}_{1}_{2}.csv", StarrTime.Year, StarrTime.Month, StarrTime.Day);

				LogingPath[0] = Path.Combine(Application.StartupPath, "Logging");
                int day;
                for (day = 0; day < Nichikan; day++)
                {
                    Console.WriteLine(string.Format("readlogdata START OF DAY {0} ", day));
                    // TimeWork keeps the start date, so each day is an offset from a fixed base
                    // rather than from the previous iteration.
                    StarrTime = TimeWork.AddDays(day);
					strYear = StarrTime.Year.ToString();
					strMonth = StarrTime.Month.ToString();
					strDay = StarrTime.Day.ToString();
					LogingPath[1] = Path.Combine(LogingPath[0], strYear);
					LogingPath[2] = Path.Combine(LogingPath[1], strMonth);
					csvfilename = string.Format("{0}_{1}_{2}.csv", strYear, strMonth, strDay);
					
					string linelog=csvfilename;
					// When the year or month folder is missing, the day's earlier rows are dropped
					// so stale data from a previous load is not drawn.
					if ((!Directory.Exists(LogingPath[1]) || !Directory.Exists(LogingPath[2])))
					{
                        // Only the time column is nulled; the other columns keep old text but are
                        // never read once log_iLine is 0.
                        for (int row = 0; row < log_iLine[day]; row++)
							{
                            logdatabf[day, 0, row] = null;
                            }
                            log_iLine[day] = 0;

					}
					else
					{
						linelog = Path.Combine(LogingPath[2], linelog);

						if (File.Exists(linelog))
						{
							int lineCount = 0;
							int iJigenTekazu = 0;
							string[] dataAll = null;

							// The file is closed again even when a line cannot be read.
							using (TextFieldParser _TextFieldParcer = new TextFieldParser(linelog))
							{
							_TextFieldParcer.Delimiters = new string[] { "," };

                            // Row count restarts at 0, so the new file's rows overwrite the buffer
                            // from index 0.
                            log_iLine[day] = 0;
							int iJigenMax = 0;
							while (!_TextFieldParcer.EndOfData)
							{
								dataAll = _TextFieldParcer.ReadFields();
								// Field count minus one, the number of columns besides the time
								// column.
								iJigenTekazu = dataAll.Count();
								if (iJigenTekazu > 0)
								{
									iJigenTekazu -= 1;
								}

								if (iJigenMax < iJigenTekazu)
								{
									iJigenMax = iJigenTekazu;
								}

								// lineCount counts every line read, so the first two lines of each
								// file (0 and 1) are never stored; buffering starts at the third
								// line.
								if (lineCount > 1)
								{
                                    // The time column is stored as text; empty text marks the
                                    // row's time as DateTime.MinValue below.
                                    logdatabf[day, 0, log_iLine[day]] = dataAll[0];

                                    if (logdatabf[day, 0, log_iLine[day]] != "")
									{
										string sDate;
										DateTime DateTimeKaisyo = new DateTime();
                                        sDate = dataAll[0];
                                        // Only hour, minute and second of the parsed text are
                                        // used, and the date comes from the file's day; fractions
                                        // of a second are dropped.
                                        if (DateTime.TryParse(sDate, out DateTimeKaisyo))
										{
                                            LogiLineTime[day, log_iLine[day]] = new DateTime(StarrTime.Year, StarrTime.Month, StarrTime.Day, DateTimeKaisyo.Hour, DateTimeKaisyo.Minute, DateTimeKaisyo.Second);
                                        }
										else
										{

                                            // DateTime.MinValue marks an unusable time. It falls
                                            // before any chart start, so the range checks skip it,
                                            // and the drawing code refuses segments touching such
                                            // rows.
                                            LogiLineTime[day, log_iLine[day]] = DateTime.MinValue;

                            	        }

									}
									else
									{
                                        LogiLineTime[day, log_iLine[day]] = DateTime.MinValue;
									}
									//--デバイスのチャネル数を計算
									int iJigenAll = MyGraphSystemInfor.MySystemParamater.DeviceConnect * MyGraphSystemInfor.MySystemParamater.ChanelNoMax;
									//--DataTime列を含めた数に変更
									iJigenAll += 1;
                                    // The column count is capped at the fields actually present.
                                    // With 2 devices of 8 channels, iJigenAll is 17; a row of 10
                                    // fields copies columns 1 to 9 and blanks columns 10 to 16.
                                    int iJigenZentaisu = iJigenAll;
									//--read文字列からログに取り込まれるチャネルデータ数を計算（小さい方が上限になる）
									if (dataAll.GetLength(0) < iJigenZentaisu)
									{
										iJigenZentaisu = dataAll.GetLength(0);
									}

									for (int column = 1; column < iJigenZentaisu; column++)
									{
                                        logdatabf[day, column, log_iLine[day]] = dataAll[column];
									}
									// Missing columns are set to "" so values from an earlier load
									// cannot show through. Blank text fails IsNumeric, so no
									// segment is drawn to or from it.
									for (int column = iJigenZentaisu; column < iJigenAll; column++)
									{
                                        logdatabf[day, column, log_iLine[day]] = "";

                                    }
                                    //--データが読み込まれた行のカウント
                                    log_iLine[day]++;
								}

								lineCount++;

							}

							}
						}
						else
						{
							// A missing file for an existing folder clears the day the same way as
							// a missing folder.
							if (log_iLine != null)
							{
								for (int row = 0; row < log_iLine[day]; row++)
								{
                                    logdatabf[day, 0, row] = null;
								}
                                log_iLine[day] = 0;
							}
						}
					}
                    // Adds 100 ms per day, so a 7-day range waits at least 700 ms beyond the file
                    // reads.
                    Thread.Sleep(100);
                }
			}
			finally
			{
                flgFileLoading = false;
				flgChartReLoad = true;
                ms_end = System.DateTime.Now.Ticks - ms_start;
                Console.WriteLine("End readlogdata");
                Console.WriteLine(System.DateTime.Now.Ticks / 10000);
                Console.WriteLine(string.Concat(ms_end / 10000, "ms"));
            }
		}

		/// <summary>
		/// Creates a ThreadChartLog bound to this form and starts it; ThreadChartLogEnd stops it
		/// only if one was created.
		/// </summary>
		private void ThreadChartLogStart()
		{
			_threadChartLog = new ThreadChartLog(this);
			_threadChartLog.ProcStart();
		}

		private void ThreadChartLogEnd()
		{
			if ((_threadChartLog != null)) {
				_threadChartLog.ProcEnd();
			}
		}

		/// <summary>
		/// Same start and stop pattern for the ThreadReadLogData instance.
		/// </summary>
		private void ThreadReadLogDataStart()
		{
			_threadReadLog = new ThreadReadLogData(this);
			_threadReadLog.ProcStart();
		}

		private void ThreadReadLogDataEnd()
		{
			if ((_threadReadLog != null)) {
				_threadReadLog.ProcEnd();
			}
		}

		/// <summary>
		/// Off the UI thread it runs itself through Invoke and then reads pictureBox1.Image; on the
		/// UI thread it returns the image directly.
		/// </summary>
		private Image picBox_Image()
		{
			if (this.pictureBox1.InvokeRequired) {
				AddImgCallBack A = new AddImgCallBack(this.picBox_Image);
				this.pictureBox1.Invoke(A);

			} else {
				return pictureBox1.Image;
			}
			return pictureBox1.Image;
		}

		/// <summary>
		/// Marshals Refresh to the UI thread when called from another thread.
		/// </summary>
		private void picBox_Refresh()
		{
			if (this.pictureBox1.InvokeRequired) {
				PicRefressCallBack A = new PicRefressCallBack(this.picBox_Refresh);
				this.pictureBox1.Invoke(A);
			} else {
				pictureBox1.Refresh();
			}
		}

		/// <summary>
		/// Full redraw: rebuilds the statistics, clears to the grid, draws every enabled graph
		/// channel for all loaded days and resets the online row markers.
		/// </summary>
		private void paintimage()
		{
            long ms_start;
            long ms_end;

            ms_start = System.DateTime.Now.Ticks;
            Console.WriteLine("Start paintimage");
            Console.WriteLine(System.DateTime.Now.Ticks / 10000);

			// A fresh bitmap sized to the box on every full paint; it is only put into the box
			// after the statistics are computed.
			bmap1 = new Bitmap(pictureBox1.Width, pictureBox1.Height);

			ChartInfor chinfo = MyGraphSystemInfor.MySystemParamater.MyChartInfor;

			//-チャートの基準日時
			DateTime VIdt = chinfo.GetStartDate();
			DateTime dtend = chinfo.GetEndDate();

			System.Drawing.Graphics g = null;
			Pen p = null;
			int iJigenTekazu;
			// Indexed [day, graph channel list index], with 31 day slots; paintimage_online
			// resumes from these markers.
			OldRowOfOnline = new int[31, chinfo.GraphChanelMax];
			//--最大、最小、平均を消す
            try
			{
				flgPaintimageRunning = true;
				int iDevviceMax = MyGraphSystemInfor.MySystemParamater.DeviceConnect;
				int iChanelMax = MyGraphSystemInfor.MySystemParamater.ChanelNoMax;
				// minValue starts at double.MaxValue and maxValue at double.MinValue, so the first
				// counted value replaces both. valueAxist turns true only once a numeric in-range
				// value is counted.
				maxMinData = new MaxMinDataType();
				maxMinData.minValue = new double[iDevviceMax, iChanelMax];
				maxMinData.maxValue = new double[iDevviceMax, iChanelMax];
				maxMinData.averagevalue = new double[iDevviceMax, iChanelMax];
				maxMinData.averageCount = new int[iDevviceMax, iChanelMax];
				maxMinData.averageSum = new double[iDevviceMax, iChanelMax];
				maxMinData.valueAxist = new bool[iDevviceMax, iChanelMax];

                int device;
				for (device = 0; device < maxMinData.minValue.GetLength(0); device++)
				{
					for (int chanel = 0; chanel < maxMinData.minValue.GetLength(1); chanel++)
					{
						maxMinData.minValue[device, chanel] = double.MaxValue;
						maxMinData.maxValue[device, chanel] = double.MinValue;
						maxMinData.averageCount[device, chanel] = 0;
						maxMinData.averageSum[device, chanel] = 0;
						maxMinData.averagevalue[device, chanel] = 0;
						maxMinData.valueAxist[device, chanel] = false;
					}
				}

				//--計測器設定からログデータを使って最大、最小、平均値を計算
				for (device = 0; device < MyGraphSystemInfor.MySystemParamater.DeviceConnect; device++)
				{
					// Only visible devices and their visible channels get statistics.
					if (MyGraphSystemInfor.MySystemParamater.DeviceInforList[device].Visible)
					{
						for (int chanel = 0; chanel < MyGraphSystemInfor.MySystemParamater.DeviceInforList[device].ChanelInforList.Count; chanel++)
						{
							ChanelInfor chInfo = MyGraphSystemInfor.MySystemParamater.DeviceInforList[device].ChanelInforList[chanel];
							if (chInfo.Visible)
							{
                                // Column index for this device and channel; the +1 skips the time
                                // column, e.g. device 1, channel 2 with 8 channels per device is
                                // column 11.
                                int ch = device * iChanelMax + chanel + 1;
                                for (int day = 0; day < Nichikan; day++)
                                {
                                    for (int row = 0; row < log_iLine[day]; row++)
                                    {
                                        // The range is inclusive at both ends.
                                        if (LogiLineTime[day, row].Ticks >= VIdt.Ticks && LogiLineTime[day, row].Ticks <= dtend.Ticks)
                                        {
                                            // Blank or non-numeric cells are left out of min, max
                                            // and average.
                                            if (IsNumeric(logdatabf[day, ch, row]))
                                            {
                                                double value = Convert.ToDouble(logdatabf[day, ch, row]);
                                                maxMinData.averageSum[device, chanel] += value;
                                                maxMinData.averageCount[device, chanel] += 1;
                                                if (maxMinData.minValue[device, chanel] > value)
                                                {
                                                    maxMinData.minValue[device, chanel] = value;
                                                }
                                                if (maxMinData.maxValue[device, chanel] < value)
                                                {
                                                    maxMinData.maxValue[device, chanel] = value;
                                                }
                                                // The average is recomputed after each value, so it
                                                // is always sum over count. For the values 2, 4 and
                                                // 9: min 2, max 9, average 5.
                                                maxMinData.averagevalue[device, chanel] = maxMinData.averageSum[device, chanel] / maxMinData.averageCount[device, chanel];
                                                maxMinData.valueAxist[device, chanel] = true;
                                            }
                                        }
                                    }
                                }
                            }
						}
					}
				}

				// The new bitmap must be in the box before Zikupaint, which paints the background
				// and grid onto that image.
				pictureBox1.Image = bmap1;

				//'** クリア
				Zikupaint();

				g = System.Drawing.Graphics.FromImage(picBox_Image());

				// 線を滑らかに
				g.SmoothingMode = SmoothingMode.AntiAlias;
				p = new Pen(Color.Black, 2);

                // Days form the outer loop and graph channels the inner one, so each channel's pen
                // is recreated once per day.
                for (int day = 0; day < Nichikan; day++)
                {
                    System.Console.WriteLine("paintimage DAY " + day);
                    //--データの描画
                    for (int i = 0; i < MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count; i++)
                    {
                        GraphChanelInfor GraphChinfo = MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[i];

                        if (GraphChinfo.DisplayEnable)
                        {
                            // Entries whose device or channel index lies outside the configured
                            // counts are skipped, which keeps the buffer and list lookups in
                            // bounds.
                            if ((GraphChinfo.DeviceSelected >= 0 && GraphChinfo.ChanelSelected >= 0) && (GraphChinfo.DeviceSelected < MyGraphSystemInfor.MySystemParamater.DeviceConnect && GraphChinfo.ChanelSelected < MyGraphSystemInfor.MySystemParamater.ChanelNoMax))
                            {
                                ChanelInfor chInfo = MyGraphSystemInfor.MySystemParamater.DeviceInforList[GraphChinfo.DeviceSelected].ChanelInforList[GraphChinfo.ChanelSelected];
                                // Same column formula as the statistics, with +1 for the time
                                // column.
                                iJigenTekazu = GraphChinfo.DeviceSelected * iChanelMax + GraphChinfo.ChanelSelected + 1;
                                // The previous pen is disposed before a new one takes this graph
                                // channel's colour and the chart pen width.
                                p.Dispose();
                                p = new Pen(GraphChinfo.GetRGBColor(), chinfo.PenWidth);
                                // From the second day on, the previous day's last row is joined to
                                // this day's first row. This needs at least two rows on the
                                // previous day, so the sampling step can be measured from its last
                                // two rows.
                                if (day != 0)
                                {
                                    if (log_iLine[day - 1] > 1 && log_iLine[day] > 0)
                                    {
                                        // Both ends of the join must lie inside the chart's time
                                        // range.
                                        if (LogiLineTime[day - 1, log_iLine[day - 1] - 1].Ticks >= VIdt.Ticks && LogiLineTime[day - 1, log_iLine[day - 1] - 1].Ticks <= dtend.Ticks && LogiLineTime[day, 0].Ticks >= VIdt.Ticks && LogiLineTime[day, 0].Ticks <= dtend.Ticks)
                                        {
                                            if (IsNumeric(logdatabf[day - 1, iJigenTekazu, log_iLine[day - 1] - 1]) && IsNumeric(logdatabf[day - 1, iJigenTekazu, log_iLine[day - 1] - 2]) && IsNumeric(logdatabf[day, iJigenTekazu, 0]))
                                            {
                                                if (!LogiLineTime[day - 1, log_iLine[day - 1] - 2].Equals(DateTime.MinValue) && !LogiLineTime[day - 1, log_iLine[day - 1] - 1].Equals(DateTime.MinValue) && !LogiLineTime[day, 0].Equals(DateTime.MinValue))
                                                {
                                                    long lastStep = LogiLineTime[day - 1, log_iLine[day - 1] - 1].Ticks - LogiLineTime[day - 1, log_iLine[day - 1] - 2].Ticks;
                                                    long gap = LogiLineTime[day, 0].Ticks - LogiLineTime[day - 1, log_iLine[day - 1] - 1].Ticks;
                                                    // The join is drawn only if the gap across midnight
                                                    // is at most the previous day's last step plus one
                                                    // second; e.g. with 5 s samples a
                                                    // gap up to 6 s is joined, a longer gap leaves a
                                                    // break.
                                                    if (gap <= lastStep + TimeSpan.TicksPerSecond)
                                                    {
                                                        // X comes from ticks since the chart start, and Y
                                                        // from the cell value scaled by the graph channel's
                                                        // own settings.
                                                        long startTicks = LogiLineTime[day - 1, log_iLine[day - 1] - 1].Ticks - VIdt.Ticks;
                                                        long endTicks = LogiLineTime[day, 0].Ticks - VIdt.Ticks;
                                                        int x0 = Convert.ToInt32(chinfo.GetPenXAxisPoint(pictureBox1.Width, startTicks));
                                                        int x1 = Convert.ToInt32(chinfo.GetPenXAxisPoint(pictureBox1.Width, endTicks));
                                                        int y0 = Convert.ToInt32(GraphChinfo.GetPenYValue(Convert.ToDouble(logdatabf[day - 1, iJigenTekazu, log_iLine[day - 1] - 1]), pictureBox1.Height));
                                                        int y1 = Convert.ToInt32(GraphChinfo.GetPenYValue(Convert.ToDouble(logdatabf[day, iJigenTekazu, 0]), pictureBox1.Height));

                                                        // Segments that end left of the box or run backwards
                                                        // in X are skipped; a start left of the box is
                                                        // clamped to 0.
                                                        if (x1 >= x0 && x1 >= 0)
                                                        {
                                                            if (x0 < 0)
                                                            {

                                                                x0 = 0;
                                                            }


                                                            //'線を引く
                                                            g.DrawLine(p, x0, y0, x1, y1);
                                                        }

                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // Each row is joined to the row before it. Only the later row's
                                // time is range-checked, so a segment entering from before the
                                // chart start is still drawn and clamped at x 0.
                                for (int row = 1; row < log_iLine[day]; row++)
                                {

                                    if (LogiLineTime[day, row].Ticks >= VIdt.Ticks && LogiLineTime[day, row].Ticks <= dtend.Ticks)
                                    {

                                        if (IsNumeric(logdatabf[day, iJigenTekazu, row]) && IsNumeric(logdatabf[day, iJigenTekazu, row - 1]))
                                        {
                                            if (!LogiLineTime[day, row - 1].Equals(DateTime.MinValue) && !LogiLineTime[day, row].Equals(DateTime.MinValue))
                                            {
                                                long startTicks = LogiLineTime[day, row - 1].Ticks - VIdt.Ticks;
                                                long endTicks = LogiLineTime[day, row].Ticks - VIdt.Ticks;
                                                int x0 = Convert.ToInt32(chinfo.GetPenXAxisPoint(pictureBox1.Width, startTicks));
                                                int x1 = Convert.ToInt32(chinfo.GetPenXAxisPoint(pictureBox1.Width, endTicks));
                                                int y0 = Convert.ToInt32(GraphChinfo.GetPenYValue(Convert.ToDouble(logdatabf[day, iJigenTekazu, row - 1]), pictureBox1.Height));
                                                int y1 = Convert.ToInt32(GraphChinfo.GetPenYValue(Convert.ToDouble(logdatabf[day, iJigenTekazu, row]), pictureBox1.Height));

                                                if (x1 >= x0 && x1 >= 0)
                                                {
                                                    if (x0 < 0)
                                                    {

                                                        x0 = 0;
                                                    }


                                                    //'線を引く
                                                    g.DrawLine(p, x0, y0, x1, y1);
                                                }

                                            }
                                        }
                                    }
                                }

                                // Marks the last row index as painted; an empty day gives -1.
                                OldRowOfOnline[day, i] = (log_iLine[day] - 1);
                            }
                        }
                    }
                }
				picBox_Refresh();
			}
            catch (Exception ex)
			{
				// Errors are only written to the console. The finally block still disposes and
				// restores state, so a partly drawn chart can remain.
				Console.WriteLine("paintimage: " + ex.Message.ToString());
			}
			finally
			{
				if (g != null) g.Dispose();
				if (p != null) p.Dispose();
				// bmap1 is set to whatever image the box now holds, which later online and cursor
				// drawing build on.
				bmap1 = (Bitmap)(picBox_Image());
                ms_end = System.DateTime.Now.Ticks - ms_start;
                Console.WriteLine("End paintimage");
                Console.WriteLine(System.DateTime.Now.Ticks / 10000);
                Console.WriteLine(string.Concat(ms_end / 10000, "ms"));


                // Forces a garbage collection after each full paint.
                GC.Collect();
				flgPaintimageRunning = false;

			}
		}

		//'オンラインで次のデータを書く
		
		private void paintimage_online()
		{
			// Appends segments for rows added since the last paint, for today's day index only.
			// ChartOnlinePainting is true while this runs.
			ChartOnlinePainting = true;
            ChartInfor chinfo = MyGraphSystemInfor.MySystemParamater.MyChartInfor;
            System.Drawing.Graphics g = null;
            // Puts bmap1 back in the box, replacing any cursor copy, so new segments land on the
            // base chart.
            pictureBox1.Image = bmap1;
			Pen p = null;

			g = System.Drawing.Graphics.FromImage(picBox_Image());

			// 線を滑らかに
			g.SmoothingMode = SmoothingMode.AntiAlias;
			try 
			{
				//--指定チャネルを描く
				if (chinfo.NowIsInChartTime())
				{
                    DateTime datatimenow = DateTime.Now;
                    // day is the day index of today counted from the first loaded day, so new rows
                    // are appended to the matching day buffer.
                    int day = (int)DateTimeCompare(DateTime.Now, readLogStartDate, TimeSpan.TicksPerDay);
                    // Each graph channel has its own row marker, so they can catch up
                    // independently.
                    for (int y = 0; y < MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count; y++)
                    {
                        GraphChanelInfor GraphChinfo = MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[y];
                        if (GraphChinfo.DisplayEnable)
                        {
                            // Draws one segment for each row added since the last paint of this
                            // graph channel, until the marker stands at the last row that exists,
                            // log_iLine - 1.
                            while (OldRowOfOnline[day, y] < log_iLine[day] - 1)
                            {
                                // Column index for this graph channel, with +1 for the time
                                // column.
                                int iJigenTekazu = GraphChinfo.DeviceSelected * MyGraphSystemInfor.MySystemParamater.ChanelNoMax + GraphChinfo.ChanelSelected + 1;
                                
                                if (p != null) p.Dispose();
                                p = new Pen(GraphChinfo.GetRGBColor(), chinfo.PenWidth);

                                // A marker at 0 means today's first row is the last one drawn, so
                                // the join from the previous day's last row is drawn first, using
                                // the same gap rule as paintimage.
                                if (OldRowOfOnline[day, y] == 0)
                                {
                                    if (day > 0)
                                    {
                                        int row = OldRowOfOnline[day, y];
                                        if (row == 0)
										{
                                            // The previous day needs two rows for the step
                                            // measurement.
                                            if (log_iLine[day - 1] > 1)
										    {
												if (IsNumeric(logdatabf[day,iJigenTekazu, row]) && IsNumeric(logdatabf[day - 1, iJigenTekazu, log_iLine[day - 1] - 2]) && IsNumeric(logdatabf[day - 1, iJigenTekazu, log_iLine[day - 1] - 1]))
												{
													if (!LogiLineTime[day, row].Equals(DateTime.MinValue) && !LogiLineTime[(day - 1), log_iLine[day - 1] - 2].Equals(DateTime.MinValue) && !LogiLineTime[(day - 1), log_iLine[day - 1] - 1].Equals(DateTime.MinValue))
													{
														long lastStep = LogiLineTime[(day - 1), log_iLine[day - 1] - 1].Ticks - LogiLineTime[(day - 1), log_iLine[day - 1] - 2].Ticks;
														long gap = LogiLineTime[day, row].Ticks - LogiLineTime[(day - 1), log_iLine[day - 1] - 1].Ticks;
														if (gap <= lastStep + TimeSpan.TicksPerSecond)
														{
															ChanelInfor CH_Info = MyGraphSystemInfor.MySystemParamater.DeviceInforList[GraphChinfo.DeviceSelected].ChanelInforList[GraphChinfo.ChanelSelected];
															// X positions are measured from the chart start date
															// as it is now.
															long startTicks = LogiLineTime[(day - 1), log_iLine[day - 1] - 1].Ticks - chinfo.GetStartDate().Ticks;
															long endTicks = LogiLineTime[day,row].Ticks - chinfo.GetStartDate().Ticks;
															int x0 = Convert.ToInt32(chinfo.GetPenXAxisPoint(pictureBox1.Width, startTicks));
															int x1 = Convert.ToInt32(chinfo.GetPenXAxisPoint(pictureBox1.Width, endTicks));
															int y0 = Convert.ToInt32(GraphChinfo.GetPenYValue(Convert.ToDouble(logdatabf[day - 1, iJigenTekazu, log_iLine[day - 1] - 1]), pictureBox1.Height));
															int y1 = Convert.ToInt32(GraphChinfo.GetPenYValue(Convert.ToDouble(logdatabf[day, iJigenTekazu, row]), pictureBox1.Height));

															if (x1 >= x0 && x1 >= 0)
															{
																if (x0 < 0)
																{
																	x0 = 0;
																}
																//'線を引く
																g.DrawLine(p, x0, y0, x1, y1);
															}

														}
													}
												}
											}
										}
                                    }
                                }

                                // Draws the segment from the last drawn row to the next row.
                                if (OldRowOfOnline[day, y] >= 0)
                                {
                                    // row + 1 exists because the loop runs only while the marker
                                    // is below log_iLine - 1.
                                    int row = OldRowOfOnline[day, y];
                             
                                 
                                    if (IsNumeric(logdatabf[day, iJigenTekazu, row]) && IsNumeric(logdatabf[day, iJigenTekazu, row + 1]))
                                    {
                                        if (!LogiLineTime[day, row].Equals(DateTime.MinValue) && !LogiLineTime[day, row + 1].Equals(DateTime.MinValue))
                                        {
                                            ChanelInfor CH_Info = MyGraphSystemInfor.MySystemParamater.DeviceInforList[GraphChinfo.DeviceSelected].ChanelInforList[GraphChinfo.ChanelSelected];
                                            long startTicks = LogiLineTime[day, row].Ticks - chinfo.GetStartDate().Ticks;
                                            long endTicks = LogiLineTime[day, row + 1].Ticks - chinfo.GetStartDate().Ticks;
                                            int x0 = Convert.ToInt32(chinfo.GetPenXAxisPoint(pictureBox1.Width, startTicks));
                                            int x1 = Convert.ToInt32(chinfo.GetPenXAxisPoint(pictureBox1.Width, endTicks));
                                            int y0 = Convert.ToInt32(GraphChinfo.GetPenYValue(Convert.ToDouble(logdatabf[day, iJigenTekazu, row]), pictureBox1.Height));
                                            int y1 = Convert.ToInt32(GraphChinfo.GetPenYValue(Convert.ToDouble(logdatabf[day, iJigenTekazu, row + 1]), pictureBox1.Height));

                                            if (x1 >= x0 && x1 >= 0)
                                            {
                                                if (x0 < 0)
                                                {
                                                    x0 = 0;
                                                }
                                                //'線を引く
                                                g.DrawLine(p, x0, y0, x1, y1);
                                            }

                                        }
                                    }
                                }

                                // Moving the marker ends the loop. With marker -1 and 3 rows: the
                                // first pass only moves it to 0, the second draws the midnight
                                // join and 0→1, and the third draws 1→2 and stops at 2.
                                OldRowOfOnline[day, y]++;
                            }
                        }

                    }
                }

				picBox_Refresh();
            }
			finally
			{
                // bmap1 takes the image now in the box so later cursor copies include the new
                // segments.
                bmap1 = (Bitmap)(picBox_Image());
				g.Dispose();
				if (p != null) p.Dispose();

				ChartOnlinePainting = false;
			}

			// The crosshair is redrawn over the updated chart when the cursor display is on.
			if (cursor_dis) {
				paintimage_cursor();
			}

			ChartOnlinePainting = false;

		}

		/// <summary>
		/// Clears the image to the chart background and draws YAxisGrids + 1 horizontal and
		/// XAxisGrids + 1 vertical grid lines, evenly spaced and including both edges. Height 400
		/// with 4 grids gives y = 0, 100, 200, 300, 400.
		/// </summary>
		public void Zikupaint()
		{
            ChartInfor chinfo = MyGraphSystemInfor.MySystemParamater.MyChartInfor;
            pictureBox1.Image = bmap1;

			System.Drawing.Graphics g = null;
            g = System.Drawing.Graphics.FromImage(picBox_Image());
			// The smoothing mode is copied from Graph_chart.chartPen instead of being forced to
			// anti-aliasing.
			g.SmoothingMode = Graph_chart.chartPen.SmoothingMode;

			float dt = 0;

			try 
			{
				Pen p = new Pen(Color.FromArgb(chinfo.XAxisGridColor));
				g.Clear(Color.FromArgb(chinfo.BackColor));

				int i;
				if (chinfo.YAxisDisplay) {
					for (i = 0; i <= chinfo.YAxisGrids; i++) {
						dt = pictureBox1.Height * i / chinfo.YAxisGrids;
						g.DrawLine(p, 0, dt, pictureBox1.Width, dt);
					}
				}
				if (chinfo.XAxisDisplay) {
					for (i = 0; i <= chinfo.XAxisGrids; i++) {
						dt = pictureBox1.Width * i / chinfo.XAxisGrids;
						g.DrawLine(p, dt, 0, dt, pictureBox1.Height);
					}
				}

				picBox_Refresh();
			}
			finally 
			{
			    g.Dispose();
			}

		}

		/// <summary>
		/// Passes the mouse position to picture_MouseMove.
		/// </summary>
		private void pictureBox1_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			picture_MouseMove(e.X, e.Y);

		}

        /// <summary>
        /// Updates the cursor label and the CURSORS column from the mouse position, then draws the
        /// crosshair. If the mouse has not moved since the crosshair was drawn (Val_2), the state
        /// only moves to Val_3 and nothing is redrawn.
        /// </summary>
        private void picture_MouseMove(int X, int Y)
		{

			ChartInfor chinfo = MyGraphSystemInfor.MySystemParamater.MyChartInfor;

			if (cursorX == X && cursorY == Y && cursor_val == CursorDispMode.Val_2) {
				cursor_val = CursorDispMode.Val_3;
			} else {

				if (cursor_dis) {
					cursorX = X;
					cursorY = Y;

					cursor_val = CursorDispMode.MouseMove;

					lblcurziku.Width = 70;
					lblcurziku.Height = 45;

					lblcurziku.BackColor = Color.FromArgb(chinfo.BackColor);

					lblcurziku.Text = "";

					DateTime dt;
					// The time under the cursor is span × X / width + start. For a 24 h chart 1000
					// px wide, X = 250 gives start + 6 h.
					long gametime = chinfo.GetChartTime();
					gametime = (cursorX * gametime) / pictureBox1.Width;
					dt = new DateTime(gametime + (chinfo.GetStartDate()).Ticks);

					lblcurziku.Text = MakeLongTimeAsString(dt) + "\n" + MakeShortDateAsString(dt);

					lblcurziku.Visible = true;

					GraphChanelInfor GraphChinfo;
					ChanelInfor CH_Info;

					// ype is the cursor's share of the height from the top. With HighAxis 100,
					// LowAxis 0 and the cursor a quarter down, the value shown is 75.
					double ype = Convert.ToInt32(cursorY);
					ype = ype / pictureBox1.Height;
                    for (int i = 0; i < MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count; i++)
                    {
                        GraphChinfo = MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[i];
                        if (GraphChinfo != null && GraphChinfo.DisplayEnable)
                        {
                            CH_Info = MyGraphSystemInfor.MySystemParamater.DeviceInforList[GraphChinfo.DeviceSelected].ChanelInforList[GraphChinfo.ChanelSelected];
                            // Grid rows are matched to graph channels by list index, and the
                            // new-row placeholder is left untouched.
                            if (i < DataGridView1.RowCount)
                            {
                                if (!DataGridView1.Rows[i].IsNewRow)
                                {
                                    DataGridView1[DGV_INDEX.CURSORS, i].Value = CH_Info.MakeText(GraphChinfo.HighAxis - ype * (GraphChinfo.HighAxis - GraphChinfo.LowAxis));
                                }
                            }
                        }
                    }

					// The selected graph channel's cursor value and unit are placed above the time
					// and date in the label.
					if (chinfo.GraphChanelSelectedIndex >= 0 && chinfo.GraphChanelSelectedIndex < DataGridView1.RowCount) {
						if (MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[chinfo.GraphChanelSelectedIndex].DisplayEnable) {
							string strPutValue;
							strPutValue = DataGridView1[DGV_INDEX.CURSORS, chinfo.GraphChanelSelectedIndex].Value.ToString();
							strPutValue = strPutValue + " " + DataGridView1[DGV_INDEX.UNIT, chinfo.GraphChanelSelectedIndex].Value.ToString();
							lblcurziku.Text = strPutValue + "\n" + lblcurziku.Text;
						}
					}

					// The label sits right of the cursor but flips left near the right edge, and
					// drops below the cursor when it would leave the top.
					if (cursorX > (pictureBox1.Width - (lblcurziku.Width + 5))) {
						lblcurziku.Left = pictureBox1.Left + cursorX - (lblcurziku.Width + 5);
					} else {
						lblcurziku.Left = pictureBox1.Left + cursorX + 5;
					}

					if (cursorY < (lblcurziku.Height + 5)) {
						lblcurziku.Top = pictureBox1.Top + cursorY + 20;
					} else {
						lblcurziku.Top = pictureBox1.Top + cursorY - (lblcurziku.Height + 5);
					}

					// cursor_val is MouseMove here, so paintimage_cursor will draw.
					paintimage_cursor();
				}
			}
		}

		//'ここでカーソルを書きます
		public void paintimage_cursor()
		{
			// Draws only when chart_dis is set and a move is pending, then sets Val_2 so repeated
			// calls without mouse movement do not redraw.
			if (chart_dis && cursor_val == CursorDispMode.MouseMove) {
				cursor_val = CursorDispMode.Val_2;

				// The crosshair goes on a clone of bmap1, so the plotted chart is never marked.
				// The previous clone is disposed only after the box has switched to the new one.
				Bitmap oldCursorImage = bmap2;
				bmap2 = (Bitmap)(bmap1.Clone());
				pictureBox1.Image = bmap2;
				if (oldCursorImage != null) oldCursorImage.Dispose();
				System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(picBox_Image());
				g.SmoothingMode = SmoothingMode.AntiAlias;
				float dt = 0;

				Pen p = new Pen(Color.Black, 1);
				p.DashCap = DashCap.Round;
				//線の点線パターンを指定します
				p.DashPattern = new float[] { 16, 4, 2, 6 };

				try 
				{
					// Vertical line at the cursor X across the full height.
					dt = cursorX;
					g.DrawLine(p, dt, 0, dt, pictureBox1.Height);

					g.DrawLine(p, 0, cursorY, pictureBox1.Height, cursorY);

					// Horizontal line at the cursor Y across the full width.
					dt = cursorY;
					g.DrawLine(p, 0, dt, pictureBox1.Width, dt);

					picBox_Refresh();
				}
				finally 
				{
					bmap2 = (Bitmap)(picBox_Image());
					g.Dispose();
				}
			}
		}

		/// <summary>
		/// Timer handler that turns setting-change flags into label, chart-reload and file-reload
		/// flags. It also moves the auto-mode window and rotates the right-axis channel;
		/// flgTimerUpdateRunning is true while it runs.
		/// </summary>
		private void timerUpdateStick(System.Object sender, System.Timers.ElapsedEventArgs e)
		{
			try
			{
				flgTimerUpdateRunning = true;

                // The save flag is only cleared here.
                if (flgXMLFileSave)
                {
                    flgXMLFileSave = false;
				}
				if (flgGraphChanelChanged) {
					flgGraphChanelChanged = false;
					flgLeftAxisLabelUpdate = true;
					flgRightAxisLabelUpdate = true;
				}

				if (flgChartSettingChanged) {
					flgChartSettingChanged = false;
					flgLeftAxisLabelUpdate = true;
					flgRightAxisLabelUpdate = true;
					flgXAxisLabelUpdate = true;
					flgChartReLoad = true;
				}

				int NichikanNew;
				DateTime ldatetime;
				if (flgChartTimeSettingChanged) {
					flgChartTimeSettingChanged = false;
					flgXAxisLabelUpdate = true;
					NichikanNew = MyGraphSystemInfor.MySystemParamater.MyChartInfor.GetChartTimeAsDays();
					ldatetime = MyGraphSystemInfor.MySystemParamater.MyChartInfor.GetStartDate();
					// Files are reread when the start day differs from the loaded one or more days
					// are needed. A shorter range reuses the buffers and only repaints.
					if (DateTimeCompare(ldatetime,readLogStartDate,TimeSpan.TicksPerDay) != 0 || (NichikanNew > Nichikan))
					{
                        flgFileReload = true;
					} 
					if (!flgFileReload) {
						//--データを更新して
						flgChartReLoad = true;
					}
				}

				if (flgGraphDataChanged) {
					flgGraphDataChanged = false;
					//--データを更新して
					flgChartReLoad = true;
					flgLeftAxisLabelUpdate = true;
					flgRightAxisLabelUpdate = true;
				}

				// A pending file reload cancels the chart reload here, because readlogdata sets
				// flgChartReLoad itself when it finishes.
				if (flgFileReload) {
					flgChartReLoad = false;
				}

				long autoVIdt;

				if (MyGraphSystemInfor.MySystemParamater.MyChartInfor.ChartMode == ChartInfor.CHART_MODE.AUTO_MODE)
				{
					// In auto mode the window is reset once the current time passes 11/12 of it;
					// for a 12 h window that is 11 h after its start.
					autoVIdt = autoStartTime + ((autoEndTime - autoStartTime) * 11) / 12;
					autoVIdt = autoVIdt - System.DateTime.Now.Ticks;
					if (autoVIdt <= 0)
					{
						ResetAutoTime();
					}
				}

				// Counts down once per tick and fires when it goes below zero. Resetting to 1000 /
				// Interval with a 100 ms interval gives 10, so it fires again on the twelfth tick,
				// about every 1.2 s.
				if (rightAxisAutoDisplayCnt-- < 0) {
					rightAxisAutoDisplayCnt = 1000 / (int)timerUpdate.Interval;
					if (MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count > 0) {
						int cntr = 0;
						// Steps to the next graph channel with DisplayEnable set, wrapping at the
						// end of the list; if none is found within Count + 1 steps the right axis
						// gets -1.
						do {
							cntr += 1;
							rightAxisAutoDisplay = rightAxisAutoDisplay + 1;
							if (rightAxisAutoDisplay >= MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count) {
								rightAxisAutoDisplay = 0;
							}
							if (cntr > MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count) {
								rightAxisAutoDisplay = -1;
								break; 
							}
						} while (!(MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[rightAxisAutoDisplay].DisplayEnable));
						flgRightAxisLabelUpdate = true;
					} else {
						rightAxisAutoDisplay = -1;
						flgRightAxisLabelUpdate = true;
					}
				}
			}
			finally
			{
				flgTimerUpdateRunning = false;
			}


		}
		
		/// <summary>
		/// The format string comes from the application's resources; MakeLongTimeAsString works the
		/// same way.
		/// </summary>
		private string MakeShortTimeAsString(DateTime date)
		{
			return date.ToString(GarlaVo.Properties.Resources.timeShortFormat);
		}

		private string MakeLongTimeAsString(DateTime date)
		{
			return date.ToString(GarlaVo.Properties.Resources.timeLongFormat);
		}

		private string MakeShortDateAsString(DateTime date)
		{
			return date.ToShortDateString();
		}
    }
}
