/*
 * Checks GarlaVo pieces without starting a DORVEREN task: the ten-key entry form's range check and
 * its OK path, a BinaryFormatter round trip of a device description, and the graph's daily CSV
 * logging. The logging test writes to the same Logging folder as the main window test, so it
 * deletes today's file first and reads only the lines its own run produced.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using GarlaVo;
using GarlaVo.TenKey;
using Xunit;

namespace DORVEREN.Tests
{
    public class GarlaVoTests
    {
        [Fact]
        public void TenkeyAcceptsValueInRangeAndRefusesOthers()
        {
            // With DecimalPoint 1 a value may have at most one decimal place, so "1.25" is refused
            // even though it lies inside -10..100, while "99.5" passes.
            var info = new TenKeyDataInfor { LowLimit = -10, HighLimit = 100, DecimalPoint = 1, CurrentValue = 5 };
            Assert.True(info.CheckRange("99.5"));
            Assert.False(info.CheckRange("100.1"));
            Assert.False(info.CheckRange("-11"));
            Assert.False(info.CheckRange("1.25"));

            using (var graph = new GarlaVo.Graph())
            using (var tenkey = new Tenkey(graph, info))
            {
                double got = double.NaN;
                // The event passes on the entered value; got stays NaN if OK never raises the
                // event.
                tenkey.SettingChanged += (s, e) => got = e.dataInfor.NewValue;
                tenkey.Show();
                // Controls[name] searches only direct children, so these controls sit directly on
                // the form.
                var text = (TextBox)tenkey.Controls["TextSetDisp"];
                var ok = (Button)tenkey.Controls["cmdOk"];
                Assert.Equal("7", tenkey.Controls["cmd7"].Text);
                text.Text = "42.5";
                ok.PerformClick();
                Assert.Equal(42.5, got);
                Assert.Equal(DialogResult.OK, tenkey.DialogResult);
            }
        }

        [Fact]
        public void DeviceSurvivesARuntimeSerializerRoundTrip()
        {
            var device = new DeviceInfor("Unit1");
            device.AddChanel("PV", "C");
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                // The copy is read back by Deserialize from the same stream, after rewinding it to
                // position 0.
                formatter.Serialize(stream, device);
                stream.Position = 0;
                var copy = (DeviceInfor)formatter.Deserialize(stream);
                Assert.Equal("Unit1", copy.MyDeviceNameInfor.Name);
                Assert.Equal("PV", copy.ChanelInforList[0].ChanelName);
            }
        }

        [Fact]
        public void GraphLogsSampleToDailyCsv()
        {
            using (var form = new Form())
            {
                var graph = ChartTests.ShowChart(form);
                var device = graph.MyGraphSystemInfor.MySystemParamater.DeviceInforList[0];
                device.SetOnlineAll(true);
                device.ChanelInforList[0].Value(123);
                device.ChanelInforList[1].Value(456);
                graph.MyGraphSystemInfor.Online = true;

                DateTime now = DateTime.Now;
                // The path follows the log layout Logging/year/month/year_month_day.csv, with the
                // numbers written without zero padding.
                string file = Path.Combine(Application.StartupPath, "Logging", now.Year.ToString(), now.Month.ToString(),
                    string.Format("{0}_{1}_{2}.csv", now.Year, now.Month, now.Day));
                if (File.Exists(file)) File.Delete(file);

                // Stopping aborts the logging thread, so the wait is for the first data row, not the header.
                graph.StartChart(true);
                // At least three lines are needed because lines[0] is the header and the checked
                // sample is lines[2].
                StartTests.WaitFor(() => File.Exists(file) && File.ReadAllLines(file).Length >= 3, 5000);
                graph.StartChart(false);

                string[] lines = File.ReadAllLines(file);
                Assert.True(lines.Length >= 3);
                Assert.StartsWith("\"Time\"", lines[0]);
                // The channel values 123 and 456 appear side by side in the row, in channel order.
                Assert.Contains(",123,456,", lines[2]);
            }
        }
    }
}
