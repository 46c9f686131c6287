/*
 * Implements a chart user control that shows readings from configured devices and channels in a
 * data grid and a chart area, keeping all settings in a GraphSystemInfor object that is written to
 * XML when the parent form closes. InitializeUI builds the grid and drawing surfaces from the
 * system parameters. StartChart(true) then allocates the log buffers and starts logging, log
 * reading and two timers, and StartChart(false) stops them again. Callers push live values,
 * decimal places, units and scale limits through the Set methods, which look up the target by
 * bounds-checked index and return false when there is none. Most of these changes are not drawn at
 * once: they raise flag fields that ask for label, chart or file updates.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Serialization;

using System.Collections.Generic;

using System.ComponentModel;
//Add For Graph
using System.Drawing;
//Add for Thread
using System.Threading;

using GarlaVo.Properties;
using GarlaVo.CustomUI;

//04.15 追加
namespace GarlaVo
{
    public partial class Graph : UserControl
    {
        // Axis labels
        private List<Label> labelLeftAxisGrids;
        /// <summary>
        /// Labels for the right-hand axis grid lines, alongside the left-axis labels above and the
        /// rotated X-axis labels below.
        /// </summary>
        private List<Label> labelRightAxisGrids;
        private List<RotationLabel> labelXAxisGrids;

        // Flags
        private bool flgIniChart;
        /// <summary>
        /// True from StartChart(true) until StartChart(false).
        /// </summary>
        private bool flgChartRunning;
        private bool flgChartTimeSettingChanged;
        private bool flgChartSettingChanged;
        private bool flgGraphChanelChanged;
        private bool flgGraphDataChanged;
        public bool flgChartReLoad;
        public bool flgFileReload;
        public bool flgFileLoading;
        private bool flgXMLFileSave;
        /// <summary>
        /// Set by RefreshChart and by the decimal-point and unit setters to ask for the left axis
        /// labels to be rebuilt; nothing is redrawn at the moment the flag is set.
        /// </summary>
        private bool flgLeftAxisLabelUpdate;
        private bool flgRightAxisLabelUpdate;
        private bool flgXAxisLabelUpdate;
        private bool flgAutoModeTimeReset;
        public bool flgOnlinePaintChart;
        public bool flgLogDataReadStart;
        public bool flgLogThreadReset;
        private bool flgTimerUpdateRunning;
        private bool flgPaintimageRunning;

        /// <summary>
        /// Thread-pool timer, so its handler runs off the UI thread. It is created in the
        /// constructor but only enabled by StartChart(true).
        /// </summary>
        private System.Timers.Timer timerUpdate;
        private long autoStartTime;
        private long autoEndTime;
        private Bitmap bmap1;
        private Bitmap bmap2;
        public bool chart_dis;
        public bool cursor_dis;
        private int cursorX;
        private int cursorY;
        public bool run_restartflg;
        public bool onlineResetFlg;

        // Logging
        private ThreadChartLog _threadChartLog;
        private ThreadReadLogData _threadReadLog;
        /// <summary>
        /// Sized to 31 entries by each StartChart(true) call, which replaces any earlier array.
        /// </summary>
        public int[] log_iLine;
        /// <summary>
        /// Indexed as [31 slots, device count × channels per device + 1, samples per day];
        /// StartChart creates it only while it is still null.
        /// </summary>
        public string[, ,] logdatabf;
        /// <summary>
        /// Indexed as [31 slots, samples per day]; like logdatabf, it is allocated only once.
        /// </summary>
        public DateTime[,] LogiLineTime;
        private int Nichikan;
        public DateTime readLogStartDate;
        public bool ChartOnlinePainting;
        public bool ChartOnlineWriting;
        public bool MakingOnlineValue;
        public MaxMinDataType maxMinData;
        public int[,] OldRowOfOnline;

        // UI resize
        private int _uctWidth;
        private int _uctHeight;
        private List<ControlPositionType> _uctF0;
        private List<ControlPositionType> _uctF1;
        private List<ControlPositionType> _uctF2;
        private List<ControlPositionType> _uctF3;
        private List<ControlPositionType> _uctF4;
        public int[] DgvColomnsNewWidth;

        bool debugMode;
        bool valueUpdateCycle;
        bool[] dgvColomnsDisable;
        string dgvHeaderTextDeviceList;
        string dgvHeaderTextChanelList;
        GraphSystemInfor myGraphSystemInfor;
        Color buttonDefaultColor;
        Color buttonActiveColor;

        bool headerDeviceNameFix;
        bool derectInput;

        /// <summary>
        /// Starts as LimitMode.Custom, using LowCustomLimit and HighCustomLimit set in the
        /// constructor.
        /// </summary>
        LimitMode graphLimitMode;

        double lowCustomLimit;
        double highCustomLimit;

        Icon icon;

        int dgvWitdhDispMode;
        int[] dgvColomnsWidth;
        // ---------------------------------------------------------
        // Update_Chart
        int rightAxisAutoDisplay = 0;
        int rightAxisAutoDisplayCnt = 5;
        /// <summary>
        /// The visible devices in the order they appear in the grid's device combo box.
        /// ChangeDeviceName relies on a device's position in this list matching its item index in
        /// each combo cell.
        /// </summary>
        private List<DeviceInfor.DeviceNameInfor> deviceDispList = new List<DeviceInfor.DeviceNameInfor>();
        /// <summary>
        /// Channel names for the channel combo box, taken from the first device only.
        /// </summary>
        private List<string> chanelDispList = new List<string>();
        //----------------------------------------------------------
        public GrapParaType Graph_chart = new GrapParaType();
        //Cursors
        CursorDispMode cursor_val = CursorDispMode.Val_0;
        // File Writing
        public string LogSaveFilePath = string.Empty;
        private string _LoggingDir = string.Empty;
        private bool _bLogContinousFileFlag = false;
        private bool _bLogErrorFlag = false;
        private Int64 Logging_Count = 0;
        //---------04.15

        public Graph()
        {
            // The designer controls must exist before ReLocation and SaveSizes use their positions
            // and sizes.
            InitializeComponent();
            ReLocation();
            SaveSizes();

            // Both arrays are indexed by grid column number, so their length must cover every
            // column InitializeDgv adds.
            DgvColomnsDisable = new bool[DGV_INDEX.COLOUMNS_NUMBERS];
            DgvColomnsWidth = new int[DGV_INDEX.COLOUMNS_NUMBERS];
            GraphLimitMode = LimitMode.Custom;
            // The default custom limits are −100000 to 100000.
            LowCustomLimit = -100000;
            HighCustomLimit = 100000;
            timerUpdate = new System.Timers.Timer();
            timerUpdate.Elapsed += new System.Timers.ElapsedEventHandler(timerUpdateStick);
            // At 200 ms the value-update timer fires five times a second once StartChart enables
            // it. AutoReset makes it repeat rather than fire once.
            timerUpdate.Interval = 200;//msec
            timerUpdate.AutoReset = true;
            MyGraphSystemInfor = new GraphSystemInfor();
            this.Resize += new System.EventHandler(Graph_Resize);
        }

        #region Constuctor プロパティ

        public bool DebugMode
        {
            get { return this.debugMode; }
            set { this.debugMode = value; }
        }

        public int TimerUIInterval
        {
            get
            {
                return this.timer1UpdateUI.Interval;
            }
            set
            {

                // Values under 100 ms are raised to 100, so a setting of 50 gives a 100 ms UI
                // timer.
                if (value < 100)
                    value = 100;
                this.timer1UpdateUI.Interval = value;

            }
        }

        public double TimerThreadInterval
        {
            get
            {
                // timerUpdate is created in the constructor; the null check returns 0 instead of
                // throwing if it is ever missing.
                if (this.timerUpdate != null)
                    return this.timerUpdate.Interval;
                else
                    return 0;
            }
            set
            {

                // Clamped to at least 100 ms, the same floor the UI timer uses.
                if (value < 100)
                    value = 100;
                this.timerUpdate.Interval = value;

            }
        }

        public bool ValueUpdateCycle
        {
            get { return this.valueUpdateCycle; }
            set { this.valueUpdateCycle = value; }
        }

        public bool[] DgvColomnsDisable
        {
            get { return this.dgvColomnsDisable; }
            set { this.dgvColomnsDisable = value; }
        }

        /// <summary>
        /// Header text for the device column. InitializeDgv fills it from resources the first time
        /// it is null and keeps any earlier value after that.
        /// </summary>
        private string DgvHeaderTextDeviceList
        {
            get { return this.dgvHeaderTextDeviceList; }
            set { this.dgvHeaderTextDeviceList = value; }
        }

        private string DgvHeaderTextChanelList
        {
            get { return this.dgvHeaderTextChanelList; }
            set { this.dgvHeaderTextChanelList = value; }
        }

        public GraphSystemInfor MyGraphSystemInfor
        {
            get { return this.myGraphSystemInfor; }
            set { this.myGraphSystemInfor = value; }
        }

        public Color ButtonDefaultColor
        {
            get { return this.buttonDefaultColor; }
            set { this.buttonDefaultColor = value; }
        }

        public Color ButtonActiveColor
        {
            get { return this.buttonActiveColor; }
            set { this.buttonActiveColor = value; }
        }

        public bool HeaderDeviceNameFix
        {
            get { return this.headerDeviceNameFix; }
            set { this.headerDeviceNameFix = value; }
        }

        public bool DerectInput
        {
            get { return this.derectInput; }
            set { this.derectInput = value; }
        }

        public LimitMode GraphLimitMode
        {
            get { return this.graphLimitMode; }
            set { this.graphLimitMode = value; }
        }

        public double LowCustomLimit
        {
            get { return this.lowCustomLimit; }
            set { this.lowCustomLimit = value; }
        }

        public double HighCustomLimit
        {
            get { return this.highCustomLimit; }
            set { this.highCustomLimit = value; }
        }

        public Icon Icon
        {
            get { return this.icon; }
            set { this.icon = value; }
        }

        public int DgvWitdhDispMode
        {
            get { return this.dgvWitdhDispMode; }
            set { this.dgvWitdhDispMode = value; }
        }

        public int[] DgvColomnsWidth
        {
            get { return this.dgvColomnsWidth; }
            set { this.dgvColomnsWidth = value; }
        }

        #endregion

        //04.15
        #region InitializeUI, StartChart, RefreshChart

        public void InitializeUI()
        {
            try
            {
                // The flag is false while the chart is being built and is set true again in
                // finally, even if building throws.
                flgIniChart = false;

                // A failed parameter check is only written to the console; the graph is still
                // built from the parameters as they are.
                if (!this.MyGraphSystemInfor.MySystemParamater.VerifyParameter(true))
                {
                    System.Console.WriteLine("VerifyParameter Is FALSE");
                }

                CreatNewGraph();
            }
            catch (System.Exception ex)
            {
                // Exceptions are caught and logged so a failed build never reaches the caller.
                System.Console.WriteLine("InitializeUI: " + ex.Message.ToString());
            }
            finally
            {
                flgIniChart = true;
            }
        }
        public void StartChart(bool runFlg)
        {
            if (runFlg)
            {
                // StartChart(true) always replaces this array, but the two buffers below are
                // reused if they already exist.
                log_iLine = new int[31];
                // SampleTimeMin is read as seconds unless the sample mode is Minute. Example: 1 in
                // Minute mode gives 60 s, so 86400 / 60 = 1440 samples per day.
                int sampleSeconds = MyGraphSystemInfor.MySystemParamater.MyChartInfor.SampleTimeMin;
                if (MyGraphSystemInfor.MySystemParamater.MyChartInfor.SampleMode == ChartInfor.sampleMode.Minute)
                    sampleSeconds = sampleSeconds * 60;
                int samplesPerDay = ((24 * 60 * 60) / sampleSeconds);//1日のサンプリング数

                // Only allocated while null, so a later start with a different sample time keeps
                // the first size.
                if (LogiLineTime == null)
                    LogiLineTime = new DateTime[31, samplesPerDay];

                if (logdatabf == null)
                {
                    // One row per channel on each connected device; the array's second dimension
                    // has one more slot than this count.
                    int chanelCount = MyGraphSystemInfor.MySystemParamater.DeviceConnect * MyGraphSystemInfor.MySystemParamater.ChanelNoMax;
                    logdatabf = new string[31, chanelCount + 1, samplesPerDay];
                }
                // The running flag is set before logging, log reading and the timers start, which
                // happen in that order.
                flgChartRunning = true;

                //Logging Start
                StartLogging(true);
                //Read logging Start
                StartReadLogData(true);
                //ValueUpdate
                timerUpdate.Enabled = true;

                //UI更新確認タイマーを設定
                timer1UpdateUI.Start();

            }
            else
            {
                // Shutdown runs in the opposite order: timers stop first, then the running flag is
                // cleared, then logging and log reading stop.
                timer1UpdateUI.Stop();
                timerUpdate.Enabled = false;
                flgChartRunning = false;
                StartLogging(false);
                StartReadLogData(false);
            }
        }

        //04.15
        public void RefreshChart()
        {
            // Only raises request flags for the three axis label sets and the chart; nothing is
            // drawn here.
            flgLeftAxisLabelUpdate = true;
            flgRightAxisLabelUpdate = true;
            flgXAxisLabelUpdate = true;
            flgChartReLoad = true;
        }
        #endregion
        //04.25 useDet
        #region ChangeDeviceName, SetValue, SetDecimalPoint, SetUnit, SetScalLow, SetScalHigh, ResetGraphScale

        // 04.25 官能団名称 変更
        public void ChangeDeviceName(int index, string name)
        {
            // Out-of-range indexes and unchanged names are ignored.
            if (index >= 0 && index < MyGraphSystemInfor.MySystemParamater.DeviceInforList.Count)
            {
                if (MyGraphSystemInfor.MySystemParamater.DeviceInforList[index].DeviceName != name)
                {
                    MyGraphSystemInfor.MySystemParamater.DeviceInforList[index].DeviceName = name;

                    // Finds the device's name object among the devices currently listed in the
                    // grid. A device hidden from the grid returns −1 and only its stored name
                    // changes.
                    int dispIndex = deviceDispList.IndexOf(MyGraphSystemInfor.MySystemParamater.DeviceInforList[index].MyDeviceNameInfor);

                    if (dispIndex >= 0)
                    {
                        if (dispIndex < deviceDispList.Count)
                            deviceDispList[dispIndex].Name = name;
                        for (int i = 0; i < DataGridView1.RowCount; i++)
                        {
                            // Assumes the device column holds combo box cells, which is how
                            // InitializeDgv builds it.
                            DataGridViewComboBoxCell ddlcell = (DataGridViewComboBoxCell)this.DataGridView1[DGV_INDEX.DEVICE_LIST, i];
                            if (ddlcell.Items != null)
                                if (dispIndex < ddlcell.Items.Count)
                                    if (ddlcell.Value != null)
                                        if (dispIndex == ddlcell.Items.IndexOf(ddlcell.Value))
                                        {
                                            // The cell value is cleared and then set again so the
                                            // cell takes a fresh assignment and shows the new
                                            // Name. Only rows whose selected item is at the
                                            // renamed position are touched.
                                            ddlcell.Value = null;
                                            ddlcell.Value = deviceDispList[dispIndex];
                                        }
                        }
                        DataGridView1.RefreshEdit();
                        // The renamed device is marked for saving to the settings file.
                        flgXMLFileSave = true;
                    }
                }
            }
        }
        public bool SetValue(int DeviceNo, int ChanelNo, double Value)
        {
            // Returns false when the device or channel index is out of range; the same lookup
            // guards every per-channel setter below.
            ChanelInfor chInf = IsAxistChanel(DeviceNo, ChanelNo);
            if (chInf != null)
            {
                chInf.Value(Value);
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool SetValue(int DeviceNo, int ChanelNo, int Value)
        {
            ChanelInfor chInf = IsAxistChanel(DeviceNo, ChanelNo);
            if (chInf != null)
            {
                // Integer input is read as a fixed-point value with the channel's decimal places.
                // Example: 1234 with DecimalPoint 2 gives 12.34.
                double calValue = Value;
                calValue /= Math.Pow(10, chInf.DecimalPoint);
                chInf.Value(calValue);

                return true;
            }
            else
            {
                return false;
            }
        }
        public bool SetValue(int DeviceNo, int ChanelNo, string Value)
        {
            ChanelInfor chInf = IsAxistChanel(DeviceNo, ChanelNo);
            if (chInf != null)
            {
                chInf.Value(Value);
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Applies the same decimal places to every channel of one device and always asks for both
        /// axis label sets to be rebuilt, even if nothing changed.
        /// </summary>
        public bool SetDecimalPoint(int DeviceNo, byte Value)
        {
            if (DeviceNo < MyGraphSystemInfor.MySystemParamater.DeviceInforList.Count && DeviceNo >= 0)
            {
                foreach (ChanelInfor chInf in MyGraphSystemInfor.MySystemParamater.DeviceInforList[DeviceNo].ChanelInforList)
                {
                    chInf.DecimalPoint = Value;
                }
                flgRightAxisLabelUpdate = true;
                flgLeftAxisLabelUpdate = true;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Asks for new labels only when the channel's decimal places actually change.
        /// </summary>
        public bool SetDecimalPoint(int DeviceNo, int ChanelNo, byte Value)
        {
            ChanelInfor chInf = IsAxistChanel(DeviceNo, ChanelNo);
            if (chInf != null)
            {
                if (chInf.DecimalPoint != Value)
                {
                    chInf.DecimalPoint = Value;
                    flgRightAxisLabelUpdate = true;
                    flgLeftAxisLabelUpdate = true;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// When flg is true and the value changes, the axes of every graph channel bound to this
        /// device and channel are rescaled. The label flags are raised even when the value is
        /// unchanged.
        /// </summary>
        public bool SetDecimalPoint(int DeviceNo, int ChanelNo, byte Value, bool flg)
        {
            byte OldValue;
            ChanelInfor chInf = IsAxistChanel(DeviceNo, ChanelNo);
            if (chInf != null)
            {
                
                // The old value is kept so the rescale factor can be worked out after the new
                // value is stored.
                OldValue = chInf.DecimalPoint;
                chInf.DecimalPoint = Value;
                if (flg && OldValue != chInf.DecimalPoint)
                {
                        foreach (GraphChanelInfor gCinf in MyGraphSystemInfor.MySystemParamater.GraphChanelInforList)
                        {
                            if (gCinf.DeviceSelected == DeviceNo && gCinf.ChanelSelected == ChanelNo)
                            {
                                // When decimal places grow, the stored low and high axes are
                                // divided by ten for each extra place, and multiplied when they
                                // shrink. Example: going from 1 to 2 places multiplies by
                                // 10^(1-2) = 0.1.
                                gCinf.LowAxis *= Math.Pow(10, OldValue - chInf.DecimalPoint);
                                gCinf.HighAxis *= Math.Pow(10, OldValue - chInf.DecimalPoint);
                            }
                        }
                    }
                flgRightAxisLabelUpdate = true;
                flgLeftAxisLabelUpdate = true;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same as the per-channel version with flg, applied in turn to every channel of the
        /// device. Each channel's own old value drives the factor for its bound graph channels.
        /// </summary>
        public bool SetDecimalPoint(int DeviceNo, byte Value, bool flg)
        {
            if (DeviceNo < MyGraphSystemInfor.MySystemParamater.DeviceInforList.Count && DeviceNo >= 0)
            {
                byte OldValue;
                foreach (ChanelInfor chInf in MyGraphSystemInfor.MySystemParamater.DeviceInforList[DeviceNo].ChanelInforList)
                {
                    OldValue = chInf.DecimalPoint;
                    chInf.DecimalPoint = Value;
                    if (flg && OldValue != chInf.DecimalPoint)
                    {
                        foreach (GraphChanelInfor gCinf in MyGraphSystemInfor.MySystemParamater.GraphChanelInforList)
                        {
                            if (gCinf.DeviceSelected == DeviceNo && gCinf.ChanelSelected == chInf.ChanelNo)
                            {
                                // Example: going from 2 to 0 decimal places multiplies both axes
                                // by 10^2 = 100.
                                gCinf.LowAxis *= Math.Pow(10, OldValue - chInf.DecimalPoint);
                                gCinf.HighAxis *= Math.Pow(10, OldValue - chInf.DecimalPoint);
                            }
                        }
                    }
                }
                flgRightAxisLabelUpdate = true;
                flgLeftAxisLabelUpdate = true;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Label flags are raised only when the unit text differs from the current one.
        /// </summary>
        public bool SetUnit(int DeviceNo, int ChanelNo, string Value)
        {
            ChanelInfor chInf = IsAxistChanel(DeviceNo, ChanelNo);
            if (chInf != null)
            {
                if (chInf.Unit != Value)
                {
                    chInf.Unit = Value;
                    flgRightAxisLabelUpdate = true;
                    flgLeftAxisLabelUpdate = true;
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool SetScalLow(int DeviceNo, int ChanelNo, double Value)
        {
            ChanelInfor chInf = IsAxistChanel(DeviceNo, ChanelNo);
            if (chInf != null)
            {
                chInf.LowLimit = Value;
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool SetScalLow(int DeviceNo, int ChanelNo, int Value)
        {
            ChanelInfor chInf = IsAxistChanel(DeviceNo, ChanelNo);
            if (chInf != null)
            {
                // Scaled like the integer SetValue. Example: 5000 with DecimalPoint 1 gives a low
                // limit of 500.0.
                double calValue = Value;
                calValue /= Math.Pow(10, chInf.DecimalPoint);
                chInf.LowLimit = calValue;
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool SetScalLow(int DeviceNo, int ChanelNo, string Value)
        {
            ChanelInfor chInf = IsAxistChanel(DeviceNo, ChanelNo);
            if (chInf != null)
            {
                // Parsing of the text is left to ChanelInfor.SetLowLimit.
                chInf.SetLowLimit(Value);

                return true;
            }
            else
            {
                return false;
            }
        }

        public bool SetScalHigh(int DeviceNo, int ChanelNo, double Value)
        {
            ChanelInfor chInf = IsAxistChanel(DeviceNo, ChanelNo);
            if (chInf != null)
            {
                chInf.HighLimit = Value;
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool SetScalHigh(int DeviceNo, int ChanelNo, int Value)
        {
            ChanelInfor chInf = IsAxistChanel(DeviceNo, ChanelNo);
            if (chInf != null)
            {
                // Example: -25 with DecimalPoint 1 gives a high limit of -2.5.
                double calValue = Value;
                calValue /= Math.Pow(10, chInf.DecimalPoint);
                chInf.HighLimit = calValue;
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool SetScalHigh(int DeviceNo, int ChanelNo, string Value)
        {
            ChanelInfor chInf = IsAxistChanel(DeviceNo, ChanelNo);
            if (chInf != null)
            {
                chInf.SetHighLimit(Value);
                return true;
            }
            else
            {
                return false;
            }
        }

        // 04.25 Added
        public void ResetGraphScale(int DeviceNo, int ChanelNo, int flgs)
        {
            // Copies the channel's low and high limits into the axis range of graph channels. A
            // negative flgs resets every graph channel bound to this device and channel. Otherwise
            // flgs is the index of one graph channel, which is reset only if it is bound to this
            // device and channel.
            ChanelInfor chInf = IsAxistChanel(DeviceNo, ChanelNo);
            bool reset = false;
            if (chInf != null)
            {
                if (flgs < 0)
                {
                    foreach (GraphChanelInfor gC in MyGraphSystemInfor.MySystemParamater.GraphChanelInforList)
                    {
                        if (gC.DeviceSelected == DeviceNo && gC.ChanelSelected == ChanelNo)
                        {
                            gC.LowAxis = chInf.LowLimit;
                            gC.HighAxis = chInf.HighLimit;
                            reset = true;
                        }
                    }
                }
                else if (flgs < MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count)
                {
                    GraphChanelInfor gC = MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[flgs];
                    if (gC.DeviceSelected == DeviceNo && gC.ChanelSelected == ChanelNo)
                    {
                        gC.LowAxis = chInf.LowLimit;
                        gC.HighAxis = chInf.HighLimit;
                        reset = true;
                    }
                }
                // Chart data is flagged as changed only when at least one axis was actually reset.
                if (reset)
                {
                    flgGraphDataChanged = true;
                }
            }
        }

        /// <summary>
        /// Bounds-checked lookup of a device's channel by index. It returns null for any negative
        /// or out-of-range index instead of throwing.
        /// </summary>
        private ChanelInfor IsAxistChanel(int DeviceNo, int ChanelNo)
        {
            if (DeviceNo >= 0 && ChanelNo >= 0)
            {
                if (DeviceNo < MyGraphSystemInfor.MySystemParamater.DeviceInforList.Count)
                {
                    DeviceInfor devInf = MyGraphSystemInfor.MySystemParamater.DeviceInforList[DeviceNo];
                    if (ChanelNo < devInf.ChanelInforList.Count)
                    {
                        return devInf.ChanelInforList[ChanelNo];
                    }
                }
            }
            return null;
        }
        #endregion

        #region ReLocation, CreatNewGraph, InitializeDgv

        private void ReLocation()
        {
            // Lines the settings and cursor group boxes up with the left edge of the time-setting
            // group box.
            groupBoxChartSettings.Left = groupBoxChartTimeSetting.Left;
            groupBoxCursors.Left = groupBoxChartTimeSetting.Left;
        }

        private void CreatNewGraph()
        {
            // Builds the settings panels, button colors, grid and picture in this order; the grid
            // reads the chart settings, such as CursorsVisible.
            InitializeUIasChartTimeSettings();
            InitializeUIasChartSettings();
            InitializeUIasCursorsSettings();
            InitializeButtonColor();
            InitializeDgv();
            InitializePicture();
        }

        private void Graph_Load(object sender, EventArgs e)
        {
            // Hooked on Load rather than in the constructor because ParentForm is only available
            // once the control is on a form.
            if (this.ParentForm != null)
                this.ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are written to XML every time the parent form closes.
            MyGraphSystemInfor.XMLWrite();
        }

        /// <summary>
        /// Rebuilds every grid column and row from scratch. The columns are added in a fixed order:
        /// display, color, device, channel, low, high, value, min, max, average, cursors, unit,
        /// giving indexes 0 to 11. The DGV_INDEX constants and the hard-coded 10 below depend on
        /// that order.
        /// </summary>
        private void InitializeDgv()
        {
            ChartInfor chartInf = MyGraphSystemInfor.MySystemParamater.MyChartInfor;
            DataGridView1.Rows.Clear();
            DataGridView1.Columns.Clear();
            int colNo = -1;

            // Display
            colNo = DataGridView1.Columns.Add(new DataGridViewCheckBoxColumn());
            DataGridView1.Columns[colNo].HeaderText = Resources.uiTxtDgvDispplay;

            // Color
            colNo = DataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
            DataGridView1.Columns[colNo].HeaderText = Resources.uiTxtDgvColor;

            // Device
            DataGridViewComboBoxColumn deviceColumn = new DataGridViewComboBoxColumn();
            deviceColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            deviceDispList.Clear();
            // Only the first DeviceConnect devices are considered, and hidden ones are left out of
            // the combo box.
            for (int devNo = 0; devNo < MyGraphSystemInfor.MySystemParamater.DeviceConnect; devNo++)
            {
                if (MyGraphSystemInfor.MySystemParamater.DeviceInforList[devNo].Visible)
                    deviceDispList.Add(MyGraphSystemInfor.MySystemParamater.DeviceInforList[devNo].MyDeviceNameInfor);
            }
            foreach (DeviceInfor.DeviceNameInfor devName in deviceDispList)
            {
                deviceColumn.Items.Add(devName);
            }
            // Items are shown by their Name property and stored as the cell value through their
            // Self property.
            deviceColumn.DisplayMember = "Name";
            deviceColumn.ValueMember = "Self";
            colNo = DataGridView1.Columns.Add(deviceColumn);
            if (DgvHeaderTextDeviceList == null)
                DgvHeaderTextDeviceList = Resources.uiTxtDgvDevice;
            DataGridView1.Columns[colNo].HeaderText = DgvHeaderTextDeviceList;

            // Chanel
            DataGridViewComboBoxColumn chanelColumn = new DataGridViewComboBoxColumn();
            chanelColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            chanelDispList.Clear();
            // Channel choices come from the first device only; with no devices the channel combo
            // box stays empty.
            if (MyGraphSystemInfor.MySystemParamater.DeviceInforList.Count > 0)
            {
                DeviceInfor firstDevice = MyGraphSystemInfor.MySystemParamater.DeviceInforList[0];
                for (int chNo = 0; chNo < firstDevice.ChanelInforList.Count; chNo++)
                {
                    if (firstDevice.ChanelInforList[chNo].Visible)
                        chanelDispList.Add(firstDevice.ChanelInforList[chNo].ChanelName);
                }
                foreach (string chName in chanelDispList)
                {
                    chanelColumn.Items.Add(chName);
                }
            }
            colNo = DataGridView1.Columns.Add(chanelColumn);
            if (DgvHeaderTextChanelList == null)
                DgvHeaderTextChanelList = Resources.uiTxtDgvChanel;
            DataGridView1.Columns[colNo].HeaderText = DgvHeaderTextChanelList;

            // Low limit
            colNo = DataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
            DataGridView1.Columns[colNo].HeaderText = Resources.uiTxtDgvLowLimit;
            // Limit cells can be typed into only when DerectInput is set.
            DataGridView1.Columns[colNo].ReadOnly = !DerectInput;

            // High limit
            colNo = DataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
            DataGridView1.Columns[colNo].HeaderText = Resources.uiTxtDgvHighLimit;
            DataGridView1.Columns[colNo].ReadOnly = !DerectInput;

            // Value
            colNo = DataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
            DataGridView1.Columns[colNo].HeaderText = Resources.uiTxtDgvValue;

            // Min value
            colNo = DataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
            DataGridView1.Columns[colNo].HeaderText = Resources.uiTxtDgvMinValue;

            // Max value
            colNo = DataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
            DataGridView1.Columns[colNo].HeaderText = Resources.uiTxtDgvMaxValue;

            // Average value
            colNo = DataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
            DataGridView1.Columns[colNo].HeaderText = Resources.uiTxtDgvAverageValue;

            // Cursors
            colNo = DataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
            DataGridView1.Columns[colNo].HeaderText = Resources.uiTxtDgvCursors;

            // Unit
            colNo = DataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
            DataGridView1.Columns[colNo].HeaderText = Resources.uiTxtDgvUnit;
            DataGridView1.Columns[colNo].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Each column is hidden when its entry in DgvColomnsDisable is set. The cursor column,
            // index 10, also needs CursorsVisible.
            for (int col = 0; col < DataGridView1.Columns.Count; col++)
            {
                if (col == 10)
                    DataGridView1.Columns[col].Visible = chartInf.CursorsVisible && !DgvColomnsDisable[col];
                else
                    DataGridView1.Columns[col].Visible = !DgvColomnsDisable[col];
            }
            ResizeGgvColumns();

            DataGridView1.Rows.Clear();
            // One grid row is added for each configured graph channel.
            for (int row = 0; row < MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count; row++)
            {
                DataGridView1.Rows.Add();
            }
            DataGridView1.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            foreach (DataGridViewColumn column in DataGridView1.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // The color, value, min, max, average, cursor and unit columns can never be edited,
            // whatever DgvColomnsDisable says.
            DataGridView1.Columns[DGV_INDEX.COLOR].ReadOnly = true;
            DataGridView1.Columns[DGV_INDEX.VALUE].ReadOnly = true;
            DataGridView1.Columns[DGV_INDEX.MIN_VALUE].ReadOnly = true;
            DataGridView1.Columns[DGV_INDEX.MAX_VALUE].ReadOnly = true;
            DataGridView1.Columns[DGV_INDEX.AVERAGE_VALUE].ReadOnly = true;
            DataGridView1.Columns[DGV_INDEX.CURSORS].ReadOnly = true;
            DataGridView1.Columns[DGV_INDEX.UNIT].ReadOnly = true;

            // Restores the saved selection, or sets the saved index to −1 when it no longer points
            // at a row.
            if (chartInf.GraphChanelSelectedIndex >= 0 && chartInf.GraphChanelSelectedIndex < DataGridView1.Rows.Count)
                DataGridView1.CurrentCell = DataGridView1[DGV_INDEX.DISPLAY, chartInf.GraphChanelSelectedIndex];
            else
                chartInf.GraphChanelSelectedIndex = -1;

            // New rows are allowed only while there are fewer graph channels than GraphChanelMax,
            // so a full grid accepts no more rows.
            DataGridView1.AllowUserToAddRows = MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count < chartInf.GraphChanelMax;
            DataGridView1.AllowUserToDeleteRows = true;

            // Cell contents are filled only after every column and row exists.
            UpdateDataToDgv();
            // The resize handler is added once, however often the grid is built.
            DataGridView1.Resize -= new System.EventHandler(DataGridView1_Resize);
            DataGridView1.Resize += new System.EventHandler(DataGridView1_Resize);
            ResizeGgvColumns();
        }
        #endregion
    }
}
