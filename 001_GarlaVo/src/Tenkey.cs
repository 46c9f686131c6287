/*
 * A modal numeric keypad that edits one value described by a TenKeyDataInfor. The constructor
 * fills the labels from resources and from the value's limits, seeds the text box with the current
 * value, and enables the sign and decimal keys only when the limits and decimal places allow them.
 * On-screen buttons, wired at Load, and typed keys both edit the text at the caret of TextSetDisp,
 * which holds the only copy of the value being entered. OK checks the text against the range,
 * parses it, stores it as NewValue and raises SettingChanged before closing. The form refuses to
 * close until OK succeeds or Cancel is pressed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GarlaVo.TenKey;

namespace GarlaVo
{
    /// <summary>
    /// Tenkey は 10-key dialog の実装です。
    /// </summary>
    public partial class Tenkey : Form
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

        /// <summary>
        /// SettingEventHandler は SettingChanged イベントを扱います.
        /// </summary>
        public delegate void SettingEventHandler(object sender, SettingChangeEventArgs e);

        //--変数宣言-------------------------------------------------
        private GarlaVo.Graph _handler;
        /// <summary>
        /// Stays false until cmdOk_Click accepts the input or cmdCancel_Click runs. While it is
        /// false, Tenkey_FormClosing cancels every close.
        /// </summary>
        private Boolean allowClose;
        /// <summary>
        /// Supplies the current value, limits, unit, title and decimal places, and receives
        /// NewValue when OK is accepted. The same object is handed on to SettingChanged listeners.
        /// </summary>
        private TenKeyDataInfor dataInfor;

        /// <summary>
        /// dialog 初期化
        /// </summary>
        /// <param name="graph">the chart that opens the dialog</param>
        /// <param name="dataInfor">処理情報</param>
        public Tenkey(Graph graph, GarlaVo.TenKey.TenKeyDataInfor dataInfor)
        {
            // The controls must exist before the language and layout steps below touch them.
            InitializeComponent();

            this.dataInfor = dataInfor;
            this._handler = graph;

            //リソースの文字列を入れる
            InitializeLangue();

            //ラベルの位置調整
            int pos = TextRenderer.MeasureText(LabelLine2.Text, LabelLine2.Font).Width;

            // LabelLine2 is sized to fit its resource text, which is why InitializeLangue must run
            // before the measurement. LabelRange then starts 5 pixels to its right and stretches
            // to 5 pixels short of the form's width.
            LabelLine2.Width = pos;
            pos = LabelLine2.Left + LabelLine2.Width + 5;
            LabelRange.Left = pos;
            LabelRange.Width = this.Width - (LabelRange.Left + 5);

            //処理部品名
            LabelValue.Text = dataInfor.CurrentValueAsString() + dataInfor.Unit;

            String lowLimitAsString = dataInfor.LowLimitAsString();
            String highLimitAsString = dataInfor.HighLimitAsString();
            String Range = lowLimitAsString + " " + Properties.Resources.tenKeyLabeTo + " " + highLimitAsString;

            // If the low-to-high range text does not fit in LabelRange, it is split after the
            // tenKeyLabeTo text into two lines, in a 50-pixel label placed 5 pixels below
            // LabelLine1. Otherwise it is shown on one 25-pixel line placed 15 pixels below.
            if (TextRenderer.MeasureText(Range, LabelRange.Font).Width > LabelRange.Width)
            {
                //2行に表示
                pos = LabelLine1.Top + LabelLine1.Height + 5;
                LabelRange.Height = 50;
                LabelRange.Text = lowLimitAsString + " " + Properties.Resources.tenKeyLabeTo;
                LabelRange.Text += "\n" + highLimitAsString;
            }
            else
            {
                //1行に表示
                pos = LabelLine1.Top + LabelLine1.Height + 15;
                LabelRange.Height = 25;
                LabelRange.Text = Range;
            }

            // Both labels share the top computed above, so the caption and the range sit on one
            // row.
            LabelLine2.Top = pos;
            LabelRange.Top = pos;

            TextSetDisp.Text = dataInfor.CurrentValueAsString();

            // Focus goes to the text box so that typed keys reach TextSetDisp_KeyPress at once.
            TextSetDisp.Select();

            // The sign key is usable only when negative values are in range, and the decimal key
            // only when the value has decimal places.
            cmdSign.Enabled = dataInfor.LowLimit < 0;
            cmdTen.Enabled = dataInfor.DecimalPoint > 0;
        }

        /// <summary>
        /// Clicks are wired here rather than in the designer, so all 14 keypad buttons share
        /// Button_Click.
        /// </summary>
        private void Tenkey_Load(object sender, EventArgs e)
        {
            this.cmd0.Click += new System.EventHandler(this.Button_Click);
            this.cmd1.Click += new System.EventHandler(this.Button_Click);
            this.cmd2.Click += new System.EventHandler(this.Button_Click);
            this.cmd3.Click += new System.EventHandler(this.Button_Click);
            this.cmd4.Click += new System.EventHandler(this.Button_Click);
            this.cmd5.Click += new System.EventHandler(this.Button_Click);
            this.cmd6.Click += new System.EventHandler(this.Button_Click);
            this.cmd7.Click += new System.EventHandler(this.Button_Click);
            this.cmd8.Click += new System.EventHandler(this.Button_Click);
            this.cmd9.Click += new System.EventHandler(this.Button_Click);
            this.cmdTen.Click += new System.EventHandler(this.Button_Click);
            this.cmdSign.Click += new System.EventHandler(this.Button_Click);
            this.cmdDel.Click += new System.EventHandler(this.Button_Click);
            this.cmdCe.Click += new System.EventHandler(this.Button_Click);
        }

        /// <summary>
        /// Turns a keypad press into an edit of TextSetDisp at its caret. Digit buttons are
        /// recognized by parsing their caption, and the other keys by Tag: 10 is the decimal point,
        /// 11 the sign, 12 delete and 13 clear. Sign, delete and clear edit the text themselves and
        /// return. Digits and the decimal point fall through to the shared insertion code at the
        /// end.
        /// </summary>
        private void Button_Click(Object sender, EventArgs e)
        {
            Button b = (Button)sender;

            // 押下された数値ボタンに対応する文字列
            string appendString = "";

            int checkValue = 0;

            // 押下されたボタンは 10 キー (数字ボタン) の場合
            if (Int32.TryParse(b.Text, out checkValue) == true)
            {
                appendString = checkValue.ToString();
            }
            else
            {
                // 数字ボタン以外の処理
                switch (b.Tag as String)
                {
                    // 小数点
                    case "10":
                        int startIndex = 0;

                        startIndex = TextSetDisp.SelectionStart;

                        // 選択されている部分を削除
                        if (TextSetDisp.SelectionLength > 0)
                        {
                            // Any selection is removed first and the caret is clamped to the
                            // shorter text, so the insertion below starts with an empty selection.
                            TextSetDisp.Text = TextSetDisp.Text.Remove(TextSetDisp.SelectionStart, TextSetDisp.SelectionLength);

                            if (startIndex > TextSetDisp.Text.Length)
                            {
                                startIndex = TextSetDisp.Text.Length;
                            }

                            // Select() moves focus back to the text box from the clicked button.
                            // The caret is then placed with nothing selected.
                            TextSetDisp.Select();
                            TextSetDisp.SelectionStart = startIndex;
                            TextSetDisp.SelectionLength = 0;
                        }

                        // A point is added only when decimals are allowed and the text has none
                        // yet. Otherwise appendString stays empty, and the insertion below writes
                        // back the same text and only moves the caret.
                        if (dataInfor.DecimalPoint > 0 && TextSetDisp.Text.IndexOf(".") < 0)
                        {
                            appendString = ".";
                        }
                    // ここで処理を抜けなければ下の文字単位で追加する処理に続く
                    break;

                    // +- ボタン
                    case "11":
                        // This key does not test LowLimit itself; the constructor disables cmdSign
                        // when negative values are out of range.
                        startIndex = TextSetDisp.SelectionStart;

                        // 選択されている部分を削除
                        TextSetDisp.Text = TextSetDisp.Text.Remove(TextSetDisp.SelectionStart, TextSetDisp.SelectionLength);

                        // マイナスにする
                        if (TextSetDisp.Text.IndexOf("-") < 0)
                        {
                            // Adding the sign shifts the caret one place right. Removing every '-'
                            // shifts it one place left, clamped at 0: "-12" with the caret at 3
                            // becomes "12" with the caret at 2.
                            TextSetDisp.Text = "-" + TextSetDisp.Text;
                            startIndex++;
                        }
                        // プラスにする
                        else
                        {
                            TextSetDisp.Text = TextSetDisp.Text.Replace("-", "");
                            startIndex--;
                            if (startIndex < 0)
                            {
                                startIndex = 0;
                            }
                        }

                        if (startIndex > TextSetDisp.Text.Length)
                        {
                            startIndex = TextSetDisp.Text.Length;
                        }

                        TextSetDisp.Select();
                        TextSetDisp.SelectionStart = startIndex;
                        TextSetDisp.SelectionLength = 0;
                    return;

                    // Del ボタン
                    case "12":
                        // Acts as backspace: a selection is removed, or else the character before
                        // the caret. With the caret at 0 the first character is removed instead,
                        // so "123" becomes "23".
                        startIndex = TextSetDisp.SelectionStart;

                        if (TextSetDisp.SelectionLength > 0)
                        {
                            TextSetDisp.Text =  TextSetDisp.Text.Remove(TextSetDisp.SelectionStart, TextSetDisp.SelectionLength);
                        }
                        else
                        {
                            if (TextSetDisp.SelectionStart > 0)
                            {
                                TextSetDisp.Text = TextSetDisp.Text.Remove(TextSetDisp.SelectionStart - 1, 1);
                                startIndex--;
                            }
                            else
                            {
                                if (TextSetDisp.Text.Length > 0)
                                {
                                    TextSetDisp.Text = TextSetDisp.Text.Remove(0, 1);
                                }
                            }
                        }

                        // The caret is clamped to the new length before it is restored.
                        if (startIndex > TextSetDisp.Text.Length)
                        {
                            startIndex = TextSetDisp.Text.Length;
                        }

                        TextSetDisp.Select();
                        TextSetDisp.SelectionStart = startIndex;
                        TextSetDisp.SelectionLength = 0;
                    return;

                    // CE ボタン
                    case "13":
                        // Clears the whole entry. The range is checked only when OK is pressed.
                        TextSetDisp.Text = "";

                        TextSetDisp.Select();
                    return;
                }
            }



            //--文字単位で追加する--------------------------------------
            //選択されているか
            int l = TextSetDisp.SelectionLength;
            // Any selection is replaced. The text is split at the caret into t2 before it and t1
            // after it, and appendString goes between them. With "1234" and "23" selected (start
            // 1, length 2), pressing 5 gives t2 "1", t1 "4", the text "154" and the caret at 2,
            // just after the new digit.
            int s = TextSetDisp.SelectionStart;

            String text = TextSetDisp.Text;

            String t = "";
            String t1 = "";
            String t2 = "";

            //--挿入箇所まで、文字を選択します。---------------------
            if (l > 0)
            {
                text = text.Remove(s, l);
            }

            // If the start index lies beyond the text, Substring throws and that piece is taken as
            // empty.
            try
            {
                t1 = text.Substring(s);
            }
            catch (ArgumentOutOfRangeException)
            {
                t1 = "";
            }

            try
            {
                t2 = text.Substring(0, s);
            }
            catch (ArgumentOutOfRangeException)
            {
                t2 = "";
            }

            t = t2 + appendString;
            int sNew = t.Length;     //数値を可変したときのポジションを変更

            t = t + t1;
            // An edit that would exceed MaxLength is dropped entirely, including the removal of
            // any selection, because the text box is written only on success.
            if (t.Length <= TextSetDisp.MaxLength)
            {
                TextSetDisp.Text = t;

                TextSetDisp.Select();
                TextSetDisp.SelectionStart = sNew;
                TextSetDisp.SelectionLength = 0;
            }
        }


        /// <summary>
        /// Setting allowClose before Close lets Tenkey_FormClosing accept the close. Cancel does
        /// not raise SettingChanged and leaves dataInfor.NewValue untouched.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.allowClose = true;

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // The text must pass CheckRange and also parse as a double. Either failure shows the
            // same tenKeyMsg00 message, titled from the graph's system parameters. The button's
            // DialogResult, set in the designer, still asks the modal form to close, but
            // allowClose stays false, so Tenkey_FormClosing cancels that close and the dialog
            // stays open.
            if (dataInfor.CheckRange(TextSetDisp.Text))
            {
                double dheval;
                if (Double.TryParse(TextSetDisp.Text, out dheval))
                {
                    SettingChangeEventArgs args = new SettingChangeEventArgs();

                    // NewValue is stored and SettingChanged is raised before the form closes, so
                    // listeners run while the dialog is still shown.
                    dataInfor.NewValue = dheval;

                    args.dataInfor = dataInfor;
                    args.ResultOk = true;

                    this.OnValueChanged(args);

                    this.allowClose = true;

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show(GarlaVo.Properties.Resources.tenKeyMsg00, _handler.MyGraphSystemInfor.MySystemParamater.Title);
                }
            }
            else
            {
                MessageBox.Show(GarlaVo.Properties.Resources.tenKeyMsg00, _handler.MyGraphSystemInfor.MySystemParamater.Title);
            }

        }

        /// <summary>
        /// Filters typed characters. Digits and Backspace pass through. '+' and '-' change the sign
        /// instead of being inserted, and '-' does so only when LowLimit is below 0. '.' reaches
        /// the text box as typed. Escape and Enter press Cancel and OK. Every other character is
        /// suppressed by setting Handled.
        /// </summary>
        private void TextSetDisp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar < '0' || '9' < e.KeyChar))
            {
                // Do nothing to handle
            }
            else
            {
                switch (e.KeyChar)
                {
                    case (char)Keys.Back:
                        // Do nothing to have default action
                        break;

                    case '+':
                        {
                            // - プラスにする
                            if (TextSetDisp.Text.IndexOf("-") >= 0)
                            {
                                // Removing the '-' moves the caret one place left, never below 0.
                                // When the text has no '-', the key is simply swallowed.
                                int startIndex = TextSetDisp.SelectionStart;
                                TextSetDisp.Text = TextSetDisp.Text.Replace("-", "");

                                startIndex--;
                                if (startIndex < 0)
                                {
                                    startIndex = 0;
                                }

                                TextSetDisp.Select();
                                TextSetDisp.SelectionStart = startIndex;
                                TextSetDisp.SelectionLength = 0;
                            }
                            e.Handled = true;
                            break;
                        }

                    case '-':
                        if (dataInfor.LowLimit < 0)
                        {
                            // マイナスにする
                            if (TextSetDisp.Text.IndexOf("-") < 0)
                            {
                                // Any selection is deleted and '-' is put in front. The caret
                                // moves one place right so it stays beside the same character.
                                int startIndex = TextSetDisp.SelectionStart;
                                TextSetDisp.Text = TextSetDisp.Text.Remove(TextSetDisp.SelectionStart, TextSetDisp.SelectionLength);
                                TextSetDisp.Text = TextSetDisp.Text.Insert(0, "-");

                                startIndex++;

                                TextSetDisp.Select();
                                TextSetDisp.SelectionStart = startIndex;
                                TextSetDisp.SelectionLength = 0;
                            }
                            // プラスにする
                            else
                            {
                                // Turning the value positive deletes the selection, removes every
                                // '-' and moves the caret left, clamped at 0.
                                int startIndex = TextSetDisp.SelectionStart;
                                TextSetDisp.Text = TextSetDisp.Text.Remove(TextSetDisp.SelectionStart, TextSetDisp.SelectionLength);
                                TextSetDisp.Text = TextSetDisp.Text.Replace("-", "");

                                startIndex--;
                                if (startIndex < 0)
                                {
                                    startIndex = 0;
                                }

                                TextSetDisp.Select();
                                TextSetDisp.SelectionStart = startIndex;
                                TextSetDisp.SelectionLength = 0;
                            }
                        }
                        e.Handled = true;
                        break;

                    // Left unhandled, so the text box inserts the point as typed.
                    case '.':
                        break;

                    case (char)Keys.Escape:
                        // Escape キー押下時はキャンセルとする
                        {
                            // PerformClick goes through the same handlers as a mouse click, so
                            // validation and the closing rules stay in one place.
                            this.cmdCancel.PerformClick();

                            e.Handled = true;
                            break;
                        }

                    case (char)Keys.Enter:
                        {
                            this.cmdOk.PerformClick();

                            e.Handled = true;
                            break;
                        }

                    default:
                        e.Handled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Blocks every close, whether it comes from a button's DialogResult, Alt+F4 or code, until
        /// OK or Cancel sets allowClose. The designer also hides the control box.
        /// </summary>
        private void Tenkey_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.allowClose)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Keeps the four labels matching the form's background whenever it changes.
        /// </summary>
        private void Tenkey_BackColorChanged(object sender, EventArgs e)
        {
            LabelLine1.BackColor = this.BackColor;
            LabelLine2.BackColor = this.BackColor;
            LabelValue.BackColor = this.BackColor;
            LabelRange.BackColor = this.BackColor;
        }

        // Functions/Events for setting changed.

        public event SettingEventHandler SettingChanged;
        /// <summary>
        /// Raises SettingChanged only when there is a subscriber. cmdOk_Click calls it after
        /// NewValue is set.
        /// </summary>
        public virtual void OnValueChanged(SettingChangeEventArgs e)
        {
            if (SettingChanged != null)
            {
                SettingChanged(this, e);
            }
        }

        /// <summary>
        /// 10キーボードの言語処理
        /// </summary>
        private void InitializeLangue()
        {
            LabelLine1.Text = Properties.Resources.tenKeyLabelLine1;
            LabelLine2.Text = Properties.Resources.tenKeyLabelLine2;
            cmdOk.Text = Properties.Resources.tenKeyButtonOK;
            cmdCancel.Text = Properties.Resources.tenKeyButtonCancel;

            // A null or empty Title falls back to the default caption from resources.
            if (string.IsNullOrEmpty(dataInfor.Title))
            {
                this.Text = Properties.Resources.tenKeyTittle;
            }
            else
            {
                this.Text = dataInfor.Title;
            }
        }
    }
}
