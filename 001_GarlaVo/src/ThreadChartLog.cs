/*
 * Runs a background loop that, once per chart sample interval in seconds, asks the graph to write
 * log data and copies each channel's latest value into the graph's in-memory day buffers for live
 * drawing. It coordinates with the graph only through shared fields: run_restartflg and
 * onlineResetFlg are raised while communication is down, MakingOnlineValue is true while buffers
 * are written, and flgOnlinePaintChart asks for a repaint. Construct it with a graph, call
 * ProcStart once, and ProcEnd to abort the thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace GarlaVo
{
	class ThreadChartLog
	{
		private Graph _myGraph;
		public Thread _threadchart = null;
		private GraphSystemInfor _myGraphSystemInfor;
		public GraphSystemInfor.SystemParameter _mySystemParameter;
		public ChartInfor chartInfor;

		/// <summary> threadの終了 (falseで継続) </summary>
		private bool chart_bAbort = false;

		public ThreadChartLog()
		{

		}

		/// <summary>
		/// The system info, parameters and chart info are looked up once here, so the thread keeps
		/// using these objects even if the graph later holds different ones.
		/// </summary>
		public ThreadChartLog(Graph _myGraph)
		{
			this._myGraph = _myGraph;
			_myGraphSystemInfor = _myGraph.MyGraphSystemInfor;
			_mySystemParameter = _myGraph.MyGraphSystemInfor.MySystemParamater;
			chartInfor = _myGraphSystemInfor.MySystemParamater.MyChartInfor;

			chart_bAbort = false;
			this._threadchart = new Thread(new ThreadStart(ThreadChartLogMethod));
			this._threadchart.IsBackground = true;
		}

		public void ProcStart()
		{
			_myGraph.run_restartflg = true;
			this._threadchart.Start();
		}

		public void ProcEnd()
		{
			this._threadchart.Abort();
			this._threadchart = null;
		}

		private void ThreadChartLogMethod()
		{
			DateTime nowTime = new DateTime();
			// Starting at zero makes the first pass sample at once, since --count gives -1.
			int count = 0;
			int chartSampleTime = chartInfor.GetSampleTime();

			while (chart_bAbort == false)
			{
				// count is decremented once per one-second pass, so a sample time of 5 samples on
				// every fifth pass.
				if (--count <= 0)
				{
					count = chartInfor.GetSampleTime();
					nowTime = DateTime.Now;
					// 通信が可能か？
					if (_myGraphSystemInfor.Online)
					{
						//logの書き込み状態が　false である
						if (_myGraph.ChartOnlineWriting == false)
						{
							_myGraph.WriteLogData(nowTime);// データの書き込み
						}

						// ロギング時の直近データ収得
						MakeOnlineValue(nowTime);
					}
					else
					{
						_myGraph.run_restartflg = true;
						_myGraph.onlineResetFlg = true;
						count = 0;// ログデータ消去のため通信がとぎれたら、すぐに書き込みしたい。
					}
					// A changed sample time resets the countdown so the next pass samples
					// immediately under the new interval.
					if (chartSampleTime != chartInfor.GetSampleTime())
					{
						chartSampleTime = chartInfor.GetSampleTime();
						count = 0;
					}
				}
				
				Thread.Sleep(1000);

				// Sleep can stretch a tick past one second; if the wall clock has
				// already passed the interval, the next pass samples right away.
				if(DateTime.Now.Ticks >= nowTime.Ticks + TimeSpan.TicksPerSecond * chartInfor.GetSampleTime())
				{
					count = 0;
				}
			}
		}

		/// <summary>
		/// ロギング時の直近データ収得
		/// </summary>
		/// <param name="nowDate"></param>
		private void MakeOnlineValue(DateTime nowDate)
		{
			// Held true for the whole buffer update; the finally block clears it even when an
			// exception is thrown.
			_myGraph.MakingOnlineValue = true;
			try
			{
				if (_myGraph.chart_dis == true)
				{//グラフ表示状態である
					// Samples are only buffered up to the chart end date. DateTimeCompare with
					// TimeSpan.TicksPerDay is taken as a day difference, so logLine is the
					// day row relative to readLogStartDate.
					if (_myGraph.DateTimeCompare(nowDate, chartInfor.GetEndDate(), TimeSpan.TicksPerDay) <= 0)
					{
						// The row must fall inside the first dimension of log_iLine, which also
						// bounds logdatabf and LogiLineTime; other days are skipped.
						int logLine = (int)_myGraph.DateTimeCompare(nowDate, _myGraph.readLogStartDate, TimeSpan.TicksPerDay);
						if (logLine >= 0 && logLine < _myGraph.log_iLine.GetLength(0))
						{
							// After an outage a blank entry with DateTime.MinValue as its time is
							// written first, marking the gap before the new sample.
							if (_myGraph.onlineResetFlg)
							{
								_myGraph.onlineResetFlg = false;
								_myGraph.logdatabf[logLine, 0, _myGraph.log_iLine[logLine]] = "";
								_myGraph.LogiLineTime[logLine, _myGraph.log_iLine[logLine]] = DateTime.MinValue;
								this._myGraph.log_iLine[logLine]++;
							}
							for (int deviceNo = 0; deviceNo < _mySystemParameter.DeviceConnect; deviceNo++)
							{
								for (int chanelNo = 0; chanelNo < _mySystemParameter.DeviceInforList[deviceNo].ChanelInforList.Count; chanelNo++)
								{
									//現チャンネルのlogの格納場所
									int csvHeadIndex = deviceNo * _mySystemParameter.ChanelNoMax + chanelNo + 1;
									//表示・単位は無視！
									string onlineValue = _mySystemParameter.DeviceInforList[deviceNo].ChanelInforList[chanelNo].GetValueToString();
									_myGraph.logdatabf[logLine, csvHeadIndex, _myGraph.log_iLine[logLine]] = onlineValue;
								}
							}
							// 時刻ログは最後に追加！
							_myGraph.logdatabf[logLine, 0, _myGraph.log_iLine[logLine]] = String.Format(nowDate.ToLongTimeString());
							_myGraph.LogiLineTime[logLine, _myGraph.log_iLine[logLine]] = nowDate;
							// The entry counter for the day advances only after every channel
							// column and the time are written.
							this._myGraph.log_iLine[logLine]++;
						}
						// A repaint is requested whenever the date is within the chart end, even
						// if the row was out of range and nothing was stored.
						_myGraph.flgOnlinePaintChart = true;
					}
				}
			}
			catch (Exception ex)
			{
				// Any exception is printed and swallowed, so the sampling loop keeps running.
				System.Console.WriteLine("MakeOnlineValue: " + ex.Message.ToString());
			}
			finally
			{
				_myGraph.MakingOnlineValue = false;
			}
		}
	}
}
