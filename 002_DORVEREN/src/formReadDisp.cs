/*
 * Shows read/write progress in a fixed, always-on-top dialog whose message, bar and percent text
 * can be set from a worker thread. Each of these updates, and showing and closing the window, goes
 * through OnUiThread. A caller creates the window with a TaskMgr and calls ShowScreen. It then
 * sets Message, ProgressValue and lblpercent.Text, polls CancelFlag to learn whether the cancel
 * button was pressed, and calls CloseScreen at the end.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORVEREN
{
    /// <summary>
    /// 読み込み・書き込み中の進捗表示画面
    /// </summary>
    public class formReadDisp : Form
    {
        private TaskMgr _task;
        /// <summary>
        /// Only the cancel button sets this, and nothing resets it, so an instance reports cancel
        /// for the rest of its life once the button is pressed.
        /// </summary>
        private bool _bCancel = false;
        private Label Label1;
        private Label lblMsg;
        private ProgressBar progressBar1;
        private Button btnCancel;
        public PercentLabel lblpercent;

        public formReadDisp(TaskMgr task)
        {
            _task = task;
            InitializeComponent();
        }

        /// <summary>
        /// 表示するメッセージ
        /// </summary>
        public string Message
        {
            set { OnUiThread(delegate { lblMsg.Text = value; }); }
        }

        /// <summary>
        /// キャンセルボタンが押された
        /// </summary>
        public bool CancelFlag
        {
            get { return _bCancel; }
        }

        /// <summary>
        /// 進捗値(0～100)
        /// </summary>
        public double ProgressValue
        {
            // The value is truncated to int and then clamped, so 37.9 shows as 37, 150 as 100 and
            // -5 as 0. ProgressBar.Value throws when given a value outside its 0 to 100 range.
            set { OnUiThread(delegate { progressBar1.Value = Math.Max(0, Math.Min(100, (int)value)); }); }
        }

        public void ShowScreen()
        {
            OnUiThread(this.Show);
        }

        public void CloseScreen()
        {
            OnUiThread(this.Close);
        }

        /// <summary>
        /// The read and write threads make this window, but it is shown and drawn on the thread of
        /// the program's first window: Mono's X11 driver breaks when two threads draw windows.
        /// </summary>
        private static void OnUiThread(MethodInvoker method)
        {
            // The first open form stands for the UI thread. If no form is open, the first form is
            // itself a formReadDisp, or no invoke is needed, the delegate runs at once on the
            // caller's thread. BeginInvoke only queues the call, so a setter can return before the
            // control has changed.
            Form ui = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (ui != null && !(ui is formReadDisp) && ui.InvokeRequired) ui.BeginInvoke(method);
            else method();
        }

        /// <summary>
        /// The percent text: a text set from the read or write thread is set on the window's thread.
        /// </summary>
        public class PercentLabel : Label
        {
            public override string Text
            {
                get { return base.Text; }
                // Inside the delegate, base.Text calls Label's own setter rather than this
                // override, so the call does not loop back into OnUiThread.
                set { OnUiThread(delegate { base.Text = value; }); }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _bCancel = true;
        }

        private void InitializeComponent()
        {
            this.Label1 = new Label();
            this.lblMsg = new Label();
            this.progressBar1 = new ProgressBar();
            this.lblpercent = new PercentLabel();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.Label1.Name = "Label1";
            this.Label1.Location = new Point(12, 12);
            this.Label1.Size = new Size(360, 20);
            this.Label1.Text = Properties.Resources.ReadDisp_001_Label1;
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Location = new Point(12, 36);
            this.lblMsg.Size = new Size(360, 20);
            this.lblMsg.Text = Properties.Resources.ReadDisp_002_lblMsg;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Location = new Point(12, 62);
            this.progressBar1.Size = new Size(360, 22);
            this.lblpercent.Name = "lblpercent";
            this.lblpercent.Location = new Point(12, 90);
            this.lblpercent.Size = new Size(250, 20);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Location = new Point(272, 90);
            this.btnCancel.Size = new Size(100, 28);
            this.btnCancel.Text = Properties.Resources.SettingDisp_004_cmdCancel;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(384, 128);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lblpercent);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Text = Properties.Resources.ReadDisp_000_formReadDisp;
            this.ResumeLayout(false);
        }
    }
}
