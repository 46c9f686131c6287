/*
 * A Label that can blink: the constructor creates one BlinkExecute bound to this control, and
 * every blink property and the Blink call pass straight through to it, so the label keeps no blink
 * state of its own. The IBlinkable view exposes the control's own Enabled flag to code that works
 * through that interface.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

namespace DORVEREN
{
    /// <summary>
    /// 点滅機能付きLabelコントロール
    /// </summary>
    public class BlinkLabel : System.Windows.Forms.Label , IBlinkable
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BlinkLabel()
        {
            // Created here so the property accessors below always find a helper; the field
            // initializer to null runs before this line.
            _blink = new BlinkExecute(this);
        }
        #endregion

        #region プロパティ

        private BlinkExecute _blink = null;

        /// <summary>
        /// The Windows Forms designer skips writing a property whose value equals its DefaultValue,
        /// so these defaults decide what generated code sets.
        /// </summary>
        [Category("点滅設定")]
        [Description("点滅On時の背景色を設定します。")]
        [DefaultValue(typeof(Color), "Red")]
        public Color BlinkOnBackColor
        {
            get { return _blink.BlinkOnBackColor; }
            set { _blink.BlinkOnBackColor = value; }
        }

        [Category("点滅設定")]
        [Description("点滅Off時の背景色を設定します。")]
        [DefaultValue(typeof(Color), "Control")]
        public Color BlinkOffBackColor
        {
            get { return _blink.BlinkOffBackColor; }
            set { _blink.BlinkOffBackColor = value; }
        }

        [Category("点滅設定")]
        [Description("点滅On時の文字色を設定します。")]
        [DefaultValue(typeof(Color), "ControlText")]
        public Color BlinkOnForeColor
        {
            get { return _blink.BlinkOnForeColor; }
            set { _blink.BlinkOnForeColor = value; }
        }

        [Category("点滅設定")]
        [Description("点滅Off時の文字色を設定します。")]
        [DefaultValue(typeof(Color), "ControlText")]
        public Color BlinkOffForeColor
        {
            get { return _blink.BlinkOffForeColor; }
            set { _blink.BlinkOffForeColor = value; }
        }

        [Category("点滅設定")]
        [Description("点滅周期（msec）を設定します。")]
        [DefaultValue(500)]
        public int Interval
        {
            get { return _blink.Interval; }
            set { _blink.Interval = value; }
        }
        #endregion

        #region パブリック メソッド

        /// <summary>
        /// 点滅開始／点滅停止。
        /// </summary>
        /// <param name="bBlink">true:開始　false:停止</param>
        public void Blink(bool bBlink)
        {
            // Only forwards the request; starting or stopping is left to the helper.
            _blink.Blink(bBlink);
        }
        #endregion

        /// <summary>
        /// Explicit implementation: inside it, this.Enabled resolves to Control.Enabled, so these
        /// accessors do not call themselves.
        /// </summary>
        bool IBlinkable.Enabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }
    }
}
