/*
 * Shows one grid row per connected channel, with status text and coloured lamps read from the
 * shared task object, and turns clicks on the PTN, AT, RUN and STOP cells into calls on that task.
 * The caller must pass the task to InitializeProc before LoadProc. LoadProc rebuilds all eighteen
 * columns, adds the rows, records the grid's baseline sizes and hooks the resize handlers.
 * RefreshScreen repaints every row from the task's data dictionaries and state flags, so it is the
 * call to make after new readings arrive. Two resize paths use separate baselines: one scales the
 * control's children from sizes saved in the constructor, the other scales the grid's columns,
 * rows and font from sizes saved in LoadProc.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using GarlaVo;

namespace DORVEREN
{
    public partial class tabMultiChannel : UserControl
    {
        /// <summary>
        /// Baseline column widths captured at the end of LoadProc, one slot for each of the 18
        /// columns LoadProc builds; dataGridView1_Resize scales from these on every resize.
        /// </summary>
        float[] _datagrid1Width = new float[18];

        //タスク管理
        TaskMgr _task; 

        /// <summary>
        /// SaveSizes runs right after InitializeComponent, so the saved sizes are the designer
        /// sizes, and ResizeControls always scales from those rather than from whatever size the
        /// control has later.
        /// </summary>
        public tabMultiChannel()
        {
            InitializeComponent();
            InitLang_tabMultiChannel();

            //コントロールの初期位置とサイズを保存
            SaveSizes();            
        }        

        /// <summary>
        /// Sets the header of the designer column Column1 from localized resources; LoadProc later
        /// clears all designer columns, so the header text that stays on screen comes from
        /// LoadProc.
        /// </summary>
        private void InitLang_tabMultiChannel()
        {
            Column1.HeaderText = Properties.Resources.tabMultiChannel_000_Column1_HeaderText;
        }
        
        private void tabMultiChannel_Resize(object sender, EventArgs e)
        {
            // Until InitializeProc has stored a task, resizing is skipped and the designer layout
            // stays as it is.
            if (_task == null)
            {
                return;
            }

            ResizeControls();
        }

        /// <summary>
        /// Stores the shared task object; LoadProc, MoziShow, EqNameUpdate and the click handler
        /// all dereference it, so this must run before any of them.
        /// </summary>
        public void InitializeProc(TaskMgr task)
        {
            _task = task;
        }
        
        public void EndProc()
        {

        }        

        /// <summary>
        /// Replaces the designer columns with eighteen runtime columns: 0 is the number, 1 the
        /// name, 2 to 14 values and lamps, and 15 to 17 buttons. MoziShow and the click handler use
        /// these fixed indexes, so reordering columns here means changing those indexes too. Rows
        /// are then created from the connection count, and the sizes read at the end become the
        /// baselines for dataGridView1_Resize.
        /// </summary>
        public void LoadProc()
        {

            // Clearing removes the columns added by InitializeComponent; without it the new
            // columns would be appended after them and every hard-coded index would point to the
            // wrong column.
            dataGridView1.Columns.Clear();

            //列0:チャンネルNo.
            DataGridViewColumn col = new DataGridViewColumn();
            DataGridViewCell cellt = new DataGridViewTextBoxCell();
            col.HeaderText = "No.";
            col.Name = "column" + Convert.ToString(0);
            col.Visible = true;//TRUEがデフォルト
            // This width is only a starting value: it is copied into _datagrid1Width below and
            // scaled from there on every grid resize.
            col.Width = 36;//カラム幅 
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            cellt.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            col.CellTemplate = cellt;
            dataGridView1.Columns.Add(col);

            //列1:設定器名称
            col = new DataGridViewColumn();
            cellt = new DataGridViewTextBoxCell();            
            col.HeaderText = Properties.Resources.cmd004;
            col.Name = "column" + Convert.ToString(1);
            col.Visible = true;//TRUEがデフォルト
            col.Width = 164;//カラム幅 
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            cellt.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            col.CellTemplate = cellt;
            dataGridView1.Columns.Add(col);

            //列2：PTN
            col = new DataGridViewColumn();
            cellt = new DataGridViewTextBoxCell();            
            col.HeaderText = "PTN";
            col.Name = "column" + Convert.ToString(2);
            col.Visible = true;//TRUEがデフォルト
            col.Width = 47;//カラム幅 
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            cellt.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.CellTemplate = cellt;
            dataGridView1.Columns.Add(col);

            //列3：STEP
            col = new DataGridViewColumn();
            cellt = new DataGridViewTextBoxCell();
            col.HeaderText = "STEP";
            col.Name = "column" + Convert.ToString(3);
            col.Visible = true;//TRUEがデフォルト
            col.Width = 47;//カラム幅 
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            cellt.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.CellTemplate = cellt;
            dataGridView1.Columns.Add(col);

            //列4：PV
            col = new DataGridViewColumn();
            cellt = new DataGridViewTextBoxCell();
            col.HeaderText = "PV";
            col.Name = "column" + Convert.ToString(4);
            col.Visible = true;//TRUEがデフォルト
            col.Width = 70;//カラム幅 
            // The PV colour is set on the column's cell template, so cells created for this column
            // start with pink text.
            cellt.Style.ForeColor = Color.DeepPink;//フォントカラー
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            cellt.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.CellTemplate = cellt;
            dataGridView1.Columns.Add(col);

            //列5：SV
            col = new DataGridViewColumn();
            cellt = new DataGridViewTextBoxCell();
            col.HeaderText = "SV";
            col.Name = "column" + Convert.ToString(5);
            col.Visible = true;//TRUEがデフォルト
            col.Width = 70;//カラム幅 
            cellt.Style.ForeColor = Color.DarkGreen;//フォントカラー
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            cellt.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.CellTemplate = cellt;
            dataGridView1.Columns.Add(col);

            //列6：TIME
            col = new DataGridViewColumn();
            cellt = new DataGridViewTextBoxCell();
            col.HeaderText = "TIME";
            col.Name = "column" + Convert.ToString(6);
            col.Visible = true;//TRUEがデフォルト
            col.Width = 50;//カラム幅 
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            cellt.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.CellTemplate = cellt;
            dataGridView1.Columns.Add(col);

            //列7：OUT1
            col = new DataGridViewColumn();
            cellt = new DataGridViewTextBoxCell();            
            col.HeaderText = "OUT1";
            col.Name = "column" + Convert.ToString(7);
            col.Visible = true;//TRUEがデフォルト
            col.Width = 45;//カラム幅 
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            cellt.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.CellTemplate = cellt;
            dataGridView1.Columns.Add(col);

            //列8：OUT2
            col = new DataGridViewColumn();
            cellt = new DataGridViewTextBoxCell();            
            col.HeaderText = "OUT2";
            col.Name = "column" + Convert.ToString(8);
            col.Visible = true;//TRUEがデフォルト
            col.Width = 45;//カラム幅 
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            cellt.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            col.CellTemplate = cellt;
            dataGridView1.Columns.Add(col);

            //列9：EVT1
            col = new DataGridViewColumn();
            cellt = new DataGridViewTextBoxCell();
            col.HeaderText = "EVT1";
            col.Name = "column" + Convert.ToString(9);
            col.Visible = true;//TRUEがデフォルト
            col.Width = 45;//カラム幅
            // EVT1 to EVT4, LP and TS get no alignment because they carry no text; MoziShow only
            // colours their background as lamps.
            col.CellTemplate = cellt;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns.Add(col);

            //列10：EVT2
            col = new DataGridViewColumn();
            cellt = new DataGridViewTextBoxCell();
            col.HeaderText = "EVT2";
            col.Name = "column" + Convert.ToString(10);
            col.Visible = true;//TRUEがデフォルト
            col.Width = 45;//カラム幅
            col.CellTemplate = cellt;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns.Add(col);

            //列11：EVT3
            col = new DataGridViewColumn();
            cellt = new DataGridViewTextBoxCell();
            col.HeaderText = "EVT3";
            col.Name = "column" + Convert.ToString(11);
            col.Visible = true;//TRUEがデフォルト
            col.Width = 45;//カラム幅
            col.CellTemplate = cellt;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns.Add(col);

            //列12：EVT4
            col = new DataGridViewColumn();
            cellt = new DataGridViewTextBoxCell();
            col.HeaderText = "EVT4";
            col.Name = "column" + Convert.ToString(12);
            col.Visible = true;//TRUEがデフォルト
            col.Width = 45;//カラム幅
            col.CellTemplate = cellt;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns.Add(col);

            //列13：LP
            col = new DataGridViewColumn();
            cellt = new DataGridViewTextBoxCell();
            col.HeaderText = "LP";
            col.Name = "column" + Convert.ToString(13);
            col.Visible = true;//TRUEがデフォルト
            col.Width = 35;//カラム幅
            col.CellTemplate = cellt;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns.Add(col);

            //列14：TS
            col = new DataGridViewColumn();
            cellt = new DataGridViewTextBoxCell();            
            col.HeaderText = "TS";            
            col.Name = "column" + Convert.ToString(14);
            col.Visible = true;//TRUEがデフォルト
            col.Width = 35;//カラム幅 
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.CellTemplate = cellt;
            dataGridView1.Columns.Add(col);

            //ボタン列15：AT
            DataGridViewButtonColumn bty = new DataGridViewButtonColumn();
            DataGridViewButtonCell bt = new DataGridViewButtonCell();
            bty.FlatStyle = FlatStyle.Popup;
            bty.HeaderText = "AT";            
            bty.Name = "column" + Convert.ToString(15);
            bty.Visible = true;//TRUEがデフォルト
            bty.Width = 50;//カラム幅
            // Only the AT column lets the grid size it from its displayed cells; RUN and STOP keep
            // their fixed widths.
            bty.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            bty.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns.Add(bty);

            //ボタン列16：RUN
            bty = new DataGridViewButtonColumn();
            bt = new DataGridViewButtonCell();
            bty.FlatStyle = FlatStyle.Popup;
            bty.HeaderText = "RUN";
            bty.Name = "column" + Convert.ToString(16);
            bty.Visible = true;//TRUEがデフォルト
            bty.Width = 60;//カラム幅
            bty.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns.Add(bty);

            //ボタン列17：STOP
            bty = new DataGridViewButtonColumn();
            bt = new DataGridViewButtonCell();
            bty.FlatStyle = FlatStyle.Popup;
            bty.HeaderText = "STOP";            
            bty.Name = "column" + Convert.ToString(17);
            bty.Visible = true;//TRUEがデフォルト
            bty.Width = 60;//カラム幅
            bty.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView1.Columns.Add(bty);

            //セルの中央
            dataGridView1.DefaultCellStyle.BackColor = SystemColors.Control;
            dataGridView1.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
            dataGridView1.DefaultCellStyle.ForeColor = SystemColors.ControlText;
            dataGridView1.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;           
            
            // One row per connected channel, so row i shows channel i + 1. Rows[0] is read further
            // down, so at least one connection is required here.
            for (short i = 0; i < _task.OCK.ConnectCnt; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                dataGridView1.Rows.Add(row);
            }
            for (int i = 0; i < _task.OCK.ConnectCnt; i++)
            {
                // Column 0 shows the 1-based channel number, the same number the click handler and
                // MoziShow derive as row index + 1.
                dataGridView1[0, i].Value = i + 1;
                // 行ごとにセルの色を変えるため、セルごとにスタイルを持たせる (Monoの複製は列テンプレートのスタイルを共有する)
                foreach (DataGridViewCell cell in dataGridView1.Rows[i].Cells)
                    cell.Style = new DataGridViewCellStyle(cell.Style);
            }

            for (short i = 0; i < _task.OCK.ConnectCnt; i++)
            {
                // Fixed 25-pixel rows; this height becomes _datagrid1Height, the base for row
                // scaling.
                dataGridView1.Rows[i].Height = 25;//行の高さ
            }
            for (short i = 0; i < dataGridView1.Columns.Count; i++)
            {
                // Snapshot of the widths just set. dataGridView1_Resize always scales from these,
                // never from the current widths, so repeated resizes do not compound rounding.
                _datagrid1Width[i] = dataGridView1.Columns[i].Width;
            }
            // All rows share one height, so row 0 stands for every row.
            _datagrid1Height = dataGridView1.Rows[0].Height;

            // The grid's width, height and font size at load time are the denominators for its
            // resize ratios; for example, a load width of 900 and a new width of 1350 give a ratio
            // of 1.5.
            _datagrid1OldWidth = dataGridView1.Width;
            _datagrid1OldHeight = dataGridView1.Height;
            _datagrid1OldFontSize = dataGridView1.Font.Size;
            // Fills the name column now, so rows are labelled before the first RefreshScreen.
            EqNameUpdate();

            // The grid's resize handler is attached only here, after the baselines above exist, so
            // it never runs against unset old sizes.
            this.Resize += new System.EventHandler(tabMultiChannel_Resize);
            dataGridView1.Resize += new System.EventHandler(dataGridView1_Resize);
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so a header click gives channel 0, which the check
            // below ignores.
            int cn = e.RowIndex + 1;//ﾁｬﾝﾈﾙ
            if (cn < 1)
                return;

            // Key for the channel's monitor base address. A DataEmpty entry for it marks a channel
            // with no data, and a closed port also blocks every command.
            string key = Common.GetDicKey(cn, DEF_DORVEREN.MONADR3, 0, 0);
            //設定器がつながっていない
            if (_task.DataEmpty[key] == true || _task.ComPortOpen == false)
            {
                return;
            }

            // Columns 2, 15, 16 and 17 are the clickable cells; clicks on any other column fall
            // through with no action. Every case first refuses to act while E02_BAD_LOT is set,
            // showing msg145 instead.
            switch (e.ColumnIndex)
            {
                //PTN変更
                case 2:
                    if (_task.Mon3_StateFlag[cn].BitONCheck(DEF_DORVEREN.e_state_mon3.E02_BAD_LOT) == true)
                    {
                        MessageBox.Show(Properties.Resources.msg145, Properties.Resources.msg000, MessageBoxButtons.OK);
                        break;
                    }
                    else if (_task.Mon3_StateFlag[cn].BitOFFCheck(DEF_DORVEREN.e_state_mon3.E03_STOP) == true)
                    {
                        // The pattern change is offered only while E03_STOP is off, the state in
                        // which MoziShow shows the stored pattern number instead of the live
                        // pattern and step; with the bit on, the click does nothing.
                        _task.PTNLableProc(cn, this);
                    }
                    break;
                
                //AT
                case 15:
                    if (_task.Mon3_StateFlag[cn].BitONCheck(DEF_DORVEREN.e_state_mon3.E02_BAD_LOT) == true)
                    {
                        MessageBox.Show(Properties.Resources.msg145, Properties.Resources.msg000, MessageBoxButtons.OK);
                        break;
                    }
                    // Apart from the bad-lot check, AT, RUN and STOP pass the 1-based channel
                    // straight to the task.
                    _task.ATButtonProc(cn);
                    break;
                //RUN
                case 16:
                    if (_task.Mon3_StateFlag[cn].BitONCheck(DEF_DORVEREN.e_state_mon3.E02_BAD_LOT) == true)
                    {
                        MessageBox.Show(Properties.Resources.msg145, Properties.Resources.msg000, MessageBoxButtons.OK);
                        break;
                    }
                    _task.RUNButtonProc(cn);
                    break;
                //STOP
                case 17:
                    if (_task.Mon3_StateFlag[cn].BitONCheck(DEF_DORVEREN.e_state_mon3.E02_BAD_LOT) == true)
                    {
                        MessageBox.Show(Properties.Resources.msg145, Properties.Resources.msg000, MessageBoxButtons.OK);
                        break;
                    }
                    _task.STOPButtonProc(cn);
                    break;
            }

        }

        #region リサイズ処理

        /// <summary>
        /// Control size at construction, used as the denominator of the ratios in ResizeControls.
        /// </summary>
        float _uctWidth, _uctHeight;                //オリジナルサイズ幅、高さ
        
        /// <summary>
        /// Saved position, size and font of each direct child of this control; ResizeControls
        /// matches them back to controls through Common.SearchCtrlIndex.
        /// </summary>
        List<ControlPositionType> _uctF0;           //オリジナルサイズ左、上、幅、高さ（UCT）
        /// <summary>
        /// Same data for the children one level down; _uctF2 holds the level below that. SaveSizes
        /// fills both in its nested walk.
        /// </summary>
        List<ControlPositionType> _uctF1;           //オリジナルサイズ左、上、幅、高さ（パネルFormWork）
        List<ControlPositionType> _uctF2;           //オリジナルサイズ左、上、幅、高さ（グループ４チャンネル）
        List<ControlPositionType> _uctF3;           //オリジナルサイズ左、上、幅、高さ（グループ１チャンネル）
        List<ControlPositionType> _uctF4;           //オリジナルサイズ左、上、幅、高さ（ボタングループ）
        
        /// <summary>
        /// Row height captured in LoadProc; rows are rescaled from this base each time.
        /// </summary>
        float _datagrid1Height;			//行の高さ
        /// <summary>
        /// Height, width and font size of the grid when LoadProc ran; dataGridView1_Resize divides
        /// the current sizes by these.
        /// </summary>
        float _datagrid1OldHeight;
        float _datagrid1OldWidth;
        float _datagrid1OldFontSize;

        #region 初期処理
        /// <summary>
        /// コントロールの初期位置とサイズを保存
        /// </summary>
        private void SaveSizes()
        {
            //全体の初期設定（UCT全体ﾎﾟｼﾞｼｮﾝ、Width Height）
            _uctWidth = this.Width;             //オリジナルサイズ
            _uctHeight = this.Height;

            //子の初期設定（UCT全体ﾎﾟｼﾞｼｮﾝ、Width Height）
            _uctF0 = new List<ControlPositionType>();
            // Fresh lists on each call, so calling SaveSizes again replaces the entries instead of
            // adding duplicates.
            _uctF1 = new List<ControlPositionType>();
            _uctF2 = new List<ControlPositionType>();
            _uctF3 = new List<ControlPositionType>();
            _uctF4 = new List<ControlPositionType>();

            //■コントロール初期設定
            //Form上にある　コントロールリストを走索
            foreach (Control ctrF in this.Controls)
            {
                //F領域
                _uctF0.Add(Common.CreateControlPos(ctrF));

                //Pの場合、最上位の子
                //Pの配下にチャート、グループ、グリッドなどがあり
                //各々の領域調整のため
                if (!(ctrF is UserControl) && ctrF.HasChildren)
                {
                    // Reached only when the top-level control is not a UserControl, so a nested
                    // user control is stored as one entry and its inner layout is left to it.
                    foreach (Control ctrF1 in ctrF.Controls)
                    {
                        //1階層目
                        _uctF1.Add(Common.CreateControlPos(ctrF1));

                        if (!(ctrF is UserControl) && ctrF1.HasChildren)
                        {
                            foreach (Control ctrF2 in ctrF1.Controls)
                            {
                                //2階層目
                                _uctF2.Add(Common.CreateControlPos(ctrF2));

                                // Each deeper level applies the same test to the control being
                                // descended into, and entries are added in walk order for each
                                // depth.
                                if (!(ctrF2 is UserControl) && ctrF2.HasChildren)
                                {
                                    foreach (Control ctrF3 in ctrF2.Controls)
                                    {
                                        //3階層目
                                        _uctF3.Add(Common.CreateControlPos(ctrF3));

                                        if (!(ctrF3 is UserControl) && ctrF3.HasChildren)
                                        {
                                            foreach (Control ctrF4 in ctrF3.Controls)
                                            {
                                                //4階層目
                                                _uctF4.Add(Common.CreateControlPos(ctrF4));
                                            }
                                        }
                                        
                                    }
                                }

                            }
                        }  //foreach (Control ctrF1 in ctrF.Controls)
                    }
                }  //if (ctrF.HasChildren)             
            }
        }
       
        #endregion

        #region サイズ変更時処理
        /// <summary>
        /// Scales every direct child, and two levels of its descendants, by the ratio of the
        /// current control size to the size saved in SaveSizes. For example, a saved size of
        /// 800×600 and a current size of 1200×600 give wsize 1.5 and hsize 1.0, so a child saved at
        /// Left 100 and Width 200 moves to Left 150 with Width 300, while its Top and Height stay
        /// the same.
        /// </summary>
        private void ResizeControls()
        {
            float wsize = 0;
            float hsize = 0;
            int setFontSize = 10;

            //サイズ比の決定（Formの可変後のサイズﾙ(Width/Height) / 初期サイズ(Width/Height)）
            wsize = this.Width / _uctWidth;   //幅のスケーリング
            hsize = this.Height / _uctHeight; //高さのスケーリング

            int ctrIndex = 0;
            int w = 0; //new Width
            int h = 0; //new Height

            //ここから、UC全体用
            this.SuspendLayout();

            //全体設定              
            foreach (Control ctrU in this.Controls)
            {
                // Looks up this control's saved entry; a negative index means no match, and that
                // control is left untouched.
                ctrIndex = Common.SearchCtrlIndex(ctrU, _uctF0);
                if (ctrIndex < 0)
                {
                    continue;
                }
                //ポジション設定
                ctrU.Left = (int)(wsize * _uctF0[ctrIndex].Left);
                ctrU.Top = (int)(hsize * _uctF0[ctrIndex].Top);
                //サイズ設定
                w = (int)(wsize * _uctF0[ctrIndex].Width);
                h = (int)(hsize * _uctF0[ctrIndex].Height);
                ctrU.Size = new Size(w, h);

                //文字高さ
                setFontSize = (int)(_uctF0[ctrIndex].FontSize * Math.Min(wsize, hsize));
                if ((_uctF0[ctrIndex].FontSize < 13) && (setFontSize > 12))
                {
                    setFontSize = 12;
                }
                if (setFontSize < 9)
                {
                    setFontSize = 9;
                }
                //文字の大きさ
                Font fnt = new Font(_uctF0[ctrIndex].FontName,
                    setFontSize, _uctF0[ctrIndex].FontStyle);

                // The control named lblWait keeps its own font and only has its position and size
                // changed.
                if (ctrU.Name != "lblWait")
                {
                    //Font
                    ctrU.Font = fnt;
                }

                // Children of a container are matched against _uctF1 and their children against
                // _uctF2, the same depths SaveSizes used; deeper levels are not resized here.
                if (ctrU.HasChildren)                    //パネルFrame
                {
                    foreach (Control ctrF in ctrU.Controls)
                    {
                        ctrIndex = Common.SearchCtrlIndex(ctrF, _uctF1);
                        if (ctrIndex < 0)
                        {
                            continue;
                        }
                        //ポジション設定
                        ctrF.Left = (int)(wsize * _uctF1[ctrIndex].Left);
                        ctrF.Top = (int)(hsize * _uctF1[ctrIndex].Top);
                        //サイズ設定
                        w = (int)(wsize * _uctF1[ctrIndex].Width);
                        h = (int)(hsize * _uctF1[ctrIndex].Height);
                        ctrF.Size = new Size(w, h);

                        //文字高さ
                        setFontSize = (int)(_uctF1[ctrIndex].FontSize * Math.Min(wsize, hsize));
                        if ((_uctF1[ctrIndex].FontSize < 13) && (setFontSize > 12))
                        {
                            setFontSize = 12;
                        }
                        if (setFontSize < 9)
                        {
                            setFontSize = 9;
                        }
                        //文字の大きさ
                        fnt = new Font(_uctF1[ctrIndex].FontName,
                            setFontSize, _uctF1[ctrIndex].FontStyle);
                        
                        //Font
                        ctrF.Font = fnt;

                        if (ctrF.HasChildren)                    //４通道　or １通道　or ボタングループ
                        {
                            foreach (Control ctrG in ctrF.Controls)
                            {
                                ctrIndex = Common.SearchCtrlIndex(ctrG, _uctF2);
                                if (ctrIndex < 0)
                                {
                                    continue;
                                }
                                
                                //ポジション設定
                                ctrG.Left = (int)(wsize * _uctF2[ctrIndex].Left);
                                ctrG.Top = (int)(hsize * _uctF2[ctrIndex].Top);
                                //サイズ設定
                                w = (int)(wsize * _uctF2[ctrIndex].Width);
                                h = (int)(hsize * _uctF2[ctrIndex].Height);
                                ctrG.Size = new Size(w, h);

                                //文字高さ
                                setFontSize = (int)(_uctF2[ctrIndex].FontSize * Math.Min(wsize, hsize));
                                if ((_uctF2[ctrIndex].FontSize < 13) && (setFontSize > 12))
                                {
                                    setFontSize = 12;
                                }
                                if (setFontSize < 9)
                                {
                                    setFontSize = 9;
                                }
                                //文字の大きさ
                                fnt = new Font(_uctF2[ctrIndex].FontName,
                                    setFontSize, _uctF2[ctrIndex].FontStyle);
                                
                                //Font
                                ctrG.Font = fnt;
                            }
                        }
                    }
                }                
            }         
            this.ResumeLayout();
        }
        #endregion

        /// <summary>
        /// Rescales the grid from the baselines captured in LoadProc rather than from its previous
        /// size. Column widths and the font follow the width ratio; row heights follow the height
        /// ratio.
        /// </summary>
        private void dataGridView1_Resize(object sender, EventArgs e)
        {
            DataGridView grid = sender as DataGridView;

            //変更後のDataGridサイズ
            float newWidth = grid.Width;
            float newHeight = grid.Height;

            //カラムの幅
            float columnWidth = 10;
            for (short i = 0; i < grid.Columns.Count; i++)
            {
                // For example, a column stored at 164, with a load width of 900 and a new width of
                // 1350, becomes 164 × 1.5 = 246.
                columnWidth = _datagrid1Width[i] * (newWidth / _datagrid1OldWidth);
                grid.Columns[i].Width = (int)columnWidth;
            }
            //行の高さ
            for (short i = 0; i < grid.Rows.Count; i++)
            {
                // Every row gets the same height; for example, base 25 with a height ratio of 0.8
                // gives 20.
                grid.Rows[i].Height = (int)(_datagrid1Height * (newHeight / _datagrid1OldHeight));
            }
            //文字高さ
            float newFt = (int)(_datagrid1OldFontSize * (newWidth / _datagrid1OldWidth));
            // The scaled size is truncated to a whole number before clamping. For example, 8.25 ×
            // 1.5 = 12.375 becomes 12, and 8.25 × 0.8 = 6.6 becomes 6 and is raised to 9 below.
            if ((_datagrid1OldFontSize < 13) && (newFt > 12))
            {
                newFt = 12;
            }
            if (newFt < 9)
            {
                newFt = 9;
            }
            //文字の大きさ
            Font fnt = new Font(grid.Font.Name, newFt, grid.Font.Style);
            // A new Font object is assigned because a Font's size cannot be changed in place; the
            // name and style come from the grid's current font.
            grid.Font = fnt;


        }
        #endregion

        /// <summary>
        /// Copies device names into column 1. EqNames is indexed from 0 by row, while the state
        /// flag arrays elsewhere are indexed by the 1-based channel number.
        /// </summary>
        public void EqNameUpdate()
        {
            //設定器名称 表示
            for (int i = 0; i < _task.OCK.ConnectCnt; i++)
            {
                dataGridView1[1, i].Value = _task.EqNames[i];
            }
        }

        public void RefreshScreen()
        {
            // MoziShow only writes values and cell styles; the repaint is forced separately below.
            MoziShow();
            // ランプの色の変更を描く (Monoはスタイルの変更では再描画しない)
            dataGridView1.Invalidate();
        }

        /// <summary>
        /// Rewrites every row from the task's state. A channel with no data, or any channel while
        /// the port is closed, gets a red name cell and blank, uncoloured cells. Otherwise each
        /// column is filled from the data dictionary through MakeText, or coloured from bits of the
        /// Mon1, Mon2, Mon3 and A1 flags.
        /// </summary>
        private void MoziShow()
        {
            string key;
            for (int i = 0; i < _task.OCK.ConnectCnt; i++)
            {
                // Channel numbers start at 1, while grid rows start at 0.
                int cn = i + 1;
                key = Common.GetDicKey(cn, DEF_DORVEREN.MONADR3, 0, 0);             
                //設定器がつながっていない時
                if (_task.DataEmpty[key] == true || _task.ComPortOpen == false)
                {
                    // The red name cell marks the unconnected channel; the other cells are cleared
                    // and greyed so no stale values from an earlier connection stay visible.
                    dataGridView1[1, i].Style.BackColor = Color.Red;
                    dataGridView1[1, i].Style.SelectionBackColor = Color.Red;

                    //PTN
                    dataGridView1[2, i].Value = "";
                    //STEP        										
                    dataGridView1[3, i].Value = "";
                    //PV
                    dataGridView1[4, i].Value = "";
                    //SV
                    dataGridView1[5, i].Value = "";
                    //TIME
                    dataGridView1[6, i].Value = "";
                    //OUT1
                    dataGridView1[7, i].Value = "";
                    //OUT2
                    dataGridView1[8, i].Value = "";
                    dataGridView1[7, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[8, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[9, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[10, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[11, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[12, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[13, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[14, i].Style.BackColor = SystemColors.ButtonFace;

                    dataGridView1[7, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    dataGridView1[8, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    dataGridView1[9, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    dataGridView1[10, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    dataGridView1[11, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    dataGridView1[12, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    dataGridView1[13, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    dataGridView1[14, i].Style.SelectionBackColor = SystemColors.ButtonFace;

                    dataGridView1[15, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[15, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    dataGridView1[16, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[16, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    dataGridView1[17, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[17, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    // Skips all flag-based updates for this channel, since it has no data.
                    continue;
                }
                // Restores the name cell's normal colour once the channel has data again, undoing
                // the red set above.
                dataGridView1[1, i].Style.BackColor = SystemColors.ButtonFace;
                dataGridView1[1, i].Style.SelectionBackColor = SystemColors.ButtonFace;

                //プログラムが動いているとき、または、守破中のとき
                if (_task.Mon3_StateFlag[cn].BitONCheck(DEF_DORVEREN.e_state_mon3.E03_STOP) == true)
                {
                    // The data word at offset 5 from the monitor base packs two 4-bit fields. Bits
                    // 0 to 3 go to the PTN column, and bits 4 to 7, passed through RollRight by 4,
                    // go to the STEP column. For example, 0x0035 gives intHi 5 and intLow 0x30
                    // before the call.
                    key = Common.GetDicKey(cn, DEF_DORVEREN.MONADR3 + 5, 0, 0);
                    short data1 = _task.DataRD[key];//データ１
                    int intHi = data1 & 0x000F;
                    int intLow = data1 & 0x00F0;
                    intLow = (int)_task.RollRight(intLow, 4);
                    dataGridView1[2, i].Value = intHi;
                    dataGridView1[3, i].Value = intLow;
                }
                else
                {
                    // When E03_STOP is off, the PTN column instead shows the pattern number stored
                    // at offset 9, and STEP is left blank.
                    key = Common.GetDicKey(cn, DEF_DORVEREN.MONADR3 + 9, 0, 0);
                    //9番地がEMPTY（未設定）のとき
                    if (_task.DataRD[key] == 0)
                    {
                        // A zero at offset 9 is shown through MakeText with address 63, the text
                        // the code marks as EMPTY.
                        dataGridView1[2, i].Value = _task.MakeText(cn, 63, 0, 0);//EMPTY
                    }
                    else
                    {
                        dataGridView1[2, i].Value = _task.MakeText(cn, DEF_DORVEREN.MONADR3 + 9, 0, 0);//PTN番号
                    }
                    //空欄
                    dataGridView1[3, i].Value = "";
                }
                // An EEPROM error takes priority over a checksum error; either one replaces the PV
                // reading with a fixed marker.
                if (_task.Mon1_StateFlag[cn].BitONCheck(e_state_mon1.E08_EEPROM_ERROR) == true)
                {
                    dataGridView1[4, i].Value = "----U";
                }
                else if (_task.Mon1_StateFlag[cn].BitONCheck(e_state_mon1.E09_CKSM_ERROR) == true)
                {
                    dataGridView1[4, i].Value = "----D";
                }
                else
                {
                    dataGridView1[4, i].Value = _task.MakeText(cn, DEF_DORVEREN.MONADR3, 0, 0);
                }

                //守破完走行時（ステップ終更新完了）
                if (_task.Mon3_StateFlag[cn].BitONCheck(DEF_DORVEREN.e_state_mon3.E06_SPEND) == true &&
                     _task.Mon3_StateFlag[cn].BitOFFCheck(DEF_DORVEREN.e_state_mon3.E07_PEND) == true)
                {
                    // P.END wins over the normal SV reading. It is shown when E06_SPEND is on and
                    // E07_PEND is off, even if E03_STOP is also on.
                    dataGridView1[5, i].Value = "P.END";
                }
                //プログラムが動いているとき
                else if (_task.Mon3_StateFlag[cn].BitONCheck(DEF_DORVEREN.e_state_mon3.E03_STOP) == true)
                {
                    dataGridView1[5, i].Value = _task.MakeText(cn, DEF_DORVEREN.MONADR3 + 3, 0, 0);
                }
                //停止してるとき
                else
                {
                    dataGridView1[5, i].Value = "";
                }

                //プログラムが動いているとき、または、守破INI実行中
                if (_task.Mon3_StateFlag[cn].BitONCheck(DEF_DORVEREN.e_state_mon3.E03_STOP) == true)
                {
                    // TIME comes from offset 4 and, like the SV reading, is shown only while
                    // E03_STOP is on.
                    dataGridView1[6, i].Value = _task.MakeText(cn, DEF_DORVEREN.MONADR3 + 4, 0, 0);
                }
                else
                {
                    dataGridView1[6, i].Value = "";
                }

                //プログラムが動いているとき
                if (_task.Mon3_StateFlag[cn].BitONCheck(DEF_DORVEREN.e_state_mon3.E03_STOP) == true)
                {
                    // The OUT1 value comes from offset 1; the cell turns light green while the
                    // OUT1 lamp flag is on.
                    dataGridView1[7, i].Value = _task.MakeText(cn, DEF_DORVEREN.MONADR3 + 1, 0, 0);
                    //OUT1
                    if (_task.Mon1_StateFlag[cn].BitONCheck(e_state_mon1.E00_OUT1_LD_ON) == true)
                    {
                        dataGridView1[7, i].Style.BackColor = Color.LightGreen;
                        dataGridView1[7, i].Style.SelectionBackColor = Color.LightGreen;
                    }
                    else
                    {
                        dataGridView1[7, i].Style.BackColor = SystemColors.ButtonFace;
                        dataGridView1[7, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    }
                }
                else
                {
                    dataGridView1[7, i].Value = "";
                    dataGridView1[7, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[7, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                }
                //プログラムが動いているとき
                if (_task.A1Flag[cn].BitONCheck(e_sys_data1.E08_OUT2_ASSIGN_E) == true && _task.Mon3_StateFlag[cn].BitONCheck(DEF_DORVEREN.e_state_mon3.E03_STOP) == true)
                {
                    // OUT2 needs both the OUT2 assignment bit in A1Flag and E03_STOP; otherwise
                    // the cell is blank and grey.
                    dataGridView1[8, i].Value = _task.MakeText(cn, DEF_DORVEREN.MONADR3 + 2, 0, 0);
                    //OUT2
                    if (_task.Mon1_StateFlag[cn].BitONCheck(e_state_mon1.E01_OUT2_LD_ON) == true)
                    {
                        dataGridView1[8, i].Style.BackColor = Color.LightGreen;
                        dataGridView1[8, i].Style.SelectionBackColor = Color.LightGreen;
                    }
                    else
                    {
                        dataGridView1[8, i].Style.BackColor = SystemColors.ButtonFace;
                        dataGridView1[8, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                    }
                }
                else
                {
                    dataGridView1[8, i].Value = "";
                    dataGridView1[8, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[8, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                }
                //EVT1
                if (_task.Mon1_StateFlag[cn].BitONCheck(e_state_mon1.E02_EVT1_LD_ON) == true)
                {
                    // EVT1 to EVT4 and LP are lamp-only cells: red while their Mon1 flag is on,
                    // button face otherwise, with no text.
                    dataGridView1[9, i].Style.BackColor = Color.Red;
                    dataGridView1[9, i].Style.SelectionBackColor = Color.Red;
                }
                else
                {
                    dataGridView1[9, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[9, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                }
                //EVT2
                if (_task.Mon1_StateFlag[cn].BitONCheck(e_state_mon1.E03_EVT2_LD_ON) == true)
                {
                    dataGridView1[10, i].Style.BackColor = Color.Red;
                    dataGridView1[10, i].Style.SelectionBackColor = Color.Red;
                }
                else
                {
                    dataGridView1[10, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[10, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                }
                //EVT3
                if (_task.Mon1_StateFlag[cn].BitONCheck(e_state_mon1.E04_EVT3_LD_ON) == true)
                {
                    dataGridView1[11, i].Style.BackColor = Color.Red;
                    dataGridView1[11, i].Style.SelectionBackColor = Color.Red;
                }
                else
                {
                    dataGridView1[11, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[11, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                }
                //EVT4
                if (_task.Mon1_StateFlag[cn].BitONCheck(e_state_mon1.E05_EVT4_LD_ON) == true)
                {
                    dataGridView1[12, i].Style.BackColor = Color.Red;
                    dataGridView1[12, i].Style.SelectionBackColor = Color.Red;
                }
                else
                {
                    dataGridView1[12, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[12, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                }
                //Loop
                if (_task.Mon1_StateFlag[cn].BitONCheck(e_state_mon1.E06_LOOP_LD_ON) == true)
                {
                    dataGridView1[13, i].Style.BackColor = Color.Red;
                    dataGridView1[13, i].Style.SelectionBackColor = Color.Red;
                }
                else
                {
                    dataGridView1[13, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[13, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                }

                //Touch Sw　1～８
                if (_task.Mon2_StateFlag[cn].BitONCheck(e_state_mon2.E00_TS1_LD_ON) == true ||
                 _task.Mon2_StateFlag[cn].BitONCheck(e_state_mon2.E01_TS2_LD_ON) == true ||
                 _task.Mon2_StateFlag[cn].BitONCheck(e_state_mon2.E02_TS3_LD_ON) == true ||
                 _task.Mon2_StateFlag[cn].BitONCheck(e_state_mon2.E03_TS4_LD_ON) == true ||
                 _task.Mon2_StateFlag[cn].BitONCheck(e_state_mon2.E04_TS5_LD_ON) == true ||
                 _task.Mon2_StateFlag[cn].BitONCheck(e_state_mon2.E05_TS6_LD_ON) == true ||
                 _task.Mon2_StateFlag[cn].BitONCheck(e_state_mon2.E06_TS7_LD_ON) == true ||
                 _task.Mon2_StateFlag[cn].BitONCheck(e_state_mon2.E07_TS8_LD_ON) == true)
                {
                    // One TS lamp covers eight touch-switch flags; it is red if any of them is on.
                    dataGridView1[14, i].Style.BackColor = Color.Red;
                    dataGridView1[14, i].Style.SelectionBackColor = Color.Red;
                }
                else
                {
                    dataGridView1[14, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[14, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                }
                //ATランプ
                if (_task.Mon3_StateFlag[cn].BitONCheck(DEF_DORVEREN.e_state_mon3.E04_ATLD) == true)
                {
                    // The AT lamp is yellow while E04_ATLD is set, whatever the run state.
                    dataGridView1[15, i].Style.BackColor = Color.Yellow;
                    dataGridView1[15, i].Style.SelectionBackColor = Color.Yellow;
                }
                else
                {
                    dataGridView1[15, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[15, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                }
                //RUNランプ
                if (_task.Mon3_StateFlag[cn].BitONCheck(DEF_DORVEREN.e_state_mon3.E03_STOP) == true)
                {
                    // The RUN lamp is green exactly when E03_STOP is on, the same bit that gates
                    // the PTN, STEP, SV, TIME and OUT columns.
                    dataGridView1[16, i].Style.BackColor = Color.LightGreen;
                    dataGridView1[16, i].Style.SelectionBackColor = Color.LightGreen;
                }
                else
                {
                    dataGridView1[16, i].Style.BackColor = SystemColors.ButtonFace;
                    dataGridView1[16, i].Style.SelectionBackColor = SystemColors.ButtonFace;
                }
                //STOPランプ
                dataGridView1[17, i].Style.BackColor = SystemColors.ButtonFace;
                // The STOP lamp is never lit here; both of its colours are always reset to button
                // face.
                dataGridView1[17, i].Style.SelectionBackColor = SystemColors.ButtonFace;
            }
        }
    }
}
