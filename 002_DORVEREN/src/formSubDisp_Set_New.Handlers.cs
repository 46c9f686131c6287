/*
 * Handles user actions on a settings sub-screen. A double-clicked grid cell, a clicked label or a
 * changed combo box is turned into an item code plus the selected equipment number and checked
 * against the shared _task state; the value is then edited in a formSettingDisp dialog or written
 * at once through _task.Sendcomm. Grid rows map to codes through switch tables, while labels and
 * combo boxes take their code from their position in lstLables or lstComboBoxs. Each accepted edit
 * sets _task.SubDispUpdateReq so the screen is redrawn from fresh data. The remaining handlers
 * switch the visible group boxes, bold controls under the mouse, swallow keystrokes, hide rather
 * than close the form unless _bEndFlag is set, open the tool dialogs from the menu and snapshot
 * control sizes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GarlaVo;

namespace DORVEREN
{
    public partial class formSubDisp_Set_New : Form
    {
        #region イベント

        /// <summary>
        /// Opens the edit dialog for one setting cell. The grid and row pick the item code nCom,
        /// and the column becomes part of the data key. The current value is looked up in
        /// _task.DataRD before the dialog is shown, and a dialog that is not cancelled requests a
        /// redraw.
        /// </summary>
        private void gridViewPT1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ushort nCom = 0;
            string key = string.Empty;

            // Equipment number currently selected on this sub-screen.
            int nEqNo = _task.OCK.SubSelectEqNo;

            // The value stored under item 0x40 with zero sub-indexes is used as the input type.
            // The PT1 and PT2 grids fold it into their keys below, so their cells address a
            // separate value set for each input type.
            int nInpuType = _task.DataRD[Common.GetDicKey(nEqNo, 0x40, 0, 0)];

            // Raises 0 or any negative selection to 1 before it indexes RDFStat and builds the
            // key, so equipment 1 is edited in that case.
            nEqNo = Math.Max(1, nEqNo);

            DataGridView dataV = sender as DataGridView;
            // A header click (row or column -1) is no cell.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // Cells drawn with SystemColors.Control as their text colour are treated as disabled
            // and open no dialog.
            if (dataV[e.ColumnIndex, e.RowIndex].Style.ForeColor == SystemColors.Control) return;

            // Editing is allowed only while this equipment's RDFStat is _PCA1File; in the copy or
            // file-read states a double-click does nothing.
            if (_task.RDFStat[nEqNo] != ERDFs._PCA1File) return;

            // When ATProhibition reports true for this equipment, the edit is refused before any
            // dialog is built.
            if (_task.ATProhibition(nEqNo, false))
                return;

            // Each grid has its own row-to-code table; the wait block grid uses code 0x92 whatever
            // row was clicked.
            if (sender == this.gridViewPT1)
            {
                // PT1 rows 0 to 2 map to 0x7f to 0x81 in order, and rows 3 to 5 continue at 0x8A
                // to 0x8C; the codes between, 0x82 to 0x89, are used by the PT2 grid.
                switch (e.RowIndex)
                {
                    case 0:
                        // 入力単位
                        nCom = 0x7f;
                        break;
                    case 1:
                        // 小数点
                        nCom = 0x80;
                        break;
                    case 2:
                        // 入力最大値
                        nCom = 0x81;
                        break;
                    case 3:
                        // 手動開閉最大
                        nCom = 0x8A;
                        break;
                    case 4:
                        // 手動開閉最小
                        nCom = 0x8B;
                        break;
                    case 5:
                        // 手動開閉OFF
                        nCom = 0x8C;
                        break;
                }
            }
            else if (sender == this.gridViewPT2)
            {
                // PT2 rows 0 to 7 map straight to 0x82 to 0x89.
                switch (e.RowIndex)
                {
                    case 0:
                        // 入力開平
                        nCom = 0x82;
                        break;
                    case 1:
                        // 伝送単位
                        nCom = 0x83;
                        break;
                    case 2:
                        // 伝送最大値
                        nCom = 0x84;
                        break;
                    case 3:
                        // 押下スパン
                        nCom = 0x85;
                        break;
                    case 4:
                        // 大流量設定
                        nCom = 0x86;
                        break;
                    case 5:
                        // 中流量設定
                        nCom = 0x87;
                        break;
                    case 6:
                        // 中流量カット
                        nCom = 0x88;
                        break;
                    case 7:
                        // 流量０カット
                        nCom = 0x89;
                        break;
                }
            }
            else if (sender == this.gridViewPIDBlock)
            {
                // PID rows 0 to 4 map to 0x8d to 0x91; 0x92 is taken by the wait block grid.
                switch (e.RowIndex)
                {
                    case 0:
                        // ホールド
                        nCom = 0x8d;
                        break;
                    case 1:
                        // 上下限逆モード
                        nCom = 0x8e;
                        break;
                    case 2:
                        // PID A動作
                        nCom = 0x8f;
                        break;
                    case 3:
                        // PID B動作
                        nCom = 0x90;
                        break;
                    case 4:
                        // 自動手動バンプレス
                        nCom = 0x91;
                        break;
                }
            }
            else if (sender == this.gridViewEVTBlock)
            {
                // Event block rows 0 to 3 map to 0x93 to 0x96.
                switch (e.RowIndex)
                {
                    case 0:
                        // 動作
                        nCom = 0x93;
                        break;
                    case 1:
                        // メモリー表示
                        nCom = 0x94;
                        break;
                    case 2:
                        // E点動作
                        nCom = 0x95;
                        break;
                    case 3:
                        // 基本能力カット
                        nCom = 0x96;
                        break;
                }
            }
            else if (sender == this.gridViewOUTBlock)
            {
                // Output rows are not in code order: row 2 maps to 0x9B, while rows 3 and 4 take
                // 0x99 and 0x9a.
                switch (e.RowIndex)
                {
                    case 0:
                        // Y1動作
                        nCom = 0x97;
                        break;
                    case 1:
                        // Y2動作
                        nCom = 0x98;
                        break;
                    case 2:
                        // Y3動作
                        nCom = 0x9B;
                        break;
                    case 3:
                        // アナログ出力範囲
                        nCom = 0x99;
                        break;
                    case 4:
                        // ハートビート出力
                        nCom = 0x9a;
                        break;
                }
            }
            else if (sender == this.gridViewWAITBlock)
            {
                // 渋滞伝播防止タイマ値
                nCom = 0x92;
            }
            else if (sender == this.gridViewTSBlock)
            {
                // TS block rows 0 and 1 map to 0x9c and 0x9d.
                switch (e.RowIndex)
                {
                    case 0:
                        // B1-B2切換時間
                        nCom = 0x9c;
                        break;
                    case 1:
                        // B2-B1切換時許容変化
                        nCom = 0x9d;
                        break;
                }
            }

            formSettingDisp dlg = new formSettingDisp(_task);

            // Codes 0x80, 0x9c and 0x9d open the dialog in TIME mode, and every other code opens
            // it in VALUE mode; the label handler below treats only 0x80 this way.
            if ((nCom == 0x80) || (nCom == 0x9c) || (nCom == 0x9d))
            {
                dlg.DispMode = formSettingDisp.EDispMode.TIME;
            }
            else
            {
                dlg.DispMode = formSettingDisp.EDispMode.VALUE;
            }

            dlg.EqNo = nEqNo;
            dlg.nCom = nCom;

            // The two PT grids key values by input type and column. For example, input type 3 with
            // PT2 row 2, column 1 gives GetDicKey(nEqNo, 0x84, 3, 1), with hundredsDigit 3 and
            // tensDigit 1.
            if (sender == this.gridViewPT1 || sender == this.gridViewPT2)
            {
                dlg.hundredsDigit = (ushort)nInpuType;
                dlg.tensDigit = (ushort)e.ColumnIndex;
                key = Common.GetDicKey(nEqNo, nCom, nInpuType, e.ColumnIndex);
            }
            else
            {
                // Block grids key by column alone. For example, PID row 0, column 2 gives
                // GetDicKey(nEqNo, 0x8d, 2, 0), with hundredsDigit 2 and tensDigit 0; in both
                // branches hundredsDigit and tensDigit mirror the third and fourth key parts.
                dlg.hundredsDigit = (ushort)e.ColumnIndex;
                dlg.tensDigit = 0;
                key = Common.GetDicKey(nEqNo, nCom, e.ColumnIndex, 0);
            }

            // The dialog is seeded with the value currently held for that key in DataRD.
            dlg.CurrentValue = _task.DataRD[key];

            // The dialog is modal, so it is disposed as soon as it returns; only Cancel skips the
            // redraw request.
            DialogResult result = dlg.ShowDialog(this);
            dlg.Dispose();
            if (result == DialogResult.Cancel) return;

            // 再表示リクエスト
            _task.SubDispUpdateReq = true;
        }

        #region Mouseイベント

        /// <summary>
        /// Bolds the cell under the pointer by giving that cell its own Font, built from the grid's
        /// default font name and size; header cells (index -1) are skipped.
        /// </summary>
        private void lstDataGridViews_MouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView lbl = sender as DataGridView;
            if (lbl == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;

            Font nfont = new
                Font(lbl.DefaultCellStyle.Font.Name, lbl.DefaultCellStyle.Font.Size, FontStyle.Bold);

            lbl[e.ColumnIndex, e.RowIndex].Style.Font = nfont;
        }

        /// <summary>
        /// Puts the cell back to the regular style of the grid's default font when the pointer
        /// leaves it.
        /// </summary>
        private void lstDataGridViews_MouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView lbl = sender as DataGridView;
            if (lbl == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;

            int index = this.lstDataGridViews.IndexOf(lbl);

            Font nfont = new
                Font(lbl.DefaultCellStyle.Font.Name, lbl.DefaultCellStyle.Font.Size, FontStyle.Regular);

            lbl[e.ColumnIndex, e.RowIndex].Style.Font = nfont;
        }
        #endregion

        #region Keyevent

        /// <summary>
        /// Marks each key event on the grids as handled so the grid's own keyboard processing is
        /// skipped; cells are changed through the double-click dialog instead.
        /// </summary>
        private void lstDataGridViews_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void lstDataGridViews_KeyUp(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        private void lstDataGridViews_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }


        #endregion

        #region Label
        /// <summary>
        /// Opens the edit dialog for a single setting shown as a clickable label. The label's
        /// position in lstLables is used directly as the item code, so that list must hold each
        /// label at the index equal to its code; for example, the label at index 0x80 edits item
        /// 0x80.
        /// </summary>
        private void Label_Click(object sender, EventArgs e)
        {
            string key = string.Empty;
            string cmd = string.Empty;
            ushort nCom;

            int nEqNo = _task.OCK.SubSelectEqNo;

            int nInpuType = _task.DataRD[Common.GetDicKey(nEqNo, 0x40, 0, 0)];

            nEqNo = Math.Max(1, nEqNo);

            // Same gates as the grid handler: editing needs the _PCA1File state and is refused
            // while ATProhibition returns true.
            if (_task.RDFStat[nEqNo] != ERDFs._PCA1File) return;

            if (_task.ATProhibition(nEqNo, false))
                return;

            // 選択ラベルの取得
            Label lbl = sender as Label;
            if (lbl == null) return;

            nCom = (ushort)this.lstLables.IndexOf(lbl);

            formSettingDisp dlg = new formSettingDisp(_task);

            // Only code 0x80 uses TIME mode here.
            if (nCom == 0x80)
            {
                dlg.DispMode = formSettingDisp.EDispMode.TIME;
            }
            else
            {
                dlg.DispMode = formSettingDisp.EDispMode.VALUE;
            }
            dlg.EqNo = nEqNo;
            dlg.nCom = nCom;

            // Code 0x9e is the one label value kept per input type; every other label uses zero
            // sub-indexes, and tensDigit is 0 in both cases.
            if (nCom == 0x9e)
            {
                key = Common.GetDicKey(nEqNo, nCom, nInpuType, 0);
                dlg.hundredsDigit = (ushort)nInpuType;
            }
            else
            {
                key = Common.GetDicKey(nEqNo, nCom, 0, 0);
                dlg.hundredsDigit = 0;
            }

            dlg.tensDigit = 0;
            dlg.CurrentValue = _task.DataRD[key];

            // Modal dialog, disposed right after it returns; Cancel skips the redraw request.
            DialogResult result = dlg.ShowDialog(this);
            dlg.Dispose();
            if (result == DialogResult.Cancel) return;

            // 再表示リクエスト
            _task.SubDispUpdateReq = true;
        }
        #endregion

        #region Mouseイベント

        /// <summary>
        /// Bolds the label under the pointer by replacing its Font with a bold one of the same name
        /// and size.
        /// </summary>
        private void lstLables_MouseMove(object sender, MouseEventArgs e)
        {
            Label lbl = sender as Label;
            if (lbl == null) return;

            int index = this.lstLables.IndexOf(lbl);

            Font nfont = new
                Font(lbl.Font.Name, lbl.Font.Size, FontStyle.Bold);

            lbl.Font = nfont;
        }

        /// <summary>
        /// Restores the regular style when the pointer leaves the label.
        /// </summary>
        private void lstLables_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            if (lbl == null) return;

            int index = this.lstLables.IndexOf(lbl);

            Font nfont = new
                Font(lbl.Font.Name, lbl.Font.Size, FontStyle.Regular);

            lbl.Font = nfont;
        }
        #endregion

        #region Keyevent
        /// <summary>
        /// KEYダウンアップイベント
        /// </summary>
        private void cmbBox_KeyDownUp(object sender, KeyEventArgs e)
        {
            // Key events are swallowed so the combo boxes change only through mouse selection.
            e.Handled = true;
        }
        /// <summary>
        /// KEYイベント
        /// </summary>
        private void cmbBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        #endregion

        #region Textイベント

        /// <summary>
        /// Reacts to a new combo box selection, using the combo's position in lstComboBoxs as its
        /// item code. In the _PCA1File state a changed value is written to the device at once as
        /// four hex characters. In other states only the input type combo is applied, to the local
        /// copy or file data.
        /// </summary>
        private void cmbBox_TextChanged(object sender, EventArgs e)
        {
            string buf = string.Empty;
            string key = string.Empty;
            ushort nCom;

            try
            {
                int nEqNo = _task.OCK.SubSelectEqNo;

                int nInpuType = _task.DataRD[Common.GetDicKey(nEqNo, 0x40, 0, 0)];

                nEqNo = Math.Max(1, nEqNo);

                // 選択ラベルの取得
                ComboBox dv = sender as ComboBox;
                if (dv == null) return;

                nCom = (ushort)this.lstComboBoxs.IndexOf(dv);

                // Outside _PCA1File the selection is not written. Only the combo at code 0x40
                // (input type) is stored, into DataCopy in the copy state or DataRead in the
                // file-read state, and the screen is then redrawn to show the values for that
                // input type.
                if (_task.RDFStat[nEqNo] != ERDFs._PCA1File)
                {
                    if (nCom == 0x40)
                    {
                        if (_task.RDFStat[nEqNo] == ERDFs._CopyData)
                        {
                            // 入力形式コピー選択時に切り替え
                            _task.DataCopy[Common.GetDicKey(nEqNo, 0x40, 0, 0)] = (short)dv.SelectedIndex;
                            _task.SubDispUpdateReq = true;
                        }
                        else if (_task.RDFStat[nEqNo] == ERDFs._ReadFile)
                        {
                            // ﾌｧｲﾙ読込時に切換
                            _task.DataRead[Common.GetDicKey(nEqNo, 0x40, 0, 0)] = (short)dv.SelectedIndex;
                            _task.SubDispUpdateReq = true;
                        }
                    }
                    return;
                }

                // Code 0x9f is the one combo value keyed and written per input type; all other
                // combos use zero sub-indexes.
                if (nCom == 0x9f)
                {
                    key = Common.GetDicKey(nEqNo, nCom, nInpuType, 0);
                }
                else
                {
                    key = Common.GetDicKey(nEqNo, nCom, 0, 0);
                }

                short val = _task.DataRD[key];

                // No write happens when the selection already matches DataRD. This check also ends
                // the second TextChanged that is raised when the code below resets SelectedIndex.
                if (val == dv.SelectedIndex) return;

                // When ATProhibition blocks the change, the combo is set back to the stored value,
                // which undoes the user's choice.
                if (_task.ATProhibition(nEqNo, false))
                {
                    dv.SelectedIndex = _task.DataRD[key];
                    return;
                }

                // The new index is turned into hex text, padded with leading zeros and cut to four
                // characters, so an index shown as hex "A" is sent as "000A".
                buf = API.Right("0000" + API.ConvShortToHex((short)(dv.SelectedIndex)), 4);
                // The input type is passed as the third argument only for code 0x9f, matching the
                // key built above.
                if (nCom == 0x9f)
                {
                    _task.Sendcomm.OneItemWrite(nEqNo, nCom, (ushort)nInpuType, 0, 0, buf, true);
                }
                else
                {
                    _task.Sendcomm.OneItemWrite(nEqNo, nCom, 0, 0, 0, buf, true);
                }
                // 再表示リクエスト
                _task.SubDispUpdateReq = true;
            }
            catch (Exception ex)
            {
                // Any exception in this handler is shown in a message box whose caption is the
                // handler's name, and no redraw is requested.
                string strErrorLog = ex.Message;
                MessageBox.Show(strErrorLog, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        #endregion

        #region Mouseイベント

        /// <summary>
        /// Bolds the combo box under the pointer.
        /// </summary>
        private void lstComboBoxs_MouseMove(object sender, MouseEventArgs e)
        {
            ComboBox lbl = sender as ComboBox;
            if (lbl == null) return;

            int index = this.lstComboBoxs.IndexOf(lbl);

            Font nfont = new
                Font(lbl.Font.Name, lbl.Font.Size, FontStyle.Bold);

            lbl.Font = nfont;
        }

        /// <summary>
        /// Restores the regular style of the combo box when the pointer leaves it.
        /// </summary>
        private void lstComboBoxs_MouseLeave(object sender, EventArgs e)
        {
            ComboBox lbl = sender as ComboBox;
            if (lbl == null) return;

            int index = this.lstComboBoxs.IndexOf(lbl);

            Font nfont = new
                Font(lbl.Font.Name, lbl.Font.Size, FontStyle.Regular);

            lbl.Font = nfont;
        }
        #endregion

        /// <summary>
        /// Switches the first page selector. The clicked button's position in lstDisplay1Buttons is
        /// stored in DisplayFlag1 and the button is tinted. All six setting group boxes are then
        /// hidden before the one for that position is shown.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            // 選択ラベルの取得
            Button lbl = sender as Button;
            if (lbl == null) return;

            int index = lstDisplay1Buttons.IndexOf(lbl);

            DisplayFlag1 = index;

            for (int i = 0; i < lstDisplay1Buttons.Count; i++)
            {
                lstDisplay1Buttons[i].BackColor = Color.Transparent;
            }
            // Only the chosen button keeps the highlight colour; the loop above reset all the
            // others to transparent.
            lstDisplay1Buttons[index].BackColor = Color.FromArgb(186, 215, 166);

            grbAlarmSet.Visible = false;
            grbInputSet.Visible = false;
            grbOutSet.Visible = false;
            grbPIDSet.Visible = false;
            grbTransSet.Visible = false;
            grbOtherSet.Visible = false;
            // Positions 0 to 5 show alarm, input, output, PID, transmission and other settings, in
            // that order.
            switch (DisplayFlag1)
            {
                case 0:
                    grbAlarmSet.Visible = true;
                    break;
                case 1:
                    grbInputSet.Visible = true;
                    break;
                case 2:
                    grbOutSet.Visible = true;
                    break;
                case 3:
                    grbPIDSet.Visible = true;
                    break;
                case 4:
                    grbTransSet.Visible = true;
                    break;
                case 5:
                    grbOtherSet.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// On hover the button turns bold and takes the image at the same position in
        /// lstDisplay1MoveImage, so that image list must stay in step with lstDisplay1Buttons.
        /// </summary>
        private void Button1_MouseMove(object sender, MouseEventArgs e)
        {
            Button lbl = sender as Button;
            if (lbl == null) return;

            int index = lstDisplay1Buttons.IndexOf(lbl);

            Font nfont = new
                Font(lbl.Font.Name, lbl.Font.Size, FontStyle.Bold);

            lbl.Font = nfont;
            lbl.Image = lstDisplay1MoveImage[index];
        }

        /// <summary>
        /// On leave the button goes back to regular and to the image at its position in
        /// lstDisplay1LeaveImage.
        /// </summary>
        private void Button1_MouseLeave(object sender, EventArgs e)
        {
            Button lbl = sender as Button;
            if (lbl == null) return;

            int index = lstDisplay1Buttons.IndexOf(lbl);

            Font nfont = new
                Font(lbl.Font.Name, lbl.Font.Size, FontStyle.Regular);

            lbl.Font = nfont;
            lbl.Image = lstDisplay1LeaveImage[index];
        }

        /// <summary>
        /// Uses the same scheme for the second page selector, with DisplayFlag2 and five block
        /// group boxes.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            // 選択ラベルの取得
            Button lbl = sender as Button;
            if (lbl == null) return;

            int index = lstDisplay2Buttons.IndexOf(lbl);

            DisplayFlag2 = index;

            for (int i = 0; i < lstDisplay2Buttons.Count; i++)
            {
                lstDisplay2Buttons[i].BackColor = Color.Transparent;
            }
            lstDisplay2Buttons[index].BackColor = Color.FromArgb(186, 215, 166);

            grbPIDBlockSet.Visible = false;
            grbAlarmBlockSet.Visible = false;
            grbOutputBlockSet.Visible = false;
            grbWaitBlockSet.Visible = false;
            grbTSBlockSet.Visible = false;
            // The positions do not follow the hide order above: position 1 shows the wait block
            // and position 2 the alarm block.
            switch (DisplayFlag2)
            {
                case 0:
                    grbPIDBlockSet.Visible = true;
                    break;
                case 1:
                    grbWaitBlockSet.Visible = true;
                    break;
                case 2:
                    grbAlarmBlockSet.Visible = true;
                    break;
                case 3:
                    grbOutputBlockSet.Visible = true;
                    break;
                case 4:
                    grbTSBlockSet.Visible = true;
                    break;
            }

        }

        /// <summary>
        /// The hover image comes from lstDisplay2MoveImage at the button's position.
        /// </summary>
        private void Button2_MouseMove(object sender, MouseEventArgs e)
        {
            Button lbl = sender as Button;
            if (lbl == null) return;

            int index = lstDisplay2Buttons.IndexOf(lbl);

            Font nfont = new
                Font(lbl.Font.Name, lbl.Font.Size, FontStyle.Bold);

            lbl.Font = nfont;
            lbl.Image = lstDisplay2MoveImage[index];
        }

        /// <summary>
        /// The leave image comes from lstDisplay2LeaveImage at the button's position.
        /// </summary>
        private void Button2_MouseLeave(object sender, EventArgs e)
        {
            Button lbl = sender as Button;
            if (lbl == null) return;

            int index = lstDisplay2Buttons.IndexOf(lbl);

            Font nfont = new
                Font(lbl.Font.Name, lbl.Font.Size, FontStyle.Regular);

            lbl.Font = nfont;
            lbl.Image = lstDisplay2LeaveImage[index];
        }

        /// <summary>
        /// Stops the refresh timer in both cases. When _bEndFlag is set the form really closes, and
        /// it first closes each still-open modeless tool dialog, setting EndFlag on it and dropping
        /// the reference. Otherwise the close is cancelled and the form is only hidden, so the same
        /// instance can be shown again.
        /// </summary>
        private void formSubDisp_Set_New_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.tmRefresh.Stop();

            if (_bEndFlag == true)
            {
                // A reference is cleared only when its dialog was not yet disposed; a dialog that
                // is already disposed keeps its field.
                if (_copyDlg != null)
                {
                    if (!(_copyDlg.IsDisposed))
                    {
                        this._copyDlg.EndFlag = true;
                        this._copyDlg.Close();
                        this._copyDlg = null;
                    }
                }
                if (_loadsave1Dlg != null)
                {
                    if (!(_loadsave1Dlg.IsDisposed))
                    {
                        this._loadsave1Dlg.EndFlag = true;
                        this._loadsave1Dlg.Close();
                        this._loadsave1Dlg = null;
                    }
                }
                if (_loadsave95Dlg != null)
                {
                    if (!(_loadsave95Dlg.IsDisposed))
                    {
                        this._loadsave95Dlg.EndFlag = true;
                        this._loadsave95Dlg.Close();
                        this._loadsave95Dlg = null;
                    }
                }
                if (_trsDlg != null)
                {
                    if (!(_trsDlg.IsDisposed))
                    {
                        this._trsDlg.EndFlag = true;
                        this._trsDlg.Close();
                        this._trsDlg = null;
                    }
                }
            }
            else
            {
                // Cancelling the close keeps this instance alive, and the refresh timer stopped
                // above stays stopped.
                e.Cancel = true;
                this.Hide();
            }
        }

        private void PrintPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Printing is handed to _task together with this form.
            _task.Printset(this);
        }

        /// <summary>
        /// Opens the unit-to-unit copy dialog. RunItemArr is refreshed first, and nothing opens
        /// when it ends up empty. A dialog that is already visible is left as it is; otherwise
        /// LoadProc runs before the dialog is shown modeless with this form as owner.
        /// </summary>
        private void UnittounitSettingValueCopyJToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _task.RunItemArr_update();
            if (_task.RunItemArr.Count == 0) return;

            if (!(_copyDlg.Visible))
            {
                _copyDlg.LoadProc();
                _copyDlg.Show(this);
            }
        }

        /// <summary>
        /// Same pattern for the single-unit load/save dialog.
        /// </summary>
        private void OneUnitYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _task.RunItemArr_update();
            if (_task.RunItemArr.Count == 0) return;

            if (!(_loadsave1Dlg.Visible))
            {
                _loadsave1Dlg.LoadProc();
                _loadsave1Dlg.Show(this);
            }
        }

        /// <summary>
        /// Same pattern for the dialog held in _loadsave95Dlg.
        /// </summary>
        private void UnitsAToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            _task.RunItemArr_update();
            if (_task.RunItemArr.Count == 0) return;

            if (!(_loadsave95Dlg.Visible))
            {
                _loadsave95Dlg.LoadProc();
                _loadsave95Dlg.Show(this);
            }
        }

        /// <summary>
        /// Same pattern for the setting send/receive dialog.
        /// </summary>
        private void SendingAndReceivingOfTheSettingValueGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _task.RunItemArr_update();
            if (_task.RunItemArr.Count == 0) return;

            if (!(_trsDlg.Visible))
            {
                _trsDlg.LoadProc();
                _trsDlg.Show(this);
            }
        }

        /// <summary>
        /// The on-screen copy dialog is created, shown modally and disposed on each use, unlike the
        /// modeless dialogs above, and it does not check RunItemArr.
        /// </summary>
        private void SettingValueCopyOnTheScreenCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formSubDisp_File dlg = new formSubDisp_File(_task);
            dlg.ShowDialog(this);
            dlg.Dispose();
        }
        #endregion

        /// <summary>
        /// Records the form's width and height and, through Common.CreateControlPos, a position
        /// entry for every control down to six levels of nesting. Top-level controls go into
        /// _frmF0, their children into _frmF1, and so on down to _frmF5. The lists are rebuilt on
        /// each call and filled depth first, so each list holds one level of the whole tree in
        /// visit order.
        /// </summary>
        private void SaveSizes()
        {
            _frmWidth = this.Width;
            _frmHeight = this.Height;

            _frmF0 = new List<ControlPositionType>();
            _frmF1 = new List<ControlPositionType>();
            _frmF2 = new List<ControlPositionType>();
            _frmF3 = new List<ControlPositionType>();
            _frmF4 = new List<ControlPositionType>();
            _frmF5 = new List<ControlPositionType>();

            //フォームに貼り付けられているコントロールのサイズを記憶する

            //すべてのコントロール（Lv.1）について、名前とサイズを記憶する
            foreach (Control c in Controls)
            {
                // Every control at this level is recorded, but the walk does not descend into a
                // UserControl, so its inner controls get no entries.
                _frmF0.Add(Common.CreateControlPos(c));

                //Lv.1コントロールの中にコントロールがあるか調べる
                if (!(c is UserControl))
                {
                    if (c.HasChildren)
                    {
                        //Lv2コントロールの中にコントロールがあるか調べる
                        foreach (Control c1 in c.Controls)
                        {
                            _frmF1.Add(Common.CreateControlPos(c1));

                            //Lv2コントロールの中にコントロールがあるか調べる
                            if (!(c1 is UserControl))
                            {
                                if (c1.HasChildren)
                                {
                                    //Lv.3コントロールの中にコントロールがあるか調べる
                                    foreach (Control c2 in c1.Controls)
                                    {
                                        _frmF2.Add(Common.CreateControlPos(c2));

                                        //Lv3コントロールの中にコントロールがあるか調べる
                                        if (!(c2 is UserControl))
                                        {
                                            if (c2.HasChildren)
                                            {
                                                //Lv4コントロールの中にコントロールがあるか調べる
                                                foreach (Control c3 in c2.Controls)
                                                {
                                                    _frmF3.Add(Common.CreateControlPos(c3));

                                                    //Lv.4コントロールの中にコントロールがあるか調べる
                                                    if (!(c3 is UserControl))
                                                    {
                                                        if (c3.HasChildren)
                                                        {
                                                            //Lv.5コントロールの中にコントロールがあるか調べる
                                                            foreach (Control c4 in c3.Controls)
                                                            {
                                                                _frmF4.Add(Common.CreateControlPos(c4));

                                                                //Lv.5コントロールの中にコントロールがあるか調べる
                                                                if (!(c4 is UserControl))
                                                                {
                                                                    if (c4.HasChildren)
                                                                    {
                                                                        //Lv.5コントロールの中にコントロールがあるか調べる
                                                                        foreach (Control c5 in c4.Controls)
                                                                        {
                                                                            // Children below this sixth level are not recorded.
                                                                            _frmF5.Add(Common.CreateControlPos(c5));
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
