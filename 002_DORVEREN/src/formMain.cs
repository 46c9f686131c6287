/*
 * Main window that hosts the multi-channel, single-channel and chart tabs. The constructor sets up
 * the serial link and starts periodic reading through StartTask. Load then builds the tab contents
 * and the chart and starts a 500 ms refresh timer, and closing stops these in turn. The reading
 * thread and the UI share TaskMgr, and the chart reaches the thread through _graphSystemInfor.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using GarlaVo;
using ShinkoComm_V202;

namespace DORVEREN
{
    /// <summary>
    /// メイン画面　マルチチャンネル・シングルチャンネル・チャートのタブ
    /// </summary>
    public partial class formMain : Form
    {
        //タスク管理
        private TaskMgr _task;
        //設定画面
        private formSubDisp_Set_New _subDisp;

        public formMain()
        {
            InitializeComponent();
            _task = new TaskMgr();
            // Communication starts here, before Load, so reading may already run while the tabs
            // are still being built; SetChartValue does nothing until StartChart sets
            // _graphSystemInfor.
            StartTask(_task);
        }

        /// <summary>
        /// タブの大きさが決まってから画面を作る
        /// </summary>
        private void formMain_Load(object sender, EventArgs e)
        {
            tabMultiChannel1.InitializeProc(_task);
            tabMultiChannel1.LoadProc();
            tabSingleChannel1.InitializeProc(_task);
            tabSingleChannel1.LoadProc();
            StartChart();
            _subDisp = new formSubDisp_Set_New(_task);
            tmRefresh.Start();
        }

        /// <summary>
        /// 通信の開始　System.xmlの設定でコントローラを探し、定期読み出しを始める
        /// </summary>
        public static void StartTask(TaskMgr task)
        {
            SystemXML.SystemParamater para = task.SystemXML.Paramater;
            task.PCA1Com = new STDComm();
            task.OCK.Com.Protocol = 0;
            task.OCK.Com.Port = para.CommPort;
            task.OCK.Com.Speed = para.CommSpeed;
            // The line settings are fixed at 8 data bits, one stop bit, no parity, a 500 ms
            // timeout and no send wait. Only the port, the speed and the controller count come
            // from the saved parameters.
            task.OCK.Com.Databit = "8";
            task.OCK.Com.Stopbit = StopBits.One;
            task.OCK.Com.Parity = Parity.None;
            task.OCK.Com.TimeOut = 500;
            task.OCK.Com.Sendwait = 0;
            task.OCK.ConnectCnt = para.MaxConnect;
            task.OCK.UDS = new TaskMgr.PARASET[Common.MaxEqCount];
            task.OCK.PID = new EPID[Common.MaxEqCount];
            for (int i = 0; i < Common.MaxEqCount; i++)
                task.EqNames[i] = i < para.EqNameList.Count ? para.EqNameList[i] : string.Format("CH{0:00}", i + 1);

            task.CreateDictionary();
            task.Protocol_Update();
            task.LoadComSet(task.OCK.Com.Protocol, task.OCK.Com.Port, task.OCK.Com.Speed, task.OCK.Com.Parity,
                task.OCK.Com.Databit, task.OCK.Com.Stopbit, task.OCK.Com.TimeOut, task.OCK.Com.Sendwait);
            task.Live = true;
            task.Sendcomm.ConnectChk(999);
            task.ParaCheck();
            task.ThreadRegularReadingStart();
        }

        /// <summary>
        /// チャートの開始　接続しているコントローラごとに PV, OUT1, OUT2, SV
        /// </summary>
        private void StartChart()
        {
            GraphSystemInfor info = graph1.MyGraphSystemInfor;
            info.MySystemParamater.DeviceInforList.Clear();
            foreach (short nEqNo in _task.RunItemArr)
            {
                // Controller numbers are 1-based, hence the index nEqNo - 1.
                DeviceInfor device = new DeviceInfor(_task.EqNames[nEqNo - 1]);
                for (ushort n = 0; n < 4; n++)
                {
                    ushort nCom = (ushort)(DEF_DORVEREN.MONADR3 + n);
                    device.AddChanel(new[] { "PV", "OUT1", "OUT2", "SV" }[n], _task.MakeUnit(nEqNo, nCom));
                    device.ChanelInforList[n].DecimalPoint = (byte)_task.GetDigit(nEqNo, nCom);
                }
                // DeviceNo equals the list position, which is what VerifyParameter expects.
                device.DeviceNo = info.MySystemParamater.DeviceInforList.Count;
                info.MySystemParamater.DeviceInforList.Add(device);
            }
            info.MySystemParamater.DeviceConnect = info.MySystemParamater.DeviceInforList.Count;
            info.MySystemParamater.ChanelNoMax = 4;
            // The chart info is handed to the reading thread only after its device list is
            // complete.
            _task._graphSystemInfor = info;
            graph1.InitializeUI();
            graph1.StartChart(true);
        }

        private void tmRefresh_Tick(object sender, EventArgs e)
        {
            tabMultiChannel1.RefreshScreen();
            tabSingleChannel1.RefreshScreen();
        }

        private void mnuSetting_Click(object sender, EventArgs e)
        {
            // The form is shown modeless with this form as owner, and LoadProc reloads it before
            // each show; a click while it is already open does nothing.
            if (!_subDisp.Visible)
            {
                _subDisp.LoadProc();
                _subDisp.Show(this);
            }
        }

        private void mnuEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmRefresh.Stop();
            _subDisp.EndFlag = true;
            _subDisp.Close();
            // ForceEnd ends the reading loop at its next check; Monitor_end runs last, after the
            // chart and tabs have stopped.
            _task.ForceEnd = true;
            graph1.StartChart(false);
            tabMultiChannel1.EndProc();
            tabSingleChannel1.EndProc();
            _task.Monitor_end();
        }
    }
}
