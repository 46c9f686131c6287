/*
 * A Windows Forms button that hands its blinking to a BlinkExecute helper, created in the
 * constructor with the button itself as argument. The four colour properties and Interval do not
 * store anything in the button; they read and write straight through to that helper, and
 * Blink(bool) starts or stops it. The explicit IBlinkableButton and IBlinkable members expose the
 * base button's UseVisualStyleBackColor and Enabled under those interface types.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DORVEREN
{
    /// <summary>
    /// そのままドラッグすればボタンとして使えて、
    /// Blinkメソッドを実行すれば点滅するボタンクラス。
    /// </summary>
    public class BlinkButton : System.Windows.Forms.Button, IBlinkableButton, IBlinkable
    {
        // 点滅スレッド実行クラス
        private BlinkExecute _blink;

        // プロパティー * * * * * * * * * * * * * * * * * * * * * * * * * * * *

        ///<summary>点滅On時の背景色</summary>
        [Description("点滅On時の背景色を設定します。")]
        [Category("点滅設定")]
        [DefaultValue(typeof(Color), "Red")]
        public Color BlinkOnBackColor
        {
            // DefaultValue only tells the designer which value needs no serializing; the value
            // actually in effect is whatever BlinkExecute starts with.
            get { return _blink.BlinkOnBackColor; }
            set { _blink.BlinkOnBackColor = value; }
        }

        ///<summary>点滅Off時の背景色</summary>
        [Description("点滅Off時の背景色を設定します。")]
        [Category("点滅設定")]
        [DefaultValue(typeof(Color), "Control")]
        public Color BlinkOffBackColor
        {
            get { return _blink.BlinkOffBackColor; }
            set { _blink.BlinkOffBackColor = value; }
        }

        ///<summary>点滅On時の文字色</summary>
        [Description("点滅On時の文字色を設定します。")]
        [Category("点滅設定")]
        [DefaultValue(typeof(Color), "ControlText")]
        public Color BlinkOnForeColor
        {
            get { return _blink.BlinkOnForeColor; }
            set { _blink.BlinkOnForeColor = value; }
        }

        ///<summary>点滅Off時の文字色</summary>
        [Description("点滅Off時の文字色を設定します。")]
        [Category("点滅設定")]
        [DefaultValue(typeof(Color), "ControlText")]
        public Color BlinkOffForeColor
        {
            get { return _blink.BlinkOffForeColor; }
            set { _blink.BlinkOffForeColor = value; }
        }

        ///<summary>点滅周期（msec）</summary>
        [Description("点滅周期（msec）を設定します。")]
        [Category("点滅設定")]
        [DefaultValue(500)]
        public int Interval
        {
            get { return _blink.Interval; }
            set { _blink.Interval = value; }
        }


        /// <summary>
        /// ボタンの背景色と文字色を交互に切り替えて点滅させます。
        /// 一時停止させる場合はBlink(false)。
        /// </summary>
        ///
        /// <param name="bBlink">始めるときはtrue、止めるときはfalse。</param>
        public void Blink(bool bBlink)
        {
            // Blink(false) only pauses; the colour and interval settings stay on the helper, so a
            // later Blink(true) resumes with them.
            _blink.Blink(bBlink);
        }


        /// <summary>Constructor</summary>
        public BlinkButton()
        {
            // Every property getter and setter dereferences _blink, so the helper is created here,
            // before any of them can run.
            _blink = new BlinkExecute(this);
        }

        /// インターフェース処理

        bool IBlinkableButton.UseVisualStyleBackColor
        {
            get { return base.UseVisualStyleBackColor; }
            set { base.UseVisualStyleBackColor = value; }
        }

        /// <summary>
        /// Explicit implementation: reached only through an IBlinkable reference, and forwards to
        /// the button's own Enabled.
        /// </summary>
        bool IBlinkable.Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }
    }
}
