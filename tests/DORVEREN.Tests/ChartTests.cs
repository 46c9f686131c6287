/*
 * Tests a GarlaVo.Graph chart placed in a shown form by driving it the way the logging loop or a
 * user would. The tests read a day's CSV log back into the row buffers and the min/max/average
 * statistics, and check that axis limits scale with the decimal point. They also check that
 * out-of-range chart settings are pulled into their pickers, and that channel-grid edits and row
 * adds and deletes reach the channel list. A limit is also entered through the Tenkey dialog.
 * ShowChart is the shared setup. Members the tests cannot call directly, the private
 * paintimage_online and the protected Control.OnKeyDown, are invoked by reflection. Asynchronous
 * results are polled with StartTests.WaitFor under a timeout.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarlaVo;
using Xunit;

namespace DORVEREN.Tests
{
    public class ChartTests
    {
        /// <summary>
        /// A chart of one device (or more) with channels PV and SV, in a shown form.
        /// </summary>
        internal static GarlaVo.Graph ShowChart(Form form, int devices = 1)
        {
            var graph = new GarlaVo.Graph { Dock = DockStyle.Fill };
            form.ClientSize = new System.Drawing.Size(1000, 600);
            form.Controls.Add(graph);
            // Each device's DeviceNo is its position in DeviceInforList, so the first device gets
            // 0.
            var para = graph.MyGraphSystemInfor.MySystemParamater;
            for (int n = 1; n <= devices; n++)
            {
                var device = new DeviceInfor("Unit" + n);
                device.AddChanel("PV", "C");
                device.AddChanel("SV", "C");
                device.DeviceNo = para.DeviceInforList.Count;
                para.DeviceInforList.Add(device);
            }
            // DeviceConnect and ChanelNoMax are set to match the devices just added, two channels
            // each.
            para.DeviceConnect = devices;
            para.ChanelNoMax = 2;
            para.MyChartInfor.ChartMode = ChartInfor.CHART_MODE.AUTO_MODE;
            form.Show();
            graph.InitializeUI();
            return graph;
        }

        [Fact]
        public void LoggedDayIsReadBackIntoBuffersAndStatistics()
        {
            DateTime now = DateTime.Now;
            // Near midnight the rows stamped 4 to 2 minutes earlier would fall on the previous
            // day. Shifting now 5 minutes forward keeps every row and the file name on one date:
            // 00:02 becomes 00:07, with rows at 00:03 to 00:05.
            if (now.TimeOfDay < TimeSpan.FromMinutes(5)) now = now.AddMinutes(5);
            // The folder and file names are built from int parts, so month and day are not
            // zero-padded.
            string dir = Path.Combine(Application.StartupPath, "Logging", now.Year.ToString(), now.Month.ToString());
            Directory.CreateDirectory(dir);
            // Two header rows (unit names, then channel names) come before three data rows. Their
            // PV values 10, 20 and 60 give min 10, max 60 and average 30.
            File.WriteAllLines(Path.Combine(dir, string.Format("{0}_{1}_{2}.csv", now.Year, now.Month, now.Day)), new[] {
                "\"Time\",Unit1,Unit1,", "\"Date Time\",PV,SV,",
                now.AddMinutes(-4).ToString("HH:mm:ss") + ",10,100,",
                now.AddMinutes(-3).ToString("HH:mm:ss") + ",20,100,",
                now.AddMinutes(-2).ToString("HH:mm:ss") + ",60,100," });
            using (var form = new Form())
            {
                var graph = ShowChart(form);
                graph.StartChart(true);
                MaxMinDataType stats = graph.maxMinData;
                // maxMinData is read again on each poll because the chart may replace the object.
                // The wait ends when device 0, channel 0 has counted three samples, or after 15 s.
                Assert.True(StartTests.WaitFor(() => (stats = graph.maxMinData).averageCount != null && stats.averageCount[0, 0] == 3, 15000));
                graph.StartChart(false);
                // The day slot is not assumed; the test searches all 31 slots for one with rows
                // whose first time falls on today.
                int day = Enumerable.Range(0, 31).First(d => graph.log_iLine[d] > 0 && graph.LogiLineTime[d, 0].Date == now.Date);
                Assert.Equal(3, graph.log_iLine[day]);
                // Index [day, 1, 1] is the second data row in column 1 (PV), which was logged as
                // 20.
                Assert.Equal("20", graph.logdatabf[day, 1, 1]);
                Assert.Equal(now.AddMinutes(-3).ToString("HH:mm:ss"), graph.LogiLineTime[day, 1].ToString("HH:mm:ss"));
                Assert.Equal(10, stats.minValue[0, 0]);
                Assert.Equal(60, stats.maxValue[0, 0]);
                // Average 30 = (10 + 20 + 60) / 3.
                Assert.Equal(30, stats.averagevalue[0, 0]);

                // the online paint that follows a redraw in the same tick finds no new row; each
                // row logged after it, one or two at a time, is joined on the next online paint,
                // which then stands at the last row
                Action paintOnline = () => typeof(GarlaVo.Graph).GetMethod("paintimage_online", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(graph, null);
                // This first call sets the starting point; nothing is asserted about it.
                paintOnline();
                foreach (int rows in new[] { 1, 2 })
                {
                    for (int n = 0; n < rows; n++)
                    {
                        // Post-increment: row is the old count, so each row is appended and
                        // log_iLine grows by one (3 rows: row 3 is written and the count becomes
                        // 4).
                        int row = graph.log_iLine[day]++;
                        graph.logdatabf[day, 1, row] = "70";
                        graph.LogiLineTime[day, row] = DateTime.Now;
                    }
                    paintOnline();
                    // One row and then two are added, so the expected values are 3 and then 5, the
                    // index of the last row.
                    Assert.Equal(graph.log_iLine[day] - 1, graph.OldRowOfOnline[day, 0]);
                }
            }
        }

        [Fact]
        public void ChartSettingsFollowTheDecimalPointAndStayWithinTheirPickers()
        {
            using (var form = new Form())
            {
                var graph = ShowChart(form);
                var row = graph.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[0];
                Assert.True(graph.SetDecimalPoint(0, 0, 1, true));
                Assert.Equal(-25, row.LowAxis, 6);
                Assert.Equal(142, row.HighAxis, 6);
                // Going from one decimal place to none multiplies both limits by ten: -25 becomes
                // -250 and 142 becomes 1420.
                Assert.True(graph.SetDecimalPoint(0, (byte)0, true));
                Assert.Equal(-250, row.LowAxis, 6);
                Assert.Equal(1420, row.HighAxis, 6);

                // a stored auto period the picker cannot show is brought within its 1 to 12 hours,
                // and a sample time the list does not hold becomes its first entry
                var chart = graph.MyGraphSystemInfor.MySystemParamater.MyChartInfor;
                chart.AutoModeAsPeriod = 0;
                chart.SampleTime = chart.SampleTimeMax + 1;
                graph.InitializeUI();
                // Period 0 is out of range and becomes one hour, expressed as
                // TimeSpan.TicksPerHour, so the period is held in ticks.
                Assert.Equal(TimeSpan.TicksPerHour, chart.AutoModeAsPeriod);
                // SampleTimeMax + 1 is out of range and ends up at SampleTimeMin, the value this
                // test expects as the list's first entry.
                Assert.Equal(chart.SampleTimeMin, chart.SampleTime);
            }
        }

        /// <summary>
        /// Edits a cell of the channel grid as the user does: the cell becomes current, is edited
        /// and the edit is committed.
        /// </summary>
        private static void EditCell(DataGridView grid, int column, int row, object value)
        {
            // Making the cell current first is what lets BeginEdit open an editor on it.
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            // Combo cells take an index, text cells take a string, and any other editing cell
            // (such as a check box) takes the value as its formatted value; passing the wrong type
            // throws InvalidCastException at the cast.
            if (grid.EditingControl is ComboBox)
                ((ComboBox)grid.EditingControl).SelectedIndex = (int)value;
            else if (grid.EditingControl is TextBox)
                grid.EditingControl.Text = (string)value;
            else
                ((IDataGridViewEditingCell)grid.CurrentCell).EditingCellFormattedValue = value;
            grid.EndEdit();
        }

        [Fact]
        public void CellsEditedInARowReachItsChannelSetting()
        {
            using (var form = new Form())
            {
                var graph = ShowChart(form, 2);
                var row = graph.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[0];
                var grid = SettingsScreenTests.Find<DataGridView>(graph, "DataGridView1");
                Assert.Equal("Unit1", grid[GarlaVo.Graph.DGV_INDEX.DEVICE_LIST, 0].FormattedValue);
                // Index 1 picks the second device, Unit2, so DeviceSelected becomes 1.
                EditCell(grid, GarlaVo.Graph.DGV_INDEX.DEVICE_LIST, 0, 1);
                Assert.Equal(1, row.DeviceSelected);
                EditCell(grid, GarlaVo.Graph.DGV_INDEX.CHANEL_LIST, 0, 1);
                Assert.Equal(1, row.ChanelSelected);
                EditCell(grid, GarlaVo.Graph.DGV_INDEX.DISPLAY, 0, false);
                Assert.False(row.DisplayEnable);

                // values the chart writes itself are not taken as edits
                grid.CurrentCell = grid[GarlaVo.Graph.DGV_INDEX.LOW_LIMIT, 0];
                grid.BeginEdit(true);
                // Display is written through Value while Low is in edit, and then the edit is
                // cancelled. DisplayEnable must keep the false set by the edit above.
                grid[GarlaVo.Graph.DGV_INDEX.DISPLAY, 0].Value = true;
                grid.CancelEdit();
                Assert.False(row.DisplayEnable);

                // in direct input a Low cell takes a number, and text that is not one gives way
                // to the stored value
                graph.DerectInput = true;
                // InitializeUI rebuilds the chart UI, so the grid is looked up again rather than
                // reusing the earlier reference.
                graph.InitializeUI();
                grid = SettingsScreenTests.Find<DataGridView>(graph, "DataGridView1");
                EditCell(grid, GarlaVo.Graph.DGV_INDEX.LOW_LIMIT, 0, "-100");
                Assert.Equal(-100, row.LowAxis);
                // "5-" does not parse as a number, so LowAxis keeps -100 and the cell goes back to
                // "-100".
                EditCell(grid, GarlaVo.Graph.DGV_INDEX.LOW_LIMIT, 0, "5-");
                Assert.Equal(-100, row.LowAxis);
                Assert.Equal("-100", grid[GarlaVo.Graph.DGV_INDEX.LOW_LIMIT, 0].Value);
            }
        }

        [Fact]
        public void RowsAddedAndDeletedByTheUserKeepOneChannelEachWithinBounds()
        {
            using (var form = new Form())
            {
                var graph = ShowChart(form, 2);
                var para = graph.MyGraphSystemInfor.MySystemParamater;
                // With one channel already in place, a single added row reaches the limit of 2.
                para.MyChartInfor.GraphChanelMax = 2;
                var grid = SettingsScreenTests.Find<DataGridView>(graph, "DataGridView1");
                // OnKeyDown is protected, so a Delete key press is delivered by reflection.
                Action delete = () => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new KeyEventArgs(Keys.Delete) });

                // a unit chosen in the new row adds one channel with that unit; at GraphChanelMax
                // no new row is offered
                EditCell(grid, GarlaVo.Graph.DGV_INDEX.DEVICE_LIST, 1, 1);
                // The new-row flag is polled for up to 2 s rather than checked at once.
                Assert.True(StartTests.WaitFor(() => !grid.AllowUserToAddRows, 2000));
                // At the limit there is no new row, so the row count equals the channel count.
                Assert.Equal(2, grid.RowCount);
                Assert.Equal(2, para.GraphChanelInforList.Count);
                Assert.Equal(1, para.GraphChanelInforList[1].DeviceSelected);
                Assert.Equal("Unit2", grid[GarlaVo.Graph.DGV_INDEX.DEVICE_LIST, 1].FormattedValue);

                // Delete removes the selected row and its channel, but never the last one
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                delete();
                Assert.Single(para.GraphChanelInforList);
                Assert.Equal(0, para.MyChartInfor.GraphChanelSelectedIndex);
                // Once the list is back to one channel, the new row is offered again, so RowCount
                // is 2 and row 1 is the new row.
                Assert.Equal(2, grid.RowCount);
                Assert.True(grid.Rows[1].IsNewRow);
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                // Deleting the only channel is refused; the list and the grid keep their counts.
                delete();
                Assert.Single(para.GraphChanelInforList);
                Assert.Equal(2, grid.RowCount);

                // deleting a row above the selected one keeps the selected channel
                EditCell(grid, GarlaVo.Graph.DGV_INDEX.DEVICE_LIST, 1, 1);
                Assert.True(StartTests.WaitFor(() => !grid.AllowUserToAddRows, 2000));
                Assert.Equal(1, para.MyChartInfor.GraphChanelSelectedIndex);
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                // Removing row 0 moves the selected Unit2 channel to index 0. The selected index
                // follows it to 0, and the remaining channel has DeviceSelected 1.
                delete();
                Assert.Single(para.GraphChanelInforList);
                Assert.Equal(1, para.GraphChanelInforList[0].DeviceSelected);
                Assert.Equal(0, para.MyChartInfor.GraphChanelSelectedIndex);
            }
        }

        [Fact]
        public void ChannelRowsStopAtGraphChanelMax()
        {
            var para = new GraphSystemInfor.SystemParameter();
            para.MyChartInfor.GraphChanelMax = 2;
            // A fresh parameter set returns false here and is left with exactly one channel row.
            Assert.False(para.VerifyParameter(true));
            Assert.Single(para.GraphChanelInforList);
            Assert.True(para.AddGraphChanel(new GraphChanelInfor()));
            // A second add is refused once the list holds GraphChanelMax (2) rows, and the count
            // stays at 2.
            Assert.False(para.AddGraphChanel(new GraphChanelInfor()));
            Assert.Equal(2, para.GraphChanelInforList.Count);
        }

        [Fact]
        public void TenkeySetsARowAxisLimitWithinBounds()
        {
            using (var form = new Form())
            {
                var graph = ShowChart(form);
                var row = graph.MyGraphSystemInfor.MySystemParamater.GraphChanelInforList[0];
                var grid = (DataGridView)graph.Controls.Find("DataGridView1", true)[0];
                // The timer runs on the UI message loop, so it can fill in and confirm the Tenkey
                // dialog while the click that opened it is still in progress; LowAxis is checked
                // right after that click returns.
                var timer = new Timer { Interval = 100 };
                string answer = "-100";
                timer.Tick += (s, e) =>
                {
                    var tenkey = Application.OpenForms.OfType<Tenkey>().FirstOrDefault();
                    if (tenkey == null) return;
                    // Stopped first so that the dialog is answered only once.
                    timer.Stop();
                    ((TextBox)tenkey.Controls["TextSetDisp"]).Text = answer;
                    ((Button)tenkey.Controls["cmdOk"]).PerformClick();
                };
                timer.Start();
                StartTests.Click(grid, GarlaVo.Graph.DGV_INDEX.LOW_LIMIT, 0);
                Assert.Equal(-100, row.LowAxis);
                timer.Dispose();
            }
        }
    }
}
