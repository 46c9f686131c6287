/*
 * Copies settings on screen in one of two ways. It can copy all settings of one unit to another,
 * or copy one pattern's settings to another pattern within the unit in TaskMgr.OCK.SubSelectEqNo.
 * The two top buttons switch which of the two overlapping group boxes is visible. Each OK builds
 * its result in TaskMgr.DataCopy, and SetCopyData then marks the target unit as holding copied
 * data, records the source name, requests a sub-screen refresh and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DORVEREN
{
    /// <summary>
    /// 画面上の設定値コピー。チャンネル（ユニット）の設定値を別のチャンネルに、
    /// パターンの設定値を別のパターンにコピーし、コピーデータとして設定画面に表示する。
    /// </summary>
    public class formSubDisp_File : Form
    {
        private TaskMgr _task;
        private Button btnChannel;
        private Button btnPattern;
        private GroupBox grbChannel;
        private GroupBox grbPattern;
        private Label Label2;
        private Label Label3;
        private Label Label4;
        private Label Label5;
        private ComboBox cmbChSource;
        private ComboBox cmbChTarget;
        private ComboBox P_cmbPtCopy;
        private ComboBox cmbPtTarget;
        private Button btnOKCh;
        private Button btnCancelCh;
        private Button btnOKPt;
        private Button btnCancelPt;

        public formSubDisp_File(TaskMgr task)
        {
            _task = task;
            InitializeComponent();
            // The unit lists hold the first ConnectCnt unit names, so list index i is unit i+1.
            for (int i = 0; i < _task.OCK.ConnectCnt; i++)
            {
                cmbChSource.Items.Add(_task.EqNames[i]);
                cmbChTarget.Items.Add(_task.EqNames[i]);
            }
            // The same sixteen pattern names fill both pattern lists, so a list index is used
            // directly as the pattern number, 0 to 15, in dictionary keys.
            object[] patterns = new object[] {
                Properties.Resources.SubDisp_File_019_P_cmbPtCopy_Items, Properties.Resources.SubDisp_File_020_P_cmbPtCopy_Items1,
                Properties.Resources.SubDisp_File_021_P_cmbPtCopy_Items2, Properties.Resources.SubDisp_File_022_P_cmbPtCopy_Items3,
                Properties.Resources.SubDisp_File_023_P_cmbPtCopy_Items4, Properties.Resources.SubDisp_File_024_P_cmbPtCopy_Items5,
                Properties.Resources.SubDisp_File_025_P_cmbPtCopy_Items6, Properties.Resources.SubDisp_File_026_P_cmbPtCopy_Items7,
                Properties.Resources.SubDisp_File_027_P_cmbPtCopy_Items8, Properties.Resources.SubDisp_File_028_P_cmbPtCopy_Items9,
                Properties.Resources.SubDisp_File_029_P_cmbPtCopy_Items10, Properties.Resources.SubDisp_File_030_P_cmbPtCopy_Items11,
                Properties.Resources.SubDisp_File_031_P_cmbPtCopy_Items12, Properties.Resources.SubDisp_File_032_P_cmbPtCopy_Items13,
                Properties.Resources.SubDisp_File_033_P_cmbPtCopy_Items14, Properties.Resources.SubDisp_File_034_P_cmbPtCopy_Items15 };
            P_cmbPtCopy.Items.AddRange(patterns);
            cmbPtTarget.Items.AddRange(patterns);
            // A SubSelectEqNo below 1 is treated as unit 1, so 0 selects the first entry.
            int eqno = Math.Max(1, _task.OCK.SubSelectEqNo);
            cmbChSource.SelectedIndex = eqno - 1;
            cmbChTarget.SelectedIndex = eqno - 1;
            P_cmbPtCopy.SelectedIndex = 0;
            cmbPtTarget.SelectedIndex = 0;
        }

        private void btnChannel_Click(object sender, EventArgs e)
        {
            grbChannel.Visible = true;
            grbPattern.Visible = false;
        }

        private void btnPattern_Click(object sender, EventArgs e)
        {
            grbChannel.Visible = false;
            grbPattern.Visible = true;
        }

        /// <summary>
        /// コピー元ユニットの表示中の設定値をコピー先ユニットのコピーデータにする
        /// </summary>
        private void btnOKCh_Click(object sender, EventArgs e)
        {
            int nSrc = cmbChSource.SelectedIndex + 1;
            int nDst = cmbChTarget.SelectedIndex + 1;
            // When source and target are the same unit, the click does nothing and the dialog
            // stays open.
            if (nSrc == nDst) return;
            // Copies the values currently shown for the source unit into DataCopy under the target
            // unit.
            Common.CopyUnitData(_task, Common.GetShownData(_task, nSrc), nSrc, _task.DataCopy, nDst);
            SetCopyData(nDst, nSrc);
        }

        /// <summary>
        /// 表示中のユニットのパターンをコピー先のパターンにコピーする
        /// </summary>
        private void btnOKPt_Click(object sender, EventArgs e)
        {
            int nEqNo = Math.Max(1, _task.OCK.SubSelectEqNo);
            int nSrc = P_cmbPtCopy.SelectedIndex;
            int nDst = cmbPtTarget.SelectedIndex;
            if (nSrc == nDst) return;
            Dictionary<string, short> data = Common.GetShownData(_task, nEqNo);
            // This is a reference comparison. If the unit's shown data already is DataCopy,
            // nothing is copied. Otherwise the shown values are first brought into DataCopy, so
            // the pattern copy starts from what is on screen.
            if (data != _task.DataCopy)
                Common.CopyUnitData(_task, data, nEqNo, _task.DataCopy, nEqNo);
            // Items 127 to 140 are keyed by pattern and step. Each step from 0 to MaxStpCount-1 is
            // copied from the source pattern to the target pattern.
            for (ushort nCom = 127; nCom <= 140; nCom++)
            {
                for (int nStep = 0; nStep < Common.MaxStpCount; nStep++)
                    _task.DataCopy[Common.GetDicKey(nEqNo, nCom, nDst, nStep)] = _task.DataCopy[Common.GetDicKey(nEqNo, nCom, nSrc, nStep)];
            }
            // Items 158 and 159 are keyed by pattern without a step, so one value each is copied.
            for (ushort nCom = 158; nCom <= 159; nCom++)
                _task.DataCopy[Common.GetDicKey(nEqNo, nCom, nDst)] = _task.DataCopy[Common.GetDicKey(nEqNo, nCom, nSrc)];
            // Source and target are the same unit here, so the recorded source name is the unit's
            // own.
            SetCopyData(nEqNo, nEqNo);
        }

        private void SetCopyData(int nEqNo, int nSourceEqNo)
        {
            // SourceEqName and RDFStat are indexed by unit number, while EqNames is indexed by
            // unit number minus one.
            _task.SourceEqName[nEqNo] = _task.EqNames[nSourceEqNo - 1];
            _task.RDFStat[nEqNo] = ERDFs._CopyData;
            _task.SubDispUpdateReq = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Both group boxes share one position and layout and are filled from parallel arrays by
        /// group g and column i. The names array lists the groups, then labels, combos and buttons
        /// in blocks starting at 2, 6 and 10. For example, g=1 and i=0 take names[10 + 2],
        /// "btnOKPt".
        /// </summary>
        private void InitializeComponent()
        {
            this.btnChannel = new Button();
            this.btnPattern = new Button();
            this.grbChannel = new GroupBox();
            this.grbPattern = new GroupBox();
            this.Label2 = new Label();
            this.Label3 = new Label();
            this.Label4 = new Label();
            this.Label5 = new Label();
            this.cmbChSource = new ComboBox();
            this.cmbChTarget = new ComboBox();
            this.P_cmbPtCopy = new ComboBox();
            this.cmbPtTarget = new ComboBox();
            this.btnOKCh = new Button();
            this.btnCancelCh = new Button();
            this.btnOKPt = new Button();
            this.btnCancelPt = new Button();
            this.SuspendLayout();
            this.btnChannel.Location = new Point(12, 12);
            this.btnChannel.Name = "btnChannel";
            this.btnChannel.Size = new Size(150, 32);
            this.btnChannel.Text = Properties.Resources.SubDisp_File_003_btnChannel;
            this.btnChannel.Click += new EventHandler(this.btnChannel_Click);
            this.btnPattern.Location = new Point(172, 12);
            this.btnPattern.Name = "btnPattern";
            this.btnPattern.Size = new Size(150, 32);
            this.btnPattern.Text = Properties.Resources.SubDisp_File_006_btnPattern;
            this.btnPattern.Click += new EventHandler(this.btnPattern_Click);
            GroupBox[] groups = new GroupBox[] { this.grbChannel, this.grbPattern };
            Label[,] labels = new Label[,] { { this.Label2, this.Label3 }, { this.Label4, this.Label5 } };
            ComboBox[,] combos = new ComboBox[,] { { this.cmbChSource, this.cmbChTarget }, { this.P_cmbPtCopy, this.cmbPtTarget } };
            Button[,] buttons = new Button[,] { { this.btnOKCh, this.btnCancelCh }, { this.btnOKPt, this.btnCancelPt } };
            string[] names = new string[] { "grbChannel", "grbPattern", "Label2", "Label3", "Label4", "Label5", "cmbChSource", "cmbChTarget", "P_cmbPtCopy", "cmbPtTarget", "btnOKCh", "btnCancelCh", "btnOKPt", "btnCancelPt" };
            for (int g = 0; g < 2; g++)
            {
                groups[g].Location = new Point(12, 54);
                groups[g].Name = names[g];
                groups[g].Size = new Size(310, 130);
                for (int i = 0; i < 2; i++)
                {
                    labels[g, i].Location = new Point(10, 26 + 32 * i);
                    labels[g, i].Name = names[2 + g * 2 + i];
                    labels[g, i].Size = new Size(110, 22);
                    combos[g, i].DropDownStyle = ComboBoxStyle.DropDownList;
                    combos[g, i].Location = new Point(124, 24 + 32 * i);
                    combos[g, i].Name = names[6 + g * 2 + i];
                    combos[g, i].Size = new Size(176, 24);
                    buttons[g, i].Location = new Point(94 + 106 * i, 90);
                    buttons[g, i].Name = names[10 + g * 2 + i];
                    buttons[g, i].Size = new Size(100, 30);
                    groups[g].Controls.Add(labels[g, i]);
                    groups[g].Controls.Add(combos[g, i]);
                    groups[g].Controls.Add(buttons[g, i]);
                }
                this.Controls.Add(groups[g]);
            }
            this.grbChannel.Text = Properties.Resources.SubDisp_File_007_grbChannel;
            this.grbPattern.Text = Properties.Resources.SubDisp_File_008_grbPattern;
            this.grbPattern.Visible = false;
            this.Label2.Text = Properties.Resources.SubDisp_File_011_Label2;
            this.Label3.Text = Properties.Resources.SubDisp_File_012_Label3;
            this.Label4.Text = Properties.Resources.SubDisp_File_013_Label4;
            this.Label5.Text = Properties.Resources.SubDisp_File_014_Label5;
            this.btnOKCh.Text = Properties.Resources.SubDisp_File_004_btnOKCh;
            this.btnCancelCh.Text = Properties.Resources.SubDisp_File_001_btnCancelCh;
            this.btnOKPt.Text = Properties.Resources.SubDisp_File_005_btnOKPt;
            this.btnCancelPt.Text = Properties.Resources.SubDisp_File_002_btnCancelPt;
            this.btnOKCh.Click += new EventHandler(this.btnOKCh_Click);
            this.btnOKPt.Click += new EventHandler(this.btnOKPt_Click);
            this.btnCancelCh.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancelPt.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(334, 196);
            this.Controls.Add(this.btnChannel);
            this.Controls.Add(this.btnPattern);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSubDisp_File";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Properties.Resources.SubDisp_File_000_formSubDisp_File;
            this.ResumeLayout(false);
        }
    }
}
