/*
 * Provides the shared wait and click helpers, plus end-to-end tests: a multi-channel tab fed by
 * the polling thread, and the main window logging polled samples to the chart CSV. WaitFor keeps
 * the message loop running while it waits, which the timers and control updates in these tests
 * depend on.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DORVEREN;
using Xunit;

// The tests share the stand-in files, the chart log and one message loop: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DORVEREN.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Pumps messages until the condition holds or the time runs out.
        /// </summary>
        internal static bool WaitFor(Func<bool> condition, int ms = 8000)
        {
            // Checks the condition every 50 ms, pumping messages between checks, and checks once
            // more after the time runs out; with ms at 0 the loop is skipped and only that last
            // check runs. A condition of () => false therefore works as a delay that keeps
            // pumping.
            for (int waited = 0; waited < ms; waited += 50)
            {
                if (condition()) return true;
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return condition();
        }

        internal static void Click(DataGridView grid, int column, int row)
        {
            // Calls the grid's protected OnCellClick through reflection, so the CellClick handlers
            // run for the given cell without mouse input.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        [Fact]
        public void PollingFillsTheMultiChannelRows()
        {
            using (var t = new StartedTask(polling: true))
            using (var tab = new tabMultiChannel())
            {
                tab.InitializeProc(t.Task);
                tab.LoadProc();
                // Waits until polling has read 1020 for unit 2, then refreshes so the grid shows
                // it; unit 3 never answered, so its entry is marked empty.
                Assert.True(WaitFor(() => t.Task.DataRD[Common.GetDicKey(2, 160)] == 1020));
                tab.RefreshScreen();
                Assert.Equal("250", tab.dataGridView1[4, 0].Value);
                Assert.Equal("1020", tab.dataGridView1[4, 1].Value);
                Assert.True(t.Task.DataEmpty[Common.GetDicKey(3, 160)]);

                // RUN from the row reaches the controller, and the next poll shows SV
                Click(tab.dataGridView1, 16, 1);
                // The cell in column 16 sets bit 0x0008 of item 0xA8 on unit 2, and column 17
                // clears it again.
                Assert.Equal(0x0008, t.Read(2, 0xA8) & 0x0008);
                Assert.True(WaitFor(() => t.Task.Mon3_StateFlag[2].BitONCheck(0x0008)));
                tab.RefreshScreen();
                Assert.Equal("1000", tab.dataGridView1[5, 1].Value);
                Click(tab.dataGridView1, 17, 1);
                Assert.Equal(0, t.Read(2, 0xA8) & 0x0008);
            }
        }

        [Fact]
        public void MainWindowLogsPolledSamplesToTheChartCsv()
        {
            // formMain starts its own task, so only the folders are prepared here, and today's log
            // is deleted so that a match can only come from this run.
            StartedTask.PrepareProgramFolder();
            DateTime now = DateTime.Now;
            string file = Path.Combine(Application.StartupPath, "Logging", now.Year.ToString(), now.Month.ToString(),
                string.Format("{0}_{1}_{2}.csv", now.Year, now.Month, now.Day));
            if (File.Exists(file)) File.Delete(file);
            using (var form = new formMain())
            {
                form.Show();
                // Allows up to 10 s for a row holding the polled values.
                Assert.True(WaitFor(() => File.Exists(file) && File.ReadAllLines(file).Any(l => l.Contains(",250,45.5,0.0,300,")), 10000));
                form.Close();
            }
            // Checked after Close: System.xml is expected in the startup folder once the window
            // has shut.
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "System.xml")));
        }
    }
}
