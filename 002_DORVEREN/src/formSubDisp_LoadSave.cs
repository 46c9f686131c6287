/*
 * Saves and loads settings as comma-separated text. This covers either the unit in
 * OCK.SubSelectEqNo or, when constructed with bAllUnits, each unit in RunItemArr. Save writes the
 * values currently shown for each unit. Load puts the values into TaskMgr.DataRead, marks each
 * unit it touched as read from file and requests a sub-screen refresh. LoadProc supplies a default
 * file name, and closing only hides the form unless EndFlag was set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DORVEREN
{
    /// <summary>
    /// 設定値の保存・読込画面。1台分（または全台分）の設定値をSetdataフォルダのファイルに保存し、読み込む。
    /// ファイルの1行は「コントローラNo,項目,百の位,十の位,値」
    /// </summary>
    public class formSubDisp_LoadSave : Form
    {
        private TaskMgr _task;
        private bool _bAllUnits;
        private bool _bEndFlag = false;
        private Label lbl1fileName;
        private TextBox txtFileName;
        private Button btnSave;
        private Button btnLoad;
        private Button btnEnd;

        public formSubDisp_LoadSave(TaskMgr task, bool bAllUnits)
        {
            _task = task;
            _bAllUnits = bAllUnits;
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
            // An empty box is the only case filled, so a name typed earlier survives when the
            // hidden form is shown again.
            if (txtFileName.Text == string.Empty)
                txtFileName.Text = _bAllUnits ? "Setdata_all.csv" : "Setdata.csv";
        }

        private string FilePath()
        {
            string dir = _task.SetDataDir;
            // TaskMgr.SetDataDir takes precedence, with a folder under the startup path as the
            // fallback. Path.GetFileName drops any folder part typed in the box, so the file
            // always lands in that directory.
            if (string.IsNullOrEmpty(dir))
                dir = Path.Combine(Application.StartupPath, Common.SETDATA_FOLDER);
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, Path.GetFileName(txtFileName.Text));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // ファイル名が空なら読込と同じく何もしない
            if (Path.GetFileName(txtFileName.Text) == string.Empty) return;
            List<short> units = _bAllUnits ? new List<short>(_task.RunItemArr) : new List<short> { (short)_task.OCK.SubSelectEqNo };
            List<string> lines = new List<string>();
            foreach (short nEqNo in units)
            {
                Dictionary<string, short> data = Common.GetShownData(_task, nEqNo);
                foreach (ComRWInf item in _task.GetItemList(EListType._AllRD))
                {
                    // Each item covers DataNo+1 consecutive item numbers from nCom, all sharing
                    // the same hundreds and tens digits. For example, nCom 127 with DataNo 2
                    // writes lines for 127, 128 and 129, such as "3,127,0,1,250".
                    for (ushort n = 0; n <= item.DataNo; n++)
                    {
                        ushort nCom = (ushort)(item.nCom + n);
                        lines.Add(string.Format("{0},{1},{2},{3},{4}", nEqNo, nCom, item.hundredsDigit, item.tensDigit,
                            data[Common.GetDicKey(nEqNo, nCom, item.hundredsDigit, item.tensDigit)]));
                    }
                }
            }
            // WriteAllLines replaces any existing file of that name.
            File.WriteAllLines(FilePath(), lines.ToArray());
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            string path = FilePath();
            if (!File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                string[] f = line.Split(',');
                if (f.Length < 5) continue;
                // For a single unit, the unit number in the file is ignored and each line goes to
                // the currently selected unit, so a one-unit file can be loaded into another unit.
                int nEqNo = _bAllUnits ? int.Parse(f[0]) : _task.OCK.SubSelectEqNo;
                string key = Common.GetDicKey(nEqNo, ushort.Parse(f[1]), int.Parse(f[2]), int.Parse(f[3]));
                // Lines whose key is not already in DataRead are skipped, so a load only
                // overwrites existing entries and marks only units that received at least one
                // value.
                if (!_task.DataRead.ContainsKey(key)) continue;
                _task.DataRead[key] = short.Parse(f[4]);
                _task.RDFStat[nEqNo] = ERDFs._ReadFile;
            }
            _task.SubDispUpdateReq = true;
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formSubDisp_LoadSave_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!_bEndFlag)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void InitializeComponent()
        {
            this.lbl1fileName = new Label();
            this.txtFileName = new TextBox();
            this.btnSave = new Button();
            this.btnLoad = new Button();
            this.btnEnd = new Button();
            this.SuspendLayout();
            this.lbl1fileName.Location = new Point(12, 15);
            this.lbl1fileName.Name = "lbl1fileName";
            this.lbl1fileName.Size = new Size(300, 20);
            this.lbl1fileName.Text = _bAllUnits ? Properties.Resources.SubDisp_LoadSave_005_lbl95unit : Properties.Resources.SubDisp_LoadSave_004_lbl1fileName;
            this.txtFileName.Location = new Point(12, 40);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new Size(336, 24);
            this.btnSave.Location = new Point(12, 76);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(104, 32);
            this.btnSave.Text = Properties.Resources.SubDisp_LoadSave_003_btnSave;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnLoad.Location = new Point(128, 76);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new Size(104, 32);
            this.btnLoad.Text = Properties.Resources.SubDisp_LoadSave_002_btnLoad;
            this.btnLoad.Click += new EventHandler(this.btnLoad_Click);
            this.btnEnd.Location = new Point(244, 76);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new Size(104, 32);
            this.btnEnd.Text = Properties.Resources.SubDisp_LoadSave_001_btnEnd;
            this.btnEnd.Click += new EventHandler(this.btnEnd_Click);
            this.ClientSize = new Size(360, 120);
            this.Controls.Add(this.lbl1fileName);
            this.Controls.Add(this.txtFileName);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnEnd);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formSubDisp_LoadSave";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Properties.Resources.SubDisp_LoadSave_000_formSubDisp_LoadSave;
            this.FormClosing += new FormClosingEventHandler(this.formSubDisp_LoadSave_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
