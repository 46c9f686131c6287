/*
 * Edits one controller setting. The caller fills DispMode, EqNo, nCom, hundredsDigit, tensDigit
 * and CurrentValue before showing the dialog. On Load the dialog asks TaskMgr for the allowed
 * range and shows the current value and the range. OK parses the typed text with CheckValue and
 * sends the result through Sendcomm.OneItemWrite. TIME values are counts of minutes shown as
 * hh:mm, and VALUE values are scaled integers whose number of decimal places comes from the range.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORVEREN
{
    /// <summary>
    /// 設定値の入力画面。範囲内の値をコントローラに書き込む。
    /// </summary>
    public class formSettingDisp : Form
    {
        /// <summary>
        /// 属性クラス
        /// </summary>
        public enum EDispMode
        {
            /// <summary>
            ///属性:時間
            /// </summary>
            TIME,
            /// <summary>
            /// 属性:変数
            /// </summary>
            VALUE
        }

        private TaskMgr _task;
        /// <summary>
        /// Filled in the Load handler; MakeText and CheckValue read Lower, Upper and Digit from it.
        /// </summary>
        private RANGE _range;
        private Label Label1;
        private Label Label3;
        private Label lblValue;
        private Label lblRange;
        private TextBox TextSetDisp;
        private Button cmdOk;
        private Button cmdCancel;

        /// <summary>
        /// These public fields must be set before the form loads, because the Load handler reads
        /// them to build the range.
        /// </summary>
        public EDispMode DispMode;
        public int EqNo;
        public ushort nCom;
        public ushort hundredsDigit;
        public ushort tensDigit;
        public short CurrentValue;

        // 入力欄のフォントは画面の間で共有する (Monoではファイナライザが閉じた画面を再レイアウトするため、
        // 画面ごとのフォントが先に解放されると落ちる)
        private static readonly Font TextSetDispFont = new Font("Microsoft Sans Serif", 14F);

        public formSettingDisp(TaskMgr task)
        {
            _task = task;
            InitializeComponent();
            this.Load += new EventHandler(formSettingDisp_Load);
        }

        private void formSettingDisp_Load(object sender, EventArgs e)
        {
            // The range is built at Load rather than in the constructor because the identifying
            // fields are assigned after construction.
            _range = _task.MakeRange(EqNo, nCom, hundredsDigit, tensDigit);
            lblValue.Text = MakeText(CurrentValue);
            lblRange.Text = MakeText((short)_range.Lower) + " - " + MakeText((short)_range.Upper);
            // The input box starts with the current value fully selected, so typing replaces it.
            TextSetDisp.Text = lblValue.Text;
            TextSetDisp.SelectAll();
            TextSetDisp.Select();
        }

        /// <summary>
        /// 表示用の文字列　TIME:時:分　VALUE:小数点付き
        /// </summary>
        private string MakeText(short sValue)
        {
            // In TIME mode the short counts minutes, so 125 becomes "02:05".
            if (DispMode == EDispMode.TIME)
                return string.Format("{0:00}:{1:00}", sValue / 60, sValue % 60);
            return _task.MakeDigit(sValue, _range.Digit);
        }

        /// <summary>
        /// 入力文字列を設定値にする。変換できないか範囲外ならfalse
        /// </summary>
        public bool CheckValue(string szText, out short sValue)
        {
            sValue = 0;
            double dValue;
            // The text is split on ':' in every mode. In VALUE mode the parts are ignored and the
            // whole trimmed text goes to double.TryParse. TIME input without exactly one colon,
            // such as "90", also takes the number path and is read as minutes.
            string[] hm = szText.Trim().Split(':');
            if (DispMode == EDispMode.TIME && hm.Length == 2)
            {
                int h, m;
                if (!int.TryParse(hm[0], out h) || !int.TryParse(hm[1], out m) || m < 0 || m > 59)
                    return false;
                // For example, "1:30" gives 90. Hours have no limit here, while minutes must be 0
                // to 59.
                dValue = h * 60 + m;
            }
            else if (double.TryParse(szText.Trim(), out dValue))
            {
                if (DispMode == EDispMode.VALUE)
                {
                    // With Digit 1, "12.3" becomes 123 and passes, while "12.34" becomes 123.4 and
                    // is refused. The 1e-6 tolerance absorbs floating error such as 12.3 * 10
                    // giving 122.99999999999999.
                    dValue = dValue * Math.Pow(10, _range.Digit);
                    // 小数点以下の桁が多すぎる
                    if (Math.Abs(dValue - Math.Round(dValue)) > 1e-6)
                        return false;
                }
            }
            else
            {
                return false;
            }
            // The value is rounded before the inclusive Lower..Upper check, so only values inside
            // the range reach the cast to short.
            dValue = Math.Round(dValue);
            if (dValue < _range.Lower || dValue > _range.Upper)
                return false;
            sValue = (short)dValue;
            return true;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            short sValue;
            if (!CheckValue(TextSetDisp.Text, out sValue))
            {
                // When the value is refused, the range text is shown as the message and the dialog
                // stays open for another try.
                MessageBox.Show(lblRange.Text, Properties.Resources.msg000, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The hex text is padded with zeros on the left and cut to its last four characters,
            // so a result of "7B" is sent as "007B".
            string szData = API.Right("0000" + API.ConvShortToHex(sValue), 4);
            _task.Sendcomm.OneItemWrite(EqNo, nCom, hundredsDigit, tensDigit, 0, szData, true);
            // The dialog ends with OK only after the write has been issued; a refused value
            // returns earlier.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.Label1 = new Label();
            this.lblValue = new Label();
            this.Label3 = new Label();
            this.lblRange = new Label();
            this.TextSetDisp = new TextBox();
            this.cmdOk = new Button();
            this.cmdCancel = new Button();
            this.SuspendLayout();
            this.Label1.Name = "Label1";
            this.Label1.Location = new Point(12, 12);
            this.Label1.Size = new Size(120, 22);
            this.Label1.Text = Properties.Resources.SettingDisp_001_Label1;
            this.lblValue.Name = "lblValue";
            this.lblValue.Location = new Point(140, 12);
            this.lblValue.Size = new Size(150, 22);
            this.Label3.Name = "Label3";
            this.Label3.Location = new Point(12, 40);
            this.Label3.Size = new Size(120, 22);
            this.Label3.Text = Properties.Resources.SettingDisp_002_Label3;
            this.lblRange.Name = "lblRange";
            this.lblRange.Location = new Point(140, 40);
            this.lblRange.Size = new Size(150, 22);
            this.TextSetDisp.Font = TextSetDispFont;
            this.TextSetDisp.Name = "TextSetDisp";
            this.TextSetDisp.Location = new Point(12, 70);
            this.TextSetDisp.Size = new Size(278, 29);
            this.TextSetDisp.TextAlign = HorizontalAlignment.Right;
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Location = new Point(12, 110);
            this.cmdOk.Size = new Size(134, 36);
            this.cmdOk.Text = Properties.Resources.SettingDisp_003_cmdOk;
            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Location = new Point(156, 110);
            this.cmdCancel.Size = new Size(134, 36);
            this.cmdCancel.Text = Properties.Resources.SettingDisp_004_cmdCancel;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            this.AcceptButton = this.cmdOk;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(302, 158);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.lblRange);
            this.Controls.Add(this.TextSetDisp);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Properties.Resources.SettingDisp_000_formSettingDisp;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
