/*
 * Drives the settings dialogs against a started task whose units answer over the communication
 * layer. The tests copy one unit's settings to another, and save settings to a file and load them
 * back. They also send and receive through formSubDisp_TRS, and copy a pattern on screen. Long
 * transfers are awaited through status arrays or re-enabled buttons with StartTests.WaitFor.
 * EndFlag is set before disposal so that the forms close instead of hiding.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DORVEREN;
using Xunit;

namespace DORVEREN.Tests
{
    public class DialogTests
    {
        private static Button Button(Control form, string name)
        {
            return SettingsScreenTests.Find<Button>(form, name);
        }

        [Fact]
        public void CopyMakesTheTargetUnitEqualTheSource()
        {
            using (var t = new StartedTask())
            using (var dlg = new formSubDisp_Copy(t.Task))
            {
                // Unit 1 is first read from the controller and its data marked as _PCA1File, so
                // the copy has source data.
                t.Task.ThreadReadStart(1, t.Task.GetItemList(EListType._OnlineRD), false);
                Assert.True(StartTests.WaitFor(() => t.Task.ThreadReadState == EThreadState.End));
                t.Task.RDFStat[1] = ERDFs._PCA1File;
                dlg.LoadProc();
                dlg.Show();
                Button(dlg, "btnOK").PerformClick();
                // The copy counts as done when target unit 2's RDFStat becomes _CopyData; the wait
                // allows up to 300 s.
                Assert.True(StartTests.WaitFor(() => t.Task.RDFStat[2] == ERDFs._CopyData, 300000));
                Assert.Equal("CH01", t.Task.SourceEqName[2]);
                Assert.Equal(1370, t.Read(2, 39));
                Assert.Equal(100, t.Task.DataCopy[Common.GetDicKey(2, 151)]);
                dlg.EndFlag = true;
            }
        }

        [Fact]
        public void SavedSettingsLoadBackAndAreSentToTheUnit()
        {
            using (var t = new StartedTask())
            using (var save = new formSubDisp_LoadSave(t.Task, true))
            using (var trs = new formSubDisp_TRS(t.Task))
            {
                t.Task.RDFStat[2] = ERDFs._PCA1File;
                // 900 is saved and then cleared to 0, so only the load can bring it back. The load
                // puts it in DataRead and sets the status to _ReadFile.
                t.Task.DataRD[Common.GetDicKey(2, 39)] = 900;
                save.LoadProc();
                save.Show();
                Button(save, "btnSave").PerformClick();
                t.Task.DataRD[Common.GetDicKey(2, 39)] = 0;
                Button(save, "btnLoad").PerformClick();
                Assert.Equal(ERDFs._ReadFile, t.Task.RDFStat[2]);
                Assert.Equal(900, t.Task.DataRead[Common.GetDicKey(2, 39)]);

                // the loaded settings go to the unit
                t.Task.OCK.SubSelectEqNo = 2;
                trs.LoadProc();
                trs.Show();
                Button(trs, "btnSend").PerformClick();
                // btnSend is enabled again only when the form's timer sees the write end, so its
                // Enabled state marks completion.
                Assert.True(StartTests.WaitFor(() => Button(trs, "btnSend").Enabled, 300000));
                Assert.Equal(ERDFs._PCA1File, t.Task.RDFStat[2]);
                // RDFStat was set to _PCA1File by btnSend_Click, and unit 2 must now hold 900 in
                // item 39.
                Assert.Equal(900, t.Read(2, 39));

                // receiving reads the unit's values back
                t.Task.DataRD[Common.GetDicKey(2, 160)] = 0;
                Button(trs, "btnReci").PerformClick();
                Assert.True(StartTests.WaitFor(() => Button(trs, "btnReci").Enabled, 60000));
                Assert.Equal(1020, t.Task.DataRD[Common.GetDicKey(2, 160)]);

                // an empty name saves nothing, as it loads nothing
                SettingsScreenTests.Find<TextBox>(save, "txtFileName").Text = "";
                Button(save, "btnSave").PerformClick();
                save.EndFlag = true;
                // Without EndFlag true, the close during Dispose would be cancelled and the form
                // only hidden.
                trs.EndFlag = true;
            }
        }

        [Fact]
        public void OnScreenPatternCopyMakesTheTargetPatternEqualTheSource()
        {
            using (var t = new StartedTask())
            {
                t.Task.RDFStat[1] = ERDFs._PCA1File;
                // Source data sits in pattern 0 of unit 1. Choosing index 4 in cmbPtTarget makes
                // the copy appear under pattern 4 keys in DataCopy, and item 140 must match its
                // source.
                t.Task.DataRD[Common.GetDicKey(1, 127, 0, 5)] = 420;
                t.Task.DataRD[Common.GetDicKey(1, 159, 0)] = 3;
                using (var dlg = new formSubDisp_File(t.Task))
                {
                    dlg.Show();
                    Button(dlg, "btnPattern").PerformClick();
                    SettingsScreenTests.Find<ComboBox>(dlg, "cmbPtTarget").SelectedIndex = 4;
                    Button(dlg, "btnOKPt").PerformClick();
                }
                Assert.Equal(ERDFs._CopyData, t.Task.RDFStat[1]);
                Assert.Equal(420, t.Task.DataCopy[Common.GetDicKey(1, 127, 4, 5)]);
                Assert.Equal(3, t.Task.DataCopy[Common.GetDicKey(1, 159, 4)]);
                Assert.Equal(t.Task.DataRD[Common.GetDicKey(1, 140, 0, 9)], t.Task.DataCopy[Common.GetDicKey(1, 140, 4, 9)]);
            }
        }
    }
}
