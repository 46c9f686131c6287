/*
 * Draws a guide chart of 16 steps on a picture box. The chart has a grey background with 16 white
 * vertical lines, and 16 step labels are moved to those lines. On top of it goes a curve through
 * 17 values, scaled between a lower and an upper limit, and each step under the curve can be
 * filled to show progress. The constructor creates a blank bitmap the size of the picture box and
 * records every child control's design-time layout. SizeChanged rescales the children from that
 * layout and replaces the bitmap with a new empty one. ZikuReCal repaints the background and
 * erases any curve, while PaintImage draws over whatever the image already holds, so the
 * background is repainted first to get a single curve.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GarlaVo;

namespace DORVEREN
{
    public partial class uctPTNGuide : UserControl
    {
        /// <summary>
        /// Settings shared by the properties and the drawing code; the property setters edit its
        /// fields in place through the public Graph field.
        /// </summary>
        public struct GRAPH_PARA
        {
            public Color mlblColor;     //文字的顏色
            public HANI_SET mHani;      //Y軸上下限
            public PEN_USE mPen;        //線條說明
            public IMAGE_PARA mImage;   //影像寬高及縮放比例/次數
            public int mValue;          //幾條線(一項數值一條)
            public short mPMBt;         //顯示/執行顏色繪製
        }

        /// <summary>
        /// Limits used by PaintImage: values at or above 上限 are drawn at the top of the plot, and
        /// values at or below 下限 are drawn on the baseline.
        /// </summary>
        public struct HANI_SET
        {
            public float 上限;          //圖框內的上限值
            public float 下限;          //圖框內的下限值
        }

        public struct IMAGE_PARA
        {
            public float Width;         //圖檔實際大小
            public float Height;
            public float WScale;        //顯示再縮放
            public float HScale;
            public float WScl0;         //實際縮放值
            public float HScl0;
            public float UpScl;         //比例最大值
            public float DnScl;         //比例最小值
            public float HanGM;         //非顯示區域
        }
        public struct PEN_USE
        {
            public Color Color;         //線條顏色
            public float Width;         //線條粗細
            public SmoothingMode SmoothingMode; //繪圖格調
        }
        //--------------------------------------------------------新增此物件時必要的
        private bool _bInit = false;
        //--------------------------------------------------------設計時畫面縮放
        private List<ControlPositionType> _uctF0;
        /// <summary>
        /// Width and height of the whole control when the constructor finished. SizeChanged divides
        /// by them to get its scale factors.
        /// </summary>
        private float _uctWid;
        private float _uctHei;
        //--------------------------------------------------------
        public GRAPH_PARA Graph = new GRAPH_PARA();
        //--------------------------------------------------------
        Bitmap bMap;
        //--------------------------------------------------------跨執行緒存取控制項中加入以下方法
        public delegate Image AddImgCallBack();//顯示畫面用
        /// <summary>
        /// Used by picBox_Refresh to marshal Refresh onto the thread that owns the picture box.
        /// </summary>
        public delegate void PicRefressCallBack();//顯示畫面用
        //--------------------------------------------------------
        Size _minLimitSize;
        //--------------------------------------------------------

        public float UpScale
        {
            // Neither limit setter redraws anything; the new value takes effect on the next
            // PaintImage call.
            get { return Graph.mHani.上限; }
            set
            {
                if (Graph.mHani.上限 == value) return;
                Graph.mHani.上限 = value;
            }
        }

        public float DnScale
        {
            get { return Graph.mHani.下限; }
            set
            {
                if (Graph.mHani.下限 == value) return;
                Graph.mHani.下限 = value;
            }
        }

        public Color pColor
        {
            get { return Graph.mPen.Color; }
            // Changing the colour repaints the background, which erases the curve. ZikuPaint does
            // not use the pen colour, so the new colour shows only on the next PaintImage call.
            set { Graph.mPen.Color = value; ZikuReCal(); }
        }

        /// <summary>
        /// Write-only, and it does not redraw; the width is read when PaintImage creates its pen.
        /// </summary>
        public float pWidth
        {
            set
            {
                if (Graph.mPen.Width == value) return;
                Graph.mPen.Width = value;
            }
        }

        /// <summary>
        /// Write-only. Both ZikuPaint and PaintImage copy this mode into their Graphics object.
        /// </summary>
        public SmoothingMode pSmooth
        {
            set
            {
                if (Graph.mPen.SmoothingMode == value) return;
                Graph.mPen.SmoothingMode = value;
            }
        }

        /// <summary>
        /// Setting this also resizes the control at once. Through SizeChanged, the stored size then
        /// becomes the smallest width and height the control will take. Until it is set, the limit
        /// is 0 by 0 and nothing is clamped.
        /// </summary>
        public Size MinLimitSize
        {
            set
            {
                _minLimitSize = value;
                this.Size = value;
            }
        }

        /// <summary>
        /// Runs after InitializeComponent, so these resource strings replace whatever text the
        /// designer resources put on the labels.
        /// </summary>
        private void InitLang_uctPTNGuide()
        {
            this.lblStep0.Text = Properties.Resources.uctPTNGuide_000_lblStep0;
            this.lblStep1.Text = Properties.Resources.uctPTNGuide_001_lblStep1;
            this.lblStep2.Text = Properties.Resources.uctPTNGuide_002_lblStep2;
            this.lblStep3.Text = Properties.Resources.uctPTNGuide_003_lblStep3;
            this.lblStep4.Text = Properties.Resources.uctPTNGuide_004_lblStep4;
            this.lblStep5.Text = Properties.Resources.uctPTNGuide_005_lblStep5;
            this.lblStep6.Text = Properties.Resources.uctPTNGuide_006_lblStep6;
            this.lblStep7.Text = Properties.Resources.uctPTNGuide_007_lblStep7;
            this.lblStep8.Text = Properties.Resources.uctPTNGuide_008_lblStep8;
            this.lblStep9.Text = Properties.Resources.uctPTNGuide_009_lblStep9;
            this.lblStep10.Text = Properties.Resources.uctPTNGuide_010_lblStep10;
            this.lblStep11.Text = Properties.Resources.uctPTNGuide_011_lblStep11;
            this.lblStep12.Text = Properties.Resources.uctPTNGuide_012_lblStep12;
            this.lblStep13.Text = Properties.Resources.uctPTNGuide_013_lblStep13;
            this.lblStep14.Text = Properties.Resources.uctPTNGuide_014_lblStep14;
            this.lblStep15.Text = Properties.Resources.uctPTNGuide_015_lblStep15;
        }

        public uctPTNGuide()
        {
            InitializeComponent();

            InitLang_uctPTNGuide();

            // The curve is black and 2 wide until pColor or pWidth are set.
            Graph.mPen.Color = Color.Black;
            // Only the pen settings get defaults; the limits stay 0 and the smoothing mode stays
            // at the enum's default until they are set.
            Graph.mPen.Width = 2;

            string Msg;

            try
            {
                // Sizes are read after InitializeComponent has applied the designer layout, so the
                // bitmap matches the picture box as laid out.
                Graph.mImage.Width = this.picBox.Width;
                Graph.mImage.Height = this.picBox.Height;

                // The picture box gets a clone, so disposing bMap right away leaves the displayed
                // image intact.
                bMap = new Bitmap(this.picBox.Width, this.picBox.Height);
                picBox.Image = (Image)this.bMap.Clone();
                bMap.Dispose();
                //--------------------------------------------------------設計時畫面縮放
                _uctF0 = new List<ControlPositionType>();
                // One snapshot per child control (position, size and font), which SizeChanged
                // later looks up through Common.SearchCtrlIndex.
                foreach (Control mc in Controls)
                {
                    _uctF0.Add(Common.CreateControlPos(mc));
                }
                _uctWid = this.Width;
                _uctHei = this.Height;
                // Set last: if anything above throws, the error goes to a message box captioned
                // with the method name, _bInit stays false and SizeChanged never rescales.
                _bInit = true;
            }
            catch (Exception ex)
            {
                Msg = ex.Message;
                MessageBox.Show(Msg,System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Scales every child by the ratio of the current size to the size recorded at
        /// construction, then swaps in a blank bitmap that matches the picture box's new size.
        /// </summary>
        private void uctPTNGuide_SizeChanged(object sender, EventArgs e)
        {
            // Size changes raised inside InitializeComponent come before _uctF0 and the base size
            // exist, so they are ignored.
            if (!_bInit) return;
            //--------------------------------------------------------設計時畫面縮放
            float tmpX = 0;
            float tmpY = 0;
            int mW, mH;
            int uctfSize = 10;
            int mEF = 0;
            // Setting Width or Height to a different value raises SizeChanged again, and the
            // nested call lays the controls out at the clamped size.
            Width = Math.Max(Width, _minLimitSize.Width);
            Height = Math.Max(Height, _minLimitSize.Height);

            // Float division, because _uctWid is a float. For example, if the control was 400 wide
            // and is now 600, tmpX is 1.5, so a child at Left 20 and 100 wide moves to Left 30 and
            // becomes 150 wide.
            tmpX = Width / _uctWid;
            tmpY = Height / _uctHei;

            SuspendLayout();
            foreach (Control ctl in Controls)
            {
                // Controls that have no snapshot (a negative index) keep their current bounds and
                // font.
                mEF = Common.SearchCtrlIndex(ctl, _uctF0);
                if (mEF >= 0)
                {
                    ctl.Left = (int)(tmpX * _uctF0[mEF].Left);
                    ctl.Top = (int)(tmpY * _uctF0[mEF].Top);

                    mW = (int)(tmpX * _uctF0[mEF].Width);
                    mH = (int)(tmpY * _uctF0[mEF].Height);
                    ctl.Size = new Size(mW, mH);
                    // The design font size is scaled by the smaller factor and kept between 9 and
                    // 12. For example, 9 × min(1.5, 1.2) = 10.8 becomes 10, and 9 × 0.8 = 7.2 is
                    // raised to 9.
                    uctfSize = (int)(_uctF0[mEF].FontSize * Math.Min(tmpX, tmpY));
                    if (uctfSize > 12)
                        uctfSize = 12;
                    if (uctfSize < 9)
                        uctfSize = 9;
                    Font f = new Font(_uctF0[mEF].FontName, uctfSize);
                    ctl.Font = f;
                    if (ctl is Label)
                    {
                        Label lbl = (Label)ctl;
                        if (lbl.BorderStyle == BorderStyle.None)
                        {
                            // Right-aligned labels without a border have their scaled right edge
                            // (Left + Width) kept fixed. The label's actual width is subtracted,
                            // and it can differ from mW when the label sizes itself.
                            if (lbl.TextAlign == ContentAlignment.BottomRight || lbl.TextAlign == ContentAlignment.MiddleRight || lbl.TextAlign == ContentAlignment.TopRight)
                            {
                                int mL = (int)(tmpX * (_uctF0[mEF].Left + _uctF0[mEF].Width));
                                mL = mL - lbl.Width;
                                lbl.Left = mL;
                            }
                        }
                    }
                }
            }
            // The background code draws its grid from these values, so they have to follow the
            // picture box's new size.
            this.Graph.mImage.Width = this.picBox.Width;
            this.Graph.mImage.Height = this.picBox.Height;

            // The new image is empty. The grid and the curve stay blank until ZikuReCal and
            // PaintImage run again.
            bMap = new Bitmap(this.picBox.Width, this.picBox.Height);
            Image oldImage = picBox.Image;
            picBox.Image = (Image)this.bMap.Clone();
            bMap.Dispose();
            // The old image is disposed only after it has been replaced, so the picture box never
            // shows an image that has already been disposed.
            if (oldImage != null) oldImage.Dispose();

            ResumeLayout();
        }

        #region <<< 跨執行緒存取控制項中加入以下方法 >>>
        /// <summary>
        /// When called from another thread, this runs itself on the picture box's thread through
        /// Invoke. The returned value is dropped, and the image is then read on the calling thread
        /// after Invoke returns.
        /// </summary>
        private Image picBox_Image()
        {
            if (picBox.InvokeRequired)
            {
                AddImgCallBack actUpdate = new AddImgCallBack(picBox_Image);
                // Invoke is synchronous, so the caller waits until the UI thread has run the
                // callback.
                picBox.Invoke(actUpdate);
            }
            else
            {
                return (picBox.Image);
            }
            return (picBox.Image);
        }
        /// <summary>
        /// Same marshalling pattern: the Refresh runs on the picture box's owning thread, and the
        /// caller blocks until it finishes.
        /// </summary>
        private void picBox_Refresh()
        {
            if (picBox.InvokeRequired)
            {
                PicRefressCallBack actUpdate = new PicRefressCallBack(picBox_Refresh);
                picBox.Invoke(actUpdate);
            }
            else
            {
                picBox.Refresh();
            }
        }
        #endregion

        /// <summary>
        /// Entry point used by the pColor setter to repaint the background.
        /// </summary>
        internal void ZikuReCal()
        {
            ZikuPaint();
        }

        /// <summary>
        /// Paints directly into the picture box's current image without calling Refresh.
        /// </summary>
        private void ZikuPaint() //繪製底圖
        {
            Graphics Graph0;

            Graph0 = Graphics.FromImage(picBox_Image());
            Graph0.SmoothingMode = Graph.mPen.SmoothingMode;
            float mLoc = 0;

            try
            {
                // Clearing wipes any curve that PaintImage drew earlier.
                Graph0.Clear(SystemColors.ButtonFace);
                for (int i = 1; i <= 16; i++)
                {
                    // Uses float division on the stored width. For example, a width of 320 puts
                    // line i at 20 × i, so i = 16 draws the line on the right edge at 320.
                    mLoc = (Graph.mImage.Width * i / 16);
                    Graph0.DrawLine(Pens.White, mLoc, 0, mLoc, Graph.mImage.Height);
                    // Label i is moved so that its left edge sits at the x of line i; the line at
                    // i = 16 has no label.
                    switch (i)
                    {
                        case 0:
                            lblStep0.Left = (int)mLoc;
                            break;
                        case 1:
                            lblStep1.Left = (int)mLoc;
                            break;
                        case 2:
                            lblStep2.Left = (int)mLoc;
                            break;
                        case 3:
                            lblStep3.Left = (int)mLoc;
                            break;
                        case 4:
                            lblStep4.Left = (int)mLoc;
                            break;
                        case 5:
                            lblStep5.Left = (int)mLoc;
                            break;
                        case 6:
                            lblStep6.Left = (int)mLoc;
                            break;
                        case 7:
                            lblStep7.Left = (int)mLoc;
                            break;
                        case 8:
                            lblStep8.Left = (int)mLoc;
                            break;
                        case 9:
                            lblStep9.Left = (int)mLoc;
                            break;
                        case 10:
                            lblStep10.Left = (int)mLoc;
                            break;
                        case 11:
                            lblStep11.Left = (int)mLoc;
                            break;
                        case 12:
                            lblStep12.Left = (int)mLoc;
                            break;
                        case 13:
                            lblStep13.Left = (int)mLoc;
                            break;
                        case 14:
                            lblStep14.Left = (int)mLoc;
                            break;
                        case 15:
                            lblStep15.Left = (int)mLoc;
                            break;
                    }
                }
            }
            finally
            {
                Graph0.Dispose();
            }

        }
        /// <summary>
        /// 波形圖
        /// </summary>
        /// <param name="fZenBff">資料</param>
        /// <param name="nStep">移動點數</param>
        /// <param name="bPend">True:結束訊號Fa(繪在最左端)</param>
        public void PaintImage(float[] fZenBff, int nStep = 0, bool bRun = false,bool bPend = false)
        {
            // Draws the curve for fZenBff into the current image and refreshes the picture box;
            // with bRun set, it also fills the steps up to nStep. The array must hold at least 17
            // values (indexes 0 to 16). The image is not cleared first.
            Point[] myPoint = new Point[16 * 2 + 2];
            Point[] myPointB = new Point[4];
            float mLoc = 0;
            float mLCT = 0;
            int iBW = 1;

            Graphics Graph0;
            Pen myPen;

            Graph0 = Graphics.FromImage(picBox_Image());
            Graph0.SmoothingMode = Graph.mPen.SmoothingMode;

            myPen = new Pen(Graph.mPen.Color, Graph.mPen.Width);


            // Maps each value to a height above the baseline at picBox.Height - 5. For example,
            // with 下限 0, 上限 100 and a height of 105, the value 50 gives 0.5 × 100 = 50, so Y = 100
            // - 50 = 50. When the two limits are equal, every value falls into one of the first
            // two branches, so there is no division by zero.
            for (int i = 0; i <= 16; i++)
            {
                if (fZenBff[i] >= this.Graph.mHani.上限)
                    mLoc = picBox.Height - 5;
                else if (fZenBff[i] <= this.Graph.mHani.下限)
                    mLoc = 0;
                else
                    mLoc = (fZenBff[i] - this.Graph.mHani.下限) / (this.Graph.mHani.上限 - this.Graph.mHani.下限) * (picBox.Height - 5);

                // Integer division, because both operands are int. For example, a width of 330
                // gives x = 20 for i = 1, not 20.625.
                mLCT = picBox.Width * i / 16;
                myPoint[i] = new Point((int)mLCT, picBox.Height - 5 - (int)mLoc);
                myPoint[i + 17] = new Point((int)mLCT, picBox.Height - 5);
            }

            // Sixteen segments join the 17 points from left to right.
            for (int i = 1; i <= 16; i++)
            {
                Graph0.DrawLine(myPen, myPoint[i - 1], myPoint[i]);
            }
            // Each fill is a quadrilateral from segment i down to the baseline, inset by iBW (1
            // pixel) at both ends and at the bottom.
            if (bRun)
            {
                // With nStep 0 only the first step is filled: Blue when bPend is set, LightBlue
                // otherwise.
                if (nStep == 0)
                {
                    myPointB[0].X = myPoint[0].X + iBW;
                    myPointB[0].Y = myPoint[0].Y + iBW;
                    myPointB[1].X = myPoint[1].X - iBW;
                    myPointB[1].Y = myPoint[1].Y + iBW;

                    myPointB[2].X = myPoint[1].X - iBW;
                    myPointB[2].Y = picBox.Height - 5 - iBW;
                    myPointB[3].X = myPoint[0].X + iBW;
                    myPointB[3].Y = picBox.Height - 5 - iBW;

                    if (bPend)
                    {
                        Graph0.FillPolygon(Brushes.Blue, myPointB);
                    }
                    else
                    {
                        Graph0.FillPolygon(Brushes.LightBlue, myPointB);
                    }

                }
                else
                {
                    // Every step before nStep is drawn as finished, in solid Blue.
                    for (int i = 0; i <= nStep - 1; i++)
                    {
                        myPointB[0].X = myPoint[i].X + iBW;
                        myPointB[0].Y = myPoint[i].Y + iBW;
                        myPointB[1].X = myPoint[i + 1].X - iBW;
                        myPointB[1].Y = myPoint[i + 1].Y + iBW;

                        myPointB[2].X = myPoint[i + 1].X - iBW;
                        myPointB[2].Y = picBox.Height - 5 - iBW;
                        myPointB[3].X = myPoint[i].X + iBW;
                        myPointB[3].Y = picBox.Height - 5 - iBW;
                        Graph0.FillPolygon(Brushes.Blue, myPointB);
                    }
                    // The current step reads myPoint[nStep + 1], so an nStep from 1 to 15 keeps
                    // the fill inside the 16 curve segments. It is Blue when bPend is set and
                    // LightBlue otherwise.
                    myPointB[0].X = myPoint[nStep].X + iBW;
                    myPointB[0].Y = myPoint[nStep].Y + iBW;
                    myPointB[1].X = myPoint[nStep + 1].X - iBW;
                    myPointB[1].Y = myPoint[nStep + 1].Y + iBW;

                    myPointB[2].X = myPoint[nStep + 1].X - iBW;
                    myPointB[2].Y = picBox.Height - 5 - iBW;
                    myPointB[3].X = myPoint[nStep].X + iBW;
                    myPointB[3].Y = picBox.Height - 5 - iBW;
                    if (bPend)
                    {
                        Graph0.FillPolygon(Brushes.Blue, myPointB);
                    }
                    else
                    {
                        Graph0.FillPolygon(Brushes.LightBlue, myPointB);
                    }
                }
            }
            myPen.Dispose();
            Graph0.Dispose();
            // Called directly, not through picBox_Refresh, so this call has to be made on the UI
            // thread.
            picBox.Refresh();
        }

        /// <summary>
        /// Attached to Load in InitializeComponent. It is empty, so all setup happens in the
        /// constructor and in SizeChanged.
        /// </summary>
        private void uctPTNGuide_Load(object sender, EventArgs e)
        {

        }

    }
}
