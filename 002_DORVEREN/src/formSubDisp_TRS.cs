/*
 * Sends the settings shown for one unit to that unit, and receives the unit's settings back, from
 * a small dialog. btnSend_Click copies the shown data into DataRD and starts a ThreadWrite.
 * btnReci_Click starts the task's read thread. Neither click waits; a 200 ms UI timer watches for
 * the end of the transfer instead. The write thread's completion handler only raises a volatile
 * flag. When no transfer is pending, the timer stops, makes the buttons idle again and asks for a
 * sub-display update. Closing the form only hides it until EndFlag is set true.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORVEREN
{
    /// <summary>
    /// 設定値の送受信画面。表示中の設定値（コントローラ・ファイル・コピー）をコントローラに送信し、
    /// コントローラの設定値を受信する。
    /// </summary>
    public class formSubDisp_TRS : Form
    {
        /// <summary>
        /// Shared task object that holds the data dictionaries, the per-unit status arrays and the
        /// read thread that this form drives.
        /// </summary>
        private TaskMgr _task;
        private bool _bEndFlag = false;
        private ThreadWrite _threadWrite;
        /// <summary>
        /// Set by the write thread's OnComplete handler and read by the UI timer; volatile so that
        /// a tick sees the change made on the other thread.
        /// </summary>
        private volatile bool _bWriteEnd;
        /// <summary>
        /// True while a receive started by this form is running; the timer clears it once the read
        /// thread leaves Processing.
        /// </summary>
        private bool _bReading;
        /// <summary>
        /// 1-based unit number: EqNames is indexed with _nEqNo - 1, while ReadStat and RDFStat are
        /// indexed with _nEqNo directly.
        /// </summary>
        private int _nEqNo;
        private Label Label1;
        private Button btnSend;
        private Button btnReci;
        private Button btnSTOP;
        private Button btnEND;
        private Timer tmState;

        public formSubDisp_TRS(TaskMgr task)
        {
            _task = task;
            InitializeComponent();
        }

        /// <summary>
        /// trueの時だけ閉じる（falseなら隠す）
        /// </summary>
        public bool EndFlag
        {
            set { _bEndFlag = value; }
        }

        public void LoadProc()
        {
            // A SubSelectEqNo of 0 or less falls back to unit 1, so the EqNames lookup below uses
            // index 0 rather than -1.
            _nEqNo = Math.Max(1, _task.OCK.SubSelectEqNo);
            Label1.Text = Properties.Resources.SubDisp_TRS_005_Label1 + " " + _task.EqNames[_nEqNo - 1];
            SetButtons(true);
        }

        /// <summary>
        /// With bIdle false, only Stop is enabled, so the dialog cannot be ended and no second
        /// transfer can start while one runs.
        /// </summary>
        private void SetButtons(bool bIdle)
        {
            btnSend.Enabled = bIdle;
            btnReci.Enabled = bIdle;
            btnEND.Enabled = bIdle;
            btnSTOP.Enabled = !bIdle;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            //表示中の設定値を送信データにする
            Common.CopyUnitData(_task, Common.GetShownData(_task, _nEqNo), _nEqNo, _task.DataRD, _nEqNo);
            // The unit is marked as holding file data and as read before the write starts, not
            // when it completes.
            _task.RDFStat[_nEqNo] = ERDFs._PCA1File;
            _task.ReadStat[_nEqNo] = true;
            // The main display stays disabled until the timer sees the write flag raised.
            _task.MainDispEnable = false;
            // Cleared before the thread starts, so the timer does not take the new write as
            // already finished.
            _bWriteEnd = false;
            _threadWrite = new ThreadWrite(_task);
            _threadWrite.LoadingDisp = true;
            _threadWrite.SetParameter(_nEqNo, _task.GetItemList(EListType._WRITEALL));
            // The handler only raises a flag; all UI work after the write is done in tmState_Tick
            // on the UI thread.
            _threadWrite.OnComplete += new EventHandler(_threadWrite_OnComplete);
            SetButtons(false);
            _threadWrite.WriteStart();
            tmState.Start();
        }

        private void _threadWrite_OnComplete(object sender, EventArgs e)
        {
            _bWriteEnd = true;
        }

        private void btnReci_Click(object sender, EventArgs e)
        {
            _bReading = true;
            SetButtons(false);
            _task.ThreadReadStart(_nEqNo, _task.GetItemList(EListType._OnlineRD), true);
            tmState.Start();
        }

        private void btnSTOP_Click(object sender, EventArgs e)
        {
            // Stop only asks the running transfer to end; the buttons are reset by the timer, not
            // here.
            if (_threadWrite != null) _threadWrite.WriteAbort();
            if (_bReading) _task.ThreadReadEnd();
        }

        /// <summary>
        /// 送受信の終了を待つ（UIスレッド）
        /// </summary>
        private void tmState_Tick(object sender, EventArgs e)
        {
            if (_threadWrite != null && _bWriteEnd)
            {
                _threadWrite = null;
                _task.MainDispEnable = true;
            }
            else if (_bReading && _task.ThreadReadState != EThreadState.Processing)
            {
                _bReading = false;
                // Only a read that ended in End marks the unit as read from file data; any other
                // finished state just clears _bReading and leaves the status as it was.
                if (_task.ThreadReadState == EThreadState.End)
                {
                    _task.ReadStat[_nEqNo] = true;
                    _task.RDFStat[_nEqNo] = ERDFs._PCA1File;
                }
            }
            // Checked after either branch in the same tick, so a finished transfer makes the
            // buttons idle without waiting another 200 ms.
            if (_threadWrite == null && !_bReading)
            {
                tmState.Stop();
                SetButtons(true);
                _task.SubDispUpdateReq = true;
            }
        }

        private void btnEND_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Closing from the End button or the title bar becomes a Hide unless EndFlag is true, so
        /// the same instance can be shown again after LoadProc.
        /// </summary>
        private void formSubDisp_TRS_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_bEndFlag)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void InitializeComponent()
        {
            this.Label1 = new Label();
            this.btnSend = new Button();
            this.btnReci = new Button();
            this.btnSTOP = new Button();
            this.btnEND = new Button();
            this.tmState = new Timer();
            this.SuspendLayout();
            this.Label1.Location = new Point(12, 15);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(436, 22);
            this.btnSend.Location = new Point(12, 48);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(100, 32);
            this.btnSend.Text = Properties.Resources.SubDisp_TRS_003_btnSend;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.btnReci.Location = new Point(124, 48);
            this.btnReci.Name = "btnReci";
            this.btnReci.Size = new Size(100, 32);
            this.btnReci.Text = Properties.Resources.SubDisp_TRS_002_btnReci;
            this.btnReci.Click += new EventHandler(this.btnReci_Click);
            this.btnSTOP.Location = new Point(236, 48);
            this.btnSTOP.Name = "btnSTOP";
            this.btnSTOP.Size = new Size(100, 32);
            this.btnSTOP.Text = Properties.Resources.SubDisp_TRS_004_btnSTOP;
            this.btnSTOP.Click += new EventHandler(this.btnSTOP_Click);
            this.btnEND.Location = new Point(348, 48);
            this.btnEND.Name = "btnEND";
            this.btnEND.Size = new Size(100, 32);
            this.btnEND.Text = Properties.Resources.SubDisp_TRS_001_btnEND;
            this.btnEND.Click += new EventHandler(this.btnEND_Click);
            this.tmState.Interval = 200;
            this.tmState.Tick += new EventHandler(this.tmState_Tick);
            this.ClientSize = new Size(460, 92);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnReci);
            this.Controls.Add(this.btnSTOP);
            this.Controls.Add(this.btnEND);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSubDisp_TRS";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Properties.Resources.SubDisp_TRS_000_formSubDisp_TRS;
            this.FormClosing += new FormClosingEventHandler(this.formSubDisp_TRS_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
