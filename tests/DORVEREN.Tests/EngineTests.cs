/*
 * Drives TaskMgr through the same start path the main form uses and checks its communication
 * layer: which units answer at start, how reply strings become result codes, the item and key
 * tables built at start, block reads, and writes that are read back. Two API number helpers are
 * checked as well. StartedTask owns one task per test: its constructor prepares the folders,
 * limits connections to 3 and starts the task, and Dispose ends the reading thread. Tests that
 * need a task create it in a using block, so the thread is ended even when an assertion fails.
 */
using System;
using System.IO;
using DORVEREN;
using Xunit;

namespace DORVEREN.Tests
{
    /// <summary>
    /// A task started the way formMain starts it, on the two stand-in controllers.
    /// </summary>
    public sealed class StartedTask : IDisposable
    {
        public readonly TaskMgr Task;

        public StartedTask(bool polling = false)
        {
            // Runs first so the folders the program reads from are in place before the task
            // starts.
            PrepareProgramFolder();
            Task = new TaskMgr();
            // Limits the connection scan to three units; StartFindsTheUnitsThatAnswer expects
            // ConnectCnt to equal this 3 although only units 1 and 2 answer.
            Task.SystemXML.Paramater.MaxConnect = 3;
            formMain.StartTask(Task);
            // Without polling, the regular reading thread ends right away, so data changes only
            // through the reads and writes a test issues itself; pass polling: true for tests that
            // wait on polled values.
            if (!polling)
                Task.ThreadRegularReadingEnd();
        }

        /// <summary>
        /// The test host's folder stands for the program folder: the program reads Image/ from
        /// there and DadrPCA1.dat from the current folder.
        /// </summary>
        public static void PrepareProgramFolder()
        {
            // The test host's base folder becomes the current folder, so relative file names
            // resolve there.
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.SetCurrentDirectory(bin);
            string image = Path.Combine(System.Windows.Forms.Application.StartupPath, "Image");
            Directory.CreateDirectory(image);
            // Copies every file from the host's Image folder into StartupPath/Image, overwriting
            // older copies; if the base folder has no Image subfolder, Directory.GetFiles throws.
            foreach (string file in Directory.GetFiles(Path.Combine(bin, "Image")))
                File.Copy(file, Path.Combine(image, Path.GetFileName(file)), true);
        }

        /// <summary>
        /// Reads one item from unit eq and returns the value stored under its key; the assertion
        /// fails the test unless the read returns _OK, so callers never get a stale value.
        /// </summary>
        public short Read(int eq, ushort nCom)
        {
            Assert.Equal(Ecst._OK, Task.Sendcomm.OneItemRead(eq, nCom, 0, 0, 0));
            return Task.DataRD[Common.GetDicKey(eq, nCom)];
        }

        public void Dispose()
        {
            // ForceEnd is set before the thread is ended; this also runs for tasks built without
            // polling, whose thread was already ended in the constructor.
            Task.ForceEnd = true;
            Task.ThreadRegularReadingEnd();
        }
    }

    public class EngineTests
    {
        [Fact]
        public void StartFindsTheUnitsThatAnswer()
        {
            using (var t = new StartedTask())
            {
                // ConnectCnt counts the 3 units allowed by MaxConnect, while DataConnect shows
                // that only units 1 and 2 answered, and RunItemArr lists just those two.
                Assert.Equal(3, t.Task.OCK.ConnectCnt);
                Assert.True(t.Task.DataConnect[1]);
                Assert.True(t.Task.DataConnect[2]);
                Assert.False(t.Task.DataConnect[3]);
                Assert.Equal(new short[] { 1, 2 }, t.Task.RunItemArr.ToArray());
            }
        }

        [Fact]
        public void ComErrMkTurnsRepliesIntoResults()
        {
            using (var t = new StartedTask())
            {
                Assert.Equal(Ecst._OK, t.Task.ComErrMk(1, "\u0006 000A0 0001"));
                Assert.Equal(Ecst._NonRespon, t.Task.ComErrMk(1, ""));
                Assert.Equal(Ecst._NonRespon, t.Task.ComErrMk(1, "\u001b"));
                Assert.Equal(Ecst._NonCmd, t.Task.ComErrMk(1, "\u0015 1"));
                Assert.Equal(Ecst._NonItem, t.Task.ComErrMk(1, "\u0015 2"));
                Assert.Equal(Ecst._OutRange, t.Task.ComErrMk(1, "\u0015 3"));
                Assert.Equal(Ecst._ATStat, t.Task.ComErrMk(1, "\u0015 4"));
                Assert.Equal(Ecst._NG, t.Task.ComErrMk(1, "\u0015 9"));
                Assert.Equal(Ecst._NG, t.Task.ComErrMk(1, "X"));

                // protocol 2: a unit that does not answer
                t.Task.PCA1Com.SelectProtocol = 2;
                // Under protocol 2 an empty reply still yields _NonRespon.
                Assert.Equal(Ecst._NonRespon, t.Task.ComErrMk(1, ""));
                // Protocol 0 is restored before Dispose runs.
                t.Task.PCA1Com.SelectProtocol = 0;
            }
        }

        [Fact]
        public void CreateDictionaryBuildsItemTableAndUnitKeys()
        {
            using (var t = new StartedTask())
            {
                // Com_Kmk maps an item number to its four-digit hex key: 160 is 0xA0, so "00A0";
                // in the same way, key "0048" holds item 72.
                Assert.Equal("00A0", t.Task.Com_Kmk[160]);
                Assert.Equal((ushort)72, t.Task.ItemCommon["0048"].nCom);
                Assert.Equal(174, t.Task.ItemCommon.Count);
                // DataRD has keys for unit 3 even though it did not answer, but none for unit 4;
                // the four-part key covers an item with two indices.
                Assert.True(t.Task.DataRD.ContainsKey(Common.GetDicKey(3, 160)));
                Assert.True(t.Task.DataRD.ContainsKey(Common.GetDicKey(1, 140, 15, 15)));
                Assert.False(t.Task.DataRD.ContainsKey(Common.GetDicKey(4, 160)));
            }
        }

        [Fact]
        public void BlockReadFillsDataFromTheController()
        {
            using (var t = new StartedTask())
            {
                // With 9 as the last argument, one read fills several items at once: the checked
                // values reach as far as item 169, which is 0xA0 + 9.
                Assert.Equal(Ecst._OK, t.Task.Sendcomm.OneItemRead(2, 0xA0, 0, 0, 9));
                Assert.Equal(1020, t.Task.DataRD[Common.GetDicKey(2, 160)]);
                Assert.Equal(800, t.Task.DataRD[Common.GetDicKey(2, 161)]);
                Assert.Equal(1000, t.Task.DataRD[Common.GetDicKey(2, 163)]);
                Assert.Equal(2, t.Task.DataRD[Common.GetDicKey(2, 169)]);
                // Unit 3 did not answer at start, so the read reports no response and sets
                // ComunicationError for that unit.
                Assert.Equal(Ecst._NonRespon, t.Task.Sendcomm.OneItemRead(3, 0xA0, 0, 0, 9));
                Assert.True(t.Task.ComunicationError[3]);
            }
        }

        [Fact]
        public void ApiWritesNumbersInBinaryDigitsAndShiftsThem()
        {
            // DecToBin pads to four binary digits, so 6 gives "0110"; RollRight(0xA0, 4) shifts
            // 160 right by four places to give 10.
            Assert.Equal("0110", API.DecToBin(6));
            Assert.Equal(10, API.RollRight(0xA0, 4));
        }

        [Fact]
        public void WrittenValueIsReadBack()
        {
            using (var t = new StartedTask())
            {
                // The data string carries two four-hex-digit words: FF38 is -200 as a signed
                // 16-bit value and goes to item 127, and 0064 is 100 and goes to item 128, both at
                // indices 3 and 5.
                Assert.Equal(Ecst._OK, t.Task.Sendcomm.OneItemWrite(1, 127, 3, 5, 1, "FF380064", true));
                Assert.Equal(-200, t.Task.DataRD[Common.GetDicKey(1, 127, 3, 5)]);
                Assert.Equal(100, t.Task.DataRD[Common.GetDicKey(1, 128, 3, 5)]);
                // Reading back from the unit gives the same -200, and the neighbouring index pair
                // 3,4 is still 0, so the write touched only its own key.
                Assert.Equal(Ecst._OK, t.Task.Sendcomm.OneItemRead(1, 127, 3, 5, 13));
                Assert.Equal(-200, t.Task.DataRD[Common.GetDicKey(1, 127, 3, 5)]);
                Assert.Equal(0, t.Task.DataRD[Common.GetDicKey(1, 127, 3, 4)]);
            }
        }
    }
}
