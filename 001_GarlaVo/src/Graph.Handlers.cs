/*
 * Event handlers for the Graph control keep its screen controls and the settings in
 * MyGraphSystemInfor.MySystemParamater in step. Edits in the channel grid add, remove, select and
 * recolour entries of GraphChanelInforList. The time pickers and combo boxes write ticks, grid
 * counts, pen width and axis display into MyChartInfor. Handlers mostly raise flags such as
 * flgXMLFileSave, flgChartSettingChanged or flgFileReload rather than redrawing or saving at once.
 * Most setting handlers act only once flgIniChart is set, so values assigned while the controls
 * are being filled are not written back. Two static helpers capture control layout by name and
 * depth.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GarlaVo
{
    public partial class Graph
    {
        /// <summary>
        /// Copies the control's bounds, font size, name and style, and its name, into a new
        /// ControlPositionType. The Font object itself is not kept, only these values.
        /// </summary>
        public static ControlPositionType CreateControlPos(Control ctrl)
        {
            ControlPositionType ctrlPosType = new ControlPositionType();

            ctrlPosType.Left = ctrl.Left;
            ctrlPosType.Top = ctrl.Top;
            ctrlPosType.Width = ctrl.Width;
            ctrlPosType.Height = ctrl.Height;
            ctrlPosType.FontSize = ctrl.Font.Size;
            ctrlPosType.FontName = ctrl.Font.Name;
            ctrlPosType.FontStyle = ctrl.Font.Style;
            ctrlPosType.Name = ctrl.Name;

            return ctrlPosType;
        }
        /// <summary>
        /// Returns the index of the first entry whose Name equals the control's name, so with
        /// duplicate names the earliest entry wins. A control with a null or empty name always
        /// gives -1, as does a name that is not in the list.
        /// </summary>
        public static int SearchCtrlIndex(Control ctrl, List<ControlPositionType> list)
        {
            if (string.IsNullOrEmpty(ctrl.Name))
                return -1;

            for (int i = 0; i < list.Count; i++)
            {
                if (ctrl.Name == list[i].Name)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Records the control's own size and then the layout of its controls, one flat list per
        /// nesting depth: _uctF0 for direct children down to _uctF4 for the fifth level. A
        /// UserControl is recorded but its children are not walked. Controls nested deeper than
        /// five levels are not recorded. The lists are replaced, not appended to, so each call
        /// starts from an empty capture.
        /// </summary>
        private void SaveSizes()
        {
            _uctWidth = this.Width;
            _uctHeight = this.Height;
            _uctF0 = new List<ControlPositionType>();
            _uctF1 = new List<ControlPositionType>();
            _uctF2 = new List<ControlPositionType>();
            _uctF3 = new List<ControlPositionType>();
            _uctF4 = new List<ControlPositionType>();
            foreach (Control ctrl in this.Controls)
            {

                // The control is recorded before the UserControl check, so a UserControl's own
                // position is still kept at its depth.
                _uctF0.Add(CreateControlPos(ctrl));
                if (ctrl is UserControl)
                {
                    continue;
                }
                if (ctrl.HasChildren)
                {
                    foreach (Control ctrl1 in ctrl.Controls)
                    {
                        _uctF1.Add(CreateControlPos(ctrl1));
                        if (ctrl1 is UserControl)
                        {
                            continue;
                        }
                        if (ctrl1.HasChildren)
                        {
                            foreach (Control ctrl2 in ctrl1.Controls)
                            {
                                _uctF2.Add(CreateControlPos(ctrl2));
                                if (ctrl2 is UserControl)
                                {
                                    continue;
                                }
                                if (ctrl2.HasChildren)
                                {
                                    foreach (Control ctrl3 in ctrl2.Controls)
                                    {
                                        _uctF3.Add(CreateControlPos(ctrl3));
                                        if (ctrl3 is UserControl)
                                        {
                                            continue;
                                        }
                                        if (ctrl3.HasChildren)
                                        {
                                            foreach (Control ctrl4 in ctrl3.Controls)
                                            {
                                                _uctF4.Add(CreateControlPos(ctrl4));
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

        //DataGridView SelectedControl
        private void DataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Rows at or past the channel count are ignored, such as the placeholder row for new
            // entries, so the index used below always refers to an existing channel.
            DataGridView dataGridView = (DataGridView)sender;

            if (e.RowIndex >= 0 && e.RowIndex < MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count)
            {
                // Column 1 holds the channel colour as the cell's back colour, not as a cell
                // value.
                if (e.ColumnIndex == 1)//Color
                {
                    GraphChanelInfor graphChanelinfor = MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[e.RowIndex];
                    ColorDialog colorDialog1 = new ColorDialog()
                    {
                        Color = dataGridView[e.ColumnIndex, e.RowIndex].Style.BackColor,
                        AllowFullOpen = true,
                        SolidColorOnly = true
                    };
                    // Puts the current colour into the dialog's custom colour slots, converted to
                    // the OLE integer form that CustomColors expects.
                    colorDialog1.CustomColors = new int[] { System.Drawing.ColorTranslator.ToOle(colorDialog1.Color) };

                    if (colorDialog1.ShowDialog() == DialogResult.OK)
                    {
                        dataGridView[e.ColumnIndex, e.RowIndex].Style.BackColor = colorDialog1.Color;
                        // The selection colour is set to the same colour so that the selected cell
                        // still shows the channel colour rather than the grid's highlight.
                        dataGridView[e.ColumnIndex, e.RowIndex].Style.SelectionBackColor = dataGridView[e.ColumnIndex, e.RowIndex].Style.BackColor;
                        graphChanelinfor.SetRGBColor(colorDialog1.Color);
                        // Both a graph redraw and a settings save are requested. The dialog's
                        // Cancel result leaves the cell and the channel unchanged.
                        flgGraphDataChanged = true;
                        flgXMLFileSave = true;
                    }

                }
            }
        }

        private void DataGridView1_Resize(object sender, EventArgs e)
        {
            if (sender != null)
            {
                ResizeGgvColumns();
            }
        }

        private void DataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            DataGridView dataGridView = (DataGridView)sender;
            if (dataGridView != null)
            {
                // The count excludes the placeholder row when adding is allowed. With
                // GraphChanelMax 8 and 8 data rows left, adding stays off; at 7 rows it is
                // switched back on.
                int rowc = dataGridView.RowCount;
                if(dataGridView.AllowUserToAddRows)
                {
                    rowc--;
                }
                if (rowc >= MyGraphSystemInfor.MySystemParamater.MyChartInfor.GraphChanelMax)
                {
                    dataGridView.AllowUserToAddRows = false;
                }
                else
                {
                    dataGridView.AllowUserToAddRows = true;
                }

                // Row headers are renumbered from 1 after every removal, so they always match the
                // row position. The placeholder row gets no number.
                for (int i = 0; i < dataGridView.Rows.Count; i++)
                {
                    if (!dataGridView.Rows[i].IsNewRow)
                    {
                        dataGridView.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    }
                }
                ResizeGgvColumns();
            }
        }

        private void DataGridView1_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            DataGridView dataGridView = (DataGridView)sender;
            // Counts only data rows. If one or none would remain, the delete is refused, so the
            // grid and the channel list always keep at least one channel.
            int rowc = dataGridView.Rows.Count;
            if(dataGridView.AllowUserToAddRows)
            {
                rowc--;
            }
            if (rowc <= 1)//Minymum need 1 record
            {
                e.Cancel = true;
            }
            else
            {
                int index = e.Row.Index;
                ChartInfor chartinfor = MyGraphSystemInfor.MySystemParamater.MyChartInfor;
                // When a row above the selected channel, or the selected row itself (but the
                // first), is deleted, the selection moves up by one so that it still points at the
                // same channel, or at one that exists.
                if( index < chartinfor.GraphChanelSelectedIndex || (index == chartinfor.GraphChanelSelectedIndex && index > 0) )
                {
                    chartinfor.GraphChanelSelectedIndex--;
                    flgXMLFileSave = true;
                    flgGraphChanelChanged = true;
                }
                // A row beyond the channel list has no channel behind it, so only the grid row
                // goes.
                if ( index < MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count )
                {
                    MyGraphSystemInfor.MySystemParamater.RemoveGraphChanel(index);
                    flgChartSettingChanged = true;
                }
            }
        }

        private void DataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes the selected rows through UserDeletingRow, which Mono's grid does not
            // raise: a refused row is deselected, so the grid itself deletes nothing more.
            if (e.KeyCode != Keys.Delete) return;
            DataGridView dataGridView = (DataGridView)sender;
            // Each selected row goes through the same checks as a user delete, so the one-row
            // minimum and the selection update hold for keyboard deletes as well.
            foreach (DataGridViewRow row in dataGridView.SelectedRows)
            {
                // The placeholder row is never removed.
                if (row.IsNewRow) continue;
                DataGridViewRowCancelEventArgs args = new DataGridViewRowCancelEventArgs(row);
                DataGridView1_UserDeletingRow(dataGridView, args);
                if (args.Cancel) row.Selected = false;
                else dataGridView.Rows.Remove(row);
            }
            e.Handled = true;
        }

        private void DataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dataGridView = (DataGridView)sender;

            if (dataGridView != null)
            {
                // Renumbers all data row headers from 1 after any insertion, the same as after a
                // removal.
                for (int i = 0; i < dataGridView.Rows.Count; i++)
                {
                    if (!dataGridView.Rows[i].IsNewRow)
                    {
                        dataGridView.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    }
                }
                ResizeGgvColumns();
            }
        }

        private void DataGridView1_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            DataGridView dataGridView = (DataGridView)sender;
            // e.Row is the new row below the rows added; a channel is added only while the rows
            // above it outnumber the channels (Mono raises this event again when the current cell
            // enters the new row, before anything is typed in it).
            if (MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count >= e.Row.Index) return;

            GraphChanelInfor graphChanelInfor = new GraphChanelInfor();
            // AddGraphChanel reports whether the channel was accepted. On false, the row just
            // created above the placeholder is removed and adding is switched off.
            if (MyGraphSystemInfor.MySystemParamater.AddGraphChanel(graphChanelInfor))
            {
                // With adding on, the row that was typed into sits just above the placeholder.
                // Without it, e.Row is that row.
                int rowIndex = dataGridView.AllowUserToAddRows ? e.Row.Index - 1 : e.Row.Index;
                if (rowIndex >= 0)
                {
                    // Mono commits the edit made in the new row before it raises this event for
                    // that row (a unit as its shown name), so the unit, channel or Show chosen
                    // there is taken into the new channel before the row is written.
                    DataGridViewCellCollection cells = dataGridView.Rows[rowIndex].Cells;
                    // The device is only changed when the cell value maps to a known device, so an
                    // empty cell keeps the device index that the new GraphChanelInfor starts with.
                    DeviceInfor.DeviceNameInfor device = DeviceNameOf(cells[DGV_INDEX.DEVICE_LIST].Value);
                    if (device != null) graphChanelInfor.DeviceSelected = device.Index;
                    DeviceInfor deviceInfor = MyGraphSystemInfor.MySystemParamater.DeviceInforList[graphChanelInfor.DeviceSelected];
                    // The channel is matched by its shown name in that device's list. When it
                    // matches, the axis range starts at that channel's limits. No match (-1) keeps
                    // the defaults.
                    int chanel = deviceInfor.ChanelNameList().IndexOf(cells[DGV_INDEX.CHANEL_LIST].Value as string);
                    if (chanel >= 0)
                    {
                        graphChanelInfor.ChanelSelected = chanel;
                        graphChanelInfor.LowAxis = deviceInfor.ChanelInforList[chanel].LowLimit;
                        graphChanelInfor.HighAxis = deviceInfor.ChanelInforList[chanel].HighLimit;
                    }
                    // The Show flag is copied only when the cell really holds a bool, so a null or
                    // untouched checkbox does not overwrite the default.
                    if (cells[DGV_INDEX.DISPLAY].Value is bool) graphChanelInfor.DisplayEnable = (bool)cells[DGV_INDEX.DISPLAY].Value;
                    // If writing the channel into the row fails, the channel and its row are both
                    // removed, so the list and the grid keep the same count.
                    if (UpdateDataToDgv(graphChanelInfor, rowIndex) == false)
                    {
                        MyGraphSystemInfor.MySystemParamater.RemoveGraphChanel(rowIndex);
                        dataGridView.Rows.RemoveAt(rowIndex);
                    }
                    else
                    {
                        // A successfully added channel becomes the selected one.
                        MyGraphSystemInfor.MySystemParamater.MyChartInfor.GraphChanelSelectedIndex = rowIndex;
                        flgGraphChanelChanged = true;
                    }
                    // Once the channel count reaches GraphChanelMax, adding is switched off and
                    // any trailing placeholder row is removed. This runs after the event: Mono
                    // moves the current cell into the new row once the event returns, so the new
                    // row's edit is cancelled first, or adding could not be switched on again.
                    if( rowIndex + 1 >= MyGraphSystemInfor.MySystemParamater.MyChartInfor.GraphChanelMax )
                    {
                        // BeginInvoke queues this until the current event has finished, so it runs
                        // after the grid has moved into the new row.
                        dataGridView.BeginInvoke((MethodInvoker)delegate
                        {
                            if (dataGridView.CurrentRow != null && dataGridView.CurrentRow.IsNewRow) dataGridView.CancelEdit();
                            dataGridView.AllowUserToAddRows = false;
                            if (dataGridView.Rows[dataGridView.RowCount - 1].IsNewRow == true)
                            {
                                dataGridView.Rows.RemoveAt(dataGridView.RowCount - 1);
                            }
                        });
                    }
                }
            }
            else
            {
                dataGridView.Rows.RemoveAt(e.Row.Index - 1);
                dataGridView.AllowUserToAddRows = false;
            }

        }

        private void DataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // Only the first selected cell that lies on an existing channel row sets the
            // selection. Cells on the placeholder row are skipped, so the selection then stays as
            // it was.
            DataGridView dataGridView = (DataGridView)sender;

            foreach (DataGridViewCell cell in dataGridView.SelectedCells)
            {
                if( cell.RowIndex >= 0 && cell.RowIndex < MyGraphSystemInfor.MySystemParamater.GraphChanelInforList.Count)
                {
                    MyGraphSystemInfor.MySystemParamater.MyChartInfor.GraphChanelSelectedIndex = cell.RowIndex;
                    flgGraphChanelChanged = true;
                    break;
                };
            }
        }
        private void DataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // In debug mode the error context is shown in message boxes, one general box followed
            // by one for each matching context.
            if (DebugMode)
            {
                MessageBox.Show("Error happened " + e.Context.ToString());

                if (e.Context == DataGridViewDataErrorContexts.Commit)
                {
                    MessageBox.Show("Commit error");
                }
                if (e.Context == DataGridViewDataErrorContexts.CurrentCellChange)
                {
                    MessageBox.Show("Cell change");
                }
                if (e.Context == DataGridViewDataErrorContexts.Parsing)
                {
                    MessageBox.Show("parsing error");
                }
                if (e.Context == DataGridViewDataErrorContexts.LeaveControl)
                {
                    MessageBox.Show("leave control error");
                }
            }

            // Only a ConstraintException is handled here. The row and cell are marked with error
            // text and the exception is not rethrown. Other errors keep the grid's default
            // ThrowException setting.
            if ((e.Exception) is ConstraintException)
            {
                DataGridView view = (DataGridView)sender;
                view.Rows[e.RowIndex].ErrorText = "an error";
                view.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = "an error";

                e.ThrowException = false;
            }
        }
        private void ButtonChartTimeSettings_Click(object sender, EventArgs e)
        {
            // The time settings and chart settings panels share one location and open one at a
            // time. The cursors panel is hidden while either is open and comes back only if
            // cursors are switched on.
            groupBoxChartTimeSetting.Visible = !groupBoxChartTimeSetting.Visible;
            groupBoxChartSettings.Visible = false;
            if (!groupBoxChartTimeSetting.Visible)
            {
                groupBoxCursors.Visible = MyGraphSystemInfor.MySystemParamater.MyChartInfor.CursorsVisible;
            }
            else
            {
                groupBoxCursors.Visible = false;
            }
        }
        private void ButtonChartSettings_Click(object sender, EventArgs e)
        {
            // Moved to the time settings panel's location first, so both panels appear in the same
            // place.
            groupBoxChartSettings.Location = groupBoxChartTimeSetting.Location;
            groupBoxChartSettings.Visible = !groupBoxChartSettings.Visible;
            groupBoxChartTimeSetting.Visible = false;
            if (!groupBoxChartSettings.Visible)
            {
                groupBoxCursors.Visible = MyGraphSystemInfor.MySystemParamater.MyChartInfor.CursorsVisible;
            }
            else
            {
                groupBoxCursors.Visible = false;
            }
        }
        private void ButtonCursorsDisplay_Click(object sender, EventArgs e)
        {
            // The cursors panel also uses the settings panels' location.
            groupBoxCursors.Location = groupBoxChartTimeSetting.Location;

            ChartInfor chartInfor = MyGraphSystemInfor.MySystemParamater.MyChartInfor;

            // Toggles cursors. The new state is copied to cursor_dis and decides the button
            // colour, the cursor column and whether the cursor image is drawn or the chart
            // reloaded.
            chartInfor.CursorsVisible = !chartInfor.CursorsVisible;

            cursor_dis = chartInfor.CursorsVisible;
            if (chartInfor.CursorsVisible)
            {
                // An empty configured colour means none was set, and a fixed colour or the system
                // default is used instead.
                if (!ButtonActiveColor.IsEmpty)
                {
                    buttonCursorsDisplay.BackColor = ButtonActiveColor;
                }
                else
                {
                    buttonCursorsDisplay.BackColor = System.Drawing.Color.HotPink;
                }
                paintimage_cursor();
            }
            else
            {
                if (!ButtonDefaultColor.IsEmpty)
                {
                    buttonCursorsDisplay.BackColor = ButtonDefaultColor;
                }
                else
                {
                    buttonCursorsDisplay.BackColor = System.Windows.Forms.Control.DefaultBackColor;
                }
                // Turning cursors off asks for a chart reload rather than drawing at once, so the
                // cursor marks are removed on the next redraw.
                flgChartReLoad = true;
            }

            lblcurziku.Visible = false;

            // Entry 10 of DgvColomnsDisable keeps the cursor column hidden whatever the cursor
            // state.
            if(!DgvColomnsDisable[10])
            {
                DataGridView1.Columns[DGV_INDEX.CURSORS].Visible = chartInfor.CursorsVisible;
            }
            else
            {
                DataGridView1.Columns[DGV_INDEX.CURSORS].Visible = false;
            }
            ResizeGgvColumns();

            // Cursor readouts are cleared from every row, the placeholder included, when cursors
            // go off. The cast requires the cursor column to hold text box cells.
            if (!chartInfor.CursorsVisible)
            {
                for (int i = 0; i < DataGridView1.Rows.Count; i++)
                {
                    DataGridViewTextBoxCell currentCell = (DataGridViewTextBoxCell)DataGridView1[DGV_INDEX.CURSORS, i];
                    currentCell.Value = "";
                }
            }

        }
        /// <summary>
        /// Computes the auto mode window. The start is the current minute less one twelfth of the
        /// period, rounded down by a rule that depends on the period length. The end is start plus
        /// period. Both are stored in the AUTO_MODE slots, and flags mark the chart, axis labels
        /// and file as needing an update.
        /// </summary>
        private void ResetAutoTime()
        {
            DateTime nowTime = DateTime.Now;
            // Seconds and milliseconds are removed, so 09:37:42.5 becomes 09:37:00.
            nowTime = nowTime.AddSeconds(-nowTime.Second);
            nowTime = nowTime.AddMilliseconds(-nowTime.Millisecond);
            // Example: with a 1 hour period, a twelfth is 5 minutes, so 09:37 becomes 09:32.
            autoStartTime = nowTime.Ticks - MyGraphSystemInfor.MySystemParamater.MyChartInfor.AutoModeAsPeriod / 12;
            nowTime = new DateTime(autoStartTime);
            // For periods of 5 hours or more the start is aligned
            // to the full hour: at 09:37 the start moves back to 09:00.
            if (MyGraphSystemInfor.MySystemParamater.MyChartInfor.AutoModeAsPeriod >= TimeSpan.TicksPerHour * 5)//time setting >= 5 hours
            {
                autoStartTime -= nowTime.Minute * TimeSpan.TicksPerMinute;
            }
            else if(MyGraphSystemInfor.MySystemParamater.MyChartInfor.AutoModeAsPeriod >= TimeSpan.TicksPerHour)//time setting >= 1 hour
            {
                // For periods from 1 hour up to 5 hours the start falls to a whole ten minutes.
                // Continuing the example, 09:32 becomes 09:30 and the end is 10:30.
                autoStartTime -= (nowTime.Minute % 10) * TimeSpan.TicksPerMinute;
            }
            else
            {
                // Below 1 hour there is no rounding. The start is set one further minute back. A
                // 30 minute period gives 09:37 less 2.5 minutes, which is 09:34:30, and then
                // 09:33:30.
                autoStartTime = nowTime.AddMinutes(-1).Ticks;
            }

            // The value is rebuilt only for the debug output below.
            nowTime = new DateTime(autoStartTime);
            autoEndTime = autoStartTime + MyGraphSystemInfor.MySystemParamater.MyChartInfor.AutoModeAsPeriod;
            MyGraphSystemInfor.MySystemParamater.MyChartInfor.StartTimes[ChartInfor.CHART_MODE.AUTO_MODE] = autoStartTime;
            MyGraphSystemInfor.MySystemParamater.MyChartInfor.EndTimes[ChartInfor.CHART_MODE.AUTO_MODE] = autoEndTime;
            flgXMLFileSave = true;
            flgAutoModeTimeReset = true;
            flgXAxisLabelUpdate = true;
            flgChartTimeSettingChanged = true;
            if(DebugMode)
            {
                Console.WriteLine("ResetAutoTime");
                Console.WriteLine(nowTime.ToString());
                Console.WriteLine(new DateTime(autoStartTime).ToString());
                Console.WriteLine(new DateTime(autoEndTime).ToString());
            }
        }
        private void DateTimePickerHoursModeOfDay_ValueChanged(object sender, EventArgs e)
        {
            if (flgIniChart )
            {
                // The new day is kept as SelectedDay. The start and end pickers are moved to that
                // date while keeping their time of day; their own ValueChanged handlers then store
                // the new ticks.
                DateTimePicker dateTimePicker = (DateTimePicker)sender;
                MyGraphSystemInfor.MySystemParamater.MyChartInfor.SelectedDay = dateTimePicker.Value.Ticks;
                DateTimePickerHoursModeOfStart.Value = new DateTime(dateTimePicker.Value.Year, dateTimePicker.Value.Month, dateTimePicker.Value.Day,
                    DateTimePickerHoursModeOfStart.Value.Hour, DateTimePickerHoursModeOfStart.Value.Minute, DateTimePickerHoursModeOfStart.Value.Second);
                DateTimePickerHoursModeOfEnd.Value = new DateTime(dateTimePicker.Value.Year, dateTimePicker.Value.Month, dateTimePicker.Value.Day,
                    DateTimePickerHoursModeOfEnd.Value.Hour, DateTimePickerHoursModeOfEnd.Value.Minute, DateTimePickerHoursModeOfEnd.Value.Second);
                flgChartTimeSettingChanged = true;
                flgFileReload = true;
                flgXMLFileSave = true;
            }
        }
        private void ButtonHoursModeOfDayDown_Click(object sender, EventArgs e)
        {
            DateTimePicker dateTimePicker = DateTimePickerHoursModeOfDay;
            // Steps back exactly one day. The result is clamped to MinDate so that assigning it to the
            // picker cannot go below its lower bound.
            long tickdd = dateTimePicker.Value.Ticks - TimeSpan.TicksPerDay;
            if(tickdd < dateTimePicker.MinDate.Ticks)
            {
                tickdd = dateTimePicker.MinDate.Ticks;
            }
            dateTimePicker.Value = new DateTime(tickdd);
        }
        private void ButtonHoursModeOfDayUp_Click(object sender, EventArgs e)
        {
            DateTimePicker dateTimePicker = DateTimePickerHoursModeOfDay;
            // Steps forward one day, as the down button steps back, and
            // clamps the result to MaxDate so the picker value stays within its upper bound.
            long tickdd = dateTimePicker.Value.Ticks + TimeSpan.TicksPerDay;
            if (tickdd > dateTimePicker.MaxDate.Ticks)
            {
                tickdd = dateTimePicker.MaxDate.Ticks;
            }
            dateTimePicker.Value = new DateTime(tickdd);
        }
        private void DateTimePickerHoursModeOfStart_ValueChanged(object sender, EventArgs e)
        {
            if (flgIniChart )
            {
                DateTimePicker dateTimePicker = (DateTimePicker)sender;
                MyGraphSystemInfor.MySystemParamater.MyChartInfor.StartTimes[ChartInfor.CHART_MODE.HOURS_MODE] = dateTimePicker.Value.Ticks;
                ResetXgrids();
                flgChartTimeSettingChanged = true;
                // Data files are reloaded only if the number of days the chart spans differs from
                // Nichikan. A change within the same day count only updates the chart settings.
                if (Nichikan != MyGraphSystemInfor.MySystemParamater.MyChartInfor.GetChartTimeAsDays())
                {
                    flgFileReload = true;
                }
                flgXMLFileSave = true;
            }
        }

        private void DateTimePickerHoursModeOfEnd_ValueChanged(object sender, EventArgs e)
        {
            if (flgIniChart )
            {

                DateTimePicker dateTimePicker = (DateTimePicker)sender;
                MyGraphSystemInfor.MySystemParamater.MyChartInfor.EndTimes[ChartInfor.CHART_MODE.HOURS_MODE] = dateTimePicker.Value.Ticks;
                ResetXgrids();
                flgChartTimeSettingChanged = true;
                if (Nichikan != MyGraphSystemInfor.MySystemParamater.MyChartInfor.GetChartTimeAsDays())
                {
                    flgFileReload = true;
                }
                flgXMLFileSave = true;
            }
        }

        /// <summary>
        /// Stores the day mode start and limits the end picker. The end may not come before the
        /// start or more than 30 days after it. Example: start 1st, end 15th of the next month
        /// gives an end 30 days after the start. A change here always requests a file reload.
        /// </summary>
        private void DateTimePickerDayModeStart_ValueChanged2(object sender)
        {
            ChartInfor chartInfor = MyGraphSystemInfor.MySystemParamater.MyChartInfor;
            DateTimePicker dateTimePicker = (DateTimePicker)sender;
            chartInfor.StartTimes[ChartInfor.CHART_MODE.DAY_MODE] = dateTimePicker.Value.Ticks;
            // MinDate is raised before the 30-day check, so an end earlier than the new start is
            // first moved up by the picker itself.
            DateTimePickerDayModeEnd.MinDate = DateTimePickerDayModeStart.Value;
            if (DateTime.Compare(DateTimePickerDayModeEnd.Value, DateTimePickerDayModeStart.Value.AddDays(30)) > 0)
            {
                DateTimePickerDayModeEnd.Value = DateTimePickerDayModeStart.Value.AddDays(30);
                // The stored end is only rewritten when it was clamped.
                chartInfor.EndTimes[ChartInfor.CHART_MODE.DAY_MODE] = DateTimePickerDayModeEnd.Value.Ticks;
            }
            ResetXgrids();
            flgChartTimeSettingChanged = true;
            flgFileReload = true;
            flgXMLFileSave = true;
        }
        private void DateTimePickerDayModeStart_ValueChanged(object sender, EventArgs e)
        {
            // Tag is "" while the drop-down calendar is open, so changes made while browsing in it
            // are ignored and CloseUp applies the final value once. Keyboard edits set Tag to
            // "KEY" and are applied at once. A null Tag also passes this test.
            if (flgIniChart && ((string)DateTimePickerDayModeStart.Tag) != "")
            {
                DateTimePickerDayModeStart_ValueChanged2(sender);
            }
        }
        private void DateTimePickerDayModeEnd_ValueChanged(object sender, EventArgs e)
        {
            if(flgIniChart && ((string)DateTimePickerDayModeEnd.Tag) != "")
            {
                DateTimePickerDayModeEnd_ValueChanged2(sender);
            }
        }
        private void DateTimePickerDayModeStart_CloseUp(object sender, EventArgs e)
        {
            // The choice made in the calendar is applied here, whether or not the value changed.
            DateTimePickerDayModeStart_ValueChanged2(sender);
        }

        /// <summary>
        /// Mirrors the start handler: the start picker's MaxDate becomes the end, and a start more
        /// than 30 days before the end is moved forward to exactly 30 days before it.
        /// </summary>
        private void DateTimePickerDayModeEnd_ValueChanged2(object sender)
        {
            ChartInfor chartInfor = MyGraphSystemInfor.MySystemParamater.MyChartInfor;
            DateTimePicker dateTimePicker = (DateTimePicker)sender;
            chartInfor.EndTimes[ChartInfor.CHART_MODE.DAY_MODE] = dateTimePicker.Value.Ticks;
            DateTimePickerDayModeStart.MaxDate = DateTimePickerDayModeEnd.Value;
            if (DateTime.Compare(DateTimePickerDayModeStart.Value, DateTimePickerDayModeEnd.Value.AddDays(-30)) < 0)
            {
                DateTimePickerDayModeStart.Value = DateTimePickerDayModeEnd.Value.AddDays(-30);
                chartInfor.StartTimes[ChartInfor.CHART_MODE.DAY_MODE] = DateTimePickerDayModeStart.Value.Ticks;
            }
            ResetXgrids();
            flgChartTimeSettingChanged = true;
            flgFileReload = true;
            flgXMLFileSave = true;
        }
        private void DateTimePickerDayModeEnd_CloseUp(object sender, EventArgs e)
        {
            DateTimePickerDayModeEnd_ValueChanged2(sender);
        }

        private void DateTimePickerDayModeStart_KeyDown(object sender, KeyEventArgs e)
        {
            // Keyboard input marks the picker so that each value change is applied at once.
            DateTimePickerDayModeStart.Tag = "KEY";
        }

        private void DateTimePickerDayModeStart_DropDown(object sender, EventArgs e)
        {
            // Opening the calendar clears the mark, so changes are held until CloseUp.
            DateTimePickerDayModeStart.Tag = "";
        }

        private void DateTimePickerDayModeEnd_KeyDown(object sender, KeyEventArgs e)
        {
            DateTimePickerDayModeEnd.Tag = "KEY";
        }
        private void DateTimePickerDayModeEnd_DropDown(object sender, EventArgs e)
        {
            DateTimePickerDayModeEnd.Tag = "";
        }


        private void DateTimePickerAutoModeOfHours_ValueChanged(object sender, EventArgs e)
        {
            if (flgIniChart)
            {

                DateTimePicker dateTimePicker = (DateTimePicker)sender;
                // Converts the picker's time of day into a duration in ticks. The date part of the
                // picker is ignored.
                long longhours = TimeSpan.TicksPerHour * dateTimePicker.Value.Hour;

                // Example: a picker time of 02:30:00 gives 2 hours plus 30 minutes, so 9000
                // seconds in ticks.
                longhours += TimeSpan.TicksPerMinute * dateTimePicker.Value.Minute;
                longhours += TimeSpan.TicksPerSecond * dateTimePicker.Value.Second;
                MyGraphSystemInfor.MySystemParamater.MyChartInfor.AutoModeAsPeriod = longhours;
                // The auto window is recomputed before the grid choices are rebuilt.
                ResetAutoTime();
                ResetXgrids();
                flgXMLFileSave = true;
            }
        }

        private void comboBoxSamplingTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flgIniChart)
            {
                ComboBox comboBox = (ComboBox)sender;
                ChartInfor chartInfor = MyGraphSystemInfor.MySystemParamater.MyChartInfor;
                int item;
                // Only items whose text parses as an integer are stored. Anything else leaves
                // SampleTime unchanged.
                if (int.TryParse(comboBox.SelectedItem.ToString(), out item))
                {
                    chartInfor.SampleTime = item;
                }
            }
        }
        private void comboBoxSamplingTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            int item;
            // Swallows any key whose character is not a single digit, control characters included.
            if (!int.TryParse(e.KeyChar.ToString(), out item))
            {
                e.Handled = true;
            }
        }
        private void comboBoxSamplingTime_TextUpdate(object sender, EventArgs e)
        {
            // Typed text is clamped to the list's range and selected as an item.
            comboBoxInputChange(sender);
        }
        #region comboBoxChartMode
        /**
         * Event Function ComboBox Change
         * Function: sets the ChartMode
        */
        
        private void ComboBoxChartMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flgIniChart)
            {
                ComboBox comboBox = (ComboBox)sender;
                ChartInfor chartInfor = MyGraphSystemInfor.MySystemParamater.MyChartInfor;
                chartInfor.ChartMode = comboBox.SelectedIndex;
                // Index 0 shows the auto period picker and recomputes the auto window. Index 2
                // shows the day range panel. Any other index shows the hours panel. Every mode
                // change rebuilds the grid choices and requests a reload and a save.
                if (comboBox.SelectedIndex == 0)
                {
                    groupBoxChartTimeSettingsHours.Visible = false;
                    groupBoxChartTimeSettingsDay.Visible = false;
                    DateTimePickerAutoModeOfHours.Visible = true;
                    labelChartTime.Visible = true;
                    ResetAutoTime();
                }
                else if (comboBox.SelectedIndex == 2)
                {
                    groupBoxChartTimeSettingsHours.Visible = false;
                    groupBoxChartTimeSettingsDay.Visible = true;
                    DateTimePickerAutoModeOfHours.Visible = false;
                    labelChartTime.Visible = false; 
                }
                else
                {
                    groupBoxChartTimeSettingsHours.Visible = true;
                    groupBoxChartTimeSettingsDay.Visible = false;
                    DateTimePickerAutoModeOfHours.Visible = false;
                    labelChartTime.Visible = false;
                }

                ResetXgrids();
                flgChartTimeSettingChanged = true;
                flgFileReload = true;
                flgXMLFileSave = true;

            }
        }
        #endregion comboboxChartMode
        #region comboboxPenWidth
        /**
         * Event Function ComboBox Change
         * Function: sets the PenWidth
        */
        
        private void ComboBoxPenWidth_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flgIniChart)
            {
                ComboBox comboBox = (ComboBox)sender;
                ChartInfor chartInfor = MyGraphSystemInfor.MySystemParamater.MyChartInfor;
                // The cast requires the list's items to be boxed ints.
                chartInfor.PenWidth = (int)comboBox.SelectedItem;
                flgChartSettingChanged = true;
                flgXMLFileSave = true;
            }
        }
        #endregion comboboxPenWidth
        #region comboboxXaxisGrids
        /**
         * Event Function ComboBox Change
         * Function: sets the XaxisGrids
        */
        
        private void ComboBoxXaxisGrids_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flgIniChart)
            {
                ComboBox comboBox = (ComboBox)sender;
                // The null check skips the change raised when ResetXgrids clears the selection and
                // the list.
                if (comboBox.SelectedItem != null)
                {
                    ChartInfor chartInfor = MyGraphSystemInfor.MySystemParamater.MyChartInfor;
                    chartInfor.XAxisGrids = (int)comboBox.SelectedItem;
                    flgChartSettingChanged = true;
                    flgXMLFileSave = true;
                }
            }
        }

        private void comboBoxXaxisGrids_KeyPress(object sender, KeyPressEventArgs e)
        {
            int item;
            // Only single digit characters reach the text; the text itself is clamped in
            // comboBoxInputChange.
            if(!int.TryParse(e.KeyChar.ToString(), out item))
            {
                e.Handled = true;
            }
        }
        private void comboBoxXaxisGrids_TextUpdate(object sender, EventArgs e)
        {
            comboBoxInputChange(sender);
        }

        #endregion comboboxXgrids
        #region comboboxYaxisGrids
        /**
         * Event Function ComboBox Change
         * Function: sets the YaxisGrids
        */
        private void comboBoxInputChange(object sender)
        {
            ComboBox comboBox = (ComboBox)sender;
            if(comboBox.Items.Count > 0)
            {
                int minn = (int)comboBox.Items[0];
                int maxn = (int)comboBox.Items[comboBox.Items.Count - 1];
                int maxlength = comboBox.Items[comboBox.Items.Count - 1].ToString().Length;
                string inputstr = comboBox.Text;
                if(comboBox.Text.Length > maxlength && maxlength > 0)
                {
                    inputstr = comboBox.Text.Substring(0, maxlength);
                }
                int item;
                if(!int.TryParse(inputstr, out item))
                {
                    item = 1;
                }
                if(item > maxn)
                {
                    item = maxn;
                }
                else if(item < minn)
                {
                    item = minn;
                }

                // Selecting the item raises SelectedIndexChanged, which stores the value in the
                // chart settings.
                if (comboBox.Items.Contains(item))
                {
                    comboBox.SelectedItem = item;
                    comboBox.SelectedIndex = comboBox.Items.IndexOf(item);
                    comboBox.Text = item.ToString();
                    // A value shorter than the longest item leaves the caret at its end so more
                    // digits can be typed. At full width the whole text is selected, so the next
                    // key replaces it.
                    if (comboBox.Text.Length < maxlength)
                    {
                        comboBox.SelectionStart = comboBox.Text.Length;
                        comboBox.SelectionLength = 0;
                    }
                    else
                    {
                        comboBox.SelectionStart = 0;
                        comboBox.SelectionLength = comboBox.Text.Length;
                    }
                }
            }
        }
        private void ComboBoxYaxisGrids_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flgIniChart)
            {
                ComboBox comboBox = (ComboBox)sender;
                if (comboBox.SelectedItem != null)
                {
                    ChartInfor chartInfor = MyGraphSystemInfor.MySystemParamater.MyChartInfor;
                    chartInfor.YAxisGrids = (int)comboBox.SelectedItem;
                    flgChartSettingChanged = true;
                    flgXMLFileSave = true;
                }
            }
        }
        private void comboBoxYaxisGrids_TextUpdate(object sender, EventArgs e)
        {
            comboBoxInputChange(sender);
        }

        private void comboBoxYaxisGrids_KeyPress(object sender, KeyPressEventArgs e)
        {
            int item;
            if (!int.TryParse(e.KeyChar.ToString(), out item))
            {
                e.Handled = true;
            }
        }

        #endregion comboboxYgrids
        #region comboboxAxisDisplay
        /**
         * Event Function ComboBox Change
         * Function: sets the Axis Display Mode
        */
        
        private void ComboBoxAxisDisplay_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flgIniChart)
            {
                ComboBox comboBox = (ComboBox)sender;

                if (comboBox.SelectedItem != null)
                {
                    ChartInfor chartInfor = MyGraphSystemInfor.MySystemParamater.MyChartInfor;
                    // Index 0 hides both axes, 1 shows only X, 2 shows only Y, and 3 or more shows
                    // both.
                    int index = comboBox.SelectedIndex;
                    if (index == 0 || index == 2)
                    {
                        chartInfor.XAxisDisplay = false;
                    }
                    else
                    {
                        chartInfor.XAxisDisplay = true;
                    }
                    if (index == 0 || index == 1)
                    {
                        chartInfor.YAxisDisplay = false;
                    }
                    else
                    {
                        chartInfor.YAxisDisplay = true;
                    }

                    flgChartSettingChanged = true;
                    flgXMLFileSave = true;
                }
            }
        }
        #endregion

        #region charSettingClose
        private void buttonCharSettingClose_Click(object sender, EventArgs e)
        {
            this.groupBoxChartSettings.Visible = false;
            this.buttonCharSettingClose.Select();
        }
        private void buttonChartTimeSettingClose_Click(object sender, EventArgs e)
        {
            this.groupBoxChartTimeSetting.Visible = false;
            this.buttonChartTimeSettingClose.Select();
        }
        #endregion charSettingClose
        #region resetXgrids
        /**
         * Rebuilds the X-axis grid choices and selects the default for the chart time
        */
        private void ResetXgrids()
        {
            ChartInfor chartInfor = MyGraphSystemInfor.MySystemParamater.MyChartInfor;
            // The selection is cleared before the items so that no stale item stays selected. The
            // change this raises is skipped by the handler's null check.
            comboBoxXaxisGrids.SelectedIndex = -1;
            comboBoxXaxisGrids.SelectedItem = null;
            comboBoxXaxisGrids.Items.Clear();
            int[] hourss = { 24, 24, 12, 6 };
            int[] days = { 6, 6, 12, 18, 24 };
            if (chartInfor.ChartMode == ChartInfor.CHART_MODE.DAY_MODE)
            {//Day Mode
                for (int i = 1; i <= chartInfor.XAxisMaxGrids; i++)
                {
                    comboBoxXaxisGrids.Items.Add(i);
                }
                // A span of 0 to 3 whole days picks the default
                // grid count from hourss. Any longer span keeps the day count itself as the
                // default, with a minimum of 1.
                int item = (int)(chartInfor.GetChartTime() / TimeSpan.TicksPerDay);//day
                if (item >= 0 && item < hourss.Length)
                {
                    // Examples: a span of 0 days gives 24, 2 days gives 12 and 5 days gives 5.
                    item = hourss[item];
                }
                if (item < 1)
                {
                    item = 1;
                }
                comboBoxXaxisGrids.SelectedItem = item;
            }
            else
            {
                for (int i = 1; i <= chartInfor.XAxisMaxGrids; i++)
                {
                    comboBoxXaxisGrids.Items.Add(i);
                }
                // A span of 0 to 4 whole hours picks the default
                // from days. A longer span keeps the hour count, and a negative result is raised
                // to 1.
                int item = (int)(chartInfor.GetChartTime() / TimeSpan.TicksPerHour);//hour
                // Examples: a span of 3 hours gives 18 and 10 hours gives 10.
                if (item >= 0 && item < days.Length)
                {
                    item = days[item];
                }
                // Only a negative span reaches this, since it falls outside the table check.
                if (item < 1)
                {
                    item = 1;
                }
                comboBoxXaxisGrids.SelectedItem = item;
            }
        }

        #endregion resetXgrids
        #region cursor
        private void lblcurziku_MouseMove(object sender, MouseEventArgs e)
        {
            // Converts the mouse position over lblcurziku into pictureBox1 coordinates, so moving
            // over the label acts like moving over the picture at that point. Example: label left
            // 120, picture left 20 and e.X 5 give x 105. This relies on both controls having the
            // same parent.
            int x_lbl = lblcurziku.Left - pictureBox1.Left + e.X;
            int y_lbl = lblcurziku.Top - pictureBox1.Top + e.Y;
            picture_MouseMove(x_lbl, y_lbl);
        }
        #endregion cursor
    }


}
