/*
 * Background loop that checks once a second whether the chart is shown and a reload was requested;
 * it then calls the graph's readlogdata unless a load is already running, and raises
 * run_restartflg while the chart is hidden.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace GarlaVo
{
	class ThreadReadLogData
	{
		private Graph _myGraph;
		public Thread _threadReadLog = null;

		/// <summary> threadの終了 (falseで継続) </summary>
		private bool readlog_bAbort = false;

		public ThreadReadLogData(Graph _myGraph)
		{
			this._myGraph = _myGraph;
			readlog_bAbort = false;
			this._threadReadLog = new Thread(new ThreadStart(ThreadReadLogMethod));
			this._threadReadLog.IsBackground = true;
		}

		public void ProcStart()
		{
			this._threadReadLog.Start();
			// Set after Start, so the thread may first see it on its next one-second pass.
			_myGraph.flgFileReload = true;
		}

		public void ProcEnd()
		{
			this._threadReadLog.Abort();
			this._threadReadLog = null;
		}

		/// <summary>
		/// スレッドのメソッド
		/// </summary>
		private void ThreadReadLogMethod()
		{
			while (readlog_bAbort == false)
			{// Abortしていない場合に処理を継続する
				if (_myGraph.chart_dis == true)
				{//グラフ表示状態である
					if(_myGraph.flgFileReload){
						if (_myGraph.flgFileLoading == false)
						{
							// Cleared before reading, so a reload requested during readlogdata is
							// honoured on a later pass.
							_myGraph.flgFileReload = false;
							_myGraph.readlogdata();
						}else{
							System.Console.WriteLine("flgFileLoading 2重");
						}
					}
				}
				else
				{
					_myGraph.run_restartflg = true;
				}
				Thread.Sleep(1000);
			}
		}

	}
}
