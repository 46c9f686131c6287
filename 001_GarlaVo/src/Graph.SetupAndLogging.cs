/*
 * Sizes the channel grid's columns, fills each grid row from the shared device and channel
 * settings, and prepares the chart-time, chart and cursor panels from the shared chart settings.
 * Data flows from MyGraphSystemInfor.MySystemParamater into the controls. A stored value that
 * falls outside what a control offers is clamped, or replaced by the control's first choice, and
 * that replacement is written back into the shared settings. Logging runs WriteLogData, then
 * LoggingProc, then LogWriteHeader (for a new file only) and LogWriteData. That chain produces one
 * CSV file per day and updates per-channel min/max/average statistics in maxMinData along the way.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GarlaVo.Properties;

namespace GarlaVo
{
    /// <summary>
    /// 表示器
    /// </summary>
    public partial class Graph : UserControl
    {
        #region イベント

        #region dgv

        #region と横幅表示モード

        /// <summary>
        /// dgvの列の横幅値をリサイズ
        /// </summary>
        private void ResizeGgvColumns()
        {
            DataGridView1.ScrollBars = ScrollBars.Vertical;

            // Space left for data columns is the grid width minus the row header strip.
            var width = DataGridView1.Width - DataGridView1.RowHeadersWidth;

            // ScrollBars was just set to Vertical, so the test inside always holds: if the grid
            // hosts a VScrollBar child, one system scroll bar width is taken off. The break stops
            // after the first such child.
            foreach (var scrollBar in DataGridView1.Controls.OfType<VScrollBar>())
            {
                var scrollBars = DataGridView1.ScrollBars;
                if (scrollBars == ScrollBars.Vertical
                    || scrollBars == ScrollBars.Both)
                    width -= SystemInformation.VerticalScrollBarWidth;
                break;
            }

            // Mode 1 uses this as a count of visible columns; the default mode uses it as a sum of
            // column weights.
            var visibleCount = 0;

            // DgvWitdhDispMode picks the layout: 1 splits the width evenly, 2 uses stored
            // per-mille widths, and any other value uses fixed weights.
            switch (DgvWitdhDispMode)
            {
                case 1:
                    //全部見えるよう
                    for (var i = 0; i < DataGridView1.Columns.Count; i++)
                    {
                        if (DataGridView1.Columns[i].Visible)
                        {
                            visibleCount++;
                        }
                    }
                    // Every column, hidden or not, gets the same share, e.g. 1200 px over 10
                    // visible columns gives 120 px each.
                    for (var i = 0; i < DataGridView1.Columns.Count; i++)
                    {
                        DataGridView1.Columns[i].Width = width / visibleCount;
                    }

                    //チャンネル名を広げます
                    if (DataGridView1.Columns.Count > 9)
                    {
                        // With more than nine columns the average column is widened by 35%, e.g.
                        // 120 becomes 162. The device and channel columns are then doubled, so the
                        // total can exceed the available width; the horizontal bar restored at the
                        // end lets it scroll.
                        var nWidth = 1.35f;
                        nWidth *= DataGridView1.Columns[DGV_INDEX.AVERAGE_VALUE].Width;
                        DataGridView1.Columns[DGV_INDEX.AVERAGE_VALUE].Width = (int) nWidth;
                    }
                    if (DataGridView1.Columns.Count > 2)
                        DataGridView1.Columns[DGV_INDEX.DEVICE_LIST].Width *= 2;
                    if (DataGridView1.Columns.Count > 3)
                        DataGridView1.Columns[DGV_INDEX.CHANEL_LIST].Width *= 2;

                    break;
                case 2:
                    //設定值
                    for (int i = 0; i < DataGridView1.Columns.Count; i++)
                    {
                        // DgvColomnsWidth holds thousandths of the whole control's width, not of
                        // the data area. For example, with a control 800 px wide, a stored 150
                        // gives 120 px; zero or negative falls back to 120 per mille, i.e. 96 px.
                        if (DgvColomnsWidth[i] > 0)
                            DataGridView1.Columns[i].Width = DgvColomnsWidth[i] * this.Size.Width / 1000;
                        else
                            DataGridView1.Columns[i].Width = 120 * this.Size.Width / 1000;
                    }
                    break;
                default:
                    //少し幅を調整します
                    var dgvColWitdh = new[] {8, 6, 18, 12, 12, 12, 10, 12, 12, 15, 10, 8};
                    for (var i = 0; i < DataGridView1.Columns.Count; i++)
                    {
                        if (DataGridView1.Columns[i].Visible)
                        {
                            // Only visible columns add their weight. With all twelve visible the
                            // sum is 135, so a 1350 px area gives column 2 a width of 1350*18/135
                            // = 180 px. Multiplying before dividing keeps the integer result from
                            // truncating to zero.
                            visibleCount += dgvColWitdh[i];
                        }
                    }
                    // Skips the division when no column is visible, leaving widths unchanged.
                    if (visibleCount > 0)
                    {
                        for (var i = 0; i < DataGridView1.Columns.Count; i++)
                        {
                            DataGridView1.Columns[i].Width = width*dgvColWitdh[i]/visibleCount;
                        }
                    }
                    break;
            }
            // Restores both bars after sizing so that widened columns can still scroll
            // horizontally.
            DataGridView1.ScrollBars = ScrollBars.Both;
        }


        /// <summary>
        /// dgv　データ表示情報　更新
        /// </summary>
        public bool UpdateDataToDgv()
        {
            // Refreshes every channel row and reports false if any single row failed; a failing
            // row does not stop the remaining rows from being updated.
            bool rt = true;
            for (int i = 0; i < MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count; i++)
            {
                var graphChanelInfor = MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[i];
                if (!UpdateDataToDgv(graphChanelInfor, i))
                    rt = false;
            }

            return rt;
        }

        /// <summary>
        /// dgv　データ表示情報　更新
        /// </summary>
        /// <param name="graphChanelInfor">更新用データ</param>
        /// <param name="chanelIndex">dgv表示位置　縦Index</param>
        private bool UpdateDataToDgv(GraphChanelInfor graphChanelInfor, int chanelIndex)
        {
            // The grid row index equals the channel's index in GraphChanelInforList, so the grid
            // must already hold at least that many rows.
            int nIndex = chanelIndex;
            bool rt = true;
            if (nIndex < MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count)
            {
                try
                {
                    // The list indexer throws when DeviceSelected is out of range; the catch below
                    // turns that into a false result for this row.
                    DeviceInfor deviceInfor =
                        MyGraphSystemInfor.MySystemParamater.DeviceInforList[graphChanelInfor.DeviceSelected];

                    #region DGV　表示 Cell作成

                    //表示チェック
                    var theCheckbox = (DataGridViewCheckBoxCell) DataGridView1[DGV_INDEX.DISPLAY, nIndex];
                    // The row's display checkbox mirrors DisplayEnable.
                    theCheckbox.Value = graphChanelInfor.DisplayEnable;

                    //カラー                                            
                    var colorTextBox = (DataGridViewTextBoxCell) DataGridView1[DGV_INDEX.COLOR, nIndex];
                    colorTextBox.Style.BackColor = graphChanelInfor.GetRGBColor();
                    // Matching the selection colour keeps the channel colour visible while the
                    // cell is selected.
                    colorTextBox.Style.SelectionBackColor = colorTextBox.Style.BackColor;

                    #region デバイス
                    var deviceCell = (DataGridViewComboBoxCell) DataGridView1[DGV_INDEX.DEVICE_LIST, nIndex];
                    // Clearing Value before Items stops the combo cell from holding a value that
                    // is no longer among its items.
                    deviceCell.Value = null;
                    deviceCell.Items.Clear();
                    deviceCell.FlatStyle = FlatStyle.System;

                    foreach (var sysdeviceInfor in MyGraphSystemInfor.MySystemParamater.DeviceInforList)
                    {
                        // At most DeviceConnect entries are offered and hidden devices are skipped
                        // without counting. For example, with DeviceConnect 2 and devices visible,
                        // hidden, visible, the first and third are listed.
                        if (deviceCell.Items.Count >= MyGraphSystemInfor.MySystemParamater.DeviceConnect)
                            break;
                        if (sysdeviceInfor.Visible)
                            deviceCell.Items.Add(sysdeviceInfor.MyDeviceNameInfor);
                    }

                    // Items are DeviceNameInfor objects: the cell shows each item's Name property
                    // and takes its value from the Self property.
                    deviceCell.DisplayMember = "Name";
                    deviceCell.ValueMember = "Self";
                    //ソート
                    deviceCell.Sorted = false;

                    // The stored device is kept only if it is among the offered items.
                    if (deviceCell.Items.IndexOf(
                        MyGraphSystemInfor.MySystemParamater.DeviceInforList[graphChanelInfor.DeviceSelected].
                            MyDeviceNameInfor) >= 0)
                    {
                        deviceCell.Value =
                            MyGraphSystemInfor.MySystemParamater.DeviceInforList[graphChanelInfor.DeviceSelected].
                                MyDeviceNameInfor;
                    }
                    else
                    {
                        // Otherwise the first offered device is shown and its Index is written
                        // back into DeviceSelected, so the saved setting changes; with no items
                        // the cell stays empty and DeviceSelected is untouched.
                        if (deviceCell.Items.Count > 0)
                        {
                            var item = deviceCell.Items[0] as DeviceInfor.DeviceNameInfor;
                            deviceCell.Value = item;
                            graphChanelInfor.DeviceSelected = item.Index;
                        }
                    }
                    #endregion

                    #region チャンネル名前
                    //チャンネル名前
                    var chanelCell = (DataGridViewComboBoxCell) DataGridView1[DGV_INDEX.CHANEL_LIST, nIndex];
                    //チャンネル名変更後デバイスが変更される可能性ある
                    chanelCell.Value = null;
                    // Channel items are rebuilt on every update because the device shown in this
                    // row may have changed.
                    chanelCell.Items.Clear();
                    var chanelNameList = deviceInfor.ChanelNameDispList();//チャンネル名の表示用のリスト
                    foreach (var chanelName in chanelNameList)
                    {
                        chanelCell.Items.Add(chanelName);
                    }
                    //設定
                    if (chanelCell.Items.Count > 0)
                    {
                        // The display list fills the combo, while this data list maps a chosen
                        // name back to a ChanelSelected index.
                        var chanelNameDataList = deviceInfor.ChanelNameList();//チャンネル名のデータ用のリスト
                        // Throws when ChanelSelected is outside the device's channel list; that is
                        // caught below and the row reports false.
                        var chanelname = deviceInfor.ChanelInforList[graphChanelInfor.ChanelSelected].ChanelName;//選択したチャンネル名
                        int indexcp = chanelCell.Items.IndexOf(chanelname);

                        #region 設定値の有無を確認

                        if (indexcp >= 0)
                        {
                            chanelCell.Value = chanelname;
                        }
                        else
                        {
                            // Falls back to the first display name. IndexOf yields -1 if that name
                            // is absent from the data list, and the range check below then leaves
                            // the value columns untouched.
                            chanelCell.Value = chanelCell.Items[0];
                            chanelname = chanelCell.Value as string;
                            graphChanelInfor.ChanelSelected = chanelNameDataList.IndexOf(chanelname);
                        }
                        #endregion
                    }
                    #endregion

                    //表示グラフ線
                    if (graphChanelInfor.ChanelSelected >= 0 && graphChanelInfor.ChanelSelected < deviceInfor.ChanelInforList.Count)
                    {
                        ChanelInfor chanelInfor =
                                deviceInfor.ChanelInforList[graphChanelInfor.ChanelSelected];
                        // Axis limits are formatted by the channel's own MakeText; the live value,
                        // min, max and average cells are blanked here.
                        DataGridView1[DGV_INDEX.LOW_LIMIT, nIndex].Value = chanelInfor.MakeText(graphChanelInfor.LowAxis);
                        DataGridView1[DGV_INDEX.HIGH_LIMIT, nIndex].Value = chanelInfor.MakeText(graphChanelInfor.HighAxis);
                        DataGridView1[DGV_INDEX.VALUE, nIndex].Value = "";
                        DataGridView1[DGV_INDEX.MIN_VALUE, nIndex].Value = "";
                        DataGridView1[DGV_INDEX.MAX_VALUE, nIndex].Value = "";
                        DataGridView1[DGV_INDEX.AVERAGE_VALUE, nIndex].Value = "";
                        DataGridView1[DGV_INDEX.UNIT, nIndex].Value = chanelInfor.Unit;
                    }
                    #endregion
                }
                catch
                {
                    // Any exception in this row, such as a bad index or an unexpected cell type in
                    // a cast, gives false; the message box appears only in DebugMode.
                    rt = false;
                    if (DebugMode)
                        MessageBox.Show("UpdateDataToDgvエラー発生しました。Index = " + nIndex);
                }
            }
            else
            {
                // A row index beyond the channel list is reported as failure without touching the
                // grid.
                rt = false;
            }
            return rt;
        }

        #endregion

        #endregion

        #region ボタンイベント

        #region チャート時間の設定

        /// <summary>
        /// Loads localized texts and rebuilds the sampling-time and chart-mode choices. It shows
        /// only the time controls that belong to the current mode and pushes the stored times into
        /// the date pickers. A DateTimePicker throws when Value is set outside MinDate..MaxDate, so
        /// every stored tick count is clamped into its picker's range first and the clamped value
        /// is written back into chartInfor.
        /// </summary>
        private void InitializeUIasChartTimeSettings()
        {
            var chartInfor = MyGraphSystemInfor.MySystemParamater.MyChartInfor;
            groupBoxChartTimeSetting.Text = Resources.uiTxtGroupBoxChartTimeSetting;
            buttonChartTimeSettings.Text = Resources.uiTxtButtonChartTimeSetting; //グラフ設定
            //表示条件
            labelChartMode.Text = Resources.uiTxtLabelChartMode;//表示方法
            groupBoxChartTimeSettingsHours.Text = Resources.uiTxtGroupBoxChartTimeSettingOfHours;
            labelChartTimeSettingDay.Text = Resources.uiTxtLableChartTimeSettingDay;
            labelChartTimeSettingHours.Text = Resources.uiTxtLableChartTimeSettingHours;
            groupBoxChartTimeSettingsDay.Text = Resources.uiTxtGroupBoxChartTimeSettingOfDay;
            labelChartTimeSettingStartDay.Text = Resources.uiTxtLableChartTimeSettingStartDay;
            labelChartTimeSettingEndDay.Text = Resources.uiTxtLableChartTimeSettingEndDay;
            //サンプリン時間
            labelSamplingTime.Text = Resources.uiTxtLabelSample;//データ間隔
            // The unit label follows SampleMode: the second text for Second, the minute text for
            // anything else.
            labelSamplingTimeUnit.Text = chartInfor.SampleMode == ChartInfor.sampleMode.Second
                ?
                Resources.uiTxtLabelSampleAsSecond
                : 
                Resources.uiTxtLabelSampleAsMinute;//秒
            uiTxtLabelChartTimeSettingTo.Text = Resources.uiTxtLabelChartTimeSettingTo;
            //時間帯の値
            labelChartTime.Text = Resources.uiTxtLabelChartTime;//時刻
            #region コボボックス サンプリン時間

            //選択初期化
            comboBoxSamplingTime.SelectedIndex = -1;
            comboBoxSamplingTime.SelectedItem = null;
            comboBoxSamplingTime.Items.Clear();

            // Offers every value from SampleTimeMin to SampleTimeMax inclusive, e.g. 1 to 60 gives
            // 60 choices.
            for (int index = chartInfor.SampleTimeMin; index <= chartInfor.SampleTimeMax; index++)
            {
                comboBoxSamplingTime.Items.Add(index);
            }
            //設定表示
            if (comboBoxSamplingTime.Items.Contains(chartInfor.SampleTime))
            {
                comboBoxSamplingTime.SelectedItem = chartInfor.SampleTime;
            }
            else
            {
                // A stored time outside the range is replaced by the first offered value, and that
                // value is saved back.
                comboBoxSamplingTime.SelectedIndex = 0;
                chartInfor.SampleTime = Convert.ToInt32(comboBoxSamplingTime.SelectedItem);
            }
            #endregion

            #region コンボボックス　チャートモード
            comboBoxChartMode.Items.Clear();
            comboBoxChartMode.Items.Add(Resources.uiListChartModeItem);//時間で単位
            comboBoxChartMode.Items.Add(Resources.uiListChartModeItem1);//時刻
            comboBoxChartMode.Items.Add(Resources.uiListChartModeItem2);//長時間データ

            // ChartMode doubles as the item index of the three modes; a value past the end resets
            // to AUTO_MODE.
            if (chartInfor.ChartMode < comboBoxChartMode.Items.Count)
                comboBoxChartMode.SelectedIndex = chartInfor.ChartMode;
            else
            {
                comboBoxChartMode.SelectedIndex = 0; //でフォルト値の追加
                chartInfor.ChartMode = ChartInfor.CHART_MODE.AUTO_MODE;
            }
            //設定の可視性変更
            if (chartInfor.ChartMode == ChartInfor.CHART_MODE.AUTO_MODE)
            {
                groupBoxChartTimeSettingsDay.Visible = false;
                groupBoxChartTimeSettingsHours.Visible = false;
                DateTimePickerAutoModeOfHours.Visible = true;
                labelChartTime.Visible = true;
            }
            else if (chartInfor.ChartMode == ChartInfor.CHART_MODE.DAY_MODE)
            {
                groupBoxChartTimeSettingsDay.Visible = true;
                groupBoxChartTimeSettingsHours.Visible = false;
                DateTimePickerAutoModeOfHours.Visible = false;
                labelChartTime.Visible = false;
            }
            else
            {
                groupBoxChartTimeSettingsDay.Visible = false;
                groupBoxChartTimeSettingsHours.Visible = true;
                DateTimePickerAutoModeOfHours.Visible = false;
                labelChartTime.Visible = false;
            }
            #endregion

            #region 時刻表示

            #region 時間帯

            // Clamps the selected day's ticks into the day picker's range before assigning it.
            if (chartInfor.SelectedDay < DateTimePickerHoursModeOfDay.MinDate.Ticks)
                chartInfor.SelectedDay = DateTimePickerHoursModeOfDay.MinDate.Ticks;
            if (chartInfor.SelectedDay > DateTimePickerHoursModeOfDay.MaxDate.Ticks)
                chartInfor.SelectedDay = DateTimePickerHoursModeOfDay.MaxDate.Ticks;

            DateTimePickerHoursModeOfDay.Value = new DateTime(chartInfor.SelectedDay);

            // StartTimes and EndTimes are indexed by mode, and each entry is clamped against its
            // own picker.
            if (chartInfor.StartTimes[ChartInfor.CHART_MODE.HOURS_MODE] < DateTimePickerHoursModeOfStart.MinDate.Ticks)
                chartInfor.StartTimes[ChartInfor.CHART_MODE.HOURS_MODE] = DateTimePickerHoursModeOfStart.MinDate.Ticks;
            if (chartInfor.StartTimes[ChartInfor.CHART_MODE.HOURS_MODE] > DateTimePickerHoursModeOfStart.MaxDate.Ticks)
                chartInfor.StartTimes[ChartInfor.CHART_MODE.HOURS_MODE] = DateTimePickerHoursModeOfStart.MaxDate.Ticks;

            DateTime timePickerHoursModeOfStart = new DateTime(chartInfor.StartTimes[ChartInfor.CHART_MODE.HOURS_MODE]);
            DateTimePickerHoursModeOfStart.Value = timePickerHoursModeOfStart;

            if (chartInfor.EndTimes[ChartInfor.CHART_MODE.HOURS_MODE] < DateTimePickerHoursModeOfEnd.MinDate.Ticks)
                chartInfor.EndTimes[ChartInfor.CHART_MODE.HOURS_MODE] = DateTimePickerHoursModeOfEnd.MinDate.Ticks;
            if (chartInfor.EndTimes[ChartInfor.CHART_MODE.HOURS_MODE] > DateTimePickerHoursModeOfEnd.MaxDate.Ticks)
                chartInfor.EndTimes[ChartInfor.CHART_MODE.HOURS_MODE] = DateTimePickerHoursModeOfEnd.MaxDate.Ticks;

            DateTimePickerHoursModeOfEnd.Value = new DateTime(chartInfor.EndTimes[ChartInfor.CHART_MODE.HOURS_MODE]);
            #endregion

            #region 日表示

            if (chartInfor.StartTimes[ChartInfor.CHART_MODE.DAY_MODE] < DateTimePickerDayModeStart.MinDate.Ticks)
                chartInfor.StartTimes[ChartInfor.CHART_MODE.DAY_MODE] = DateTimePickerDayModeStart.MinDate.Ticks;
            if (chartInfor.StartTimes[ChartInfor.CHART_MODE.DAY_MODE] > DateTimePickerDayModeStart.MaxDate.Ticks)
                chartInfor.StartTimes[ChartInfor.CHART_MODE.DAY_MODE] = DateTimePickerDayModeStart.MaxDate.Ticks;

            DateTimePickerDayModeStart.Value = new DateTime(chartInfor.StartTimes[ChartInfor.CHART_MODE.DAY_MODE]);

            if (chartInfor.EndTimes[ChartInfor.CHART_MODE.DAY_MODE] < DateTimePickerDayModeEnd.MinDate.Ticks)
                chartInfor.EndTimes[ChartInfor.CHART_MODE.DAY_MODE] = DateTimePickerDayModeEnd.MinDate.Ticks;
            if (chartInfor.EndTimes[ChartInfor.CHART_MODE.DAY_MODE] > DateTimePickerDayModeEnd.MaxDate.Ticks)
                chartInfor.EndTimes[ChartInfor.CHART_MODE.DAY_MODE] = DateTimePickerDayModeEnd.MaxDate.Ticks;

            DateTimePickerDayModeEnd.Value = new DateTime(chartInfor.EndTimes[ChartInfor.CHART_MODE.DAY_MODE]);

            #endregion


            #region 自動表示

            // Midnight of today is the base: the picker's time of day, limited to 01:00 to 12:00,
            // encodes the auto period. AutoModeAsPeriod is stored as a tick duration and clamped
            // to 1 to 12 hours. For example, a stored 108,000,000,000 ticks (3 h) shows as 03:00.
            var todayBase = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            DateTimePickerAutoModeOfHours.MinDate = todayBase.AddHours(1);
            DateTimePickerAutoModeOfHours.MaxDate = todayBase.AddHours(12);
            if (chartInfor.AutoModeAsPeriod < DateTimePickerAutoModeOfHours.MinDate.Ticks - todayBase.Ticks)
                chartInfor.AutoModeAsPeriod = DateTimePickerAutoModeOfHours.MinDate.Ticks - todayBase.Ticks;
            if (chartInfor.AutoModeAsPeriod > DateTimePickerAutoModeOfHours.MaxDate.Ticks - todayBase.Ticks)
                chartInfor.AutoModeAsPeriod = DateTimePickerAutoModeOfHours.MaxDate.Ticks - todayBase.Ticks;
            todayBase = todayBase.AddTicks(chartInfor.AutoModeAsPeriod);
            DateTimePickerAutoModeOfHours.Value = todayBase;
            // Runs only after AutoModeAsPeriod has been clamped and shown.
            ResetAutoTime();
            #endregion

            #endregion

            //Button
            buttonChartTimeSettingClose.Text = Resources.uiTxButtonClose;
        }
        #endregion

        #region チャート設定

        /// <summary>
        /// Fills the pen-width, X-grid and Y-grid choices and the axis-display choice. A stored
        /// value that is not offered is replaced by the first item, and that replacement is written
        /// back into chartInfor.
        /// </summary>
        private void InitializeUIasChartSettings()
        {
            var chartInfor = MyGraphSystemInfor.MySystemParamater.MyChartInfor;
            groupBoxChartSettings.Text = Resources.uiTxtGroupBoxChartSetting; //チャート の設定
            LabelPenWidth.Text = Resources.uiTxtLabelPenWidth;//線の太さ
            LabelXaxisGrids.Text = Resources.uiTxtLabelXaxisGrids;//横の分割数
            LabelYaxisGrids.Text = Resources.uiTxtLabelYaxisGrids;//縦の線
            LabelAxisDisplay.Text = Resources.uiTxtLabelAxisDisplay;// 軸の表示
            buttonChartSettings.Text = Resources.uiTxtButtonChartSettings;

            #region 線の太さ
            comboBoxPenWidth.Items.Clear();
            // Pen widths 1 to 10 are offered.
            for (int index = 1; index <= 10; index++)
            {
                comboBoxPenWidth.Items.Add(index);
            }
            if (comboBoxPenWidth.Items.Contains(chartInfor.PenWidth))
            {
                comboBoxPenWidth.SelectedItem = chartInfor.PenWidth;
            }
            else
            {
                comboBoxPenWidth.SelectedIndex = 0;
                // Items hold boxed ints, so the cast unboxes the first choice, 1.
                chartInfor.PenWidth = (int)comboBoxPenWidth.Items[0];
            }
            #endregion
            #region グラフの表示
            comboBoxXaxisGrids.Items.Clear();
            var xmax = chartInfor.XAxisMaxGrids;
            // Offers 1 to XAxisMaxGrids; if the maximum is below 1, the list stays empty.
            for (int index = 1; index <= xmax; index++)
            {
                comboBoxXaxisGrids.Items.Add(index);
            }
            if (comboBoxXaxisGrids.Items.Contains(chartInfor.XAxisGrids))
            {
                comboBoxXaxisGrids.SelectedItem = chartInfor.XAxisGrids;
            }
            else
            {
                comboBoxXaxisGrids.SelectedIndex = 0;
                chartInfor.XAxisGrids = (int)comboBoxXaxisGrids.Items[0];
            }
            #endregion
            #region チャンネルの表示
            comboBoxYaxisGrids.Items.Clear();
            // Same scheme for the Y grid count, bounded by YAxisMaxGrids.
            for (int index = 1; index <= chartInfor.YAxisMaxGrids; index++)
            {
                comboBoxYaxisGrids.Items.Add(index);
            }
            if (comboBoxYaxisGrids.Items.Contains(chartInfor.YAxisGrids))
            {
                comboBoxYaxisGrids.SelectedItem = chartInfor.YAxisGrids;
            }
            else
            {
                comboBoxYaxisGrids.SelectedIndex = 0;
                chartInfor.YAxisGrids = (int)comboBoxYaxisGrids.Items[0];
            }
            #endregion
            #region 軸を表示
            comboBoxAxisDisplay.Items.Clear();
            comboBoxAxisDisplay.Items.Add(Resources.uiListAxisDisplayItem);//無し
            comboBoxAxisDisplay.Items.Add(Resources.uiListAxisDisplayItem1);//縦
            comboBoxAxisDisplay.Items.Add(Resources.uiListAxisDisplayItem2);//横
            comboBoxAxisDisplay.Items.Add(Resources.uiListAxisDisplayItem3);//縦横


            // Two flags become one index: X adds 1 and Y adds 2. For example, both on gives 3, the
            // last of the four items, and both off gives 0.
            int nIndex = 0;
            if (chartInfor.XAxisDisplay)
                nIndex += 1;
            if (chartInfor.YAxisDisplay)
                nIndex += 2;

            comboBoxAxisDisplay.SelectedIndex = nIndex;

            #endregion

            buttonCharSettingClose.Text = Resources.uiTxButtonClose;
        }
        #endregion

        #region カーソルの表示
        private void InitializeUIasCursorsSettings()
        {
            groupBoxCursors.Text = Resources.uiTxtGroupBoxCursors;
            labelXaxisPoint.Text = Resources.uiTxtLabelXaxisPoint;
            labelYaxisPoint.Text = Resources.uiTxtLabelYaxisPoint;
            buttonCursorsDisplay.Text = Resources.uiTxtButtonCursors;

            labelXaxisPointDisplay.Text = "";
            labelYaxisPointDisplay.Text = "";

            // Every initialization starts with cursors hidden: the shared flag is reset and copied
            // into cursor_dis, and the button colour follows it.
            MyGraphSystemInfor.MySystemParamater.MyChartInfor.CursorsVisible = false;
            cursor_dis = MyGraphSystemInfor.MySystemParamater.MyChartInfor.CursorsVisible;
            if (cursor_dis)
            {
                buttonCursorsDisplay.BackColor = Color.HotPink;
            }
            else
            {
                buttonCursorsDisplay.BackColor = DefaultBackColor;
            }
        }
        #endregion

        #region ボタンの背景色

        /// <summary>
        /// ボタンの背景色
        /// </summary>
        private void InitializeButtonColor()
        {
            // An Empty colour means none was configured, and the buttons keep their current
            // colours.
            if (!ButtonDefaultColor.IsEmpty)
            {
                buttonCursorsDisplay.BackColor = ButtonDefaultColor;
                buttonChartSettings.BackColor = ButtonDefaultColor;
                buttonChartTimeSettings.BackColor = ButtonDefaultColor;
                buttonCharSettingClose.BackColor = ButtonDefaultColor;
                buttonChartTimeSettingClose.BackColor = ButtonDefaultColor;
            }
        }
        #endregion
        #endregion

        #region 画像の処理

        private void InitializePicture()
        {
            // The main bitmap matches the picture box size at call time; bmap2 has a fixed 80 by 5
            // size.
            bmap1 = new Bitmap(pictureBox1.Width, pictureBox1.Height);
            bmap2 = new Bitmap(80, 5);
            chart_dis = true;
            // BackColor is stored as an ARGB integer and converted here.
            pictureBox1.BackColor = Color.FromArgb(MyGraphSystemInfor.MySystemParamater.MyChartInfor.BackColor);
        }
        #endregion

        #region ログの出力

        /// <summary>
        /// ログの出力指示
        /// </summary>
        /// <param name="logFlg">trueはそのまま出力　falseの場合はEnd</param>
        private void StartLogging(bool logFlg)
        {
            // True starts the chart log thread and false ends it.
            if (logFlg)
                ThreadChartLogStart();
            else
                ThreadChartLogEnd();
        }

        /// <summary>
        /// データリードの出力指示
        /// </summary>
        /// <param name="ReadLogDataFlg">データリードの出力指示</param>
        private void StartReadLogData(bool ReadLogDataFlg)
        {
            // True starts the log read thread and false ends it.
            if (ReadLogDataFlg)
                ThreadReadLogDataStart();
            else
                ThreadReadLogDataEnd();
        }
        
        /// <summary>
        /// 記入処理
        /// </summary>
        /// <param name="dtLog"></param>
        private void LoggingProc(DateTime dtLog)
        {
            try
            {
                // A false flag means a new file: the header is written once, and the flag is set
                // so later calls only append.
                if (!_bLogContinousFileFlag)
                {
                    _bLogContinousFileFlag = true;
                    LogWriteHeader();
                    // A fresh file needs no restart separator row, so the pending restart mark is
                    // dropped.
                    run_restartflg = false;
                }
                LogWriteData(dtLog);
                // Success clears the error flag so that the next failure is reported again.
                _bLogErrorFlag = false;
            }
            catch (Exception e)
            {
                // During a run of failures only the first shows a message box, so repeated timer
                // calls do not stack dialogs.
                if (!_bLogErrorFlag)
                {
                    _bLogErrorFlag = true;
                    var errMessage = e.Message;
                    MessageBox.Show(errMessage);
                }
            }
        }

        /// <summary>
        /// ログファイルの初期化処理
        /// </summary>
        private void LogWriteHeader()
        {
            // Builds two header lines. Each has one quoted leading field followed by one field per
            // channel slot, ChanelNoMax slots for each of DeviceConnect devices. That matches the
            // column layout of the rows LogWriteData appends. For example, two devices with three
            // slots give a leading field plus six fields, each followed by a comma.
            var columnsHeader = new List<string>();

            var series = new StringBuilder();
            series.Clear();
            // ファイル先頭のユーザーメッセージ
            series.Append(string.Format("\"{0}\"", Resources.log00));
            series.Append(",");
            //見出し　デバイス
            for (int i = 0; i < MyGraphSystemInfor.MySystemParamater.DeviceConnect; i++)
            {
                // With HeaderDeviceNameFix, the label is the resource text plus a 1-based device
                // number repeated for each slot; otherwise each slot repeats the device's own
                // DeviceName.
                if (HeaderDeviceNameFix)
                {
                    for (int j = 0; j < MyGraphSystemInfor.MySystemParamater.ChanelNoMax; j++)
                    {
                        series.Append(Resources.logDeviceName);
                        series.Append((i + 1).ToString());
                        series.Append(",");
                    }
                }
                else//デバイス名初期化値変更を考えます
                {
                    for (int j = 0; j < MyGraphSystemInfor.MySystemParamater.ChanelNoMax; j++)
                    {
                        series.Append(MyGraphSystemInfor.MySystemParamater.DeviceInforList[i].DeviceName);
                        series.Append(",");
                    }
                }
            }
            columnsHeader.Add(series.ToString());

            series.Clear();
            series.Append(string.Format("\"{0}\"", Resources.log01));
            series.Append(",");
            for (int i = 0; i < MyGraphSystemInfor.MySystemParamater.DeviceConnect; i++)
            {
                for (int j = 0; j < MyGraphSystemInfor.MySystemParamater.ChanelNoMax; j++)
                {
                    series.Append("");
                    // Slots beyond a device's real channel count stay empty so the columns still
                    // line up.
                    if (j < MyGraphSystemInfor.MySystemParamater.DeviceInforList[i].ChanelInforList.Count)
                    {
                        series.Append(MyGraphSystemInfor.MySystemParamater.DeviceInforList[i].ChanelInforList[j].ChanelName);
                    }
                    else
                    {
                        series.Append(""); //そのまま
                    }
                    series.Append(",");
                }
            }
            columnsHeader.Add(series.ToString());
            try
            {
                // ChartOnlineWriting is raised for the duration of the write and lowered in
                // finally even if the write throws; the exception still reaches LoggingProc.
                ChartOnlineWriting = true;
                // WriteAllLines replaces any existing content and writes in Shift-JIS.
                File.WriteAllLines(LogSaveFilePath, columnsHeader.ToArray(), Encoding.GetEncoding("Shift-JIS"));
            }
            finally
            {
                ChartOnlineWriting = false;
            }
        }

        private void LogWriteData(DateTime nowDate)
        {
            #region データの出力
            var data = new StringBuilder();
            data.Clear();
            // After a restart, one row of empty fields is written before the data row to mark the
            // gap; the flag is cleared so this happens once.
            if (run_restartflg == true)
            {
                run_restartflg = false;
                data.Append("");
                data.Append(",");

                for (int i = 0; i < MyGraphSystemInfor.MySystemParamater.DeviceConnect; i++)
                {
                    for (int j = 0; j < MyGraphSystemInfor.MySystemParamater.ChanelNoMax; j++)
                    {
                        data.Append("");
                        data.Append(",");
                    }
                }
                data.Append("\n");
            }
            // The first field is the timestamp from MakeLongTimeAsString, followed by one field
            // per channel slot.
            data.Append(MakeLongTimeAsString(nowDate));
            data.Append(",");
            ChanelInfor chanelInfor;            
            for (int i = 0; i < MyGraphSystemInfor.MySystemParamater.DeviceConnect; i++)
            {
                DeviceInfor deviceInfor = MyGraphSystemInfor.MySystemParamater.DeviceInforList[i];
                for (int j = 0; j < MyGraphSystemInfor.MySystemParamater.ChanelNoMax; j++)
                {
                    if (j < deviceInfor.ChanelInforList.Count)
                    {
                        chanelInfor = deviceInfor.ChanelInforList[j];
                        // A value is logged only when both the device and the channel are visible
                        // and online; otherwise an empty field keeps the column position.
                        if (deviceInfor.Visible && chanelInfor.Visible && deviceInfor.GetOnline() && chanelInfor.GetOnline())
                        {
                            var text = chanelInfor.GetValueToString();
                            // The same text that goes into the file is passed to SetValueSampling.
                            chanelInfor.SetValueSampling(text); //最新データに保存
                            data.Append(text);

                            #region 最大、最小値、平均

                            // Statistics count only samples inside the chart time whose text
                            // parses as a double under the current culture. They are skipped
                            // entirely while maxMinData.valueAxist is null.
                            if (MyGraphSystemInfor.MySystemParamater.MyChartInfor.NowIsInChartTime(nowDate))
                            {
                                double valueData;
                                if (double.TryParse(text, out valueData))
                                {
                                    if (maxMinData.valueAxist != null)
                                    {
                                        // valueAxist marks whether a [device, channel] slot
                                        // already has a sample. The first sample seeds min, max,
                                        // sum and count; later ones update them. For example,
                                        // samples 2, 5 and 3 give min 2, max 5, sum 10, count 3
                                        // and average 3.333.
                                        if (maxMinData.valueAxist[i, j])
                                        {
                                            if (maxMinData.minValue[i, j] > valueData)
                                            {
                                                maxMinData.minValue[i, j] = valueData;
                                            }
                                            if (maxMinData.maxValue[i, j] < valueData)
                                            {
                                                maxMinData.maxValue[i, j] = valueData;
                                            }
                                            maxMinData.averageSum[i, j] += valueData;
                                            maxMinData.averageCount[i, j]++;
                                            maxMinData.averagevalue[i, j] =
                                                maxMinData.averageSum[i, j] / maxMinData.averageCount[i, j];
                                        }
                                        else
                                        {
                                            maxMinData.minValue[i, j] = valueData;
                                            maxMinData.maxValue[i, j] = valueData;

                                            maxMinData.averageSum[i, j] = valueData;
                                            maxMinData.averageCount[i, j] = 1;
                                            maxMinData.averagevalue[i, j] = valueData;
                                            maxMinData.valueAxist[i, j] = true;
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            data.Append("");
                        }
                    }
                    else
                    {
                        data.Append("");
                    }
                    data.Append(",");
                }
            }
            data.Append("\n");
            // The counter increases before the append, so it also counts a row whose write then
            // fails.
            Logging_Count++; 
            try
            {
                ChartOnlineWriting = true;
                // AppendAllText creates the file if it does not exist and appends Shift-JIS text.
                File.AppendAllText(LogSaveFilePath, data.ToString(), Encoding.GetEncoding("Shift-JIS"));
            }
            finally
            {
                ChartOnlineWriting = false;
            }
            #endregion
            #endregion
        }


        /// <summary>
        /// 年別ごと、月別ごとにファイルを生成
        /// </summary>
        /// <param name="nowDate">記録日</param>
        internal void WriteLogData(DateTime nowDate)
        {
            // Chooses the day's file and runs one logging step into it.
            int year = nowDate.Year;
            int mounth = nowDate.Month;
            int day = nowDate.Day;

            // The parts are not zero-padded; for example, the 7th of March gives a file name
            // ending in _3_7.csv inside a folder named 3.
            var filename = string.Format("{0}_{1}_{2}.csv", year, mounth, day);

            // The path is Logging\year\month under the application's startup folder.
            var dirPath = Path.Combine(Application.StartupPath, "Logging");
            var dirPathYear = Path.Combine(dirPath, year.ToString());
            var dirPathMonth = Path.Combine(dirPathYear, mounth.ToString());

            // Each level is created if it is missing before the file path is used.
            foreach (var path in new[] {dirPath, dirPathYear, dirPathMonth})
            {
                if (!Directory.Exists(path))
                    Directory.CreateDirectory(path);
            }

            LogSaveFilePath = Path.Combine(dirPathMonth, filename);

            // An existing file continues without a new header, while a missing one makes
            // LoggingProc write the header first. As a result, each new day's file starts with its
            // own header.
            if (File.Exists(LogSaveFilePath))
            {
                _bLogContinousFileFlag = true; //ファイルが前から存在するため、記録は続いてください。            
            }
            else
            {
                _bLogContinousFileFlag = false; //新規保存
            }

            LoggingProc(nowDate);
        }
        #endregion
    }

}
