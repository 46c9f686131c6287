/*
 * Lays out the setting form's input controls and connects them to their handlers. Seven
 * DataGridViews are rebuilt with fixed column and row sizes, and all seven share one set of click,
 * hover and key handlers. Combo boxes, value labels and caption labels go into lists of length
 * Common.MaxAdrCount, where a list index is an address. Any slot without a real control holds a
 * shared placeholder, so code can fetch a control, caption label or caption text by address with
 * no null check for a control. Two rows of page buttons get hover and rest images matched by list
 * position, and the first page of each row starts out selected and shown.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DORVEREN
{
	public partial class formSubDisp_Set_New : System.Windows.Forms.Form
	{
        /// <summary>
        /// Must run after the designer has created every control named here, because each grid,
        /// combo box, label, button and group box is read or changed directly. The lists are
        /// created anew on each call, so anything that held the previous lists keeps the old ones.
        /// </summary>
        private void RegistEventHandler()
        {


            //DataGridView

            gridViewPT1.Columns.Clear(); //設定用データグリッドビューの初期化
            // Builds 16 identical text columns (i = 0..15). Selection colors equal the normal
            // colors, so a selected cell shows no highlight.
            for (short i = 0; i <= 15; i++)
            {
                DataGridViewColumn clm = new DataGridViewColumn();
                DataGridViewTextBoxCell col = new DataGridViewTextBoxCell();

                clm.HeaderText = "No.";//列ヘッダーのテキストを設定
                // Names run from "column0" to "column15". Each grid has its own column collection,
                // so the same names can appear in the other grids below.
                clm.Name = "column" + i;//カラム名を設定
                // With sorting off, clicking a header never reorders rows, so each cell stays at
                // the row and column where it was placed.
                clm.SortMode = DataGridViewColumnSortMode.NotSortable;//ソート機能を無効化
                clm.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;  //背景色を設定(セルがNomalの場合）
                clm.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Control;//選択時の背景色を設定(セルがSelectの場合）
                clm.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText; //文字の色を設定(セルがNomalの場合）
                clm.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText; //文字の色を設定(セルがSelectの場合）
                clm.Visible = true;//表示:true,非表示:false
                clm.Width = 55;
                // Set on every pass to the same value: 55 × 16 = 880 pixels, the sum of the column
                // widths.
                gridViewPT1.Width = clm.Width * 16;
                // A plain DataGridViewColumn has no cell template of its own. Without this line,
                // the Rows.Add calls below would throw because a column has no cell template.
                clm.CellTemplate = col;
                this.gridViewPT1.Columns.Add(clm);
            }

            //行の追加
            for (short i = 0; i <= 5; i++)
            {
                // Rows[i] assumes the grid held no data rows before this loop, so that row i is
                // the one just added.
                DataGridViewRow row = new DataGridViewRow();
                gridViewPT1.Rows.Add(row);
                gridViewPT1.Rows[i].Height = 22;
            }
            // Equals the row total: 6 rows × 22 = 132.
            gridViewPT1.Height = 132;
            



            // Same column setup as the first grid: 16 columns of 55 pixels, 880 pixels wide.
            gridViewPT2.Columns.Clear(); //設定用データグリッドビューの初期化
            for (short i = 0; i <= 15; i++)
            {
                DataGridViewColumn clm = new DataGridViewColumn();
                DataGridViewTextBoxCell col = new DataGridViewTextBoxCell();

                clm.HeaderText = "No.";//列ヘッダーのテキストを設定
                clm.Name = "column" + i;//カラム名を設定
                clm.SortMode = DataGridViewColumnSortMode.NotSortable;//ソート機能を無効化
                clm.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;  //背景色を設定(セルがNomalの場合）
                clm.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Control;//選択時の背景色を設定(セルがSelectの場合）
                clm.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText; //文字の色を設定(セルがNomalの場合）
                clm.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText; //文字の色を設定(セルがSelectの場合）
                clm.Visible = true;//表示:true,非表示:false
                clm.Width = 55;
                gridViewPT2.Width = clm.Width * 16;
                clm.CellTemplate = col;
                this.gridViewPT2.Columns.Add(clm);
            }

            //行の追加
            for (short i = 0; i <= 7; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                gridViewPT2.Rows.Add(row);
                gridViewPT2.Rows[i].Height = 22;
            }
            // 8 × 22 = 176, the row total.
            gridViewPT2.Height = 176;



            // This grid and the next three have 10 columns of 55 pixels, so each is 550 pixels
            // wide.
            gridViewPIDBlock.Columns.Clear(); //設定用データグリッドビューの初期化
            for (short i = 0; i <= 9; i++)
            {
                DataGridViewColumn clm = new DataGridViewColumn();
                DataGridViewTextBoxCell col = new DataGridViewTextBoxCell();

                clm.HeaderText = "No.";//列ヘッダーのテキストを設定
                clm.Name = "column" + i;//カラム名を設定
                clm.SortMode = DataGridViewColumnSortMode.NotSortable;//ソート機能を無効化
                clm.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;  //背景色を設定(セルがNomalの場合）
                clm.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Control;//選択時の背景色を設定(セルがSelectの場合）
                clm.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText; //文字の色を設定(セルがNomalの場合）
                clm.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText; //文字の色を設定(セルがSelectの場合）
                clm.Visible = true;//表示:true,非表示:false
                clm.Width = 55;
                gridViewPIDBlock.Width = clm.Width * 10;
                clm.CellTemplate = col;
                this.gridViewPIDBlock.Columns.Add(clm);
            }

            //行の追加
            for (short i = 0; i <= 4; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                gridViewPIDBlock.Rows.Add(row);
                gridViewPIDBlock.Rows[i].Height = 25;
            }
            gridViewPIDBlock.Height = 125;


            // Gets the same 10-column layout, but with one row only.
            gridViewWAITBlock.Columns.Clear(); //設定用データグリッドビューの初期化
            for (short i = 0; i <= 9; i++)
            {
                DataGridViewColumn clm = new DataGridViewColumn();
                DataGridViewTextBoxCell col = new DataGridViewTextBoxCell();

                clm.HeaderText = "No.";//列ヘッダーのテキストを設定
                clm.Name = "column" + i;//カラム名を設定
                clm.SortMode = DataGridViewColumnSortMode.NotSortable;//ソート機能を無効化
                clm.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;  //背景色を設定(セルがNomalの場合）
                clm.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Control;//選択時の背景色を設定(セルがSelectの場合）
                clm.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText; //文字の色を設定(セルがNomalの場合）
                clm.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText; //文字の色を設定(セルがSelectの場合）
                clm.Visible = true;//表示:true,非表示:false
                clm.Width = 55;
                gridViewWAITBlock.Width = clm.Width * 10;
                clm.CellTemplate = col;
                this.gridViewWAITBlock.Columns.Add(clm);
            }

            //行の追加
            for (short i = 0; i <= 0; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                gridViewWAITBlock.Rows.Add(row);
                gridViewWAITBlock.Rows[i].Height = 25;
            }
            gridViewWAITBlock.Height = 25;

            // Same 10-column layout, with 4 rows: 4 × 25 = 100.
            gridViewEVTBlock.Columns.Clear(); //設定用データグリッドビューの初期化
            for (short i = 0; i <= 9; i++)
            {
                DataGridViewColumn clm = new DataGridViewColumn();
                DataGridViewTextBoxCell col = new DataGridViewTextBoxCell();

                clm.HeaderText = "No.";//列ヘッダーのテキストを設定
                clm.Name = "column" + i;//カラム名を設定
                clm.SortMode = DataGridViewColumnSortMode.NotSortable;//ソート機能を無効化
                clm.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;  //背景色を設定(セルがNomalの場合）
                clm.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Control;//選択時の背景色を設定(セルがSelectの場合）
                clm.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText; //文字の色を設定(セルがNomalの場合）
                clm.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText; //文字の色を設定(セルがSelectの場合）
                clm.Visible = true;//表示:true,非表示:false
                clm.Width = 55;
                gridViewEVTBlock.Width = clm.Width * 10;
                clm.CellTemplate = col;
                this.gridViewEVTBlock.Columns.Add(clm);
            }

            //行の追加
            for (short i = 0; i <= 3; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                gridViewEVTBlock.Rows.Add(row);
                gridViewEVTBlock.Rows[i].Height = 25;
            }
            gridViewEVTBlock.Height = 100;


            // Same 10-column layout, with 5 rows: 5 × 25 = 125.
            gridViewOUTBlock.Columns.Clear(); //設定用データグリッドビューの初期化
            for (short i = 0; i <= 9; i++)
            {
                DataGridViewColumn clm = new DataGridViewColumn();
                DataGridViewTextBoxCell col = new DataGridViewTextBoxCell();

                clm.HeaderText = "No.";//列ヘッダーのテキストを設定
                clm.Name = "column" + i;//カラム名を設定
                clm.SortMode = DataGridViewColumnSortMode.NotSortable;//ソート機能を無効化
                clm.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;  //背景色を設定(セルがNomalの場合）
                clm.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Control;//選択時の背景色を設定(セルがSelectの場合）
                clm.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText; //文字の色を設定(セルがNomalの場合）
                clm.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText; //文字の色を設定(セルがSelectの場合）
                clm.Visible = true;//表示:true,非表示:false
                clm.Width = 55;
                gridViewOUTBlock.Width = clm.Width * 10;
                clm.CellTemplate = col;
                this.gridViewOUTBlock.Columns.Add(clm);
            }

            //行の追加
            for (short i = 0; i <= 4; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                gridViewOUTBlock.Rows.Add(row);
                gridViewOUTBlock.Rows[i].Height = 25;
            }
            gridViewOUTBlock.Height = 125;

            // The only grid with narrower columns: 16 × 45 = 720 pixels wide.
            gridViewTSBlock.Columns.Clear(); //設定用データグリッドビューの初期化
            for (short i = 0; i <= 15; i++)
            {
                DataGridViewColumn clm = new DataGridViewColumn();
                DataGridViewTextBoxCell col = new DataGridViewTextBoxCell();

                clm.HeaderText = "No.";//列ヘッダーのテキストを設定
                clm.Name = "column" + i;//カラム名を設定
                clm.SortMode = DataGridViewColumnSortMode.NotSortable;//ソート機能を無効化
                clm.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;  //背景色を設定(セルがNomalの場合）
                clm.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Control;//選択時の背景色を設定(セルがSelectの場合）
                clm.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText; //文字の色を設定(セルがNomalの場合）
                clm.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText; //文字の色を設定(セルがSelectの場合）
                clm.Visible = true;//表示:true,非表示:false
                clm.Width = 45;
                gridViewTSBlock.Width = clm.Width * 16;
                clm.CellTemplate = col;
                this.gridViewTSBlock.Columns.Add(clm);
            }

            //行の追加
            for (short i = 0; i <= 1; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                gridViewTSBlock.Rows.Add(row);
                gridViewTSBlock.Rows[i].Height = 25;
            }
            gridViewTSBlock.Height = 50;

            #region ListへDataGridView登録
            // The position of each grid in this list is only used for the loop below. All seven
            // grids get identical handlers.
            lstDataGridViews = new List<DataGridView>();
            lstDataGridViews.Clear();
            lstDataGridViews.Add(gridViewPT1);
            lstDataGridViews.Add(gridViewPT2);
            lstDataGridViews.Add(gridViewPIDBlock);
            lstDataGridViews.Add(gridViewWAITBlock);
            lstDataGridViews.Add(gridViewEVTBlock);
            lstDataGridViews.Add(gridViewOUTBlock);
            lstDataGridViews.Add(gridViewTSBlock);


            // ToList iterates over a copy, so the loop does not depend on the list staying
            // unchanged.
            foreach (DataGridView data in lstDataGridViews.ToList())
            {
                // Connected to CellClick, so a single click on a cell in any of the seven grids
                // runs the handler named gridViewPT1_CellDoubleClick.
                data.CellClick += new DataGridViewCellEventHandler(gridViewPT1_CellDoubleClick);
                data.CellMouseMove += new DataGridViewCellMouseEventHandler(lstDataGridViews_MouseMove);
                data.CellMouseLeave += new DataGridViewCellEventHandler(lstDataGridViews_MouseLeave);
                data.KeyDown += new KeyEventHandler(lstDataGridViews_KeyDown);
                data.KeyUp += new KeyEventHandler(lstDataGridViews_KeyUp);
                data.KeyPress+=new KeyPressEventHandler(lstDataGridViews_KeyPress);
                // Rebuilds the grid's own font family and size with Regular style, which drops any
                // bold or italic the grid had.
                Font F = new Font(data.Font.Name, data.Font.Size, FontStyle.Regular);
                data.Font = F;
            }
            #endregion
            #region ListへcmbBox登録
            lstComboBoxs = new List<ComboBox>();
            // The placeholder combo box is created here and is never added to a form's Controls,
            // so it is never shown. It only fills address slots that have no real combo box.
            ComboBoxReserve = new ComboBox();
            lstComboBoxs.Clear();
            #endregion
            #region Listへlab登録
            // The placeholder label plays the same role for lstLables, and later for
            // lstLablesName.
            lstLables = new List<Label>();
            LableReserve = new Label();
            lstLables.Clear();
            // Fills every address 0..MaxAdrCount-1 with the placeholders. The assignments below
            // index up to 159, so MaxAdrCount must be at least 160, or they throw
            // ArgumentOutOfRangeException.
            for (short i = 0; i < Common.MaxAdrCount; i++)
            {
                lstComboBoxs.Add(ComboBoxReserve);
                lstLables.Add(LableReserve);
            }

            //pttable
            lstLables[158] = PT_lblRepeat;
            lstComboBoxs[159] = PT_cmbPTL;
            lstComboBoxs[64] = PT_cmbPTN;
            //A Setting
            lstComboBoxs[75] = AT_cmbA1;
            lstComboBoxs[76] = AT_cmbA2;
            lstComboBoxs[15] = AT_cmbA3;
            lstComboBoxs[16] = AT_cmbA4;
            lstLables[17] = AT_HYSA1;
            lstLables[18] = AT_HYSA2;
            lstLables[19] = AT_HYSA3;
            lstLables[20] = AT_HYSA4;
            lstLables[21] = AT_DelayA1;
            lstLables[22] = AT_DelayA2;
            lstLables[23] = AT_DelayA3;
            lstLables[24] = AT_DelayA4;
            lstComboBoxs[77] = AT_cmbReiziA1;
            lstComboBoxs[78] = AT_cmbReiziA2;
            lstComboBoxs[79] = AT_cmbReiziA3;
            lstComboBoxs[80] = AT_cmbReiziA4;
            lstLables[25] = AT_LoopTime;
            lstLables[26] = AT_LoopSpan;
            //Input Setting
            lstComboBoxs[72] = AT_cmbInput;
            lstLables[44] = AT_SCLH;
            lstLables[45] = AT_SCLL;
            lstComboBoxs[46] = AT_DP;
            lstLables[47] = AT_So;
            lstLables[48] = AT_PVf;
            lstLables[39] = AT_SVH;
            lstLables[40] = AT_SVL;
            //OutPut Setting
            lstLables[27] = AT_O1CYS;
            lstLables[30] = AT_O1HYS;
            lstLables[32] = AT_O2CYS;
            lstComboBoxs[33] = AT_cmbO2Select;
            lstLables[36] = AT_O2HYS;
            lstLables[37] = AT_Overlap;
            lstComboBoxs[74] = AT_cmbDirect;
            lstComboBoxs[13] = AT_cmbATM;
            lstLables[73] = AT_lblATb;
            lstComboBoxs[82] = AT_cmbOverShoot;
            lstLables[83] = AT_lblOverSet;
            lstComboBoxs[84] = AT_cmbAbnormal;
            //PID_Trans Setting
            lstComboBoxs[41] = AT_cmbTransfer;
            lstLables[42] = AT_TransH;
            lstLables[43] = AT_TransL;
            lstComboBoxs[49] = AT_cmbLOCK;
            lstComboBoxs[81] = AT_cmbManualauto;
            lstLables[50] = AT_TempStart;
            //PID_Trans Setting2
            lstComboBoxs[51] = AT_cmbSeigyo;
            lstComboBoxs[52] = AT_cmbPowerOff;
            //Other Setting
            lstComboBoxs[53] = AT_cmbTTani;
            lstComboBoxs[54] = AT_cmbSTmShow;
            lstComboBoxs[55] = AT_cmbTempStepShow;
            lstLables[56] = AT_PatternEndTime;
            lstComboBoxs[57] = AT_cmbHoldTemp;
            //TS COM/CLOSE
            lstComboBoxs[58] = AT_cmbTS1;
            lstComboBoxs[59] = AT_cmbTS2;
            lstComboBoxs[60] = AT_cmbTS3;
            lstComboBoxs[61] = AT_cmbTS4;
            lstComboBoxs[62] = AT_cmbTS5;
            //Lcd
            lstComboBoxs[85] = AT_cmbBacklight;
            lstComboBoxs[86] = AT_cmbPVcolor;
            lstLables[87] = AT_PVcolorRange;
            lstLables[88] = AT_BacklightTime;

            //イベントハンドラ登録
            foreach (ComboBox comb in lstComboBoxs.ToList())
            {
                comb.TextChanged += new EventHandler(cmbBox_TextChanged);
                comb.KeyDown += new KeyEventHandler(cmbBox_KeyDownUp);
                comb.KeyUp += new KeyEventHandler(cmbBox_KeyDownUp);
                comb.KeyPress += new KeyPressEventHandler(cmbBox_KeyPress);
            }
            // Each label slot gets click and hover handlers in the same way. Caption labels in
            // lstLablesName get none here.
            foreach (Label lab in lstLables.ToList())
            {
                lab.Click += new EventHandler(Label_Click);
                lab.MouseMove += new MouseEventHandler(lstLables_MouseMove);
                lab.MouseLeave += new EventHandler(lstLables_MouseLeave);
            }

            //名称用テーブルの作製
            lstStringName = new List<string>();
            lstStringName.Clear();
            for (short intArrayNum = 0; intArrayNum < Common.MaxAdrCount; intArrayNum++)
            {
                lstStringName.Add(null);
            }
            // Reads each caption label's Text now. Changing a label's text later does not update
            // this list.
            lstStringName[75] = AT_cmbA1Name.Text;
            lstStringName[76] = AT_cmbA2Name.Text;
            lstStringName[15] = AT_cmbA3Name.Text;
            lstStringName[16] = AT_cmbA4Name.Text;
            lstStringName[17] = AT_HYSA1Name.Text;
            lstStringName[18] = AT_HYSA2Name.Text;
            lstStringName[19] = AT_HYSA3Name.Text;
            lstStringName[20] = AT_HYSA4Name.Text;
            lstStringName[21] = AT_DelayA1Name.Text;
            lstStringName[22] = AT_DelayA2Name.Text;
            lstStringName[23] = AT_DelayA3Name.Text;
            lstStringName[24] = AT_DelayA4Name.Text;
            lstStringName[77] = AT_cmbReiziA1Name.Text;
            lstStringName[78] = AT_cmbReiziA2Name.Text;
            lstStringName[79] = AT_cmbReiziA3Name.Text;
            lstStringName[80] = AT_cmbReiziA4Name.Text;
            lstStringName[25] = AT_LoopTimeName.Text;
            lstStringName[26] = AT_LoopSpanName.Text;
            //Input Setting
            lstStringName[72] = AT_cmbInputName.Text;
            lstStringName[44] = AT_SCLHName.Text;
            lstStringName[45] = AT_SCLLName.Text;
            lstStringName[46] = AT_DPName.Text;
            lstStringName[47] = AT_SoName.Text;
            lstStringName[48] = AT_PVfName.Text;
            lstStringName[39] = AT_SVHName.Text;
            lstStringName[40] = AT_SVLName.Text;
            //OutPut Setting
            lstStringName[27] = AT_O1CYSName.Text;
            lstStringName[30] = AT_O1HYSName.Text;
            lstStringName[32] = AT_O2CYSName.Text;
            lstStringName[33] = AT_cmbO2SelectName.Text;
            lstStringName[36] = AT_O2HYSName.Text;
            lstStringName[37] = AT_OverlapName.Text;
            lstStringName[74] = AT_cmbDirectName.Text;
            lstStringName[13] = AT_cmbATMName.Text;
            lstStringName[73] = AT_lblATbName.Text;
            lstStringName[82] = AT_cmbOverShootName.Text;
            lstStringName[83] = AT_lblOverSetName.Text;
            lstStringName[84] = AT_cmbAbnormalName.Text;
            //PID_Trans Setting
            lstStringName[41] = AT_cmbTransferName.Text;
            lstStringName[42] = AT_TransHName.Text;
            lstStringName[43] = AT_TransLName.Text;
            lstStringName[49] = AT_cmbLOCKName.Text;
            lstStringName[81] = AT_cmbManualautoName.Text;
            lstStringName[50] = AT_TempStartName.Text;
            //PID_Trans Setting2
            lstStringName[51] = AT_cmbSeigyoName.Text;
            lstStringName[52] = AT_cmbPowerOffName.Text;
            //Other Setting
            lstStringName[53] = AT_cmbTTaniName.Text;
            lstStringName[54] = AT_cmbSTmShowName.Text;
            lstStringName[55] = AT_cmbTempStepShowName.Text;
            lstStringName[56] = AT_PatternEndTimeName.Text;
            lstStringName[57] = AT_cmbHoldTempName.Text;
            //TS COM/CLOSE
            lstStringName[58] = AT_cmbTS1Name.Text;
            lstStringName[59] = AT_cmbTS2Name.Text;
            lstStringName[60] = AT_cmbTS3Name.Text;
            lstStringName[61] = AT_cmbTS4Name.Text;
            lstStringName[62] = AT_cmbTS5Name.Text;
            //Lcd
            lstStringName[85] = AT_cmbBacklightName.Text;
            lstStringName[86] = AT_cmbPVcolorName.Text;
            lstStringName[87] = AT_PVcolorRangeName.Text;
            lstStringName[88] = AT_BacklightTimeName.Text;

            //PID＋Block
            lstStringName[141] = BL_PIDPName.Text;
            lstStringName[142] = BL_PIDIName.Text;
            lstStringName[143] = BL_PIDDName.Text;
            lstStringName[144] = BL_PIDARWName.Text;
            lstStringName[145] = BL_PIDPbName.Text;
            lstStringName[146] = BL_WAITValueName.Text;
            lstStringName[147] = BL_A100Name.Text;
            lstStringName[148] = BL_A200Name.Text;
            lstStringName[149] = BL_A300Name.Text;
            lstStringName[150] = BL_A400Name.Text;
            lstStringName[151] = BL_O1HName.Text;
            lstStringName[152] = BL_O1LName.Text;
            lstStringName[153] = BL_O2HName.Text;
            lstStringName[154] = BL_O2LName.Text;
            lstStringName[155] = BL_O1RTName.Text;
            // For 156 and 157 the text comes from BL_TSOFF and BL_TSON themselves, not from labels
            // ending in "Name".
            lstStringName[156] = BL_TSOFF.Text;
            lstStringName[157] = BL_TSON.Text;
            #endregion
            #region Listへlabname登録
            // A list that is parallel to lstStringName, but it holds the caption label controls
            // rather than a copy of their text.
            lstLablesName = new List<Label>();
            lstLablesName.Clear();
            for (short intArrayNum = 0; intArrayNum < Common.MaxAdrCount; intArrayNum++)
            {
                // Unused addresses share the same placeholder object that lstLables uses.
                lstLablesName.Add(LableReserve);
            }
            // Address 158 gets a caption label here, but it has no entry in lstStringName, so its
            // caption text there stays null.
            lstLablesName[158] = PT_lblRepeatName;
            lstLablesName[75] = AT_cmbA1Name;
            lstLablesName[76] = AT_cmbA2Name;
            lstLablesName[15] = AT_cmbA3Name;
            lstLablesName[16] = AT_cmbA4Name;
            lstLablesName[17] = AT_HYSA1Name;
            lstLablesName[18] = AT_HYSA2Name;
            lstLablesName[19] = AT_HYSA3Name;
            lstLablesName[20] = AT_HYSA4Name;
            lstLablesName[21] = AT_DelayA1Name;
            lstLablesName[22] = AT_DelayA2Name;
            lstLablesName[23] = AT_DelayA3Name;
            lstLablesName[24] = AT_DelayA4Name;
            lstLablesName[77] = AT_cmbReiziA1Name;
            lstLablesName[78] = AT_cmbReiziA2Name;
            lstLablesName[79] = AT_cmbReiziA3Name;
            lstLablesName[80] = AT_cmbReiziA4Name;
            lstLablesName[25] = AT_LoopTimeName;
            lstLablesName[26] = AT_LoopSpanName;
            //Input Setting
            lstLablesName[72] = AT_cmbInputName;
            lstLablesName[44] = AT_SCLHName;
            lstLablesName[45] = AT_SCLLName;
            lstLablesName[46] = AT_DPName;
            lstLablesName[47] = AT_SoName;
            lstLablesName[48] = AT_PVfName;
            lstLablesName[39] = AT_SVHName;
            lstLablesName[40] = AT_SVLName;
            //OutPut Setting
            lstLablesName[27] = AT_O1CYSName;
            lstLablesName[30] = AT_O1HYSName;
            lstLablesName[32] = AT_O2CYSName;
            lstLablesName[33] = AT_cmbO2SelectName;
            lstLablesName[36] = AT_O2HYSName;
            lstLablesName[37] = AT_OverlapName;
            lstLablesName[74] = AT_cmbDirectName;
            lstLablesName[13] = AT_cmbATMName;
            lstLablesName[73] = AT_lblATbName;
            lstLablesName[82] = AT_cmbOverShootName;
            lstLablesName[83] = AT_lblOverSetName;
            lstLablesName[84] = AT_cmbAbnormalName;
            //PID_Trans Setting
            lstLablesName[41] = AT_cmbTransferName;
            lstLablesName[42] = AT_TransHName;
            lstLablesName[43] = AT_TransLName;
            lstLablesName[49] = AT_cmbLOCKName;
            lstLablesName[81] = AT_cmbManualautoName;
            lstLablesName[50] = AT_TempStartName;
            //PID_Trans Setting2
            lstLablesName[51] = AT_cmbSeigyoName;
            lstLablesName[52] = AT_cmbPowerOffName;
            //Other Setting
            lstLablesName[53] = AT_cmbTTaniName;
            lstLablesName[54] = AT_cmbSTmShowName;
            lstLablesName[55] = AT_cmbTempStepShowName;
            lstLablesName[56] = AT_PatternEndTimeName;
            lstLablesName[57] = AT_cmbHoldTempName;
            //TS COM/CLOSE
            lstLablesName[58] = AT_cmbTS1Name;
            lstLablesName[59] = AT_cmbTS2Name;
            lstLablesName[60] = AT_cmbTS3Name;
            lstLablesName[61] = AT_cmbTS4Name;
            lstLablesName[62] = AT_cmbTS5Name;
            //Lcd
            lstLablesName[85] = AT_cmbBacklightName;
            lstLablesName[86] = AT_cmbPVcolorName;
            lstLablesName[87] = AT_PVcolorRangeName;
            lstLablesName[88] = AT_BacklightTimeName;

            //PID＋Block
            lstLablesName[141] = BL_PIDPName;
            lstLablesName[142] = BL_PIDIName;
            lstLablesName[143] = BL_PIDDName;
            lstLablesName[144] = BL_PIDARWName;
            lstLablesName[145] = BL_PIDPbName;
            lstLablesName[146] = BL_WAITValueName;
            lstLablesName[147] = BL_A100Name;
            lstLablesName[148] = BL_A200Name;
            lstLablesName[149] = BL_A300Name;
            lstLablesName[150] = BL_A400Name;
            lstLablesName[151] = BL_O1HName;
            lstLablesName[152] = BL_O1LName;
            lstLablesName[153] = BL_O2HName;
            lstLablesName[154] = BL_O2LName;
            lstLablesName[155] = BL_O1RTName;
            lstLablesName[156] = BL_TSOFF;
            lstLablesName[157] = BL_TSON;
            #endregion

            //Display全体の表示非表示
            #region Buttonの登録
            lstDisplay1Buttons = new List<Button>();
            lstDisplay1Buttons.Clear();
            lstDisplay1Buttons.Add(btnAlarmDisplay);
            lstDisplay1Buttons.Add(btnInputDisplay);
            lstDisplay1Buttons.Add(btnOUTDisplay);
            lstDisplay1Buttons.Add(btnPIDDisplay);
            lstDisplay1Buttons.Add(btnTransDisplay);
            lstDisplay1Buttons.Add(btnOtherDisplay);
            lstDisplay2Buttons = new List<Button>();
            lstDisplay2Buttons.Clear();
            lstDisplay2Buttons.Add(btnPIDBlockDisplay);
            lstDisplay2Buttons.Add(btnWAITBlockDisplay);
            lstDisplay2Buttons.Add(btnAlarmBlockDisplay);
            lstDisplay2Buttons.Add(btnOutputBlockDisplay);
            lstDisplay2Buttons.Add(btnTSBlockDisplay);
            #endregion

            #region DisplayBTNの背景画像
            // The images are loaded from an Image folder next to the executable. If a file is
            // missing or unreadable, the Bitmap constructor throws and the rest of this method
            // never runs, so no button gets handlers.
            string pathAppDir = System.Windows.Forms.Application.StartupPath;
            // Hover images for the first button row, in the same order as lstDisplay1Buttons:
            // Alarm, Input, OUT, PID, Trans, Other.
            lstDisplay1MoveImage = new List<Image>();
            string jPath = Path.Combine(pathAppDir, "Image", "AlarmGIF.gif");
            lstDisplay1MoveImage.Add(new Bitmap(jPath));
            jPath = Path.Combine(pathAppDir, "Image", "InputGIF.gif");
            lstDisplay1MoveImage.Add(new Bitmap(jPath));
            jPath = Path.Combine(pathAppDir, "Image", "outputGIF.gif");
            lstDisplay1MoveImage.Add(new Bitmap(jPath));
            jPath = Path.Combine(pathAppDir, "Image", "pidGIF.gif");
            lstDisplay1MoveImage.Add(new Bitmap(jPath));
            jPath = Path.Combine(pathAppDir, "Image", "transmissionGIF.gif");
            lstDisplay1MoveImage.Add(new Bitmap(jPath));
            jPath = Path.Combine(pathAppDir, "Image", "OtherGIF.gif");
            lstDisplay1MoveImage.Add(new Bitmap(jPath));

            //Leaveのときはこっち
            lstDisplay1LeaveImage = new List<Image>();
            jPath = Path.Combine(pathAppDir, "Image", "AlarmPNG.png");
            lstDisplay1LeaveImage.Add(new Bitmap(jPath));
            jPath = Path.Combine(pathAppDir, "Image", "InputPNG.png");
            lstDisplay1LeaveImage.Add(new Bitmap(jPath));
            jPath = Path.Combine(pathAppDir, "Image", "outputPNG.png");
            lstDisplay1LeaveImage.Add(new Bitmap(jPath));
            jPath = Path.Combine(pathAppDir, "Image", "pidPNG.png");
            lstDisplay1LeaveImage.Add(new Bitmap(jPath));
            jPath = Path.Combine(pathAppDir, "Image", "transmissionPNG.png");
            lstDisplay1LeaveImage.Add(new Bitmap(jPath));
            jPath = Path.Combine(pathAppDir, "Image", "OtherPNG.png");
            lstDisplay1LeaveImage.Add(new Bitmap(jPath));

            //第二画面の分↓
            lstDisplay2MoveImage = new List<Image>();
            jPath = Path.Combine(pathAppDir, "Image", "pidGIF.gif");
            lstDisplay2MoveImage.Add(new Bitmap(jPath));
            jPath = Path.Combine(pathAppDir, "Image", "OtherGIF.gif");
            lstDisplay2MoveImage.Add(new Bitmap(jPath));
            jPath = Path.Combine(pathAppDir, "Image", "AlarmGIF.gif");
            lstDisplay2MoveImage.Add(new Bitmap(jPath));
            jPath = Path.Combine(pathAppDir, "Image", "outputGIF.gif");
            lstDisplay2MoveImage.Add(new Bitmap(jPath));
            jPath = Path.Combine(pathAppDir, "Image", "outputGIF.gif");
            lstDisplay2MoveImage.Add(new Bitmap(jPath));

            //Leaveのときはこっち
            lstDisplay2LeaveImage = new List<Image>();
            jPath = Path.Combine(pathAppDir, "Image", "pidPNG.png");
            lstDisplay2LeaveImage.Add(new Bitmap(jPath));
            jPath = Path.Combine(pathAppDir, "Image", "OtherPNG.png");
            lstDisplay2LeaveImage.Add(new Bitmap(jPath));
            jPath = Path.Combine(pathAppDir, "Image", "AlarmPNG.png");
            lstDisplay2LeaveImage.Add(new Bitmap(jPath));
            jPath = Path.Combine(pathAppDir, "Image", "outputPNG.png");
            lstDisplay2LeaveImage.Add(new Bitmap(jPath));
            jPath = Path.Combine(pathAppDir, "Image", "outputPNG.png");
            lstDisplay2LeaveImage.Add(new Bitmap(jPath));
            #endregion

            #region Buttonイベント
            // All six buttons of the first row share the same three handlers. ImageBeforeText
            // places each image before the button text.
            foreach (Button but in lstDisplay1Buttons.ToList())
            {
                but.Click += new EventHandler(Button1_Click);
                but.MouseMove += new MouseEventHandler(Button1_MouseMove);
                but.MouseLeave += new EventHandler(Button1_MouseLeave);
                but.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            // Starts each button with its rest image. Each image list must be at least as long as
            // its button list, or indexing throws.
            for (int i = 0; i < lstDisplay1Buttons.Count(); i++)
            {
                lstDisplay1Buttons[i].Image = lstDisplay1LeaveImage[i];
            }

            // The second row's five buttons get their own handler set, separate from the first
            // row's.
            foreach (Button but in lstDisplay2Buttons.ToList())
            {
                but.Click += new EventHandler(Button2_Click);
                but.MouseMove += new MouseEventHandler(Button2_MouseMove);
                but.MouseLeave += new EventHandler(Button2_MouseLeave);
                but.TextImageRelation = TextImageRelation.ImageBeforeText;
            }
            for (int i = 0; i < lstDisplay2Buttons.Count(); i++)
            {
                lstDisplay2Buttons[i].Image = lstDisplay2LeaveImage[i];
            }

            // Flag value 0 matches list position 0, so the highlighted button and the visible
            // group box both point to the Alarm page.
            DisplayFlag1 = 0;//初期状態では設定画面１表示を選んでいる。
            // Clears every highlight first so that only button 0 keeps the fill color set on the
            // next line.
            for (int i = 0; i < lstDisplay1Buttons.Count; i++)
            {
                lstDisplay1Buttons[i].BackColor = Color.Transparent;
            }
            // The RGB fill (186, 215, 166) marks the selected button. Unselected buttons are
            // transparent.
            lstDisplay1Buttons[0].BackColor = Color.FromArgb(186, 215, 166);

            // Only the Alarm group box is shown, which matches DisplayFlag1 = 0. The other five
            // are hidden.
            grbAlarmSet.Visible = true;
            grbInputSet.Visible = false;
            grbOutSet.Visible = false;
            grbPIDSet.Visible = false;
            grbTransSet.Visible = false;
            grbOtherSet.Visible = false;

            // The second row starts the same way: flag 0, with btnPIDBlockDisplay highlighted.
            DisplayFlag2 = 0;
            for (int i = 0; i < lstDisplay2Buttons.Count; i++)
            {
                lstDisplay2Buttons[i].BackColor = Color.Transparent;
            }
            lstDisplay2Buttons[0].BackColor = Color.FromArgb(186, 215, 166);

            // Only grbPIDBlockSet is shown, which matches the highlighted btnPIDBlockDisplay.
            grbPIDBlockSet.Visible = true;
            grbAlarmBlockSet.Visible = false;
            grbOutputBlockSet.Visible = false;
            grbWaitBlockSet.Visible = false;
            grbTSBlockSet.Visible = false;
            #endregion
        }
	}
}
