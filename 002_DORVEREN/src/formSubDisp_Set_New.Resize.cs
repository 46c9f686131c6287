/*
 * Rescales this form's controls when the form is resized. ResizeControls walks up to six levels of
 * nested controls. For each control found in the stored layout table for its level (_frmF0 to
 * _frmF5), it sets position, size and font from the stored values multiplied by the ratio of the
 * form's current size to _frmWidth and _frmHeight. The form resize handler runs that walk and then
 * refreshes graph parameters. Grids in lstDataGridViews rescale their fonts against sizes kept in
 * lists that share the grid's index, and resizeDgv then spreads columns and rows evenly over each
 * grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORVEREN
{
    public partial class formSubDisp_Set_New : Form
    {
        /// <summary>
        /// Recomputes layout from the stored baseline each time rather than from current control
        /// sizes, so repeated resizes do not compound rounding. The same block repeats for nesting
        /// depths 0 to 5, each depth reading its own table. A control whose lookup fails is skipped
        /// together with all of its descendants, because the child loop sits inside the found
        /// branch.
        /// </summary>
        private void ResizeControls()
        {
            float cX = 0;
            float cY = 0;
            int wk_FontSize = 10;
            int wk_width;
            int wk_height;
            int i = 0;

            // cX and cY are the horizontal and vertical scale factors applied to every stored
            // Left/Width and Top/Height below.
            cX = this.Width / _frmWidth;
            cY = this.Height / _frmHeight;
            // Suspends layout so the many position and size assignments below are not each
            // followed by a layout pass.
            this.SuspendLayout();

            // Only direct children of the form are matched against _frmF0; deeper controls are
            // matched against the table for their depth.
            foreach (Control ctrl0 in this.Controls)
            {
                // Any negative index means the control has no stored entry at this depth and is
                // left as it is.
                i = Common.SearchCtrlIndex(ctrl0, _frmF0);
                if (i >= 0)
                {
                    // Each value is scaled from the stored baseline and truncated to int, so a
                    // stored Left of 45 with cX 1.5 becomes 67.
                    ctrl0.Left = (int)(cX * _frmF0[i].Left);   //配置
                    ctrl0.Top = (int)(cY * _frmF0[i].Top);       //配置
                    wk_width = (int)(cX * _frmF0[i].Width);    //サイズを変更
                    wk_height = (int)(cY * _frmF0[i].Height);  //サイズを変更
                    ctrl0.Size = new Size(wk_width, wk_height);//サイズを変更
                    // The font scales by the smaller of the two factors so text stays within
                    // controls stretched in only one direction. For example, stored size 10 with
                    // cX 1.5 and cY 1.3 gives 13 before the caps below.
                    wk_FontSize = (int)(_frmF0[i].FontSize * Math.Min(cX, cY)); //フォントサイズ
                    // A stored font under 13 points may not grow past 12, so in the example above
                    // 13 becomes 12. Fonts stored at 13 or more are not capped.
                    if (_frmF0[i].FontSize < 13 && wk_FontSize > 12) { wk_FontSize = 12; }
                    // Size 9 is the lower bound in every case, so stored 14 with a factor of 0.5
                    // gives 7, which is raised to 9.
                    if (wk_FontSize < 9)
                    {
                        wk_FontSize = 9;
                    }
                    Font wfont = new Font(_frmF0[i].FontName, wk_FontSize, _frmF0[i].FontStyle);
                    // lblWait keeps its own font. The font built for it is disposed at once
                    // because nothing holds it.
                    if (ctrl0.Name != "lblWait")
                    {
                        ctrl0.Font = wfont;                        //フォントサイズを変更
                    }
                    else
                    {
                        wfont.Dispose();
                    }

                    // Borderless right-aligned labels are re-anchored on their right edge, so the
                    // text end stays at the scaled right edge even if the label's width differs
                    // from the scaled width.
                    if (ctrl0 is Label)
                    {
                        Label lbl0 = (Label)ctrl0;
                        if (lbl0.BorderStyle == BorderStyle.None)
                        {
                            if (lbl0.TextAlign == ContentAlignment.BottomRight || lbl0.TextAlign == ContentAlignment.MiddleRight || lbl0.TextAlign == ContentAlignment.TopRight)
                            {
                                // Example: stored Left 100 and Width 50 with cX 2 puts the right
                                // edge at 300. A label that is 80 wide then gets Left 220.
                                // lbl0.Width is read after the size assignment above, so it
                                // reflects whatever width the label actually took.
                                int wk_Pos = (int)(cX * (_frmF0[i].Left + _frmF0[i].Width));
                                wk_Pos = wk_Pos - lbl0.Width;
                                lbl0.Left = wk_Pos;
                            }
                        }
                    }


                    // Descends one level. Each depth uses the same rules but its own layout table,
                    // so index i refers to a different table at each level.
                    if (ctrl0.HasChildren == true)
                    {
                        foreach (Control ctrl1 in ctrl0.Controls)
                        {
                            // i is overwritten here. The depth-0 code after this loop no longer
                            // reads it, so reusing it is harmless.
                            i = Common.SearchCtrlIndex(ctrl1, _frmF1);
                            if (i >= 0)
                            {
                                ctrl1.Left = (int)(cX * _frmF1[i].Left);   //配置
                                ctrl1.Top = (int)(cY * _frmF1[i].Top);       //配置
                                wk_width = (int)(cX * _frmF1[i].Width);    //サイズを変更
                                wk_height = (int)(cY * _frmF1[i].Height);  //サイズを変更
                                ctrl1.Size = new Size(wk_width, wk_height);//サイズを変更
                                wk_FontSize = (int)(_frmF1[i].FontSize * Math.Min(cX, cY)); //フォントサイズ
                                if (_frmF1[i].FontSize < 13 && wk_FontSize > 12) { wk_FontSize = 12; }
                                if (wk_FontSize < 9)
                                {
                                    wk_FontSize = 9;
                                }
                                wfont = new Font(_frmF1[i].FontName, wk_FontSize, _frmF1[i].FontStyle);
                                // At depth 1 only Panels take the rescaled font. Other controls
                                // keep their current font, and the new Font is disposed.
                                if (ctrl1 is Panel)
                                {
                                    ctrl1.Font = wfont;                        //フォントサイズを変更
                                }
                                else
                                {
                                    wfont.Dispose();
                                }

                                if (ctrl1 is Label)
                                {
                                    Label lbl1 = (Label)ctrl1;
                                    if (lbl1.BorderStyle == BorderStyle.None)
                                    {
                                        if (lbl1.TextAlign == ContentAlignment.BottomRight || lbl1.TextAlign == ContentAlignment.MiddleRight || lbl1.TextAlign == ContentAlignment.TopRight)
                                        {
                                            int wk_Pos = (int)(cX * (_frmF1[i].Left + _frmF1[i].Width));
                                            wk_Pos = wk_Pos - lbl1.Width;
                                            lbl1.Left = wk_Pos;
                                        }
                                    }
                                }


                                if (ctrl1.HasChildren == true)
                                {
                                    foreach (Control ctrl2 in ctrl1.Controls)
                                    {
                                        // From depth 2 down, every matched control takes the
                                        // rescaled font, with no Panel or name exception.
                                        i = Common.SearchCtrlIndex(ctrl2, _frmF2);
                                        if (i >= 0)
                                        {
                                            ctrl2.Left = (int)(cX * _frmF2[i].Left);   //配置
                                            ctrl2.Top = (int)(cY * _frmF2[i].Top);       //配置
                                            wk_width = (int)(cX * _frmF2[i].Width);    //サイズを変更
                                            wk_height = (int)(cY * _frmF2[i].Height);  //サイズを変更
                                            ctrl2.Size = new Size(wk_width, wk_height);//サイズを変更
                                            wk_FontSize = (int)(_frmF2[i].FontSize * Math.Min(cX, cY)); //フォントサイズ
                                            if (_frmF2[i].FontSize < 13 && wk_FontSize > 12) { wk_FontSize = 12; }
                                            if (wk_FontSize < 9)
                                            {
                                                wk_FontSize = 9;
                                            }
                                            wfont = new Font(_frmF2[i].FontName, wk_FontSize, _frmF2[i].FontStyle);
                                            // Assigning a new font here affects this control's
                                            // descendants too, unless they are given their own
                                            // font in the next level's pass.
                                            ctrl2.Font = wfont;                        //フォントサイズを変更

                                            if (ctrl2 is Label)
                                            {
                                                Label lbl2 = (Label)ctrl2;
                                                if (lbl2.BorderStyle == BorderStyle.None)
                                                {
                                                    if (lbl2.TextAlign == ContentAlignment.BottomRight || lbl2.TextAlign == ContentAlignment.MiddleRight || lbl2.TextAlign == ContentAlignment.TopRight)
                                                    {
                                                        int wk_Pos = (int)(cX * (_frmF2[i].Left + _frmF2[i].Width));
                                                        wk_Pos = wk_Pos - lbl2.Width;
                                                        lbl2.Left = wk_Pos;
                                                    }
                                                }
                                            }


                                            if (ctrl2.HasChildren == true)
                                            {
                                                foreach (Control ctrl3 in ctrl2.Controls)
                                                {
                                                    // Depth 3 repeats the depth-2 rules against _frmF3.
                                                    i = Common.SearchCtrlIndex(ctrl3, _frmF3);
                                                    if (i >= 0)
                                                    {
                                                        ctrl3.Left = (int)(cX * _frmF3[i].Left);   //配置
                                                        ctrl3.Top = (int)(cY * _frmF3[i].Top);       //配置
                                                        wk_width = (int)(cX * _frmF3[i].Width);    //サイズを変更
                                                        wk_height = (int)(cY * _frmF3[i].Height);  //サイズを変更
                                                        ctrl3.Size = new Size(wk_width, wk_height);//サイズを変更
                                                        wk_FontSize = (int)(_frmF3[i].FontSize * Math.Min(cX, cY)); //フォントサイズ
                                                        if (_frmF3[i].FontSize < 13 && wk_FontSize > 12) { wk_FontSize = 12; }
                                                        if (wk_FontSize < 9)
                                                        {
                                                            wk_FontSize = 9;
                                                        }
                                                        wfont = new Font(_frmF3[i].FontName, wk_FontSize, _frmF3[i].FontStyle);
                                                        ctrl3.Font = wfont;                        //フォントサイズを変更

                                                        if (ctrl3 is Label)
                                                        {
                                                            Label lbl3 = (Label)ctrl3;
                                                            if (lbl3.BorderStyle == BorderStyle.None)
                                                            {
                                                                if (lbl3.TextAlign == ContentAlignment.BottomRight || lbl3.TextAlign == ContentAlignment.MiddleRight || lbl3.TextAlign == ContentAlignment.TopRight)
                                                                {
                                                                    int wk_Pos = (int)(cX * (_frmF3[i].Left + _frmF3[i].Width));
                                                                    wk_Pos = wk_Pos - lbl3.Width;
                                                                    lbl3.Left = wk_Pos;
                                                                }
                                                            }
                                                        }


                                                        if (ctrl3.HasChildren == true)
                                                        {
                                                            foreach (Control ctrl4 in ctrl3.Controls)
                                                            {
                                                                // Depth 4 repeats the same rules against _frmF4.
                                                                i = Common.SearchCtrlIndex(ctrl4, _frmF4);
                                                                if (i >= 0)
                                                                {
                                                                    ctrl4.Left = (int)(cX * _frmF4[i].Left);   //配置
                                                                    ctrl4.Top = (int)(cY * _frmF4[i].Top);       //配置
                                                                    wk_width = (int)(cX * _frmF4[i].Width);    //サイズを変更
                                                                    wk_height = (int)(cY * _frmF4[i].Height);  //サイズを変更
                                                                    ctrl4.Size = new Size(wk_width, wk_height);//サイズを変更
                                                                    wk_FontSize = (int)(_frmF4[i].FontSize * Math.Min(cX, cY)); //フォントサイズ
                                                                    if (_frmF4[i].FontSize < 13 && wk_FontSize > 12) { wk_FontSize = 12; }
                                                                    if (wk_FontSize < 9)
                                                                    {
                                                                        wk_FontSize = 9;
                                                                    }
                                                                    wfont = new Font(_frmF4[i].FontName, wk_FontSize, _frmF4[i].FontStyle);
                                                                    ctrl4.Font = wfont;                        //フォントサイズを変更

                                                                    if (ctrl4 is Label)
                                                                    {
                                                                        Label lbl4 = (Label)ctrl4;
                                                                        if (lbl4.BorderStyle == BorderStyle.None)
                                                                        {
                                                                            if (lbl4.TextAlign == ContentAlignment.BottomRight || lbl4.TextAlign == ContentAlignment.MiddleRight || lbl4.TextAlign == ContentAlignment.TopRight)
                                                                            {
                                                                                int wk_Pos = (int)(cX * (_frmF4[i].Left + _frmF4[i].Width));
                                                                                wk_Pos = wk_Pos - lbl4.Width;
                                                                                lbl4.Left = wk_Pos;
                                                                            }
                                                                        }
                                                                    }


                                                                    if (ctrl4.HasChildren == true)
                                                                    {
                                                                        foreach (Control ctrl5 in ctrl4.Controls)
                                                                        {
                                                                            // Depth 5 against _frmF5 is the deepest level
                                                                            // handled. Controls nested below it are neither
                                                                            // moved nor resized.
                                                                            i = Common.SearchCtrlIndex(ctrl5, _frmF5);
                                                                            if (i >= 0)
                                                                            {
                                                                                ctrl5.Left = (int)(cX * _frmF5[i].Left);   //配置
                                                                                ctrl5.Top = (int)(cY * _frmF5[i].Top);       //配置
                                                                                wk_width = (int)(cX * _frmF5[i].Width);    //サイズを変更
                                                                                wk_height = (int)(cY * _frmF5[i].Height);  //サイズを変更
                                                                                ctrl5.Size = new Size(wk_width, wk_height);//サイズを変更
                                                                                wk_FontSize = (int)(_frmF5[i].FontSize * Math.Min(cX, cY)); //フォントサイズ
                                                                                if (_frmF5[i].FontSize < 13 && wk_FontSize > 12) { wk_FontSize = 12; }
                                                                                if (wk_FontSize < 9)
                                                                                {
                                                                                    wk_FontSize = 9;
                                                                                }
                                                                                wfont = new Font(_frmF5[i].FontName, wk_FontSize, _frmF5[i].FontStyle);
                                                                                ctrl5.Font = wfont;                        //フォントサイズを変更

                                                                                if (ctrl5 is Label)
                                                                                {
                                                                                    Label lbl5 = (Label)ctrl5;
                                                                                    if (lbl5.BorderStyle == BorderStyle.None)
                                                                                    {
                                                                                        if (lbl5.TextAlign == ContentAlignment.BottomRight || lbl5.TextAlign == ContentAlignment.MiddleRight || lbl5.TextAlign == ContentAlignment.TopRight)
                                                                                        {
                                                                                            int wk_Pos = (int)(cX * (_frmF5[i].Left + _frmF5[i].Width));
                                                                                            wk_Pos = wk_Pos - lbl5.Width;
                                                                                            lbl5.Left = wk_Pos;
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
            }
        }

        /// <summary>
        /// リサイズイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formSubDisp_Set_New_Resize(object sender, EventArgs e)
        {
            // Controls are laid out first so that the graph setup that follows works with the new
            // sizes.
            ResizeControls();
            // Math.Max keeps the selection number at least 1, so a SubSelectEqNo of 0 or below is
            // passed as 1.
            GraphParameterSet(Math.Max(1, _task.OCK.SubSelectEqNo));
        }

        #region グリッド関連
        /// <summary>
        /// Resize handler for the grids in lstDataGridViews. It finds the grid's index in that list
        /// and uses it to read the grid's stored width, height and font size from the three
        /// parallel lists.
        /// </summary>
        private void lstDataGridViews_Resize(object sender, EventArgs e)
        {
            DataGridView wdgv = sender as DataGridView;
            float regionSizeWidth = wdgv.Width;
            float regionSizeHeight = wdgv.Height;
            float newx = 10;
            // IndexOf returns -1 for a grid not in the list, and the next lines index the parallel
            // lists with that value.
            int index = lstDataGridViews.IndexOf(wdgv);
            // The ratio is taken against the stored size, not the previous event's size. As long
            // as those lists are not changed here, every resize scales from the same baseline.
            float scaleX = regionSizeWidth / lstDataGridViewsOldWidth[index];     //横方向の比（今回のサイズ÷前回のサイズ）
            float scaleY = regionSizeHeight / lstDataGridViewsOldHeight[index];    //縦方向の比（今回のサイズ÷前回のサイズ）
            // The smaller ratio is used so that a grid stretched only sideways does not get taller
            // text. For example, scaleX 2.0 and scaleY 1.2 give 1.2.
            float scale = Math.Min(scaleX, scaleY);             //フォントサイズ用の倍率、横倍率・縦倍率の小さいほうを採用

            //フォントサイズを拡大倍率にかけて変更後のサイズをもとめる
            newx = (int)(lstDataGridViewsOldFontSize[index] * scale);
            // The new size is truncated to a whole number, then raised to 9 if lower. For example,
            // stored 10 with scale 0.8 gives 8, which becomes 9.
            if (newx < 9) { newx = 9; }
            // Name and style come from the current default cell font, so only the size changes.
            wdgv.DefaultCellStyle.Font =
                new Font(wdgv.DefaultCellStyle.Font.Name, newx, wdgv.DefaultCellStyle.Font.Style);

            // The grid's own Font is set as well because resizeDgv copies dgv.Font into every row
            // and cell style.
            wdgv.Font = new Font(wdgv.DefaultCellStyle.Font.Name, newx, wdgv.DefaultCellStyle.Font.Style);
            // Column widths and row heights are recomputed for the grid's new size after the font
            // change.
            resizeDgv(wdgv);
        }

        /// <summary>
        /// Hides the form rather than closing it, so the instance and its state remain and it can
        /// be shown again.
        /// </summary>
        private void EndOfTheSettingScreenEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Splits the grid's client area evenly. Every column gets the same width and every row the
        /// same height, and every row and cell style gets the grid's font, replacing any per-cell
        /// font.
        /// </summary>
        private void resizeDgv(DataGridView dgv)
        {
            {
                int cols = dgv.Columns.Count;
                int rows = dgv.Rows.Count;
                // An empty grid is left untouched. This check also keeps the divisions below from
                // dividing by zero.
                if (cols > 0 && rows > 0)
                {
                    foreach (DataGridViewColumn c in dgv.Columns)
                    {
                        // Integer division truncates. A 305-pixel grid with 4 columns gives each
                        // column 76.
                        c.Width = dgv.Width / cols;
                    }
                    // The grid shrinks to the exact total of its columns, 4 × 76 = 304 in that
                    // example, so no strip is left after the last column. A second Resize at 304
                    // gives the same result, because 304 already divides evenly by the column
                    // count.
                    dgv.Width = cols * (dgv.Width / cols);
                    foreach (DataGridViewRow r in dgv.Rows)
                    {
                        // Row height is also truncated. A 200-pixel grid with 3 rows gives rows of
                        // 66, leaving 2 pixels unused, since the height is not trimmed as the
                        // width is.
                        r.Height = dgv.Height / rows;
                        // The row default style and each cell style are both set, so a font
                        // already set on an individual cell is replaced.
                        r.DefaultCellStyle.Font = dgv.Font;
                        foreach (DataGridViewCell dvc in r.Cells)
                        {
                            dvc.Style.Font = dgv.Font;
                        }
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// リソースを破棄します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is the designer's container. It is disposed only on an explicit Dispose,
            // not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form disposal still runs when components is null, releasing the window and
            // child controls.
            base.Dispose(disposing);
        }
    }
}
