/*
 * Shows the live state of one selected device: PV/SV text, run time, MV bars with a manual MV
 * entry, status lamps, per-step detail panels and a pattern graph. All values come from the shared
 * TaskMgr's DataRD dictionary, addressed by keys built with Common.GetDicKey. The host must call
 * InitializeProc to hand over the TaskMgr before LoadProc. LoadProc styles and draws the graph,
 * takes the size snapshot that later resizes scale from, and fills the device combo. RefreshScreen
 * is the update entry point: it either raises the error banner and disables the panels, or runs
 * MoziShow (what is visible for this configuration) and then StatusShow (values, colours, step
 * panels, graph). A manual MV change travels through the shared _task.setChange value:
 * ValueChanged sets 1 and starts timer2s, the tick writes the value, and StatusShow marks
 * device-sourced updates with 3 so they are not sent back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarlaVo;
using System.Reflection;
using System.Threading;

namespace DORVEREN
{
    public partial class tabSingleChannel : System.Windows.Forms.UserControl
    {
        //デバッグ用
        private int debugNo = 0;
        /// <summary>
        /// Progress marker shown in label2 with setChange. Timer2s_Tick sets it to 1 when it gives
        /// up, 2 after a good write and 3 at its end; numMV_ValueChanged_1 sets it to 4.
        /// </summary>
        private int Check = 0;

        /// <summary>
        /// Stays null until InitializeProc. The Resize handler returns early while it is null, but
        /// every other member dereferences it without checking.
        /// </summary>
        TaskMgr _task = null;

        /// <summary>
        /// Position, size and font snapshots of the controls at the first, second and third nesting
        /// levels, filled by SaveSizes. ResizeControls finds each live control in the list for its
        /// level with Common.SearchCtrlIndex and scales it from these values, so SaveSizes must run
        /// before the first ResizeControls.
        /// </summary>
        List<ControlPositionType> _uctF0;
        List<ControlPositionType> _uctF1;
        List<ControlPositionType> _uctF2;
        /// <summary>
        /// Width and height of the whole control when SaveSizes ran. ResizeControls divides the
        /// current size by these to get its scale ratios.
        /// </summary>
        float _uctWidth;
        float _uctHeight;

        //画面表示フラグ
        private int displayFlag = 0;

        //画面Button処理用List（displayFlagの数字順）
        List<System.Windows.Forms.Button> lstDisplayButtons;

        //プログラミング上仕方なく宣言
        private void InitLang_tabSingleChannel()
        {
            // Runs right after InitializeComponent, so these resource texts replace whatever the
            // designer resources put on the same labels.
            Label1.Text = DORVEREN.Properties.Resources.tabSingleChannel_000_Label1;
            lblTime_Main.Text = DORVEREN.Properties.Resources.tabSingleChannel_001_lblTime_Main;
            OC_lblPTNName.Text = DORVEREN.Properties.Resources.tabSingleChannel_002_OC_lblPTNName;
            OC_lblSTEPName.Text = DORVEREN.Properties.Resources.tabSingleChannel_003_OC_lblSTEPName;
            lblErrDisp.Text = DORVEREN.Properties.Resources.tabSingleChannel_004_lblErrDisp;
            lblPatternLinkN.Text = DORVEREN.Properties.Resources.tabSingleChannel_005_lblPatternLinkN;
            lblPatternLinkV.Text = DORVEREN.Properties.Resources.tabSingleChannel_006_lblPatternLinkV;
        }

        #region 起動処理

        //************************************************************
        //       起動処理
        //************************************************************
        public tabSingleChannel()
        {
            // The controls must exist before anything below touches them. InitLang then overrides
            // the designer texts.
            InitializeComponent();
            InitLang_tabSingleChannel();

            // lblSV Blink
            this.lblSV.Interval = 800;
            // The two back colours are equal, so only the fore colour differs between the blink
            // states: green in the off state, white in the on state. StatusShow resets
            // BlinkOffForeColor to green before each Blink call.
            this.lblSV.BackColor = Color.White;
            this.lblSV.ForeColor = Color.Green;
            this.lblSV.BlinkOffBackColor = Color.White;
            this.lblSV.BlinkOnBackColor = Color.White;
            this.lblSV.BlinkOffForeColor = Color.Green;
            this.lblSV.BlinkOnForeColor = Color.White;

            // btnAT
            this.btnAT.Interval = 800;
            // For the AT button only the back colour differs between blink states, transparent
            // against yellow. The HOLD button below is set up the same way.
            this.btnAT.BackColor = Color.Transparent;
            this.btnAT.BlinkOffBackColor = Color.Transparent;
            this.btnAT.BlinkOnBackColor = Color.Yellow;

            // btnHOLD
            this.btnHOLD.Interval = 800;
            this.btnHOLD.BackColor = Color.Transparent;
            this.btnHOLD.BlinkOffBackColor = Color.Transparent;
            this.btnHOLD.BlinkOnBackColor = Color.Yellow;

            // Buttons
            btnSTOP.BackColor = Color.Transparent;
            // Starting colours. StatusShow later paints btnRUN light green while the device runs,
            // and SetDisplayButtonColor owns the colours of the panel buttons.
            btnADV.BackColor = Color.Transparent;
            btnBADV.BackColor = Color.Transparent;
            btnHOLD.BackColor = Color.Transparent;

            //画面Buttonのリスト作成
            this.lstDisplayButtons = new List<System.Windows.Forms.Button>();
            this.lstDisplayButtons.Clear();

            // The list order is the meaning of displayFlag. displaybtn_Click stores
            // IndexOf(sender), and StatusShow switches on that number: 0 TIME, 1 PID, 2 EVT, 3
            // OUT, 4 WAIT, 5 TS. Reordering these lines changes which panel each button opens.
            this.lstDisplayButtons.Add(this.btnTIME); //displayFlag値0
            this.lstDisplayButtons.Add(this.btnPID); //displayFlag値1
            this.lstDisplayButtons.Add(this.btnEVT); //displayFlag値2
            this.lstDisplayButtons.Add(this.btnOUT); //displayFlag値3
            this.lstDisplayButtons.Add(this.btnWAIT); //displayFlag値4
            this.lstDisplayButtons.Add(this.btnTS); //displayFlag値5

            //画面フラグ初期化
            this.displayFlag = 0;

            // Subscribed in the constructor, but the handler does nothing until InitializeProc has
            // supplied _task.
            this.Resize += new EventHandler(tabSingleChannel_Resize);
        }

        #endregion

        #region 終了処理

        //************************************************************
        //       終了処理
        //************************************************************
        public void EndProc()
        {
            // Only the graph control is disposed here. The rest of the controls go through the
            // designer Dispose.
            if (this._ucGraph != null)
            {
                this._ucGraph.Dispose();
            }
        }

        #endregion

        #region UserControlのサイズ変更処理

        //************************************************************
        //       UserControlのサイズ変更処理
        //************************************************************
        private void tabSingleChannel_Resize(object sender, EventArgs e)
        {
            string keyName;
            int lStepNo;
            int lPtnNo;
            int lEqNo;

            // Resize events can arrive during construction and docking, before InitializeProc
            // runs.
            if (this._task == null) { return; }

            // Layout is rescaled first, then the graph is rebuilt for the current pattern and step
            // through the same path LoadProc uses.
            ResizeControls();
            //--------------------------
            //Onlineの描画処理
            //--------------------------

            Int16 stepDR;

            //装置Noセット
            lEqNo = this._task.OCK.MainSelectEqNo;

            // Bit 0x0008 of Mon3_StateFlag is the state StatusShow treats as running. While it is
            // set, key 165 holds a packed word: the low nibble is the pattern and bits 4 to 7 are
            // the step. For example, 0x0023 gives pattern 3 and a masked step of 0x20, which
            // RollRight is given with a count of 4.
            if (_task.Mon3_StateFlag[lEqNo].BitONCheck(0x0008))
            {
                //シーケンス動作中

                //パターン番号を見る

                //ステップ=パターンDR[ステップ]のステップ
                keyName = Common.GetDicKey(lEqNo, 165, 0, 0);
                stepDR = this._task.DataRD[keyName];
                lPtnNo = stepDR & 0x000f;
                lStepNo = stepDR & 0x00f0;
                lStepNo = (int)_task.RollRight((uint)(lStepNo), 4);
            }
            else
            {
                //非シーケンス動作中
                keyName = Common.GetDicKey(lEqNo, 63, 0, 0);
                // Not running: the pattern comes from key 63 and the step is fixed at 0. MoziShow
                // and StatusShow choose their pattern source differently.
                lPtnNo = this._task.DataRD[keyName];
                lStepNo = 0;
            }
            GraphParameterSet(lPtnNo, lStepNo, lEqNo);
            
        }
        #endregion

        #region Load時処理

        //************************************************************
        //       公開メソッド
        //************************************************************
        public void InitializeProc(TaskMgr task)
        {
            // Must precede LoadProc, RefreshScreen and any handler, since all of them read _task.
            this._task = task;
        }


        //************************************************************
        //       Load時処理
        //************************************************************
        //起動時処理
        public void LoadProc()
        {
            string keyName;
            int lStepNo;
            int lPtnNo;
            int lEqNo;

            // Layout stays suspended while the graph is styled and the snapshot is taken. It is
            // resumed at the end, and Refresh forces one full repaint.
            this.SuspendLayout();
            //Controls作成
            this._ucGraph.Name = "uct";
            this._ucGraph.TabIndex = 0;
            // The graph keeps this control's font family but at a fixed 9 point size.
            this._ucGraph.Font = new System.Drawing.Font(this.Font.Name, 9F);
            this._ucGraph.BackColor = System.Drawing.Color.Transparent;
            this._ucGraph.pWidth = 2.0F;
            this._ucGraph.pSmooth = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;


            //--------------------------
            //Onlineの描画処理
            //--------------------------

            Int16 stepDR;

            //装置Noセット
            lEqNo = Math.Max(1, this._task.OCK.MainSelectEqNo);

            // Here the device number is raised to at least 1, so device 0 is never indexed during
            // load. Otherwise the pattern and step come out as in the Resize handler.
            if (_task.Mon3_StateFlag[lEqNo].BitONCheck(0x0008))
            {
                //シーケンス動作中

                //パターン番号を見る

                //ステップ=パターンDR[ステップ]のステップ
                keyName = Common.GetDicKey(lEqNo, 165, 0, 0);
                stepDR = this._task.DataRD[keyName];

                lPtnNo = stepDR & 0x000f;
                lStepNo = stepDR & 0x00f0;
                lStepNo = (int)_task.RollRight((uint)(lStepNo), 4);
            }
            else
            {
                //非シーケンス動作中
                keyName = Common.GetDicKey(lEqNo, 63, 0, 0);
                lPtnNo = this._task.DataRD[keyName];
                lStepNo = 0;
            }
            GraphParameterSet(lPtnNo, lStepNo, lEqNo);

            // The snapshot is taken at the size the control has now. Every later resize scales
            // from this size, so the size at load time becomes the 1.0 scale.
            SaveSizes();
            //Combo初期化
            EqNameUpdate();

            this.ResumeLayout();
            this.Refresh();
        }

        /// <summary>
        /// Builds the 17 values the graph draws from and hands them to _ucGraph together with the
        /// running and blink state. Index 0 comes from key 50, and indexes 1 to 16 come from key
        /// 127 for the given pattern, at step indexes 0 to 15. The vertical scale comes from keys
        /// 39 and 40, the same two values StatusShow prints in lblGrpMax and lblGrpMin.
        /// </summary>
        private void GraphParameterSet(int nPtn, int nStep, int nEqNo)
        {
            float[] fV = new float[]{ 0.0f
                ,100.0f
                ,300.0f
                ,300.0f
                ,200.0f
                ,200.0f
                ,-100.0f
                ,-100.0f
                ,0f
                ,0f
                ,0f
                ,0f
                ,0f
                ,0f
                ,0f
                ,0f
                ,0f
            };
            string keyName;
            //Dictionaryキー設定
            keyName = Common.GetDicKey(nEqNo, 39, 0, 0);        // グラフ最大
            string mKeyName = Common.GetDicKey(nEqNo, 40, 0, 0);// グラフ最小

            //スケール値作成
            float spanUp = _task.DataRD[keyName];
            float spanDn = _task.DataRD[mKeyName];
            // Whichever value is larger becomes UpScale, so a max of 100 with a min of 500 still
            // gives UpScale 500 and DnScale 100. Equal values take the else branch and end up the
            // same.
            if (spanUp > spanDn)
            {
                _ucGraph.UpScale = spanUp;
                _ucGraph.DnScale = spanDn;
            }
            else
            {
                _ucGraph.UpScale = spanDn;
                _ucGraph.DnScale = spanUp;
            }

            //グラフパラメータの作成
            keyName = Common.GetDicKey(nEqNo, 50, 0, 0);
            fV[0] = _task.DataRD[keyName];
            // The loop runs ii from 1 to 16 but reads step index ii - 1, so fV[1] holds step 0 and
            // fV[16] holds step 15.
            for (int ii = 1; ii <= 16; ii++)
            {
                keyName = Common.GetDicKey(nEqNo, 127, nPtn, ii - 1);
                fV[ii] = _task.DataRD[keyName];
            }
            // Called after UpScale and DnScale have been assigned above.
            _ucGraph.ZikuReCal();

            //実行中だったら目盛り非表示
            bool bRunning = false;
            if (_task.Mon3_StateFlag[nEqNo].BitONCheck(0x0008))
            {
                //シーケンス動作中
                bRunning = true;
            }
            
            bool bBlink = false;
            // The blink condition is the one StatusShow uses to show "P.END": not running, bit
            // 0x0040 set and bit 0x0080 clear.
            if ((!bRunning)
                && _task.Mon3_StateFlag[nEqNo].BitONCheck(0x0040)
                && _task.Mon3_StateFlag[nEqNo].BitOFFCheck(0x0080))
            {
                //ブリンク有効
                bBlink = true;
            }
            
            _ucGraph.PaintImage(fV, nStep, bRunning, bBlink);
        }

        //フォームのサイズを保存する
        private void SaveSizes()
        {
            //UserControlのサイズ
            _uctWidth = this.Width;
            // Taken once, from LoadProc. Every later resize ratio is measured against these two
            // numbers.
            _uctHeight = this.Height;

            //UserControlから最小限のControlを保存
            //深いところまで探すなら再帰
            _uctF0 = new List<ControlPositionType>();
            _uctF1 = new List<ControlPositionType>();
            _uctF2 = new List<ControlPositionType>();
            // Records three levels only: this control's children, their children and one level
            // below that. Children of a UserControl, such as the inside of _ucGraph, are not
            // recorded, so such a control is scaled as one block.
            foreach (Control c0 in this.Controls)
            {
                //１階層目
                _uctF0.Add(DORVEREN.Common.CreateControlPos(c0));
                if (!(c0 is UserControl)
                    && c0.HasChildren)
                {
                    //保持しているControlが無くなるまで

                    //２階層目
                    foreach (Control c1 in c0.Controls)
                    {
                        _uctF1.Add(DORVEREN.Common.CreateControlPos(c1));
                        if (!(c1 is UserControl)
                            && c1.HasChildren)
                        {
                            //３階層目
                            foreach (Control c2 in c1.Controls)
                            {
                                _uctF2.Add(DORVEREN.Common.CreateControlPos(c2));
                            }
                        }
                    }
                }
            }
        }

        //保存しているサイズを作成する
        private void ResizeControls()
        {
            // Rescales every recorded control from the snapshot. The ratios are current size over
            // snapshot size; positions and sizes scale per axis, and fonts scale by the smaller
            // ratio.
            float w = 0;
            float h = 0;
            int lFs = 10;
            int ii;
            int ww;
            int hh;
            int leftPosi;

            //サイズ比
            w = this.Width / _uctWidth;
            // Example: a snapshot of 800x600 resized to 1200x600 gives w = 1.5 and h = 1.0. A
            // control at Left 100, Width 200 moves to Left 150 with Width 300, and a 12 pt font
            // stays at 12 pt, because min(1.5, 1.0) = 1.0.
            h = this.Height / _uctHeight;

            //再描画を一時停止
            this.SuspendLayout();

            //レイアウト処理は上から順に
            foreach (Control c0 in this.Controls)
            {
                //1階層目
                ii = DORVEREN.Common.SearchCtrlIndex(c0, _uctF0);
                // A control missing from the snapshot (index below 0) is left untouched, together
                // with all of its children.
                if (ii >= 0)
                {
                    // 配置を設定する
                    c0.Left = (int)(w * _uctF0[ii].Left);
                    c0.Top = (int)(h * _uctF0[ii].Top);
                    // サイズを設定する
                    ww = (int)(w * _uctF0[ii].Width);
                    hh = (int)(h * _uctF0[ii].Height);
                    c0.Size = new Size(ww, hh);
                    // フォントサイズを設定する
                    lFs = (int)(_uctF0[ii].FontSize * Math.Min(w, h));
                    // Font rules in this order. lblPV and lblSV are capped at 25. At this level, a
                    // control designed under 16 pt is capped at 16, while a larger design size can
                    // grow past it. Nothing goes below 9. Example: design 12 pt at scale 2.0 gives
                    // 24, which is capped to 16. Design 8 pt at scale 1.0 is raised to 9.
                    if (lFs > 25)
                    {
                        if (c0.Name == "lblPV"|| c0.Name == "lblSV")
                        {
                            //表示変更により要サイズ調整
                            lFs = 25;
                        }
                    }
                    if (_uctF0[ii].FontSize < 16.0f && lFs > 16)
                    {
                        lFs = 16;
                    }
                    if (lFs < 9) { lFs = 9; }
                    Font lFont;
                    // A new Font object is built for each scaled control on every resize.
                    lFont = new System.Drawing.Font(_uctF0[ii].FontName, lFs, _uctF0[ii].FontStyle);
                    c0.Font = lFont;

                    //Label内の文字を右寄せにするにはBorderStyleがNoneである必要がある
                    if (c0 is Label)
                    {
                        // An auto-sized label takes its width from its text and font rather than
                        // from the Size just assigned. A right-aligned borderless label is
                        // therefore re-anchored on its scaled right edge. Example: w = 1.5, Left
                        // 100 and Width 50 give a right edge of 225; if the label is now 70 wide,
                        // its Left becomes 155.
                        Label lbl = (Label)c0;
                        if (lbl.BorderStyle == BorderStyle.None)
                        {
                            if ((lbl.TextAlign == ContentAlignment.BottomRight)
                                || (lbl.TextAlign == ContentAlignment.MiddleRight)
                                || (lbl.TextAlign == ContentAlignment.TopRight))
                            {
                                //左座標と新しい幅の差分を求める
                                leftPosi = (int)(w * (_uctF0[ii].Left + _uctF0[ii].Width));
                                leftPosi -= lbl.Width;
                                lbl.Left = leftPosi;
                            }
                        }
                    }

                    //--------------------------
                    // 個数を増やしたい場合ここから
                    if (c0.HasChildren)
                    {
                        //保持しているControlが無くなるまで
                        //2階層目
                        foreach (Control c1 in c0.Controls)
                        {
                            // Second level: the same scaling from _uctF1. The line below caps
                            // fonts designed under 17 pt, not 16 pt, at 16.
                            ii = DORVEREN.Common.SearchCtrlIndex(c1, _uctF1);
                            if (ii >= 0)
                            {
                                // 配置を設定する
                                c1.Left = (int)(w * _uctF1[ii].Left);
                                c1.Top = (int)(h * _uctF1[ii].Top);
                                // サイズを設定する
                                ww = (int)(w * _uctF1[ii].Width);
                                hh = (int)(h * _uctF1[ii].Height);
                                c1.Size = new Size(ww, hh);
                                // フォントサイズを設定する
                                lFs = (int)(_uctF1[ii].FontSize * Math.Min(w, h));
                                if (lFs > 25)
                                {
                                    if (c1.Name == "lblPV" || c1.Name == "lblSV")
                                    {
                                        //表示変更により要サイズ調整
                                        lFs = 25;
                                    }
                                }
                                // Here a 16.5 pt design font at scale 1.2 gives 19, which is
                                // capped to 16. At the top level it would stay at 19.
                                if (_uctF1[ii].FontSize < 17.0f && lFs > 16)
                                {
                                    lFs = 16;
                                }
                                if (lFs < 9) { lFs = 9; }
                                lFont = new System.Drawing.Font(_uctF1[ii].FontName, lFs, _uctF1[ii].FontStyle);
                                c1.Font = lFont;

                                //Label内の文字を右寄せにするにはBorderStyleがNoneである必要がある
                                if (c1 is Label)
                                {
                                    Label lbl = (Label)c1;
                                    if (lbl.BorderStyle == BorderStyle.None)
                                    {
                                        if ((lbl.TextAlign == ContentAlignment.BottomRight)
                                            || (lbl.TextAlign == ContentAlignment.MiddleRight)
                                            || (lbl.TextAlign == ContentAlignment.TopRight))
                                        {
                                            //左座標と新しい幅の差分を求める
                                            leftPosi = (int)(w * (_uctF1[ii].Left + _uctF1[ii].Width));
                                            leftPosi -= lbl.Width;
                                            lbl.Left = leftPosi;
                                        }
                                    }
                                }

                                if (c1.HasChildren)
                                {
                                    //保持しているControlが無くなるまで
                                    //3階層目
                                    foreach (Control c2 in c1.Controls)
                                    {
                                        // Third level: the same scaling from _uctF2, which
                                        // includes the PV and SV labels inside the value group
                                        // box.
                                        ii = DORVEREN.Common.SearchCtrlIndex(c2, _uctF2);
                                        if (ii >= 0)
                                        {
                                            // 配置を設定する
                                            c2.Left = (int)(w * _uctF2[ii].Left);
                                            c2.Top = (int)(h * _uctF2[ii].Top);
                                            // サイズを設定する
                                            ww = (int)(w * _uctF2[ii].Width);
                                            hh = (int)(h * _uctF2[ii].Height);
                                            c2.Size = new Size(ww, hh);
                                            // フォントサイズを設定する
                                            lFs = (int)(_uctF2[ii].FontSize * Math.Min(w, h));
                                            if (lFs > 25)
                                            {
                                                if (c2.Name == "lblPV" || c2.Name == "lblSV")
                                                {
                                                    //表示変更により要サイズ調整
                                                    lFs = 25;
                                                }
                                            }
                                            if (_uctF2[ii].FontSize < 17.0f && lFs > 16)
                                            {
                                                lFs = 16;
                                            }
                                            if (lFs < 9) { lFs = 9; }
                                            lFont = new System.Drawing.Font(_uctF2[ii].FontName, lFs, _uctF2[ii].FontStyle);
                                            c2.Font = lFont;

                                            //Label内の文字を右寄せにするにはBorderStyleがNoneである必要がある
                                            if (c2 is Label)
                                            {
                                                Label lbl = (Label)c2;
                                                if (lbl.BorderStyle == BorderStyle.None)
                                                {
                                                    if ((lbl.TextAlign == ContentAlignment.BottomRight)
                                                        || (lbl.TextAlign == ContentAlignment.MiddleRight)
                                                        || (lbl.TextAlign == ContentAlignment.TopRight))
                                                    {
                                                        //左座標と新しい幅の差分を求める
                                                        leftPosi = (int)(w * (_uctF2[ii].Left + _uctF2[ii].Width));
                                                        leftPosi -= lbl.Width;
                                                        lbl.Left = leftPosi;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // 個数を増やしたい場合ここまで
                    //--------------------------
                }
            }
        }

        #endregion

        #region Online用制御

        /// <summary>
        /// Rebuilds the combo from the first ConnectCnt entries of EqNames and selects the current
        /// device. Device numbers are 1-based and combo indexes are 0-based, so device 3 selects
        /// index 2.
        /// </summary>
        public void EqNameUpdate()
        {
            int ii;
            int buf;

            this.cmbEqName.Items.Clear();
            for (ii = 0; ii < this._task.OCK.ConnectCnt; ii++)
            {
                this.cmbEqName.Items.Add(this._task.EqNames[ii]);
            }

            // Setting SelectedIndex after Clear raises cmbEqName_SelectedIndexChanged. With
            // MainSelectEqNo already matching, the handler only resets that device's AT and HOLD
            // flags. When MainSelectEqNo is 0, index 0 is selected and the handler then switches
            // the device to 1.
            buf = Math.Max(0, this._task.OCK.MainSelectEqNo - 1);
            this.cmbEqName.SelectedIndex = buf;
        }
       
        #endregion

        //画面更新
        public void RefreshScreen()
        {
            // Key 160 is the PV value that StatusShow shows. The error state is entered when that
            // value is marked empty or the COM port is closed. The non-short-circuit | evaluates
            // both sides.
            string keyName;

            //キーは160
            keyName = Common.GetDicKey(_task.OCK.MainSelectEqNo, 160, 0x00, 0x00);
            if (_task.DataEmpty[keyName] | (_task.ComPortOpen==false))
            {
                // Acts only on the change into the error state. Later calls while the banner is
                // visible do nothing, so the defaults below are loaded once per error period.
                if (this.lblErrDisp.Visible == false)
                {
                    //リードエラーと同時に、起動不可
                    this.lblErrDisp.Visible = true;
                    this.groupBox7.Enabled = false;
                    this.groupBox8.Enabled = false;

                    //Read情報をdefalut化
                    if (this._task.ReadStat[this._task.OCK.MainSelectEqNo] == false)
                    {
                        // The device was never read, so DataRD is refilled from DataDefaut and the
                        // screen is drawn once from those values. This happens while the panels
                        // are disabled.
                        ushort wccom, wchh, wctt;
                        string keyName_;
                        int lCnt;

                        List<ComRWInf> wccomPrma = this._task.GetItemList(
                            EListType._AllRD, 0);

                        // Each item in the _AllRD list covers nCom through nCom + DataNo inclusive
                        // (jj <= lCnt), under the same hundreds and tens digits. For example, nCom
                        // 100 with DataNo 3 resets keys 100, 101, 102 and 103.
                        for (int ii = 0; ii < wccomPrma.Count; ii++)
                        {
                            //com No,100の位,10の位,要求件数
                            wccom = wccomPrma[ii].nCom;
                            wchh = wccomPrma[ii].hundredsDigit;
                            wctt = wccomPrma[ii].tensDigit;
                            lCnt = wccomPrma[ii].DataNo;

                            //通信後に起動確認テーブルをRD群へ展開
                            for (ushort jj = 0; jj <= lCnt; jj++)
                            {
                                keyName_ = Common.GetDicKey(_task.OCK.MainSelectEqNo, (ushort)(wccom + jj), wchh, wctt);
                                _task.DataRD[keyName_] = _task.DataDefaut[keyName_];
                            }
                        }

                        //ここに表示処理を記載
                        MoziShow();
                        StatusShow();
                    }

                    // The pattern label stays disabled in the error state. StatusShow enables it
                    // again once data can be read and the device is neither running nor stopped.
                    this.lblPTN.Enabled = false;
                }
            }
            else
            {
                //リードした場合
                if (this.lblErrDisp.Visible == true)
                {
                    //リードエラーが起こっていた場合で、
                    //リードが出来ている場合
                    this.lblErrDisp.Visible = false;
                    // Leaving the error state re-enables both panels. From here on every call
                    // redraws through MoziShow and then StatusShow.
                    this.groupBox7.Enabled = true;
                    this.groupBox8.Enabled = true;
                }

                //ここに表示処理を記載
                MoziShow();
                StatusShow();
            }
        }


        #region モニタ画面表示設定処理


        /// <summary>
        /// 装置の構成に合わせて画面表示の有無を設定
        /// </summary>
        /// <remarks></remarks>
        private void MoziShow()
        {
            // Sets what is visible or enabled according to the device configuration (A1Flag,
            // A2Flag) and the current state bits. It must run before StatusShow, because
            // StatusShow only colours and fills the controls.
            string keyName;
            Int16 DR;
            bool bFlag;

            //対象装置NoはModule変数_task.OCK.MainSelectEqNoから取得
            int lEqNo = this._task.OCK.MainSelectEqNo;

            //イベントマーク
            if (_task.A1Flag[lEqNo].BitOFFCheck(0x0001))
            {
                // Each event lamp is shown only when both conditions hold: its configuration bit
                // in A1Flag is set (0x1, 0x2, 0x4 or 0x8) and its type value is nonzero. The type
                // values are at keys 75, 76, 15 and 16, the same bit and key pairs that AlarmShow
                // receives.
                bFlag = false;
            }
            else
            {
                keyName = Common.GetDicKey(lEqNo, 75, 0, 0);
                DR = _task.DataRD[keyName];
                if (DR == 0)
                {
                    bFlag = false;
                }
                else
                {
                    bFlag = true;
                }
            }
            this.lblEVT1.Visible = bFlag;
            if (_task.A1Flag[lEqNo].BitOFFCheck(0x0002))
            {
                bFlag = false;
            }
            else
            {
                keyName = Common.GetDicKey(lEqNo, 76, 0, 0);
                DR = _task.DataRD[keyName];
                if (DR == 0)
                {
                    bFlag = false;
                }
                else
                {
                    bFlag = true;
                }
            }
            this.lblEVT2.Visible = bFlag;
            if (_task.A1Flag[lEqNo].BitOFFCheck(0x0004))
            {
                bFlag = false;
            }
            else
            {
                keyName = Common.GetDicKey(lEqNo, 15, 0, 0);
                DR = _task.DataRD[keyName];
                if (DR == 0)
                {
                    bFlag = false;
                }
                else
                {
                    bFlag = true;
                }
            }
            this.lblEVT3.Visible = bFlag;
            if (_task.A1Flag[lEqNo].BitOFFCheck(0x0008))
            {
                bFlag = false;
            }
            else
            {
                keyName = Common.GetDicKey(lEqNo, 16, 0, 0);
                DR = _task.DataRD[keyName];
                if (DR == 0)
                {
                    bFlag = false;
                }
                else
                {
                    bFlag = true;
                }
            }
            this.lblEVT4.Visible = bFlag;

            //ループプロテクト
            if (_task.DataRD[Common.GetDicKey(lEqNo, 0x004b, 0, 0)] == 14 ||
                _task.DataRD[Common.GetDicKey(lEqNo, 0x004c, 0, 0)] == 14 ||
                (_task.DataRD[Common.GetDicKey(lEqNo, 0x000f, 0, 0)] == 14) ||
                (_task.DataRD[Common.GetDicKey(lEqNo, 0x0010, 0, 0)] == 14))
            {
                // Keys 0x004b, 0x004c, 0x000f and 0x0010 are 75, 76, 15 and 16, the four event
                // type values above. The LP lamp appears when any of them equals 14, a type
                // AlarmShow excludes from the event panel.
                this.lblLP.Visible = true;
            }
            else
            {
                this.lblLP.Visible = false;
            }

            //SVHOLD
            if (_task.DataRD[Common.GetDicKey(lEqNo, 0x0039, 0, 0)] == 1)
            {
                // Key 0x0039 (57) equal to 1 shows the SV HOLD lamp. StatusShow colours it from
                // Mon3 bit 0x0080.
                bFlag = true;
            }
            else
            {
                bFlag = false;
            }
            this.lblSVHOLD.Visible = bFlag;

            //MV1プログレスバー
            if (_task.A2Flag[lEqNo].BitOFFCheck(0x0008)
                && _task.A2Flag[lEqNo].BitONCheck(0x0010))
            {
                // The extended MV1 range applies when A2 bit 0x0008 is off and bit 0x0010 is on.
                // The bar then spans 0 to 1100 with end labels -5.0 and 105.0; otherwise it spans
                // 0 to 1000 with labels 0.0 and 100.0. The labels imply one count per 0.1, and
                // StatusShow adds 50 in extended mode so that a raw -50 sits at 0.
                lblPrgBar1_0.Text = "-5.0";
                lblPrgBar1_100.Text = "105.0";
                prgMV1.Minimum = 0;
                prgMV1.Maximum = 1100;
            }
            else
            {
                lblPrgBar1_0.Text = "0.0";
                lblPrgBar1_100.Text = "100.0";
                prgMV1.Minimum = 0; 
                prgMV1.Maximum = 1000;
            }

            int wcstep;
            int wcpatno;
            //パターン(PCA)ステップを求める
            if (_task.Mon3_StateFlag[lEqNo].BitONCheck(0x0008))
            {
                //シーケンス動作中
                //キーはAD165-0
                keyName = Common.GetDicKey(lEqNo, 165, 0, 0);
                // In both branches the pattern is the low nibble of key 165. Only while running is
                // the step taken from bits 4 to 7, and only then is the pattern stored as the
                // device's end pattern.
                DR = _task.DataRD[keyName];
                //パターン
                wcpatno = DR & 0x000f;
                //ステップ
                wcstep = DR & 0x00f0;
                wcstep = (int)_task.RollRight((uint)(wcstep), 4);

                //接続中装置の終了パターンを保存
                _task._bEndPT[lEqNo] = wcpatno;
            }
            else
            {
                //非シーケンス動作中
                //キーはAD165-0
                keyName = Common.GetDicKey(lEqNo, 165, 0, 0);
                DR = _task.DataRD[keyName];
                //パターン
                wcpatno = DR & 0x000f;
                //ステップ
                wcstep = 0;
            }

            //装置状態2(本体SV選択設定中) = 1
            ushort lEqSvHosei = ushort.Parse(Convert.ToString(_task.DataRD[Common.GetDicKey(lEqNo, 140, (ushort)(wcpatno), (ushort)(wcstep))]), System.Globalization.NumberStyles.HexNumber);
            // A1 bit 0x100 enables the whole MV2 group and its lamp. The same bit shows PB in the
            // PID panel and OLHB/OLLB in the OUT panel, and it selects key 153 as the lower MV
            // limit.
            if (_task.A1Flag[lEqNo].BitONCheck(0x100))
            {
                //MV2の有効はレンジのほかにMV2 / SP2-H/SP2-LもRDする
                this.grbMV2.Visible = true;
                this.lblMV2L.Visible = true;
                //MV2プログレスバー
                if (_task.A2Flag[lEqNo].BitOFFCheck(0x0020)
                    && _task.A2Flag[lEqNo].BitONCheck(0x0040))
                {
                    // MV2 extended range uses A2 bit 0x0020 off and bit 0x0040 on, with the same 0
                    // to 1100 span as MV1.
                    lblPrgBar2_0.Text = "-5.0";
                    lblPrgBar2_100.Text = "105.0";
                    prgMV2.Minimum = 0;
                    prgMV2.Maximum = 1100;
                }
                else
                {
                    lblPrgBar2_0.Text = "0.0";
                    lblPrgBar2_100.Text = "100.0";
                    prgMV2.Minimum = 0; 
                    prgMV2.Maximum = 1000;
                }
            }
            else
            {
                //MV2は表示しない
                this.lblMV2L.Visible = false;
                this.grbMV2.Visible = false;
            }

            //タイムシグナル TS1～TS8
            if (_task.A1Flag[lEqNo].BitONCheck(0x0800))
            {
                // A1 bit 0x0800 shows all eight time-signal lamps together. StatusShow only
                // colours them, shows the TS button and shows the TS panel under the same bit.
                bFlag = true;
            }
            else
            {
                bFlag = false;
            }
            this.lblTS1.Visible = bFlag;
            this.lblTS2.Visible = bFlag;
            this.lblTS3.Visible = bFlag;
            this.lblTS4.Visible = bFlag;
            this.lblTS5.Visible = bFlag;
            this.lblTS6.Visible = bFlag;
            this.lblTS7.Visible = bFlag;
            this.lblTS8.Visible = bFlag;

            // ADV, BADV, AT and HOLD are visible only while the running bit is set.
            if(_task.Mon3_StateFlag[lEqNo].BitONCheck(0x0008))
            {
                //シーケンス実行中
                // ADV / BADV / AT / HOLD
                this.btnADV.Visible = true;
                this.btnBADV.Visible = true;
                this.btnAT.Visible = true;
                this.btnHOLD.Visible = true;
            }
            else
            {
                this.btnADV.Visible = false;
                this.btnBADV.Visible = false;
                this.btnAT.Visible = false;
                this.btnHOLD.Visible = false;
            }

            // Mon3 bit 0x0002 (bStop in StatusShow) disables all six operation buttons. btnAUTO is
            // not touched in this branch and keeps its previous enabled state.
            if (_task.Mon3_StateFlag[lEqNo].BitONCheck(0x0002))
            {
                // ボタン制御
                this.btnRUN.Enabled = false;
                this.btnSTOP.Enabled = false;
                this.btnADV.Enabled = false;
                this.btnBADV.Enabled = false;
                this.btnAT.Enabled = false;
                this.btnHOLD.Enabled = false;
            }
            else
            {
                this.btnRUN.Enabled = true;
                this.btnSTOP.Enabled = true;
                this.btnAT.Enabled = true;
                this.btnHOLD.Enabled = true;

                // Bit 0x0004 is the AT state in StatusShow. During AT, ADV, BADV and AUTO are
                // disabled while RUN, STOP, AT and HOLD stay enabled.
                if (_task.Mon3_StateFlag[lEqNo].BitONCheck(0x0004))
                {
                    this.btnADV.Enabled = false;
                    this.btnBADV.Enabled = false;
                    this.btnAUTO.Enabled = false;
                }
                else
                {
                    this.btnADV.Enabled = true;
                    this.btnBADV.Enabled = true;
                    this.btnAUTO.Enabled = true;
                }
            }
        }

        #endregion


        #region ステータス表示

        /// <summary>
        /// Fills values and colours for the selected device and redraws the graph. It also drives
        /// the step detail panel from displayFlag and, while stopped, syncs the manual MV box. It
        /// expects MoziShow to have set visibility first.
        /// </summary>
        private void StatusShow()
        {
            string keyName;
            Int16 DR;
            bool bRunning;  //実行中
            bool bStop;     //停止中
            bool bAT;       //AT中
            bool bFlag;
            int wcpatno;
            int wcstep;
            int lNo;
            string strTitle;
            System.Decimal newVal;
            object[] Args;

            //対象装置NoはModule変数_task.OCK.MainSelectEqNoから取得
            int lEqNo = this._task.OCK.MainSelectEqNo;

            // Any exception ends the update at that point and shows a message box. debugNo is
            // appended to that message to tell which stage was reached; for example, a parse
            // failure in the PID panel reports stage 16.
            try
            {
                debugNo = 1;

                // 実行中
                if (_task.Mon3_StateFlag[lEqNo].BitONCheck(0x0008))
                {
                    // The three state bits are read once here and reused below: running 0x0008,
                    // stopped 0x0002 and AT 0x0004.
                    bRunning = true;
                }
                else
                {
                    bRunning = false;
                }

                // 停止中
                if (_task.Mon3_StateFlag[lEqNo].BitONCheck(0x0002))
                {
                    bStop = true;
                }
                else
                {
                    bStop = false;
                }

                // AT中
                if (_task.Mon3_StateFlag[lEqNo].BitONCheck(0x0004))
                {
                    bAT = true;
                }
                else
                {
                    bAT = false;
                }

                debugNo = 2;

                // 記号単位表示
                lblPVTani.Text = _task.MakeUnit(lEqNo, 160);

                keyName = Common.GetDicKey(lEqNo, 160, 0, 0);

                // PV表示
                if (_task.Mon1_StateFlag[lEqNo].BitONCheck(0x0100))
                {
                    //下矢印
                    lblPV.Text = "----D";
                }
                else if (_task.Mon1_StateFlag[lEqNo].BitONCheck(0x0080))
                {
                    //上矢印
                    lblPV.Text = "----U";
                }
                else
                {
                    // Mon1 bit 0x0100 is checked before bit 0x0080. When both are set, PV shows
                    // "----D".
                    lblPV.Text = _task.MakeText(lEqNo, 160, 0, 0);
                }

                debugNo = 3;

                // 記号単位表示
                lblSVTani.Text = lblPVTani.Text;

                // SV表示
                if (!bRunning
                    && _task.Mon3_StateFlag[lEqNo].BitONCheck(0x0040)
                    && _task.Mon3_StateFlag[lEqNo].BitOFFCheck(0x0080))
                {
                    //パターンエンド
                    lblSV.BlinkOffForeColor = Color.Green;
                    // The P.END condition matches GraphParameterSet's blink condition, so the SV
                    // label and the graph blink in the same state.
                    lblSV.Text = "P.END";
                    lblSV.Blink(true);
                }
                else if (bRunning)
                {
                    lblSV.Text = _task.MakeText(lEqNo, 163, 0, 0);
                    lblSV.BlinkOffForeColor = Color.Green;
                    lblSV.Blink(false);
                }
                else
                {
                    lblSV.Text = "";
                    lblSV.Blink(false);
                }

                debugNo = 4;

                // 時間単位表示
                keyName = Common.GetDicKey(lEqNo, 53, 0, 0);
                // Key 53 values 0 and 1 choose the time unit. Any other value leaves the previous
                // unit text in place.
                switch (_task.DataRD[keyName])
                {
                    case (0):
                        {
                            lblTimeTani.Text = DORVEREN.Properties.Resources.tani013;
                            break;
                        }

                    case (1):
                        {
                            lblTimeTani.Text = DORVEREN.Properties.Resources.tani014;
                            break;
                        }
                }

                // Key 164 is shown as the time only while running; otherwise the time label is
                // cleared.
                if (bRunning)
                {
                    //--------------------
                    //運転中時間表示あり
                    //--------------------
                    lblTime.Text = _task.MakeText(lEqNo, 164, 0, 0);
                }
                else
                {
                    //--------------------
                    //運転中時間表示なし
                    //--------------------
                    lblTime.Text = "";
                }

                debugNo = 5;

                // 実行ボタン色
                if (bRunning)
                {
                    // Only the RUN button changes colour here.
                    btnRUN.BackColor = Color.LightGreen;
                }
                else
                {
                    btnRUN.BackColor = Color.Transparent;
                }

                // パターン変更可否
                if (bRunning || bStop)
                {
                    //変更不可
                    lblPTN.Enabled = false;
                }
                else
                {
                    //変更有効
                    lblPTN.Enabled = true;
                }

                // AT点滅
                if (bAT)
                {
                    // Blink(true) is called only on the first refresh that sees AT, tracked per
                    // device in _bATFlag1. Calling it on every refresh would restart the blink
                    // each time. If HOLD is already set, the HOLD blink is stopped and started
                    // again at the same moment. The flags are reset when AT ends and when the
                    // device is chosen again in the combo.
                    if (_task._bATFlag1[lEqNo] == false)
                    {
                        //ATとHOLDが同時設定されていた場合もあるので対応
                        btnAT.Blink(true);
                        if (_task.Mon3_StateFlag[lEqNo].BitONCheck(0x0010))
                        {
                            btnHOLD.Blink(false);
                            btnHOLD.Blink(true);
                        }
                        //開始時のみ有効になる
                        _task._bATFlag1[lEqNo] = true;
                    }
                }
                else
                {
                    btnAT.Blink(false);
                    _task._bATFlag1[lEqNo] = false;
                }

                // HOLD点滅
                if (_task.Mon3_StateFlag[lEqNo].BitONCheck(0x0010))
                {
                    // Mirrors the AT logic with _bHOLDFlag. When HOLD starts, an active AT blink
                    // is restarted alongside it.
                    if (_task._bHOLDFlag[lEqNo] == false)
                    {
                        //HOLDとATが同時設定されていた場合もあるので対応
                        btnHOLD.Blink(true);
                        if (bAT)
                        {
                            btnAT.Blink(false);
                            btnAT.Blink(true);
                        }
                        //開始時のみ有効になる
                        _task._bHOLDFlag[lEqNo] = true;
                    }
                }
                else
                {
                    btnHOLD.Blink(false);
                    _task._bHOLDFlag[lEqNo] = false;
                }

                debugNo = 6;

                // パターン・ステップ
                if (bRunning)
                {
                    //キーはAD165-0
                    keyName = Common.GetDicKey(lEqNo, 165, 0, 0);
                    // Running: pattern and step come from key 165 and are written to lblPTN and
                    // lblSTEP. The step panels below parse these two labels back with int.Parse.
                    DR = _task.DataRD[keyName];
                    wcpatno = DR & 0x000f;
                    wcstep = DR & 0x00f0;
                    wcstep = (int)_task.RollRight((uint)(wcstep), 4);
                    lblPTN.Text = wcpatno.ToString();
                    lblSTEP.Text = wcstep.ToString();

                    //接続中装置の終了パターンを保存
                    _task._bEndPT[lEqNo] = wcpatno;
                }
                else
                {
                    // Not running: the pattern comes from key 169 when that value is nonzero,
                    // otherwise from key 63. lblSTEP is cleared, which is safe because only the
                    // running branch of the panel switch parses it.
                    if (_task.DataRD[Common.GetDicKey(lEqNo, 169, 0, 0)] == 0)
                    {
                        keyName = Common.GetDicKey(lEqNo, 63, 0, 0);
                    }
                    else
                    {
                        keyName = Common.GetDicKey(lEqNo, 169, 0, 0);
                    }
                    wcpatno = _task.DataRD[keyName];
                    wcstep = 0;
                    lblPTN.Text = wcpatno.ToString();
                    lblSTEP.Text = "";
                }

                debugNo = 7;

                // グラフスケール表示
                lblGrpMax.Text = _task.MakeText(lEqNo, 39, 0, 0);
                lblGrpMin.Text = _task.MakeText(lEqNo, 40, 0, 0);
                lblChartUnit.Text = lblPVTani.Text;

                debugNo = 8;

                // The graph is rebuilt on every refresh with the pattern and step just worked out.
                GraphParameterSet(wcpatno, wcstep, lEqNo);

                debugNo = 9;

                //--------------------
                //各背景・文字色設定
                //--------------------
                //SVHOLD
                if (_task.Mon3_StateFlag[lEqNo].BitONCheck(0x0080))
                {
                    // The remaining lamps change only their back colour: red for event, LP and TS
                    // bits, light green for SV HOLD, WAIT and the MV lamps.
                    lblSVHOLD.BackColor = Color.LightGreen;
                }
                else
                {
                    lblSVHOLD.BackColor = Color.White;
                }

                //EVT1
                if (_task.Mon1_StateFlag[lEqNo].BitONCheck(0x0004))
                {
                    lblEVT1.BackColor = Color.Red;
                }
                else
                {
                    lblEVT1.BackColor = Color.White;
                }

                //EVT2
                if (_task.Mon1_StateFlag[lEqNo].BitONCheck(0x0008))
                {
                    lblEVT2.BackColor = Color.Red;
                }
                else
                {
                    lblEVT2.BackColor = Color.White;
                }

                //EVT3
                if (_task.Mon1_StateFlag[lEqNo].BitONCheck(0x0010))
                {
                    lblEVT3.BackColor = Color.Red;
                }
                else
                {
                    lblEVT3.BackColor = Color.White;
                }

                //EVT4
                if (_task.Mon1_StateFlag[lEqNo].BitONCheck(0x0020))
                {
                    lblEVT4.BackColor = Color.Red;
                }
                else
                {
                    lblEVT4.BackColor = Color.White;
                }

                debugNo = 10;

                //LP
                if (_task.Mon1_StateFlag[lEqNo].BitONCheck(0x0040))
                {
                    lblLP.BackColor = Color.Red;
                }
                else
                {
                    lblLP.BackColor = Color.White;
                }

                debugNo = 11;

                //WAIT
                if (_task.Mon3_StateFlag[lEqNo].BitONCheck(0x0020))
                {
                    lblWAIT.BackColor = Color.LightGreen;
                }
                else
                {
                    lblWAIT.BackColor = Color.White;
                }

                debugNo = 12;

                //MV1L
                if (_task.Mon1_StateFlag[lEqNo].BitONCheck(0x0001))
                {
                    lblMV1L.BackColor = Color.LightGreen;
                }
                else
                {
                    lblMV1L.BackColor = Color.White;
                }

                //MV2L
                if (_task.Mon1_StateFlag[lEqNo].BitONCheck(0x0002))
                {
                    lblMV2L.BackColor = Color.LightGreen;
                }
                else
                {
                    lblMV2L.BackColor = Color.White;
                }

                debugNo = 13;

                //TS
                if (_task.A1Flag[lEqNo].BitONCheck(0x0800))
                {
                    // The time-signal lamps are only recoloured under A1 bit 0x0800. Without that
                    // bit they keep their last colour but are hidden by MoziShow.
                    if (_task.Mon2_StateFlag[lEqNo].BitONCheck(0x0001))
                    {
                        lblTS1.BackColor = Color.Red;
                    }
                    else
                    {
                        lblTS1.BackColor = Color.White;
                    }

                    if (_task.Mon2_StateFlag[lEqNo].BitONCheck(0x0002))
                    {
                        lblTS2.BackColor = Color.Red;
                    }
                    else
                    {
                        lblTS2.BackColor = Color.White;
                    }

                    if (_task.Mon2_StateFlag[lEqNo].BitONCheck(0x0004))
                    {
                        lblTS3.BackColor = Color.Red;
                    }
                    else
                    {
                        lblTS3.BackColor = Color.White;
                    }

                    if (_task.Mon2_StateFlag[lEqNo].BitONCheck(0x0008))
                    {
                        lblTS4.BackColor = Color.Red;
                    }
                    else
                    {
                        lblTS4.BackColor = Color.White;
                    }

                    if (_task.Mon2_StateFlag[lEqNo].BitONCheck(0x0010))
                    {
                        lblTS5.BackColor = Color.Red;
                    }
                    else
                    {
                        lblTS5.BackColor = Color.White;
                    }

                    if (_task.Mon2_StateFlag[lEqNo].BitONCheck(0x0020))
                    {
                        lblTS6.BackColor = Color.Red;
                    }
                    else
                    {
                        lblTS6.BackColor = Color.White;
                    }

                    if (_task.Mon2_StateFlag[lEqNo].BitONCheck(0x0040))
                    {
                        lblTS7.BackColor = Color.Red;
                    }
                    else
                    {
                        lblTS7.BackColor = Color.White;
                    }

                    if (_task.Mon2_StateFlag[lEqNo].BitONCheck(0x0080))
                    {
                        lblTS8.BackColor = Color.Red;
                    }
                    else
                    {
                        lblTS8.BackColor = Color.White;
                    }
                }

                debugNo = 14;

                //MV1値
                keyName = Common.GetDicKey(lEqNo, 161, 0, 0);
                // The raw key 161 value is shifted by 50 in extended mode. For example, raw 1023
                // becomes 1073 out of 1100. Math.Max below only stops negative values; in normal
                // mode raw -12 becomes 0.
                DR = _task.DataRD[keyName];
                if (_task.A2Flag[lEqNo].BitOFFCheck(0x0008)
                    && _task.A2Flag[lEqNo].BitONCheck(0x0010))
                {
                    //レンジ拡張有効
                    DR = (Int16)(DR + 50);
                    prgMV1.Minimum = 0;
                    prgMV1.Maximum = 1100;
                }
                else
                {
                    prgMV1.Minimum = 0;
                    prgMV1.Maximum = 1000;
                }

                if (bRunning || bStop)
                {
                    // The MV text and bar are filled only while running or stopped. A value marked
                    // empty puts the bar at its minimum.
                    lblMV1V.Text = _task.MakeText(lEqNo, 161, 0, 0);
                    if (_task.DataEmpty[keyName])
                    {
                        //読めてない
                        prgMV1.Value = prgMV1.Minimum;
                    }
                    else
                    {
                        prgMV1.Value = Math.Max(prgMV1.Minimum, DR);
                    }
                }
                else
                {
                    lblMV1V.Text = "";
                    prgMV1.Value = prgMV1.Minimum;
                }

                //MV2値
                keyName = Common.GetDicKey(lEqNo, 162, 0, 0);
                // MV2 uses key 162 and its own range bits in the same way as MV1.
                DR = _task.DataRD[keyName];
                if (_task.A2Flag[lEqNo].BitOFFCheck(0x0020)
                    && _task.A2Flag[lEqNo].BitONCheck(0x0040))
                {
                    //レンジ拡張有効
                    DR = (Int16)(DR + 50);
                    prgMV2.Minimum = 0;
                    prgMV2.Maximum = 1100;
                }
                else
                {
                    prgMV2.Minimum = 0;
                    prgMV2.Maximum = 1000;
                }

                if (bRunning || bStop)
                {
                    lblMV2V.Text = _task.MakeText(lEqNo, 162, 0, 0);
                    if (_task.DataEmpty[keyName])
                    {
                        //読めてない
                        prgMV2.Value = prgMV1.Minimum;
                    }
                    else
                    {
                        prgMV2.Value = Math.Max(prgMV1.Minimum, DR);
                    }
                }
                else
                {
                    lblMV2V.Text = "";
                    prgMV2.Value = prgMV1.Minimum;
                }

                // The pattern link text is looked up for the pattern chosen above, whether it came
                // from key 165, 169 or 63.
                debugNo = 15;

                // パターンリンクの取得
                lblPatternLinkV.Text = _task.GetPTNLinkString(lEqNo, wcpatno);

                debugNo = 16;

                //--------------------
                //ステップ情報表示
                //--------------------
                if (bRunning)
                {
                    // While running, the panel buttons appear, with TS only under A1 bit 0x0800.
                    // displayFlag then picks one detail panel. Each panel first reads a table
                    // number indexed by the current pattern and step, then reads its values at
                    // that number.
                    btnPID.Visible = true;
                    btnEVT.Visible = true;
                    btnOUT.Visible = true;
                    if (_task.A1Flag[lEqNo].BitONCheck(0x0800))
                    {
                        btnTS.Visible = true;
                    }
                    else
                    {
                        btnTS.Visible = false;
                    }
                    btnWAIT.Visible = true;

                    // displayFlag is -1 when IndexOf did not find the sender. That value hits
                    // default, and the panels stay as they were.
                    switch (this.displayFlag)
                    {
                        case 0:
                            //TIME
                            grbTime.Visible = true;
                            grbPID.Visible = false;
                            grbEVT.Visible = false;
                            grbOUT.Visible = false;
                            grbWAIT.Visible = false;
                            grbTS.Visible = false;
                            SetDisplayButtonColor(btnTIME);

                            TimeStepShow(lEqNo);
                            break;

                        case 1:
                            //PID
                            grbPID.Visible = true;
                            grbEVT.Visible = false;
                            grbOUT.Visible = false;
                            grbWAIT.Visible = false;
                            grbTS.Visible = false;
                            SetDisplayButtonColor(btnPID);

                            // MakeTitle adds the unit in brackets only when MakeUnit returns a
                            // non-empty unit.
                            lblPidPName.Text = MakeTitle("P", _task.MakeUnit(lEqNo, 141));
                            lblPidIName.Text = MakeTitle("I", _task.MakeUnit(lEqNo, 142));
                            lblPidDName.Text = MakeTitle("D", _task.MakeUnit(lEqNo, 143));
                            lblPidARWName.Text = MakeTitle("ARW", _task.MakeUnit(lEqNo, 144));
                            lblPidPbName.Text = MakeTitle("PB", _task.MakeUnit(lEqNo, 145));

                            // Key 129 at this pattern and step gives the PID number. The number is
                            // parsed back from the label text and indexes keys 141 to 144. A
                            // non-numeric MakeText result throws, and the catch reports stage 16.
                            lblPidNo.Text = _task.MakeText(lEqNo, 129, int.Parse(lblPTN.Text), int.Parse(lblSTEP.Text));
                            lNo = int.Parse(lblPidNo.Text);
                            lblPidP.Text = _task.MakeText(lEqNo, 141, lNo, 0);
                            lblPidI.Text = _task.MakeText(lEqNo, 142, lNo, 0);
                            lblPidD.Text = _task.MakeText(lEqNo, 143, lNo, 0);
                            lblPidARW.Text = _task.MakeText(lEqNo, 144, lNo, 0);
                            // PB (key 145) is read and shown only under A1 bit 0x100, the bit that
                            // also enables MV2.
                            if (_task.A1Flag[lEqNo].BitONCheck(0x0100))
                            {
                                lblPidPb.Visible = true;
                                lblPidPbName.Visible = true;
                                lblPidPb.Text = _task.MakeText(lEqNo, 145, lNo, 0);
                            }
                            else
                            {
                                lblPidPb.Visible = false;
                                lblPidPbName.Visible = false;
                            }
                            break;

                        case 2:
                            //EVT
                            grbPID.Visible = false;
                            grbEVT.Visible = true;
                            grbOUT.Visible = false;
                            grbWAIT.Visible = false;
                            grbTS.Visible = false;
                            SetDisplayButtonColor(btnEVT);

                            strTitle = MakeTitle("EVT", _task.MakeUnit(lEqNo, 147));
                            // The title is assigned only when it changed, so unchanged refreshes
                            // leave the group box text alone.
                            if (grbEVT.Text != strTitle)
                            {
                                grbEVT.Text = strTitle;
                            }

                            // Key 139 gives the event number. Each AlarmShow call then passes that
                            // event's configuration bit, type key, value key and hysteresis key.
                            lblAlmNo.Text = _task.MakeText(lEqNo, 139, int.Parse(lblPTN.Text), int.Parse(lblSTEP.Text));
                            lNo = int.Parse(lblAlmNo.Text);
                            AlarmShow(lEqNo, lNo, 0x0001, 75, 147, 17, lblAlmA1, lblAlmAH1, lblAlmA1Name, lblAlmAH1N);
                            AlarmShow(lEqNo, lNo, 0x0002, 76, 148, 18, lblAlmA2, lblAlmAH2, lblAlmA2Name, lblAlmAH2N);
                            AlarmShow(lEqNo, lNo, 0x0004, 15, 149, 19, lblAlmA3, lblAlmAH3, lblAlmA3Name, lblAlmAH3N);
                            AlarmShow(lEqNo, lNo, 0x0008, 16, 150, 20, lblAlmA4, lblAlmAH4, lblAlmA4Name, lblAlmAH4N);
                            break;

                        case 3:
                            //OUT
                            grbPID.Visible = false;
                            grbEVT.Visible = false;
                            grbOUT.Visible = true;
                            grbWAIT.Visible = false;
                            grbTS.Visible = false;
                            SetDisplayButtonColor(btnOUT);

                            lblOutOLHName.Text = MakeTitle("OLH", _task.MakeUnit(lEqNo, 151));
                            lblOutOLLName.Text = MakeTitle("OLL", _task.MakeUnit(lEqNo, 152));
                            lblOutORATName.Text = MakeTitle("ORAT", _task.MakeUnit(lEqNo, 155));
                            lblOutOLHBName.Text = MakeTitle("OLHB", _task.MakeUnit(lEqNo, 153));
                            lblOutOLLBName.Text = MakeTitle("OLLB", _task.MakeUnit(lEqNo, 154));

                            // Key 140 gives the output number. Keys 151, 152 and 155 are read at
                            // that number, and so are 153 and 154 under A1 bit 0x100. The manual
                            // MV limits in numMV_ValueChanged_1 use 151 to 153 the same way.
                            lblOUTNo.Text = _task.MakeText(lEqNo, 140, int.Parse(lblPTN.Text), int.Parse(lblSTEP.Text));
                            lNo = int.Parse(lblOUTNo.Text);
                            lblOutOLH.Text = _task.MakeText(lEqNo, 151, lNo, 0);
                            lblOutOLL.Text = _task.MakeText(lEqNo, 152, lNo, 0);
                            lblOutORAT.Text = _task.MakeText(lEqNo, 155, lNo, 0);
                            if (_task.A1Flag[lEqNo].BitONCheck(0x0100))
                            {
                                bFlag = true;
                                lblOutOLHB.Text = _task.MakeText(lEqNo, 153, lNo, 0);
                                lblOutOLLB.Text = _task.MakeText(lEqNo, 154, lNo, 0);
                            }
                            else
                            {
                                bFlag = false;
                            }
                            lblOutOLHB.Visible = bFlag;
                            lblOutOLLB.Visible = bFlag;
                            lblOutOLHBName.Visible = bFlag;
                            lblOutOLLBName.Visible = bFlag;
                            break;

                        case 4:
                            //WAIT
                            grbPID.Visible = false;
                            grbEVT.Visible = false;
                            grbOUT.Visible = false;
                            grbWAIT.Visible = true;
                            grbTS.Visible = false;
                            SetDisplayButtonColor(btnWAIT);

                            lblWaitWAITName.Text = MakeTitle("WAIT", _task.MakeUnit(lEqNo, 146));

                            // Key 138 gives the WAIT number, and key 146 at that number is the
                            // WAIT value shown.
                            lblWaitNo.Text = _task.MakeText(lEqNo, 138, int.Parse(lblPTN.Text), int.Parse(lblSTEP.Text));
                            lNo = int.Parse(lblWaitNo.Text);
                            lblWaitWAIT.Text = _task.MakeText(lEqNo, 146, lNo, 0);
                            break;

                        case 5:
                            //TS
                            grbPID.Visible = false;
                            grbEVT.Visible = false;
                            grbOUT.Visible = false;
                            grbWAIT.Visible = false;
                            // The TS panel is shown only under A1 bit 0x0800, even when
                            // displayFlag is 5.
                            if (_task.A1Flag[lEqNo].BitONCheck(0x0800))
                            {
                                grbTS.Visible = true;
                            }
                            else
                            {
                                grbTS.Visible = false;
                            }
                            SetDisplayButtonColor(btnTS);

                            // The TS title reuses the time unit already placed in lblTimeTani
                            // during this refresh.
                            strTitle = MakeTitle("TS", lblTimeTani.Text);
                            if (grbTS.Text != strTitle)
                            {
                                grbTS.Text = strTitle;
                            }

                            // Keys 130 to 137 give the numbers for signals 1 to 8. Each number
                            // indexes the OFF time at key 156 and the ON time at key 157.
                            TimeSignalShow(lEqNo, 130, lblTS1No, lblTS1OFF, lblTS1ON);
                            TimeSignalShow(lEqNo, 131, lblTS2No, lblTS2OFF, lblTS2ON);
                            TimeSignalShow(lEqNo, 132, lblTS3No, lblTS3OFF, lblTS3ON);
                            TimeSignalShow(lEqNo, 133, lblTS4No, lblTS4OFF, lblTS4ON);
                            TimeSignalShow(lEqNo, 134, lblTS5No, lblTS5OFF, lblTS5ON);
                            TimeSignalShow(lEqNo, 135, lblTS6No, lblTS6OFF, lblTS6ON);
                            TimeSignalShow(lEqNo, 136, lblTS7No, lblTS7OFF, lblTS7ON);
                            TimeSignalShow(lEqNo, 137, lblTS8No, lblTS8OFF, lblTS8ON);
                            break;

                        default:
                            break;
                    }
                }
                else
                {
                    //運転していない時はTIME表示に戻す
                    SetDisplayButtonColor(btnTIME);
                    // Leaving the running state forces the TIME panel and hides the panel buttons.
                    // displayFlag is reset to 0, so the next run starts on TIME.
                    grbTime.Visible = true;
                    grbPID.Visible = false;
                    grbEVT.Visible = false;
                    grbOUT.Visible = false;
                    grbWAIT.Visible = false;
                    grbTS.Visible = false;
                    btnPID.Visible = false;
                    btnEVT.Visible = false;
                    btnOUT.Visible = false;
                    btnTS.Visible = false;
                    btnWAIT.Visible = false;
                    this.displayFlag = 0;

                    TimeStepShow(lEqNo);
                }

                debugNo = 17;

                //MV手動設定
                if (bStop && _task.MainDispEnable)
                {
                    // The manual MV box appears only while the stop bit is set and MainDispEnable
                    // is true.
                    debugNo = 18;

                    //状態表示(チェック用)
                    Args = new object[7];
                    // label2 shows setChange, manualSetDuring, Check and debugNo, joined with "/".
                    Args[0] = _task.setChange;
                    Args[1] = "/";
                    Args[2] = _task.manualSetDuring;
                    Args[3] = "/";
                    Args[4] = Check;
                    Args[5] = "/";
                    Args[6] = debugNo;

                    label2.Text = string.Concat(Args);

                    numMV.Visible = true;

                    //自動更新
                    if (_task.setChange == 0 && _task.MainDispEnable)
                    {
                        debugNo = 19;

                        // Device values are pulled in only while setChange is 0, meaning no user
                        // change is pending. Key 12 is the same item timer2s_Tick writes.
                        if (decimal.TryParse(_task.MakeText(lEqNo, 12, 0, 0), out newVal)
                            && newVal != numMV.Value
                            && _task.setChange != 1)
                        {
                            // setChange = 3 is set before Value is assigned, so the ValueChanged
                            // this assignment raises sees 3, resets it to 0 and sends nothing.
                            // Values outside -105 to 105, the designer range, are clamped to the
                            // nearer end first.
                            debugNo = 20;
                            //装置から取得したMV値を表示する(送信はしない)
                            _task.setChange = 3;
                            if (newVal > numMV.Maximum)
                            {
                                numMV.Value = numMV.Maximum;
                            }
                            else if (newVal < numMV.Minimum) 
                            {
                                numMV.Value = numMV.Minimum;
                            }
                            else
                            {
                                numMV.Value = newVal;
                            }
                            debugNo = 21;
                        }
                    }
                }
                else
                {
                    numMV.Visible = false;
                }
            }
            catch (System.Exception ex)
            {
                // The message is the exception text followed directly by debugNo, with the method
                // name in the title.
                string msg = ex.Message;
                System.Windows.Forms.MessageBox.Show(msg + debugNo, System.Reflection.MethodBase.GetCurrentMethod().Name + " [tabSingleChannel]");
            }
        }

        //項目名に単位を付ける
        private string MakeTitle(string strName, string strUnit)
        {
            // Example: ("P", "%") gives "P [%]". A null or empty unit returns the name unchanged.
            if (!string.IsNullOrEmpty(strUnit))
            {
                strName = string.Format("{0} [{1}]", strName, strUnit);
            }
            return strName;
        }

        //表示画面Buttonの色設定
        private void SetDisplayButtonColor(System.Windows.Forms.Button btnSelect)
        {
            // The chosen button turns sky blue and every other button in the list turns
            // transparent. A button outside the list would leave all of them transparent.
            foreach (System.Windows.Forms.Button btn in this.lstDisplayButtons)
            {
                if (btn == btnSelect)
                {
                    btn.BackColor = Color.SkyBlue;
                }
                else
                {
                    btn.BackColor = Color.Transparent;
                }
            }
        }

        //ステップ時間表示
        private void TimeStepShow(int lEqNo)
        {
            // Fills the 16 step-time labels of the pattern shown in lblPTN. It is called after
            // StatusShow has set that label in both branches, and it never reads lblSTEP.
            string strTitle;
            string strUnit = null;

            // Key 53 values 0 and 1 give a unit. For any other value strUnit stays null, and the
            // title is just "TIME".
            switch (_task.DataRD[Common.GetDicKey(lEqNo, 53, 0, 0)])
            {
                case (0):
                    {
                        strUnit = DORVEREN.Properties.Resources.tani013;
                        break;
                    }

                case (1):
                    {
                        strUnit = DORVEREN.Properties.Resources.tani014;
                        break;
                    }
            }

            strTitle = MakeTitle("TIME", strUnit);
            if (grbTime.Text != strTitle)
            {
                grbTime.Text = strTitle;
            }

            Label[] lblSteps = new Label[] {
                lblTimeST0, lblTimeST1, lblTimeST2, lblTimeST3,
                lblTimeST4, lblTimeST5, lblTimeST6, lblTimeST7,
                lblTimeST8, lblTimeST9, lblTimeST10, lblTimeST11,
                lblTimeST12, lblTimeST13, lblTimeST14, lblTimeST15 };

            // Key 128 is read for the current pattern at step indexes 0 to 15, one per label.
            for (int ii = 0; ii < lblSteps.Length; ii++)
            {
                lblSteps[ii].Text = _task.MakeText(lEqNo, 128, int.Parse(lblPTN.Text), ii);
            }
        }

        //イベント1件分の表示
        private void AlarmShow(int lEqNo, int lNo, ushort nBit, ushort nTypeCom, ushort nValueCom, ushort nHysCom,
            Label lblValue, Label lblHys, Label lblValueName, Label lblHysName)
        {
            bool bFlag = false;
            Int16 DR;

            // Shown only when the configuration bit is not reported off and the type value at
            // nTypeCom is not 0, 13, 14 or 15. The value is read at the event number, the
            // hysteresis at fixed index 0. Hidden labels keep their old text.
            if (!_task.A1Flag[lEqNo].BitOFFCheck(nBit))
            {
                DR = _task.DataRD[Common.GetDicKey(lEqNo, nTypeCom, 0, 0)];
                if (DR != 0 && DR != 13 && DR != 14 && DR != 15)
                {
                    bFlag = true;
                    lblValue.Text = _task.MakeText(lEqNo, nValueCom, lNo, 0);
                    lblHys.Text = _task.MakeText(lEqNo, nHysCom, 0, 0);
                }
            }
            lblValue.Visible = bFlag;
            lblHys.Visible = bFlag;
            lblValueName.Visible = bFlag;
            lblHysName.Visible = bFlag;
        }

        //タイムシグナル1件分の表示
        private void TimeSignalShow(int lEqNo, ushort nCom, Label lblNo, Label lblOff, Label lblOn)
        {
            int lNo;

            // Parses both lblPTN and lblSTEP, so it relies on the running branch of StatusShow
            // having filled lblSTEP.
            lblNo.Text = _task.MakeText(lEqNo, nCom, int.Parse(lblPTN.Text), int.Parse(lblSTEP.Text));
            lNo = int.Parse(lblNo.Text);
            lblOff.Text = _task.MakeText(lEqNo, 156, lNo, 0);
            lblOn.Text = _task.MakeText(lEqNo, 157, lNo, 0);
        }

        #endregion

        #region シーケンス画面のイベントハンドラ

        /// <summary>
        /// Combo indexes are 0-based and device numbers 1-based, so index -1 (no selection) gives 0
        /// and returns at once. The AT and HOLD flags of the chosen device are reset even when it
        /// is already current, so the next StatusShow restarts its blinks.
        /// </summary>
        private void cmbEqName_SelectedIndexChanged(object sender, EventArgs e)
        {
            int sel;

            sel = this.cmbEqName.SelectedIndex + 1;
            if (sel < 1) { return; }
            _task._bATFlag1[sel] = false;
            _task._bHOLDFlag[sel] = false;
            if (this._task.OCK.MainSelectEqNo == sel) { return; }

            //シーケンス画面にある装置選択コンボボックスを変更したとき
            this._task.OCK.MainSelectEqNo = sel;

            // A device not read yet is checked with ConnectChk and read on a worker thread. If
            // ConnectChk fails, nothing more happens here and RefreshScreen shows the error banner
            // once key 160 is empty.
            if (_task.ReadStat[sel] == false)
            {
                bool Rt;

                //通信確認用
                Rt = _task.Sendcomm.ConnectChk(sel);
                if (Rt == true)
                {
                    //リードのスレッド開始
                    _task.ThreadReadStart(sel, _task.GetItemList(EListType._OnlineRD, 0), true);

                    //リードを待つ
                    while (_task.ThreadReadState == EThreadState.Processing)
                    {
                        // The loop polls every 100 ms and calls DoEvents so the UI keeps pumping
                        // messages. Timer ticks and other handlers can therefore run inside this
                        // handler before the read finishes.
                        Thread.Sleep(100);
                        System.Windows.Forms.Application.DoEvents();
                    }

                    //リードをチェック
                    if (_task.ThreadReadState == EThreadState.Abort)
                    {
                        //失敗
                        _task.ReadCancel(sel);
                        _task.ReadStat[sel] = false;
                        _task.RDFStat[sel] = ERDFs._NoneFile;
                    }
                    else
                    {
                        //成功
                        _task.ReadStat[sel] = true;
                        _task.RDFStat[sel] = ERDFs._PCA1File;
                    }
                }
            }
        }

        /// <summary>
        /// Each operation handler passes the device selected at click time. Which of them can fire
        /// is set by MoziShow through Visible and Enabled.
        /// </summary>
        private void btnRUN_Click_1(object sender, EventArgs e)
        {
            //-----------------------
            //Run発行 IGコントローラー
            //-----------------------
            _task.RUNButtonProc(this._task.OCK.MainSelectEqNo);
        }

        private void btnSTOP_Click_1(object sender, EventArgs e)
        {
            //-----------------------
            //Stop発行 IGコントローラー
            //-----------------------
            _task.STOPButtonProc(this._task.OCK.MainSelectEqNo);
        }

        private void btnAT_Click_1(object sender, EventArgs e)
        {
            //-----------------------
            //AT発行 IGコントローラー
            //-----------------------
            _task.ATButtonProc(this._task.OCK.MainSelectEqNo);
        }

        private void btnHOLD_Click(object sender, EventArgs e)
        {
            //-----------------------
            //HOLD発行 IGコントローラー
            //-----------------------
            _task.HOLDButtonProc(this._task.OCK.MainSelectEqNo);
        }

        private void btnADV_Click_1(object sender, EventArgs e)
        {
            //-----------------------
            //ADV発行 IGコントローラー
            //-----------------------
            _task.ADVButtonProc(this._task.OCK.MainSelectEqNo);
        }

        private void btnBADV_Click(object sender, EventArgs e)
        {
            //-----------------------
            //BADV発行 IGコントローラー
            //-----------------------
            _task.BADVButtonProc(this._task.OCK.MainSelectEqNo);
        }

        private void btnAUTO_Click(object sender, EventArgs e)
        {
            //-----------------------
            //AUTO発行 IGコントローラー
            //-----------------------
            _task.AUTOButtonProc(this._task.OCK.MainSelectEqNo);
        }

        private void numMV_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numMV_Validated(object sender, EventArgs e)
        {
        }

		#endregion

		
		/// <summary>
		/// The timer is stopped first, so each Start from numMV_ValueChanged_1 gives one send
		/// attempt after the 2000 ms interval.
		/// </summary>
		private void timer2s_Tick(object sender, EventArgs e) {
			timer2s.Stop();

			// If the stop bit is no longer set, the send is dropped and setChange is left as it
			// was.
			if(_task.Mon3_StateFlag[_task.OCK.MainSelectEqNo].BitOFFCheck(0x02))
			{
				timer2s.Stop();
				Check = 1;
				return;
			}
			//指定MV値の送信
			int oldstep = _task.setChange;
			// Only a pending change (setChange 1) is sent. setChange becomes 2 before the write,
			// and then 5 only if the write returns _OK and nothing changed setChange meanwhile.
			if(oldstep == 1){
				int before = _task.setChange;
				_task.setChange = 2;
				// The value goes out in tenths as a 4-character hex string. Example: 12.5 becomes
				// 125; if ConvShortToHex returns "7D", "0000" + "7D" keeps its last four
				// characters, "007D".
				decimal tmpValue = numMV.Value;

				//バイナリ値
				string strBinary = DORVEREN.API.Right("0000" + DORVEREN.API.ConvShortToHex((short)(numMV.Value * 10)), 4);

				// Written to item 12, the same key StatusShow reads for the automatic update. In
				// this file, only the value-3 path of numMV_ValueChanged_1 puts setChange back to
				// 0, which automatic updates require.
				Ecst stat = _task.Sendcomm.OneItemWrite(
					_task.OCK.MainSelectEqNo,
					12,
					0x00,
					0x00,
					0x00,
					//バイナリ値
					strBinary,
					true);
				if(stat == Ecst._OK){
					if(before != _task.setChange){
						System.Console.WriteLine("Error::::::::::" + _task.setChange);
						System.Console.WriteLine("Error::::::::::" + _task.setChange);
					}
					if(_task.setChange == 2){
						_task.setChange = 5;
						Check = 2;
					}
				}
			}
			Check = 3;
		}

		/// <summary>
		/// Raised both by the spin buttons and by code that assigns Value. ReadOnly blocks typing
		/// but not the up and down buttons, which step by 0.1.
		/// </summary>
		private void numMV_ValueChanged_1(object sender, EventArgs e)
        {
            string keyName;

            System.Console.WriteLine("_task.setChange; " + _task.setChange);
            System.Console.WriteLine("Value; " + numMV.Value);

			//装置から取得した値を表示しただけの場合は送信しない
			if(_task.setChange == 3){
				// A value 3 means StatusShow copied the device value in. The flag goes back to 0
				// and nothing is queued for sending.
				_task.setChange = 0;
				Check = 4;
			return;
			}

			int lStepNo;
			int lPtnNo;
			int lEqNo;

			short stepDR;

			//装置Noセット
			lEqNo = this._task.OCK.MainSelectEqNo;

			// Pattern and step as in MoziShow. The pattern is always the low nibble of key 165,
			// and the step is taken only while running.
			if(_task.Mon3_StateFlag[lEqNo].BitONCheck(0x0008)){
				//シーケンス動作

				//パターン番号を見る

				//ステップ=パターンDR[ステップ]のステップ
            	keyName = Common.GetDicKey(lEqNo, 165, 0, 0);
				stepDR = this._task.DataRD[keyName];
				lPtnNo = stepDR & 0x000f;
				lStepNo = stepDR & 0x00f0;
				lStepNo = (int)_task.RollRight((uint)(lStepNo), 4);

                _task._bEndPT[lEqNo] = lPtnNo;
			}
			else
			{
				//非シーケンス動作
				keyName = Common.GetDicKey(lEqNo, 165, 0, 0);
				stepDR = this._task.DataRD[keyName];
				lPtnNo = stepDR & 0x000f;
				lStepNo = 0;
			}

			//パターンステップごとの出力設定No
			ushort lEqSvHosei = ushort.Parse(Convert.ToString(_task.DataRD[Common.GetDicKey(lEqNo, 140, (ushort)(lPtnNo), (ushort)(lStepNo))]), System.Globalization.NumberStyles.HexNumber);
			
			//リミッター計算
			Decimal lUpLmt;
			Decimal lLowLmt;
			// The upper limit is key 151 at the output number from key 140, whose stored value is
			// parsed as hex text (a stored 12 gives index 0x12 = 18). The lower limit is the
			// negated key 153 with MV2 enabled, otherwise the negated key 152.
			if(_task.A1Flag[lEqNo].BitONCheck(0x0100)){
				//MV2有効
				lUpLmt = _task.DataRD[Common.GetDicKey(lEqNo, 151, lEqSvHosei, 0)]; 
				lLowLmt = -_task.DataRD[Common.GetDicKey(lEqNo, 153, lEqSvHosei, 0)];
			}else{
				//MV2無効
				lUpLmt = _task.DataRD[Common.GetDicKey(lEqNo, 151, lEqSvHosei, 0)]; 
				lLowLmt = -_task.DataRD[Common.GetDicKey(lEqNo, 152, lEqSvHosei, 0)];
			}

			//リミッター制御
			if(this.numMV.Value > lUpLmt){
				System.Console.WriteLine("limit: " + numMV.Value);
				_task.setChange = 4;
				this.numMV.Value = lUpLmt;
				return;
				}
			else if(this.numMV.Value < lLowLmt) {
				_task.setChange = 4;
				this.numMV.Value = lLowLmt;
				return;
				}
			//---------------------------
			//送信はtimer2sで行う
			//---------------------------
			this._task.setChange = 1;

			// The value is sent by timer2s_Tick after the 2000 ms interval, not here.
			timer2s.Start();
			Check = 4;
        }

		/// <summary>
		/// Passes this control along with the device. The label is clickable only while the device
		/// is neither running nor stopped.
		/// </summary>
		private void lblPTN_Click(object sender, EventArgs e)
        {
            //-----------------------
            //PTN発行 IGコントローラー
            //-----------------------
            _task.PTNLableProc(this._task.OCK.MainSelectEqNo, this);
        }

        private void displaybtn_Click(object sender, EventArgs e)
        {
            Button btn = (sender as Button);
            if (btn == null) { return; }

            int buf;
            // The list index becomes displayFlag. The panel changes on the next StatusShow, and
            // only while the device runs.
            buf = this.lstDisplayButtons.IndexOf(btn);
            this.displayFlag = buf;
        }

        private void numMV_Click(object sender, EventArgs e)
        {
        }

        private void numMV_DoubleClick(object sender, EventArgs e)
        {
        }
	}
}
