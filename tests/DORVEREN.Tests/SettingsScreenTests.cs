using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DORVEREN;
using Xunit;

namespace DORVEREN.Tests
{
    public class SettingsScreenTests
    {
        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Answers the next value entry dialog with the given text and OK.
        /// </summary>
        private static Timer AnswerSettingDialog(string text)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dlg = Application.OpenForms.OfType<formSettingDisp>().FirstOrDefault();
                if (dlg == null) return;
                timer.Stop();
                Find<TextBox>(dlg, "TextSetDisp").Text = text;
                Find<Button>(dlg, "cmdOk").PerformClick();
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void ScreenShowsAUnitAndWritesItsEdits()
        {
            using (var t = new StartedTask())
            using (var screen = new formSubDisp_Set_New(t.Task))
            {
                // the single-channel tab has chosen unit 1 before the screen can be opened
                t.Task.OCK.MainSelectEqNo = 1;
                screen.LoadProc();
                screen.Show();
                Find<ComboBox>(screen, "PT_cmbName").SelectedIndex = 1;
                Assert.Equal(ERDFs._PCA1File, t.Task.RDFStat[2]);
                Assert.True(StartTests.WaitFor(() => Find<Label>(screen, "AT_SVH").Text == "1200"));

                // a combo writes its item
                Find<ComboBox>(screen, "AT_DP").SelectedIndex = 1;
                Assert.Equal(1, t.Read(2, 46));

                // a grid cell opens the value entry dialog and the value reaches the unit
                using (AnswerSettingDialog("350"))
                    StartTests.Click(Find<DataGridView>(screen, "gridViewPT1"), 3, 0);
                Assert.Equal(Ecst._OK, t.Task.Sendcomm.OneItemRead(2, 127, 0, 3, 0));
                Assert.Equal(350, t.Task.DataRD[Common.GetDicKey(2, 127, 0, 3)]);

                // every block grid holds block ii in column ii under the number ii
                foreach (string block in new[] { "grbPIDBlock", "grbWAITBlock", "grbEVTBlock", "grbOUTBlock" })
                    Assert.Equal("0123456789", string.Concat(Find<GroupBox>(screen, block).Controls.OfType<Label>()
                        .Where(l => l.Text.Length == 1).OrderBy(l => l.Left).Select(l => l.Text)));

                // a click or a move over a header (row -1, as .NET's grid reports it) is no cell
                var grid = Find<DataGridView>(screen, "gridViewPT1");
                Func<string, MethodInfo> handler = name => typeof(formSubDisp_Set_New).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic);
                handler("gridViewPT1_CellDoubleClick").Invoke(screen, new object[] { grid, new DataGridViewCellEventArgs(3, -1) });
                handler("lstDataGridViews_MouseMove").Invoke(screen, new object[] { grid,
                    new DataGridViewCellMouseEventArgs(3, -1, 0, 0, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0)) });

                // copied data that a combo cannot show is reported, and the live data stays
                var live = t.Task.DataRD;
                t.Task.DataCopy[Common.GetDicKey(2, 64)] = 0;
                t.Task.DataCopy[Common.GetDicKey(2, 159, 0)] = 99;
                t.Task.RDFStat[2] = ERDFs._CopyData;
                bool reported = false;
                using (var timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) =>
                    {
                        var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                        if (box != null) { reported = true; box.Close(); }
                    };
                    timer.Start();
                    t.Task.SubDispUpdateReq = true;
                    Assert.True(StartTests.WaitFor(() => reported));
                }
                Assert.Same(live, t.Task.DataRD);
                t.Task.RDFStat[2] = ERDFs._PCA1File;
                screen.EndFlag = true;
            }
        }
    }
}
