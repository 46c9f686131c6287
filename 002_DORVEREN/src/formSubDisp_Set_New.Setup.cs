/*
 * Builds the settings screen and draws its graph from values read out of the task's data
 * dictionary. The constructor creates the child dialogs and then a hidden full-form panel that
 * holds a wait label. It configures the graph control and fills it through GraphParameterSet. It
 * then records each grid's starting sizes and font size as baselines before it attaches the resize
 * handlers. GraphParameterSet sets the graph's scale limits, fills a 17-value array from
 * dictionary keys, and then repaints.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DORVEREN
{
    public partial class formSubDisp_Set_New : Form
    {

        /// <summary>
        /// InitializeComponent must run first because every later step touches designer-created
        /// controls, and _task must be set before the dialogs are built with it.
        /// </summary>
        public formSubDisp_Set_New(TaskMgr taskMgr)
            : base()
        {

            //この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();
            InitLang_formSubDisp_Set_New();
            _task = taskMgr;
            _copyDlg = new formSubDisp_Copy(_task);
            _loadsave1Dlg = new formSubDisp_LoadSave(_task, false);
            _loadsave95Dlg = new formSubDisp_LoadSave(_task, true);
            _trsDlg = new formSubDisp_TRS(_task);

            // The panel stays hidden and fills the form, so showing it covers the whole screen
            // with the wait message.
            _pnlIdle = new Panel();
            _pnlIdle.Size = new Size(1008, 702);
            _pnlIdle.AutoSize = true;
            _pnlIdle.Anchor = AnchorStyles.None;
            _pnlIdle.Location = new Point(0, 28);
            _pnlIdle.Dock = DockStyle.Fill;
            _pnlIdle.Visible = false;
            this.Controls.Add(_pnlIdle);

            _lblWait = new Label();
            _lblWait.AutoSize = true;
            _lblWait.Location = new Point(350, 250);
            _lblWait.Dock = DockStyle.None;
            _lblWait.TextAlign = ContentAlignment.MiddleCenter;
            _lblWait.Font = new Font(this.Font.Name, 20f);
            _lblWait.Enabled = false;
            _lblWait.Text = DORVEREN.Properties.Resources.msg057;
            _lblWait.Visible = true;
            _pnlIdle.Controls.Add(_lblWait);

            // Moving the panel to child index 0 puts it at the front of the z-order, so it draws
            // over the designer controls when made visible.
            this.Controls.SetChildIndex(_pnlIdle, 0);
            _uctGraph.Name = "uct";
            _uctGraph.TabIndex = 0;
            _uctGraph.Font = new System.Drawing.Font("MS UI Gothic", 9f);
            _uctGraph.pSmooth = SmoothingMode.AntiAlias;
            // Math.Max keeps the equipment number at least 1; a SubSelectEqNo of 0 becomes 1.
            GraphParameterSet(Math.Max(1, _task.OCK.SubSelectEqNo));
            RegistEventHandler();
            EqNameUpdate();
            SaveSizes();
            // The loop reads Columns[0] and Rows[0], so each grid needs at least one column and
            // one row, and the baseline arrays hold only seven entries.
            for (int i = 0; i < lstDataGridViews.Count; i++)
            {
                lstDataGridViewsWidth[i] = lstDataGridViews[i].Columns[0].Width;
                lstDataGridViewsHeight[i] = lstDataGridViews[i].Rows[0].Height;
                lstDataGridViewsOldWidth[i] = lstDataGridViews[i].Width;
                lstDataGridViewsOldHeight[i] = lstDataGridViews[i].Height;
                lstDataGridViews[i].Font = new System.Drawing.Font(lstDataGridViews[i].Font.Name, 9.75f, System.Drawing.FontStyle.Regular);
                lstDataGridViews[i].DefaultCellStyle.Font = lstDataGridViews[i].Font;
                // The old font size is recorded after the font is forced to 9.75, so the baseline
                // is always 9.75.
                lstDataGridViewsOldFontSize[i] = lstDataGridViews[i].DefaultCellStyle.Font.Size;
                lstDataGridViews[i].Resize += new EventHandler(lstDataGridViews_Resize);
            }
            // The form handler is attached only after every grid baseline exists.
            this.Resize += new EventHandler(formSubDisp_Set_New_Resize);
        }

        public string[] EqNames = new string[Common.MaxEqCount];

        /// <summary>
        /// 前回のDatagridviewのサイズの情報
        /// </summary>
        private float[] lstDataGridViewsWidth = new float[7];
        private float[] lstDataGridViewsHeight = new float[7];
        private float[] lstDataGridViewsFontSize = new float[7];
        private float[] lstDataGridViewsOldHeight = new float[7];
        private float[] lstDataGridViewsOldWidth = new float[7];
        private float[] lstDataGridViewsOldFontSize = new float[7];

        /// <summary>
        /// ユーザーコントロールのグラフにデータを適用する
        /// </summary>
        /// <param name="nEqNo">0-)選択された機器の番号</param>
        private void GraphParameterSet(int nEqNo)
        {
            // 設定データ 温度制御シーケンス項目のうち、ｔ＿Ｈ且つＴＬ求めます。
            float[] fGmenSetZYunview = new float[17] { 0f, 100f, 300f, 300f, 200f, 200f, -100f, -100f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f };
            string Dic_MEIN_SYUS_TH = Common.GetDicKey(nEqNo, 39, 0, 0);
            string Dic_MAIN_SYUS_TL = Common.GetDicKey(nEqNo, 40, 0, 0);
            float fTH = _task.DataRD[Dic_MEIN_SYUS_TH];
            float fTL = _task.DataRD[Dic_MAIN_SYUS_TL];
            // The larger value always becomes UpScale. For example, TH 50 and TL 80 give UpScale
            // 80 and DnScale 50, and equal values take the else branch.
            if ((fTH > fTL))
            {
                _uctGraph.UpScale = fTH;
                _uctGraph.DnScale = fTL;
            }
            else
            {
                _uctGraph.UpScale = fTL;
                _uctGraph.DnScale = fTH;
            }
            //setデータ パターン番号
            string Dic_MAIN_SYUS_LEVL = Common.GetDicKey(nEqNo, 50, 0, 0);
            // All seventeen initializer values are overwritten: index 0 is set here and indexes 1
            // to 16 in the loop.
            fGmenSetZYunview[0]= _task.DataRD[Dic_MAIN_SYUS_LEVL];

            // y, read from key 64, is passed as the third key argument, and i - 1 maps slots 1 to
            // 16 onto 0 to 15.
            int y = _task.DataRD[Common.GetDicKey(nEqNo, 64, 0, 0)];
            for (int i = 1; i <= 16; i++)
            {
                //機器一覧画面 パターン（１～１６）
                Dic_MAIN_SYUS_LEVL = Common.GetDicKey(nEqNo, 127, y, i - 1);
                fGmenSetZYunview[i]=_task.DataRD[Dic_MAIN_SYUS_LEVL];
            }

            // ZikuReCal runs after both scales are set and before PaintImage draws the array.
            _uctGraph.ZikuReCal();
            _uctGraph.PaintImage(fGmenSetZYunview,0, false, false);
        }
    }
}
