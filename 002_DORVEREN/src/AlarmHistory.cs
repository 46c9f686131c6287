/*
 * Collects alarm records in memory and appends each one to a CSV history file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace DORVEREN
{
    /// <summary>
    /// アラームの記録
    /// </summary>
    public class AlarmRecord
    {
        public DateTime Date;
        public string EqName;
        public string Content;
    }

    /// <summary>
    /// アラーム履歴。記録はプログラムフォルダのHistoryフォルダのファイルに1行ずつ追記する。
    /// </summary>
    public class AlarmHistory
    {
        public const string HISTORY_FILE = "AlarmHistory.csv";
        private List<AlarmRecord> _records = new List<AlarmRecord>();

        public void Add(AlarmRecord record)
        {
            // The lock covers both the list and the file write, so alarms added from different
            // threads neither corrupt the list nor interleave their lines.
            lock (_records)
            {
                _records.Add(record);
                try
                {
                    string dir = Path.Combine(Application.StartupPath, Common.HISTORY_FOLDER);
                    Directory.CreateDirectory(dir);
                    // Each line holds the date as yyyy/MM/dd HH:mm:ss, the equipment name and the
                    // content, ended by CRLF; if the write fails, the error is logged and the
                    // record stays in the list.
                    File.AppendAllText(Path.Combine(dir, HISTORY_FILE),
                        string.Format("{0:yyyy/MM/dd HH:mm:ss},{1},{2}\r\n", record.Date, record.EqName, record.Content));
                }
                catch (Exception ex)
                {
                    Console.WriteLine("AlarmHistory: " + ex.Message);
                }
            }
        }
    }
}
