/*
 * Reads a given list of items from one controller on a background thread, optionally showing a
 * progress dialog, then raises OnComplete. Callers set the controller and list with SetParameter,
 * call ReadStart once, and may call ReadAbort to stop between items; Cancel on the dialog has the
 * same effect.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;

namespace DORVEREN
{
    /// <summary>
    /// 制御情報一括読込みのスレッド処理用クラス
    /// </summary>
    class ThreadRead
    {
        /// <summary>
        /// 終了イベント
        /// </summary>
        public event EventHandler OnComplete;

        private Thread _thread;
        private bool _bAbort;
        private TaskMgr _task;
        private int _nReadEqNo;
        private List<ComRWInf> _lstReadComs;
        private bool _bLoadingDisp;

        /// <summary>
        /// スレッド中止要求フラグ
        /// </summary>
        public bool Abort
        {
            get { return _bAbort; }
        }

        /// <summary>
        /// ダイアログ表示フラグ
        /// </summary>
        public bool LoadingDisp
        {
            set { _bLoadingDisp = value; }
        }

        public ThreadRead(TaskMgr task)
        {
            _task = task;
            _bAbort = false;
            // The thread is created here and can be started only once, so each read needs a new
            // ThreadRead.
            _thread = new Thread(new ThreadStart(ThreadMethod));
            // As a background thread, it does not keep the process alive at exit.
            _thread.IsBackground = true;
        }

        /// <summary>
        /// 制御情報一括読込みスレッドの設定
        /// </summary>
        public void SetParameter(int nEqNo, List<ComRWInf> lstItems)
        {
            _nReadEqNo = nEqNo;
            _lstReadComs = lstItems;
        }

        public void ReadStart()
        {
            _thread.Start();
        }

        /// <summary>
        /// 制御情報一括読込みスレッド強制終了
        /// </summary>
        public void ReadAbort()
        {
            _bAbort = true;
            // A join from the worker itself, for example from an OnComplete handler, would wait
            // forever, so in that case only the flag is set.
            if (_thread.IsAlive && Thread.CurrentThread != _thread)
                _thread.Join();
        }

        private void ThreadMethod()
        {
            int nEqNo = _nReadEqNo;
            formReadDisp frm = null;
            try
            {
                frm = new formReadDisp(_task);
                frm.Message = Properties.Resources.ReadDisp_002_lblMsg;
                // The dialog is created even when it is not shown, so progress and cancel are
                // still tracked through it.
                if (_bLoadingDisp) frm.ShowScreen();

                //指定された通番のレジスタ読込みを行う。
                for (int i = 0; i < _lstReadComs.Count; i++)
                {
                    if (frm.CancelFlag == true) _bAbort = true;
                    if (_bAbort) break;

                    ComRWInf item = _lstReadComs[i];
                    _task.PCA1Com.TimeOut = item.TimeOut;
                    _task.Sendcomm.OneItemRead(nEqNo, item.nCom, item.hundredsDigit, item.tensDigit, item.DataNo);

                    // Example: with 4 items the bar goes 25, 50, 75, 100 and the label reads "25%
                    // " and so on.
                    double progress = ((double)(i + 1) / _lstReadComs.Count) * 100;
                    frm.ProgressValue = progress;
                    frm.lblpercent.Text = (int)progress + @"% ";
                }
                // The shared port timeout goes back to the connection default once the loop ends,
                // including after a break.
                _task.PCA1Com.TimeOut = _task.OCK.Com.TimeOut;

                if (_bLoadingDisp) frm.CloseScreen();
            }
            catch (Exception ex)
            {
                // The progress form is closed on this path too.
                if (_bLoadingDisp && frm != null) frm.CloseScreen();
                Console.WriteLine(MethodBase.GetCurrentMethod().Name + ": " + ex.Message);
            }

            // 終了イベントは成功・中止・例外のいずれでも発行する
            if (OnComplete != null)
                OnComplete(this, new EventArgs());
        }
    }
}
