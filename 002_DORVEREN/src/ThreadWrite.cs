/*
 * Writes a device's current register values back to that same device on a background thread.
 * Optionally, a progress form is shown that can cancel the write. The caller sets LoadingDisp,
 * calls SetParameter with the device number and item list, then calls WriteStart. The loop formats
 * each item's DataRD values as hex and sends them through Sendcomm, updating ProgressValue and the
 * form. After the loop a communication-error flag may be reported. SendComplete then raises
 * OnComplete, and depending on the device's RDFStat it copies DataTemporary into DataRD.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;

namespace DORVEREN
{
    /// <summary>
    /// 制御情報一括書込みのスレッド処理用クラス
    /// </summary>
    class ThreadWrite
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
        /// 書込み先機器No
        /// </summary>
        private int _nWriteEqNo;
        /// <summary>
        /// 書込み対象通番リスト
        /// </summary>
        private List<ComRWInf> _lstWritenComs;

        /// <summary>
        /// ダイアログ表示フラグ        
        /// </summary>
        private bool _bLoadingDisp;
        /// <summary>
        /// ダイアログ表示フラグ        
        /// </summary>
        public bool LoadingDisp
        {
            // This must be set before WriteStart to take effect, because it is read on the worker
            // thread when the form is opened and closed.
            set { _bLoadingDisp = value; }
        }

        /// <summary>
        /// 進捗値
        /// </summary>
        public double ProgressValue
        {
            get{return _dProgressValue;}
        }
        private double _dProgressValue;

        /// <summary>
        /// 制御情報一括書込みスレッドの初期化
        /// </summary>
        public ThreadWrite(TaskMgr task)
        {
            _task = task;

            _bAbort = false;
            _thread = new Thread(new ThreadStart(ThreadMethod));
            _thread.IsBackground = true;
            // As in the copy thread, the thread exists from construction, so WriteStart can be
            // used once per instance.
            _thread.Priority = ThreadPriority.Highest;
        }
        /// <summary>
        /// 制御情報一括書込みスレッドの設定
        /// </summary>
        public void SetParameter(int nEqNo, List<ComRWInf> lstItems)
        {
            // The list is kept by reference, so changes the caller makes to it before the loop
            // ends affect what is written.
            _nWriteEqNo = nEqNo;
            _lstWritenComs = lstItems;
        }
        /// <summary>
        /// 制御情報一括書込みスレッド開始
        /// </summary>
        public void WriteStart()
        {
            _thread.Start();
        }
        /// <summary>
        /// 制御情報一括書込みスレッド強制終了
        /// </summary>
        public void WriteAbort()
        {
            _bAbort = true;
            _thread.Join();
        }

        /// <summary>
        /// 処理スレッドメソッド
        /// </summary>
        private void ThreadMethod()
        {
            
            int nEqNo = _nWriteEqNo;
            string key = "";

            int nDataCnt;
            ushort nComDecimal, nComHundred, nComTen;
            short shtSendValue;
            string strSendValue = "";

            List<ComRWInf> lstWritenComs = _lstWritenComs;

            formReadDisp frm = null;

            try
            {
                // The form is created even when it is not shown, because the loop always reads its
                // CancelFlag and sets its progress.
                frm = new formReadDisp(_task);
                frm.Message = Properties.Resources.msg018;

                if (_bLoadingDisp) frm.ShowScreen();

                //指定された通番のレジスタ書込みを行う。
                for (int i = 0; i < lstWritenComs.Count; i++)
                {
                    // A cancel on the form is turned into the same abort that WriteAbort requests.
                    // It is checked once per item.
                    if (frm.CancelFlag == true)_bAbort = true;
                    
                    if (_bAbort) break;

                    nComDecimal = lstWritenComs[i].nCom;
                    nComHundred = lstWritenComs[i].hundredsDigit;
                    nComTen = lstWritenComs[i].tensDigit;
                    nDataCnt = lstWritenComs[i].DataNo;

                    _task.PCA1Com.TimeOut = lstWritenComs[i].TimeOut;

                    strSendValue = "";
                    for (ushort ndataidx = 0; ndataidx <= nDataCnt; ndataidx++)
                    {
                        // The key uses the same device number both to read from DataRD and to
                        // send, so the device gets back the values held for it.
                        key = Common.GetDicKey(nEqNo, (ushort)(nComDecimal + ndataidx), nComHundred, nComTen);
                        shtSendValue = _task.DataRD[key];
                        strSendValue += API.Right("0000" + API.ConvShortToHex(shtSendValue), 4);

                    }
                    _task.Sendcomm.OneItemWrite(nEqNo, nComDecimal, nComHundred, nComTen, nDataCnt, strSendValue, false);

                    // There is a 300 ms pause after each item's write, longer than the copy
                    // thread's 200 ms.
                    System.Threading.Thread.Sleep(300);

                    _dProgressValue = (((double)(i + 1) / lstWritenComs.Count)) * 100;
                    frm.ProgressValue = _dProgressValue;
                    // The percentage is truncated for the label, e.g. 2 of 3 items gives 66.67,
                    // shown as "66%".
                    frm.lblpercent.Text = (int)_dProgressValue + @"% " + Properties.Resources.msg0181 + @"...";

                }

                // The form is closed only when it was shown, and only after the last item or an
                // abort.
                if (_bLoadingDisp) frm.CloseScreen();

                //エラー発生時はメッセージを表示
                if (_task.ComunicationError[nEqNo])
                {
                    // The flag for this device is cleared before the message box, so a later write
                    // starts without a stale error.
                    _task.ComunicationError[nEqNo] = false;
                    string stMessage =  string.Format(Properties.Resources.msg144);
                    System.Windows.Forms.MessageBox.Show(stMessage, Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            catch (Exception ex)
            {
                // The progress form is closed on this path too.
                if (_bLoadingDisp && frm != null) frm.CloseScreen();
                // The exception message is shown from the worker thread, and SendComplete still
                // runs afterwards.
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
            // The DataRD update below sits inside this check, so it happens only when a handler is
            // attached, and only after all handlers have returned.
            if (OnComplete != null)
            {
                EventArgs Args = new EventArgs();
                OnComplete(this, Args);

                string key;
                ushort nComDecimal, nHundredsD, nTensD;
                int nDataCnt;

                // The update walks the _AllRD item list, not the list that was just written.
                List<ComRWInf> lstWritenComs = _task.GetItemList(EListType._AllRD, 0);

                // When the device's state is _CopyData or _ReadFile, every register of every item
                // is overwritten in DataRD with its DataTemporary value. Both branches do the same
                // work. Any other state leaves DataRD unchanged.
                if (_task.RDFStat[_nWriteEqNo] == ERDFs._CopyData)
                {
                    for (int i = 0; i < lstWritenComs.Count; i++)
                    {
                        nComDecimal = lstWritenComs[i].nCom;
                        nHundredsD = lstWritenComs[i].hundredsDigit;
                        nTensD = lstWritenComs[i].tensDigit;
                        nDataCnt = lstWritenComs[i].DataNo;
                        // The bound is inclusive, as in the write loop, so DataNo+1 registers are
                        // copied per item.
                        for (ushort ndataidx = 0; ndataidx <= nDataCnt; ndataidx++)
                        {
                            key = Common.GetDicKey(_nWriteEqNo, (ushort)(nComDecimal + ndataidx), nHundredsD, nTensD);
                            _task.DataRD[key] = _task.DataTemporary[key];
                        }
                    }
                }
                if (_task.RDFStat[_nWriteEqNo] == ERDFs._ReadFile)
                {
                    for (int i = 0; i < lstWritenComs.Count; i++)
                    {
                        nComDecimal = lstWritenComs[i].nCom;
                        nHundredsD = lstWritenComs[i].hundredsDigit;
                        nTensD = lstWritenComs[i].tensDigit;
                        nDataCnt = lstWritenComs[i].DataNo;
                        for (ushort ndataidx = 0; ndataidx <= nDataCnt; ndataidx++)
                        {
                            key = Common.GetDicKey(_nWriteEqNo, (ushort)(nComDecimal + ndataidx), nHundredsD, nTensD);
                            _task.DataRD[key] = _task.DataTemporary[key];
                        }
                    }
                }
            }
        }
    }
}
