/*
 * Copies one running unit's settings to another. LoadProc fills both lists from
 * TaskMgr.RunItemArr, and OK starts a ThreadCopy in the background. A 200 ms timer on the UI
 * thread then follows its progress. The completion event only raises a volatile flag. The next
 * tick sees the flag, stops the timer, copies the source unit's shown data into TaskMgr.DataCopy
 * for the target and marks the target as holding copied data. It then re-enables the buttons and
 * the main window. Closing only hides the form unless EndFlag was set to true first, so one
 * instance can be reused.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORVEREN
{
    /// <summary>
    /// ユニット間の設定値コピー画面。コピー元の設定値をコピー先のコントローラに書き込む。
    /// </summary>
    public class formSubDisp_Copy : Form
    {
        private TaskMgr _task;
        private bool _bEndFlag = false;
        private ThreadCopy _threadCopy;
        private int _nSourceEqNo;
        private int _nTargetEqNo;
        /// <summary>
        /// Raised by the completion handler and read by the timer tick on the UI thread; it is
        /// volatile because the two need not run on the same thread.
        /// </summary>
        private volatile bool _bCopyEnd;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private ComboBox cmbSource;
        private ComboBox cmbTarget;
        private ProgressBar progressBar1;
        private Button btnOK;
        private Button btnEND;
        private Timer tmProgress;

        public formSubDisp_Copy(TaskMgr task)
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
            cmbSource.Items.Clear();
            cmbTarget.Items.Clear();
            // Combo index i matches RunItemArr[i], which btnOK_Click relies on to map a selection
            // back to a unit number. EqNames is indexed by unit number minus one.
            foreach (short nEqNo in _task.RunItemArr)
            {
                cmbSource.Items.Add(_task.EqNames[nEqNo - 1]);
                cmbTarget.Items.Add(_task.EqNames[nEqNo - 1]);
            }
            cmbSource.SelectedIndex = 0;
            // The target defaults to the second entry, so with two or more units the source and
            // target start out different.
            cmbTarget.SelectedIndex = cmbTarget.Items.Count > 1 ? 1 : 0;
            progressBar1.Value = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _nSourceEqNo = _task.RunItemArr[cmbSource.SelectedIndex];
            _nTargetEqNo = _task.RunItemArr[cmbTarget.SelectedIndex];
            // When the same unit is chosen for both, the click does nothing and shows no message.
            if (_nSourceEqNo == _nTargetEqNo) return;

            // Both buttons and the main window stay disabled until a tick sees completion, so no
            // second copy can start and END cannot close the form meanwhile.
            btnOK.Enabled = false;
            btnEND.Enabled = false;
            _task.MainDispEnable = false;
            _threadCopy = new ThreadCopy(_task);
            _threadCopy.SetParameter(_nSourceEqNo, _nTargetEqNo);
            _bCopyEnd = false;
            _threadCopy.OnComplete += new EventHandler(_threadCopy_OnComplete);
            _threadCopy.CopyStart();
            tmProgress.Start();
        }

        private void _threadCopy_OnComplete(object sender, EventArgs e)
        {
            _bCopyEnd = true;
        }

        /// <summary>
        /// 進捗表示と終了処理（UIスレッド）
        /// </summary>
        private void tmProgress_Tick(object sender, EventArgs e)
        {
            // The reported progress is truncated to int and capped at 100 before it is shown.
            progressBar1.Value = Math.Min(100, (int)_threadCopy.ProgressValue);
            if (!_bCopyEnd) return;

            // The timer is stopped first so the finishing steps below run only once per copy.
            tmProgress.Stop();
            //コピーしたデータを設定画面に表示する
            Common.CopyUnitData(_task, Common.GetShownData(_task, _nSourceEqNo), _nSourceEqNo, _task.DataCopy, _nTargetEqNo);
            _task.SourceEqName[_nTargetEqNo] = _task.EqNames[_nSourceEqNo - 1];
            _task.RDFStat[_nTargetEqNo] = ERDFs._CopyData;
            _task.MainDispEnable = true;
            _task.SubDispUpdateReq = true;
            btnOK.Enabled = true;
            btnEND.Enabled = true;
        }

        private void btnEND_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formSubDisp_Copy_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_bEndFlag)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.cmbSource = new ComboBox();
            this.cmbTarget = new ComboBox();
            this.progressBar1 = new ProgressBar();
            this.btnOK = new Button();
            this.btnEND = new Button();
            this.tmProgress = new Timer();
            this.SuspendLayout();
            this.groupBox1.Controls.Add(this.cmbSource);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(200, 60);
            this.groupBox1.Text = Properties.Resources.SubDisp_Copy_003_groupBox1;
            this.cmbSource.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSource.Location = new Point(10, 24);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new Size(180, 24);
            this.groupBox3.Controls.Add(this.cmbTarget);
            this.groupBox3.Location = new Point(224, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(200, 60);
            this.groupBox3.Text = Properties.Resources.SubDisp_Copy_004_groupBox3;
            this.cmbTarget.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTarget.Location = new Point(10, 24);
            this.cmbTarget.Name = "cmbTarget";
            this.cmbTarget.Size = new Size(180, 24);
            this.progressBar1.Location = new Point(12, 82);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(412, 20);
            this.btnOK.Location = new Point(212, 112);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(100, 32);
            this.btnOK.Text = Properties.Resources.SubDisp_Copy_002_btnOK;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnEND.Location = new Point(324, 112);
            this.btnEND.Name = "btnEND";
            this.btnEND.Size = new Size(100, 32);
            this.btnEND.Text = Properties.Resources.SubDisp_Copy_001_btnEND;
            this.btnEND.Click += new EventHandler(this.btnEND_Click);
            this.tmProgress.Interval = 200;
            this.tmProgress.Tick += new EventHandler(this.tmProgress_Tick);
            this.ClientSize = new Size(436, 156);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnEND);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSubDisp_Copy";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Properties.Resources.SubDisp_Copy_000_formSubDisp_Copy;
            this.FormClosing += new FormClosingEventHandler(this.formSubDisp_Copy_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
