/*
 * Rescales the Graph control's child controls in proportion to its current size compared with the
 * stored reference size in _uctWidth and _uctHeight. ResizeControls walks the control tree up to
 * five levels deep and looks each control up in the table for its depth, _uctF0 for direct
 * children through _uctF4 for the deepest. For each match it recomputes position, size and a
 * clamped font size from the stored values. Graph_Resize runs that pass, then raises the
 * axis-label update flags and, while the chart is running, the reload flag. DateTimeCompare counts
 * whole tick buckets between two times, and Dispose releases the designer components container.
 */
namespace GarlaVo
{
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class Graph : UserControl
    {
        /// <summary>
        /// Scales every matched child control from its stored reference geometry rather than its
        /// current geometry, so repeated resizes don't compound rounding errors. Each nesting depth
        /// has its own table: _uctF0 for direct children, then _uctF1 through _uctF4. Only a
        /// control found in its depth's table is changed, and only its children are visited.
        /// </summary>
        private void ResizeControls()
        {
            float scaleX;
            float scaleY;
            // strLen holds the computed font size for the control being processed; the initial 10
            // is always overwritten before any Font is built from it.
            int strLen = 10;

            int index = 0;

            // Assigning Width to a float before dividing makes the division floating-point. For
            // example, a reference width of 400 and a current width of 600 give scaleX = 1.5
            // rather than an integer 1.
            scaleX = this.Width;
            scaleX /= _uctWidth;
            scaleY = this.Height;
            scaleY /= _uctHeight;
            // Layout is suspended so the many Left, Top, Size and Font assignments below don't
            // each trigger a layout pass; ResumeLayout at the end performs a single pass.
            this.SuspendLayout();
            int height;
            int width;

            // The explicit enumerator with a try/finally that disposes it if it is IDisposable
            // behaves like a foreach loop, and the same pattern repeats at each nesting level.
            IEnumerator enumerator = default(IEnumerator);
            try
            {
                enumerator = this.Controls.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    Control current = (Control)enumerator.Current;
                    // A negative index means the control isn't in this depth's table. The control
                    // is then left untouched, and because the HasChildren check sits inside this
                    // branch, none of its descendants are visited either.
                    index = SearchCtrlIndex(current, _uctF0);
                    if (index >= 0)
                    {
                        // Position and size are truncated toward zero by the int cast. For
                        // example, a stored Left of 25 with scaleX 1.5 gives 37.5, so the control
                        // is placed at 37.
                        current.Left = (int)(scaleX * _uctF0[index].Left);
                        current.Top = (int)(scaleY * _uctF0[index].Top);
                        width = (int)(scaleX * _uctF0[index].Width);
                        height = (int)(scaleY * _uctF0[index].Height);
                        current.Size = new Size(width, height);
                        // The font scales by the smaller of the two factors so text grows no
                        // faster than the tighter dimension. For example, a stored 10 pt font with
                        // scaleX 1.5 and scaleY 1.2 gives 10 × 1.2 = 12.
                        strLen = (int)(_uctF0[index].FontSize * Math.Min(scaleX, scaleY));
                        // Fonts stored below 13 pt are never enlarged past 12. For example, 10 pt
                        // at scale 2.0 gives 20, which is capped to 12, whereas a stored 14 pt at
                        // scale 2.0 stays at 28.
                        if (_uctF0[index].FontSize < 13f)
                        {
                            if (strLen > 12)
                            {
                                strLen = 12;
                            }
                        }
                        // A floor of 9 applies to every font regardless of its stored size. For
                        // example, 14 pt at scale 0.5 gives 7, which is raised to 9. The floor
                        // runs after the cap, so the result is always at least 9.
                        if (strLen < 9)
                        {
                            strLen = 9;
                        }
                        // A new Font is built from the stored name and style with the clamped
                        // size, so the control's current font is never used as the basis.
                        current.Font = new Font(_uctF0[index].FontName, strLen, _uctF0[index].FontStyle);
                        // This branch descends one level; children are looked up in _uctF1, not
                        // _uctF0.
                        if (current.HasChildren)
                        {
                            IEnumerator enumerator2 = default(IEnumerator);
                            try
                            {
                                enumerator2 = current.Controls.GetEnumerator();
                                while (enumerator2.MoveNext())
                                {
                                    Control current2 = (Control)enumerator2.Current;
                                    // Second-level controls use the same scaling and clamping
                                    // rules as the top level, but here the font is assigned before
                                    // Size rather than after.
                                    index = SearchCtrlIndex(current2, _uctF1);
                                    if (index >= 0)
                                    {
                                        current2.Left = (int)(scaleX * _uctF1[index].Left);
                                        current2.Top = (int)(scaleY * _uctF1[index].Top);
                                        strLen = (int)(_uctF1[index].FontSize * Math.Min(scaleX, scaleY));
                                        if (_uctF1[index].FontSize < 13f)
                                        {
                                            if (strLen > 12)
                                            {
                                                strLen = 12;
                                            }
                                        }
                                        if (strLen < 9)
                                        {
                                            strLen = 9;
                                        }
                                        current2.Font = new Font(_uctF1[index].FontName, strLen, _uctF1[index].FontStyle);
                                        width = (int)(scaleX * _uctF1[index].Width);
                                        height = (int)(scaleY * _uctF1[index].Height);
                                        current2.Size = new Size(width, height);
                                        if (current2.HasChildren)
                                        {
                                            IEnumerator enumerator4 = default(IEnumerator);
                                            try
                                            {
                                                enumerator4 = current2.Controls.GetEnumerator();
                                                while (enumerator4.MoveNext())
                                                {
                                                    Control current3 = (Control)enumerator4.Current;
                                                    // Third-level controls are matched against _uctF2.
                                                    index = SearchCtrlIndex(current3, _uctF2);
                                                    if (index >= 0)
                                                    {
                                                        current3.Left = (int)(scaleX * _uctF2[index].Left);
                                                        current3.Top = (int)(scaleY * _uctF2[index].Top);
                                                        strLen = (int)(_uctF2[index].FontSize * Math.Min(scaleX, scaleY));
                                                        if (_uctF2[index].FontSize < 13f)
                                                        {
                                                            if (strLen > 12)
                                                            {
                                                                strLen = 12;
                                                            }
                                                        }
                                                        if (strLen < 9)
                                                        {
                                                            strLen = 9;
                                                        }
                                                        current3.Font = new Font(_uctF2[index].FontName, strLen, _uctF2[index].FontStyle);
                                                        width = (int)(scaleX * _uctF2[index].Width);
                                                        height = (int)(scaleY * _uctF2[index].Height);
                                                        current3.Size = new Size(width, height);
                                                        if (current3.HasChildren)
                                                        {
                                                            IEnumerator enumerator6 = default(IEnumerator);
                                                            try
                                                            {
                                                                enumerator6 = current3.Controls.GetEnumerator();
                                                                while (enumerator6.MoveNext())
                                                                {
                                                                    Control current4 = (Control)enumerator6.Current;
                                                                    // Fourth-level controls are matched against _uctF3.
                                                                    index = SearchCtrlIndex(current4, _uctF3);
                                                                    if (index >= 0)
                                                                    {
                                                                        current4.Left = (int)(scaleX * _uctF3[index].Left);
                                                                        current4.Top = (int)(scaleY * _uctF3[index].Top);
                                                                        strLen = (int)(_uctF3[index].FontSize * Math.Min(scaleX, scaleY));
                                                                        if (_uctF3[index].FontSize < 13f)
                                                                        {
                                                                            if (strLen > 12)
                                                                            {
                                                                                strLen = 12;
                                                                            }
                                                                        }
                                                                        if (strLen < 9)
                                                                        {
                                                                            strLen = 9;
                                                                        }
                                                                        current4.Font = new Font(_uctF3[index].FontName, strLen, _uctF3[index].FontStyle);
                                                                        width = (int)(scaleX * _uctF3[index].Width);
                                                                        height = (int)(scaleY * _uctF3[index].Height);
                                                                        current4.Size = new Size(width, height);
                                                                        // From here the walk goes down one last level.
                                                                        if (current4.HasChildren)
                                                                        {
                                                                            IEnumerator enumerator8 = default(IEnumerator);
                                                                            try
                                                                            {
                                                                                enumerator8 = current4.Controls.GetEnumerator();
                                                                                while (enumerator8.MoveNext())
                                                                                {
                                                                                    Control current5 = (Control)enumerator8.Current;
                                                                                    // Fifth-level controls are matched against _uctF4.
                                                                                    // No HasChildren check follows, so any controls
                                                                                    // nested deeper than this level are never rescaled.
                                                                                    index = SearchCtrlIndex(current5, _uctF4);
                                                                                    if (index >= 0)
                                                                                    {
                                                                                        current5.Left = (int)(scaleX * _uctF4[index].Left);
                                                                                        current5.Top = (int)(scaleY * _uctF4[index].Top);
                                                                                        strLen = (int)(_uctF4[index].FontSize * Math.Min(scaleX, scaleY));
                                                                                        if (_uctF4[index].FontSize < 13f)
                                                                                        {
                                                                                            if (strLen > 12)
                                                                                            {
                                                                                                strLen = 12;
                                                                                            }
                                                                                        }
                                                                                        if (strLen < 9)
                                                                                        {
                                                                                            strLen = 9;
                                                                                        }
                                                                                        current5.Font = new Font(_uctF4[index].FontName, strLen, _uctF4[index].FontStyle);
                                                                                        width = (int)(scaleX * _uctF4[index].Width);
                                                                                        height = (int)(scaleY * _uctF4[index].Height);
                                                                                        current5.Size = new Size(width, height);
                                                                                    }
                                                                                }
                                                                            }
                                                                            finally
                                                                            {
                                                                                if (enumerator8 is IDisposable)
                                                                                {
                                                                                    (enumerator8 as IDisposable).Dispose();
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            finally
                                                            {
                                                                if (enumerator6 is IDisposable)
                                                                {
                                                                    (enumerator6 as IDisposable).Dispose();
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            finally
                                            {
                                                if (enumerator4 is IDisposable)
                                                {
                                                    (enumerator4 as IDisposable).Dispose();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            finally
                            {
                                if (enumerator2 is IDisposable)
                                {
                                    (enumerator2 as IDisposable).Dispose();
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Each enumerator is disposed in a finally block, so it is released even if a Font
                // constructor or property setter throws partway through the walk.
                if (enumerator is IDisposable)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }
            // The font and size changes can leave text selected in a combo box's edit area.
            // Clearing SelectionLength on these three boxes removes that selection highlight.
            this.comboBoxSamplingTime.SelectionLength = 0;
            this.comboBoxXaxisGrids.SelectionLength = 0;
            this.comboBoxYaxisGrids.SelectionLength = 0;
            // Resumes the layout suspended above and applies all the new positions, sizes and
            // fonts in one pass.
            this.ResumeLayout();
        }

        /// <summary>
        /// Handles resizing of the Graph control. It rescales the children first, then marks the
        /// axis labels and, while the chart is running, the chart itself for reloading at the new
        /// size.
        /// </summary>
        private void Graph_Resize(object sender, EventArgs e)
        {
            // When sender is null the whole handler does nothing: no rescale and no flags are set.
            if (sender != null)
            {
                // lblcurziku is hidden on every resize, and nothing in this method makes it
                // visible again.
                this.lblcurziku.Visible = false;

                this.ResizeControls();

                // All three axis-label flags are set together because a rescale changes the
                // geometry that every axis depends on.
                this.flgLeftAxisLabelUpdate = true ;
                this.flgRightAxisLabelUpdate = true ;
                this.flgXAxisLabelUpdate = true ;
                // flgChartReLoad is set only while flgChartRunning is true; when the chart isn't
                // running, the reload flag is left as it was.
                if (this.flgChartRunning) {
                    this.flgChartReLoad = true;
                }
            }
        }

        /// <summary>
        /// Returns how many offset-sized tick buckets separate t1 from t2. Each time is first
        /// rounded down to a bucket boundary, then the two boundaries are subtracted and divided by
        /// offset. The result is negative when t1 falls in an earlier bucket than t2. An offset of
        /// zero makes the integer modulo throw DivideByZeroException.
        /// </summary>
        internal long DateTimeCompare(DateTime t1, DateTime t2, long offset)
        {
            long ticks1 = t1.Ticks;
            long ticks2 = t2.Ticks;

            // DateTime.Ticks is never negative, so subtracting the remainder always rounds down to
            // the start of the bucket. For example, 127,000,000 ticks with offset 10,000,000
            // becomes 120,000,000.
            ticks1 -= ticks1 % offset;

            ticks2 -= ticks2 % offset;
            // Worked case with offset 10,000,000 ticks (one second): t1 at 127,000,000 becomes
            // 120,000,000 and t2 at 102,000,000 becomes 100,000,000, giving (120,000,000 −
            // 100,000,000) / 10,000,000 = 2. Because whole buckets are compared, two times only
            // 0.1 s apart can still differ by 1, as with 10.9 s and 11.0 s.
            return ((ticks1 - ticks2) / offset);
        }

        /// <summary>
        /// Standard disposal for a designer-built control: the components container is disposed
        /// only during explicit disposal, not during finalization, and the base UserControl always
        /// disposes afterwards.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer created no components, so it is checked
            // before Dispose is called on it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
