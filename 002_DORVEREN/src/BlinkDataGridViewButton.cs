/*
 * A DataGridView button cell that flashes by switching its style's back and fore colours on a
 * Windows Forms timer. Blink(true) saves the current style colours, paints the first phase at once
 * and starts the timer, whose ticks keep alternating through BlinkProc. Blink(false) stops the
 * timer and puts the saved colours back. The phase flag is shared by Blink and the tick handler.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace DORVEREN
{
    public class BlinkDataGridViewButton : DataGridViewButtonCell
    {

        /// <summary>
        /// Reads and writes the timer directly, so a new value also applies to a blink already
        /// running; the constructor sets 500 ms.
        /// </summary>
        public int Interval { get { return _timerMain.Interval; } set { _timerMain.Interval = value; } }
        public Color BackColorDefault { get { return _backColorDefault; } set { _backColorDefault = value; } }
        public Color ForeColorDefault { get { return _foreColorDefault; } set { _foreColorDefault = value; } }
        public bool IsBlink { get { return _bBlink; } }

        /// <summary>
        /// These four colours are read on each phase change, so edits show from the next tick.
        /// </summary>
        public Color BlinkOnBackColor;
        public Color BlinkOffBackColor;
        public Color BlinkOnForeColor;
        public Color BlinkOffForeColor;

        bool _bBlinkOn = true;
        Timer _timerMain;
        bool _bBlink;
        Color _backColorDefault;
        Color _foreColorDefault;

        public BlinkDataGridViewButton()
        {
            BlinkOnBackColor = Color.Red;
            BlinkOffBackColor = SystemColors.Control;
            BlinkOnForeColor = SystemColors.ControlText;
            BlinkOffForeColor = SystemColors.ControlText;
            _timerMain = new Timer();
            _timerMain.Interval = 500;
            _timerMain.Tick += _timerMain_Tick;
        }

        public void Blink(bool bBlink)
        {
            _bBlink = bBlink;
            if (bBlink)
            {
                // Defaults are captured when blinking starts; calling Blink(true) again mid-blink
                // keeps them.
                if (!_timerMain.Enabled)
                {
                    _backColorDefault = this.Style.BackColor;
                    _foreColorDefault = this.Style.ForeColor;
                }
                // Painting before Start shows the On colours immediately instead of after the
                // first interval.
                BlinkProc();
                _timerMain.Start();
            }
            else
            {
                _timerMain.Stop();
                this.Style.BackColor = _backColorDefault;
                this.Style.ForeColor = _foreColorDefault;
                // Resets the phase so the next blink always opens on the On colours.
                _bBlinkOn = true;
            }
        }

        /// <summary>
        /// A Windows Forms timer raises Tick through the message loop, so the style changes happen
        /// on the UI thread.
        /// </summary>
        void _timerMain_Tick(object sender, EventArgs e)
        {
            BlinkProc();
        }

        private void BlinkProc()
        {
            if (_bBlinkOn)
            {
                this.Style.BackColor = BlinkOnBackColor;
                this.Style.ForeColor = BlinkOnForeColor;
            }
            else
            {
                this.Style.BackColor = BlinkOffBackColor;
                this.Style.ForeColor = BlinkOffForeColor;
            }
            // Flips the phase on every tick; at 500 ms one On-and-Off cycle takes one second.
            _bBlinkOn = !_bBlinkOn;
        }
    }

}
