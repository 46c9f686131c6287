/*
 * Exercises the single-channel tab and its helpers against a started task: operation buttons
 * writing their items to the selected unit, the read of the first unit on load, the settings read
 * when another unit is chosen, the value entry dialog, the alarm history file, and the blinking
 * button and grid cell. Tests that watch state flags change start the task with polling; the
 * others issue their own reads through StartedTask.Read. Clicks use PerformClick, and waits use
 * StartTests.WaitFor, which pumps the message loop so timers and screen updates run.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DORVEREN;
using Xunit;

namespace DORVEREN.Tests
{
    public class SingleChannelTests
    {
        private static tabSingleChannel ShowTab(Form form, TaskMgr task)
        {
            // The tab fills the form, which is shown before InitializeProc and LoadProc run, so
            // the tab's handle exists when it loads.
            var tab = new tabSingleChannel { Dock = DockStyle.Fill };
            form.Controls.Add(tab);
            form.Show();
            tab.InitializeProc(task);
            tab.LoadProc();
            return tab;
        }

        [Fact]
        public void OperationButtonsWriteTheirItemsToTheSelectedUnit()
        {
            using (var t = new StartedTask(polling: true))
            using (var form = new Form { ClientSize = new Size(1000, 600) })
            {
                var tab = ShowTab(form, t.Task);
                // Waits until the given bit of unit 1's state flags turns on through polling, and
                // returns false after WaitFor's default of 8 s.
                Func<int, bool> state = bit => StartTests.WaitFor(() => t.Task.Mon3_StateFlag[1].BitONCheck(bit));

                SettingsScreenTests.Find<Button>(tab, "btnRUN").PerformClick();
                // Each button writes 1 to its own item on unit 1: RUN to 0x42, HOLD to 0x43, ADV
                // to 0x44 and BADV to 0x45.
                Assert.Equal(1, t.Read(1, 0x42));
                Assert.True(state(0x0008));
                // RefreshScreen after the flag change lets the tab take up the new state before
                // the next buttons are pressed.
                tab.RefreshScreen();
                SettingsScreenTests.Find<Button>(tab, "btnHOLD").PerformClick();
                Assert.Equal(1, t.Read(1, 0x43));
                SettingsScreenTests.Find<Button>(tab, "btnADV").PerformClick();
                Assert.Equal(1, t.Read(1, 0x44));
                SettingsScreenTests.Find<Button>(tab, "btnBADV").PerformClick();
                Assert.Equal(1, t.Read(1, 0x45));
                SettingsScreenTests.Find<Button>(tab, "btnAT").PerformClick();
                Assert.Equal(1, t.Read(1, 0x0E));
                // AT toggles: the first press writes 1 to item 0x0E and the second writes 0.
                SettingsScreenTests.Find<Button>(tab, "btnAT").PerformClick();
                Assert.Equal(0, t.Read(1, 0x0E));
                // STOP writes 0 to the RUN item 0x42, after which polling must clear bit 0x0008.
                SettingsScreenTests.Find<Button>(tab, "btnSTOP").PerformClick();
                Assert.Equal(0, t.Read(1, 0x42));
                Assert.True(StartTests.WaitFor(() => t.Task.Mon3_StateFlag[1].BitOFFCheck(0x0008)));
                tab.RefreshScreen();
                SettingsScreenTests.Find<Button>(tab, "btnAUTO").PerformClick();
                Assert.Equal(1, t.Read(1, 0x0B));

                // manual output: the value is sent by the timer while the unit is in MAN
                Assert.True(state(0x0002));
                tab.RefreshScreen();
                var numMV = SettingsScreenTests.Find<NumericUpDown>(tab, "numMV");
                // Item 12 holds tenths, so 12.5 is sent as 125.
                numMV.Value = 12.5m;
                Assert.True(StartTests.WaitFor(() => t.Read(1, 12) == 125));

                // an entry above the output high limit (item 151, 100 %) stops at it
                numMV.Value = 100.5m;
                // The control clamps 100.5 to its maximum of 100.0, which is then sent as 1000.
                Assert.Equal(100.0m, numMV.Value);
                Assert.True(StartTests.WaitFor(() => t.Read(1, 12) == 1000));
            }
        }

        [Fact]
        public void FirstUnitIsReadWhenTheTabLoads()
        {
            using (var t = new StartedTask())
            using (var form = new Form { ClientSize = new Size(1000, 600) })
            {
                var tab = ShowTab(form, t.Task);
                // Loading the tab selects unit 1 and reads it from the unit, so its RDFStat shows
                // _PCA1File.
                Assert.Equal(1, t.Task.OCK.MainSelectEqNo);
                Assert.Equal(ERDFs._PCA1File, t.Task.RDFStat[1]);
                tab.RefreshScreen();
                // The label shows a time read from unit 1 as "00:20".
                Assert.Equal("00:20", SettingsScreenTests.Find<Label>(tab, "lblTimeST1").Text);
            }
        }

        [Fact]
        public void SelectingAnUnreadUnitReadsItsSettings()
        {
            using (var t = new StartedTask())
            using (var form = new Form { ClientSize = new Size(1000, 600) })
            {
                var tab = ShowTab(form, t.Task);
                // Before the change, unit 2 holds 1370 at item 39; choosing index 1 of cmbEqName
                // selects unit 2, marks it as read and replaces that value with 1200 read from the
                // unit.
                Assert.Equal(1370, t.Task.DataRD[Common.GetDicKey(2, 39)]);
                SettingsScreenTests.Find<ComboBox>(tab, "cmbEqName").SelectedIndex = 1;
                Assert.Equal(2, t.Task.OCK.MainSelectEqNo);
                Assert.True(t.Task.ReadStat[2]);
                Assert.Equal(ERDFs._PCA1File, t.Task.RDFStat[2]);
                Assert.Equal(1200, t.Task.DataRD[Common.GetDicKey(2, 39)]);
                Assert.Equal(90, t.Task.DataRD[Common.GetDicKey(2, 151)]);
            }
        }

        [Fact]
        public void SettingDialogWritesInRangeValuesOnly()
        {
            using (var t = new StartedTask())
            using (var dlg = new formSettingDisp(t.Task))
            {
                // The dialog edits item 0x3f of unit 1 as a plain value.
                dlg.DispMode = formSettingDisp.EDispMode.VALUE;
                dlg.EqNo = 1;
                dlg.nCom = 0x3f;
                dlg.CurrentValue = 0;
                dlg.Show();
                short value;
                // CheckValue refuses 16 as out of range, 2.5 as not a whole number for this item,
                // and text that is not a number at all.
                Assert.False(dlg.CheckValue("16", out value));
                Assert.False(dlg.CheckValue("2.5", out value));
                Assert.False(dlg.CheckValue("x", out value));
                SettingsScreenTests.Find<TextBox>(dlg, "TextSetDisp").Text = "7";
                // OK on an accepted entry closes the dialog with DialogResult.OK and writes 7 to
                // the unit, which is read back below.
                SettingsScreenTests.Find<Button>(dlg, "cmdOk").PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                Assert.Equal(7, t.Read(1, 0x3f));
            }
        }

        [Fact]
        public void AlarmBitOnAUnitAddsOneHistoryLine()
        {
            string file = Path.Combine(Application.StartupPath, Common.HISTORY_FOLDER, AlarmHistory.HISTORY_FILE);
            using (var t = new StartedTask(polling: true))
            {
                // Counts the lines already in the history file, or 0 if it does not exist, so that
                // only this run's additions are checked.
                int before = File.Exists(file) ? File.ReadAllLines(file).Length : 0;
                // Writing 0x0004 to item 0xA6 of unit 2 sets one alarm bit, which the polling
                // thread then picks up.
                Assert.Equal(Ecst._OK, t.Task.Sendcomm.OneItemWrite(2, 0xA6, 0, 0, 0, "0004", false));
                Assert.True(StartTests.WaitFor(() => File.Exists(file) && File.ReadAllLines(file).Length > before));
                // A 1.5 s wait on a condition that is always false just keeps pumping, giving
                // later polls time to add a duplicate line if the bit were logged more than once.
                StartTests.WaitFor(() => false, 1500);
                string[] added = File.ReadAllLines(file).Skip(before).ToArray();
                Assert.Single(added);
                // The new line names the channel as CH02 for unit 2 and ends with the event text.
                Assert.EndsWith(",CH02,Event 1 ON", added[0]);
            }
        }

        [Fact]
        public void BlinkAlternatesAndStopsOnTheOffColours()
        {
            using (var form = new Form())
            {
                var button = new BlinkButton { BlinkOnBackColor = Color.Yellow, BlinkOffBackColor = Color.Blue, Interval = 100 };
                form.Controls.Add(button);
                form.Show();
                // Blink(true) shows the on colour at once; the timer then swaps to the off colour
                // and back every Interval.
                button.Blink(true);
                Assert.Equal(Color.Yellow, button.BackColor);
                Assert.True(StartTests.WaitFor(() => button.BackColor == Color.Blue, 2000));
                Assert.True(StartTests.WaitFor(() => button.BackColor == Color.Yellow, 2000));
                // Blink(false) leaves the off colour showing, and it is still there after a
                // further 300 ms, so the timer no longer changes it.
                button.Blink(false);
                Assert.Equal(Color.Blue, button.BackColor);
                StartTests.WaitFor(() => false, 300);
                Assert.Equal(Color.Blue, button.BackColor);

                // a grid button cell flashes in its own colours and gets its colour back
                var cell = new BlinkDataGridViewButton { BlinkOnBackColor = Color.Red, BlinkOffBackColor = Color.Blue, Interval = 100 };
                cell.Style.BackColor = Color.Green;
                // Unlike the button, the cell keeps its own Style.BackColor, Green here, and
                // Blink(false) restores it rather than leaving the off colour.
                cell.Blink(true);
                Assert.Equal(Color.Red, cell.Style.BackColor);
                Assert.True(StartTests.WaitFor(() => cell.Style.BackColor == Color.Blue, 2000));
                cell.Blink(false);
                Assert.Equal(Color.Green, cell.Style.BackColor);
            }
        }
    }
}
