/*
 * Holds the chart settings that survive restarts, plus the device list the host program rebuilds
 * on every run. The constructor reads Graph.xml from the program folder into a SystemParameter,
 * and XMLWrite writes the current one back; only fields without XmlIgnore reach the file.
 * VerifyParameter checks, and on request repairs, how devices, channel counts and the selected
 * graph channel fit together. The Add and Remove helpers edit the graph channel list within its
 * limit.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace GarlaVo
{
    /// <summary>
    /// グラフのシステム情報。チャートの設定はプログラムフォルダのXMLファイルに保存する。
    /// デバイスとチャンネルは使う側が起動ごとに設定する。
    /// </summary>
    public class GraphSystemInfor
    {
        [Serializable]
        public class SystemParameter
        {
            public string Title = "GarlaVo";
            public ChartInfor MyChartInfor;
            public List<GraphChanelInfor> GraphChanelInforList;
            /// <summary>
            /// The device list, connected count and channel maximum are never saved. After loading
            /// they are as the parameterless constructor left them, an empty list and zeros, until
            /// the caller fills them in.
            /// </summary>
            [XmlIgnore]
            public List<DeviceInfor> DeviceInforList;
            [XmlIgnore]
            public int DeviceConnect;
            [XmlIgnore]
            public int ChanelNoMax;

            public SystemParameter()
            {
                MyChartInfor = new ChartInfor();
                GraphChanelInforList = new List<GraphChanelInfor>();
                DeviceInforList = new List<DeviceInfor>();
            }

            /// <summary>
            /// 設定の整合を調べる。repairがtrueなら合わない値を直す。
            /// </summary>
            /// <returns>true:整合していた</returns>
            public bool VerifyParameter(bool repair)
            {
                // Every check runs even after a mismatch, so one call with repair true fixes all
                // of them; the result is false whenever anything was wrong, repaired or not.
                bool ok = true;
                if (DeviceConnect > DeviceInforList.Count)
                {
                    ok = false;
                    // Example: DeviceConnect 5 with 3 devices becomes 3.
                    if (repair) DeviceConnect = DeviceInforList.Count;
                }
                for (int i = 0; i < DeviceInforList.Count; i++)
                {
                    // Device numbers must equal list positions; a list left with 0, 2, 3 after a
                    // removal is renumbered 0, 1, 2.
                    if (DeviceInforList[i].DeviceNo != i)
                    {
                        ok = false;
                        if (repair) DeviceInforList[i].DeviceNo = i;
                    }
                    if (DeviceInforList[i].ChanelInforList.Count > ChanelNoMax)
                    {
                        ok = false;
                        // ChanelNoMax is raised to the largest channel count seen and is never
                        // lowered here.
                        if (repair) ChanelNoMax = DeviceInforList[i].ChanelInforList.Count;
                    }
                }
                // This comes before the index check so that, when repairing, the reset to index 0
                // below always points at an existing channel.
                if (GraphChanelInforList.Count == 0)
                {
                    ok = false;
                    if (repair) GraphChanelInforList.Add(new GraphChanelInfor());
                }
                if (MyChartInfor.GraphChanelSelectedIndex < 0 || MyChartInfor.GraphChanelSelectedIndex >= GraphChanelInforList.Count)
                {
                    ok = false;
                    if (repair) MyChartInfor.GraphChanelSelectedIndex = 0;
                }
                return ok;
            }

            /// <summary>
            /// グラフのチャンネルを追加する。GraphChanelMaxに達していれば追加しない。
            /// </summary>
            public bool AddGraphChanel(GraphChanelInfor graphChanelInfor)
            {
                // Example: with GraphChanelMax 8 and 8 channels already present, the new one is
                // refused and false is returned.
                if (GraphChanelInforList.Count >= MyChartInfor.GraphChanelMax)
                    return false;
                GraphChanelInforList.Add(graphChanelInfor);
                return true;
            }

            public void RemoveGraphChanel(int index)
            {
                // An out-of-range index is ignored; GraphChanelSelectedIndex is not adjusted here,
                // and VerifyParameter resets it if it now lies past the end.
                if (index >= 0 && index < GraphChanelInforList.Count)
                    GraphChanelInforList.RemoveAt(index);
            }
        }

        private const string GRAPH_XML = "Graph.xml";

        /// <summary>
        /// デバイスと通信できている時true（ログの書き込みと表示値の条件）
        /// </summary>
        public bool Online;
        public SystemParameter MySystemParamater;

        public GraphSystemInfor()
        {
            MySystemParamater = new SystemParameter();
            // A missing file keeps the defaults. A read or parse error is only written to the
            // console and also keeps them, because the fresh SystemParameter was assigned before
            // the try.
            try
            {
                string path = Path.Combine(Application.StartupPath, GRAPH_XML);
                if (File.Exists(path))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(SystemParameter));
                    using (FileStream xmlfs = new FileStream(path, FileMode.Open))
                    {
                        MySystemParamater = (SystemParameter)serializer.Deserialize(xmlfs);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("GraphSystemInfor: " + ex.Message);
            }
        }

        /// <summary>
        /// チャートの設定をXMLファイルに書き込む
        /// </summary>
        public void XMLWrite()
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(SystemParameter));
                // FileMode.Create replaces any earlier Graph.xml; failures are only logged to the
                // console.
                using (FileStream xmlfs = new FileStream(Path.Combine(Application.StartupPath, GRAPH_XML), FileMode.Create))
                {
                    serializer.Serialize(xmlfs, MySystemParamater);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("XMLWrite: " + ex.Message);
            }
        }
    }
}
