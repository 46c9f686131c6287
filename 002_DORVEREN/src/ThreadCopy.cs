/*
 * Copies one device's register values to another device on a background thread. The caller
 * constructs it with the shared TaskMgr, calls SetParameter, then CopyStart. ThreadMethod takes
 * the item list from TaskMgr, reads each item's values from DataRD under the source device's keys,
 * and writes them to the target through Sendcomm. ProgressValue is updated after each item.
 * CopyAbort stops the loop and waits for it to finish, and OnComplete is raised from the worker
 * thread once the loop ends, whether it finished, was aborted or failed.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;

namespace DORVEREN
{
    /// <summary>
    /// 制御情報一括コピーのスレッド処理用クラス
    /// </summary>
    class ThreadCopy
    {
        /// <summary>
        /// 終了イベント
        /// </summary>
        public event EventHandler OnComplete;

        /// <summary>
        /// スレッド
        /// </summary>
        private Thread _thread;
        /// <summary>
        /// スレッド中止要求フラグ
        /// </summary>
        public bool Abort
        {
            get { return _bAbort; }
        }
        private bool _bAbort;
        /// <summary>
        /// TaskMgrのインスタンス
        /// </summary>
        private TaskMgr _task;
        /// <summary>
        /// コピー元機器No
        /// </summary>
        private int _nSourceEqNo;
        /// <summary>
        /// コピー先機器No
        /// </summary>
        private int _nTargetEqNo;


        /// <summary>
        /// 進捗値
        /// </summary>
        public double ProgressValue
        {
            get { return _dProgressValue; }
        }
        private double _dProgressValue;

        /// <summary>
        /// 制御情報一括書込みスレッドの初期化
        /// </summary>
        public ThreadCopy(TaskMgr task)
        {
            _task = task;

            _bAbort = false;
            // The thread is created once here, so each instance can run only one copy and
            // CopyStart must be called at most once.
            _thread = new Thread(new ThreadStart(ThreadMethod));
            // A background thread does not keep the process alive if the application exits during
            // a copy.
            _thread.IsBackground = true;
            _thread.Priority = ThreadPriority.Highest;
        }
        /// <summary>
        /// 制御情報一括書込みスレッドの設定
        /// </summary>
        public void SetParameter(int nSourceEqNo, int nTargetEqNo)
        {
            // Call this before CopyStart: ThreadMethod reads these fields once when it begins.
            _nSourceEqNo = nSourceEqNo;
            _nTargetEqNo = nTargetEqNo;
        }
        /// <summary>
        /// 制御情報一括書込みスレッド開始
        /// </summary>
        public void CopyStart()
        {
            _thread.Start();
        }
        /// <summary>
        /// 制御情報一括書込みスレッド強制終了
        /// </summary>
        public void CopyAbort()
        {
            // The loop checks this flag only before each item, so the item in progress still
            // finishes before the thread stops.
            _bAbort = true;
            // Join blocks the caller until ThreadMethod returns, which includes raising
            // OnComplete.
            _thread.Join();
        }

        /// <summary>
        /// 処理スレッドメソッド
        /// </summary>
        private void ThreadMethod()
        {
            
            int nSourceEqNo = _nSourceEqNo;
            int nTargetEqNo = _nTargetEqNo;
            string key = "";

            int nDataCnt;
            ushort nComDecimal, nComHundred, nComTen;
            short shtSendValue;
            string strSendValue = "";

            List<ComRWInf> lstWritenComs = _task.GetItemList(EListType._WRITEALL, 0);

            try
            {
                //指定された通番のレジスタ書込みを行う。
                for (int i = 0; i < lstWritenComs.Count; i++)
                {
                    if (_bAbort) break;

                    nComDecimal = lstWritenComs[i].nCom;
                    nComHundred = lstWritenComs[i].hundredsDigit;
                    nComTen = lstWritenComs[i].tensDigit;
                    nDataCnt = lstWritenComs[i].DataNo;

                    // Each item carries its own timeout, and it is set before that item is
                    // written.
                    _task.PCA1Com.TimeOut = lstWritenComs[i].TimeOut;

                    strSendValue = "";
                    // The bound is inclusive, so an item with DataNo 2 sends 3 consecutive
                    // registers, nCom, nCom+1 and nCom+2.
                    for (ushort ndataidx = 0; ndataidx <= nDataCnt; ndataidx++)
                    {
                        key = Common.GetDicKey(nSourceEqNo, (ushort)(nComDecimal + ndataidx), nComHundred, nComTen);
                        shtSendValue = _task.DataRD[key];
                        // Each value becomes exactly 4 hex digits, e.g. 26 gives "1a", padded to
                        // "00001a", then cut to "001a". A negative value such as -1 gives "ffff".
                        strSendValue += API.Right("0000" + API.ConvShortToHex(shtSendValue), 4);

                    }
                    _task.Sendcomm.OneItemWrite(nTargetEqNo, nComDecimal, nComHundred, nComTen, nDataCnt, strSendValue, false);

                    System.Threading.Thread.Sleep(200);

                    // The result is a percentage of items done, e.g. after the first of 4 items it
                    // is 25.
                    _dProgressValue = ((double)((double)i + 1) / lstWritenComs.Count) * 100;
                }

            }
            catch (Exception ex)
            {
                // An exception ends the whole loop. The message box is shown from the worker
                // thread before completion is signalled.
                string exceptionMessage = ex.Message;
                System.Windows.Forms.MessageBox.Show(exceptionMessage, MethodBase.GetCurrentMethod().Name);
            }

            SendComplete();

        }

        /// <summary>
        /// 終了イベント発行
        /// </summary>
        private void SendComplete()
        {
            // Handlers run on the worker thread, not on the thread that started the copy.
            if (OnComplete != null)
            {
                EventArgs Args = new EventArgs();
                OnComplete(this, Args);
            }
        }
    }
}
