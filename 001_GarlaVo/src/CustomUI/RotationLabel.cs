/*
 * A Label that paints its own text in one of three layouts: the whole string turned about the
 * control's center, or one glyph at a time placed along an arc or around a full circle. Every
 * property setter stores its value and calls Invalidate. That makes OnPaint, the only place the
 * layout is computed, redraw with the new settings. OnPaint derives a radius from the client size
 * and converts RotationAngle from degrees into the radian offset of the first glyph.
 */
using System;
using System.Windows.Forms;

namespace GarlaVo.CustomUI
{
    class RotationLabel : Label
    {
        /// <summary>
        /// Angle in degrees. OnPaint converts it to radians for glyph positions but passes it
        /// unchanged to RotateTransform.
        /// </summary>
        private double rotationAngle;
        /// <summary>
        /// Starts as an empty string so that OnPaint can measure it and read its Length before Text
        /// is ever assigned.
        /// </summary>
        private string text = "";
        private Orientation textOrientation;
        private Direction textDirection;

        /// <summary>
        /// Defaults to the whole-string rotation layout at 0 degrees, in a 105 by 12 client area.
        /// </summary>
        public RotationLabel()
        {
            rotationAngle = 0;
            textOrientation = Orientation.Rotate;
            this.Size = new System.Drawing.Size(105, 12);
        }

        /// <summary>
        /// 文字列傾き
        /// </summary>
        public double RotationAngle
        {
            get { return rotationAngle; }
            set
            {
                rotationAngle = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 文字列配置方法を取得，設定します．
        /// </summary>
        public Orientation TextOrientation
        {
            get { return textOrientation; }
            set {
                textOrientation = value;
                this.Invalidate();
            }
        }

        public Direction TextDirection
        {
            get { return textDirection; }
            set {
                textDirection = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The value is kept in the private field and is not passed to base.Text. OnPaint draws
        /// from that field alone.
        /// </summary>
        public override string Text
        {
            get { return text; }
            set {
                text = value;
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
            sf.Alignment = System.Drawing.StringAlignment.Center;
            sf.Trimming = System.Drawing.StringTrimming.None;
            System.Drawing.Brush b = new System.Drawing.SolidBrush(this.ForeColor);


            // The measured size of the whole string drives both the glyph spacing in the arc
            // layout and the centering in the Rotate layout.
            float textWidth = g.MeasureString(text, this.Font).Width;  //文字列の幅
            float textHeight = g.MeasureString(text, this.Font).Height;  //文字列の高さ

            // The radius is 90% of half the shorter client side. For the default 105 by 12 size, r
            // = 12 * 0.9 / 2 = 5.4.
            float r = 0;
            if (this.ClientRectangle.Width<this.ClientRectangle.Height)
            {
                r = this.ClientRectangle.Width*0.9f / 2;
            }
            else
            {
                r = this.ClientRectangle.Height *0.9f/ 2;
            }
            
            switch(textOrientation)
            {
                case Orientation.Arc:
                    // Radian step between glyphs, chosen so that the arc length r * stepAngle is
                    // twice the average glyph width. With textWidth 60, r 30 and 6 characters, the
                    // step is 2 * 60 / 30 / 6 = 0.667 rad, about 38 degrees or 20 pixels of arc
                    // per glyph.
                    float stepAngle = 2 * textWidth / r / text.Length;
                    if (textDirection == Direction.Clockwise)
                    {
                        for (int i = 0; i < text.Length; i++)
                        {
                            // Glyph i sits on a circle of radius r centered at (r, r). At angle 0
                            // it is at the left point (0, r), and subtracting the sine moves later
                            // glyphs upward, which is clockwise on screen.
                            g.TranslateTransform(
                                    (float)(r * (1-Math.Cos(stepAngle * i + rotationAngle / 180 * Math.PI))),
                                    (float)(r * (1 - Math.Sin(stepAngle * i + rotationAngle / 180 * Math.PI))));
                            // The glyph turns by its position angle converted to degrees, offset
                            // by -90. ResetTransform after each draw keeps every glyph's transform
                            // independent of the previous one.
                            g.RotateTransform(-90 + (float)rotationAngle + 180 * stepAngle * i / (float)Math.PI);
                            g.DrawString(text[i].ToString(), this.Font, b, 0, 0);
                            g.ResetTransform();
                        }
                    }
                    else
                    {

                        for (int i = 0; i < text.Length; i++)
                        {
                            // Adding the sine mirrors the path, so glyphs run downward from the
                            // left point, which is counterclockwise on screen. The rotation below
                            // turns the opposite way to match.
                            g.TranslateTransform(
                                    (float)(r * (1 - Math.Cos(stepAngle * i + rotationAngle / 180 * Math.PI))),
                                    (float)(r * (1 + Math.Sin(stepAngle * i + rotationAngle / 180 * Math.PI))));
                            g.RotateTransform(-90 - (float)rotationAngle - 180 * stepAngle * i / (float)Math.PI);
                            g.DrawString(text[i].ToString(), this.Font, b, 0, 0);
                            g.ResetTransform();
                        }

                    }
                    break;

                case Orientation.Circle:
                    if (textDirection == Direction.Clockwise)
                    {
                        for (int i = 0; i < text.Length; i++)
                        {
                            // This is the same circle as the arc layout, but the step is a whole
                            // turn divided by the character count. The glyphs are therefore spread
                            // evenly all the way round, whatever their width.
                            g.TranslateTransform(
                                (float)(r * (1 - Math.Cos(2 * Math.PI / text.Length * i + rotationAngle / 180 * Math.PI))),
                                (float)(r * (1 - Math.Sin(2 * Math.PI / text.Length * i + rotationAngle / 180 * Math.PI))));
                            // Each glyph turns by the same exact step, 360 / text.Length degrees,
                            // as its position, 2 * PI / text.Length.
                            g.RotateTransform(-90 + (float)rotationAngle + 360f/text.Length*i);
                            g.DrawString(text[i].ToString(), this.Font, b, 0, 0);
                            g.ResetTransform();
                        }
                    }
                    else
                    {

                        for (int i = 0; i < text.Length; i++)
                        {
                            // Mirror of the clockwise circle: positions go downward from the left
                            // point and the rotation is negated.
                            g.TranslateTransform(
                                (float)(r * (1 - Math.Cos(2 * Math.PI / text.Length * i + rotationAngle / 180 * Math.PI))),
                                (float)(r * (1 + Math.Sin(2 * Math.PI / text.Length * i + rotationAngle / 180 * Math.PI))));
                            g.RotateTransform(-90 - (float)rotationAngle - 360f/text.Length*i);
                            g.DrawString(text[i].ToString(), this.Font, b, 0, 0);
                            g.ResetTransform();
                        }
                    }
                    break;
                case Orientation.Rotate:
                    // TranslateTransform is called before RotateTransform with the default prepend
                    // order, so each point is rotated first and shifted afterwards. The shift is
                    // chosen so that the center of the rotated text lands on the client center.
                    double angle = (float)rotationAngle / 180 * Math.PI;
                    // Worked case at 0 degrees with a 105 by 12 client area and 40 by 12 text: x =
                    // (105 + 0 - 40) / 2 = 32.5 and y = (12 - 12 - 0) / 2 = 0.
                    g.TranslateTransform(
                            ((this.ClientRectangle.Width + (float)(textHeight * Math.Sin(angle)) - (float)(textWidth * Math.Cos(angle))) / 2),
                            ((this.ClientRectangle.Height - (float)(textHeight * Math.Cos(angle)) - (float)(textWidth * Math.Sin(angle))) / 2));
                    g.RotateTransform((float)rotationAngle);
                    g.DrawString(text, this.Font, b, 0, 0);
                    g.ResetTransform();
                    break;
            }
            // Both GDI+ objects are created on every paint, so they are disposed at its end.
            b.Dispose();
            sf.Dispose();
        }
    }
}
