/*
 * Flashes a control's back and fore colours between an On pair and an Off pair. The Windows Forms
 * timer ticks on the UI thread, so colour changes need no Invoke. Blink(true) starts from the On
 * colours, each tick flips the phase, and Blink(false) stops the timer and leaves the Off colours.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DORVEREN
{
    /// <summary>
    /// 点滅するコントロール
    /// </summary>
    public interface IBlinkable
    {
        bool Enabled { get; set; }
    }

    /// <summary>
    /// 点滅するボタン。点滅中はビジュアルスタイルの背景色を使わない。
    /// </summary>
    public interface IBlinkableButton
    {
        bool UseVisualStyleBackColor { get; set; }
    }

    /// <summary>
    /// 点滅実行クラス。Interval毎にOn/Offの色をUIスレッドで切り替える。
    /// Blink(false)で止めるとOffの色になる。
    /// </summary>
    public class BlinkExecute
    {
        private IBlinkable _target;
        private Timer _timer;
        private bool _bOn;

        public Color BlinkOnBackColor = Color.Red;
        public Color BlinkOffBackColor = SystemColors.Control;
        public Color BlinkOnForeColor = SystemColors.ControlText;
        public Color BlinkOffForeColor = SystemColors.ControlText;

        public BlinkExecute(IBlinkable target)
        {
            _target = target;
            _timer = new Timer();
            _timer.Interval = 500;
            _timer.Tick += new EventHandler(_timer_Tick);
        }

        /// <summary>
        /// 点滅周期（msec）
        /// </summary>
        public int Interval
        {
            get { return _timer.Interval; }
            set { _timer.Interval = value; }
        }

        public void Blink(bool bBlink)
        {
            if (bBlink)
            {
                // Visual-style buttons ignore BackColor, so this is turned off before the first
                // colour change.
                if (_target is IBlinkableButton)
                    ((IBlinkableButton)_target).UseVisualStyleBackColor = false;
                // Calling Blink(true) again while running neither restarts the timer nor resets
                // the phase.
                if (!_timer.Enabled)
                {
                    _bOn = true;
                    SetColor();
                    _timer.Start();
                }
            }
            else
            {
                _timer.Stop();
                _bOn = false;
                SetColor();
            }
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            // 使用不可の間はOffの色のまま
            _bOn = !_bOn && _target.Enabled;
            // Example: on and enabled gives off; off and enabled gives on; off and disabled stays
            // off.
            SetColor();
        }

        private void SetColor()
        {
            Control ctrl = _target as Control;
            // Targets that are not Controls are skipped, so the timer keeps running but nothing
            // changes on screen.
            if (ctrl == null) return;
            ctrl.BackColor = _bOn ? BlinkOnBackColor : BlinkOffBackColor;
            ctrl.ForeColor = _bOn ? BlinkOnForeColor : BlinkOffForeColor;
        }
    }
}
