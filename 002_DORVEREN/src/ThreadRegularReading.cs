/*
 * Polls every connected controller's monitor items on a background thread about every half second.
 * Each cycle marks which values are empty, sets the controller's communication error and state
 * flags, and runs the alarm, AT-end and key-operation checks. It then pushes the values into the
 * chart channels. Dictionaries and flags are shared with the UI through TaskMgr, and polling
 * pauses while a bulk read runs or the main display is disabled.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using GarlaVo;

namespace DORVEREN
{
    /// <summary>
    /// 定期読み出しのスレッド処理用クラス
    /// 接続している各コントローラのモニタ項目を周期的に読み込み、状態フラグとチャートを更新する。
    /// </summary>
    class ThreadRegularReading
    {
        /// <summary>
        /// 読み出し周期(ms)
        /// </summary>
        private const int READ_INTERVAL = 500;

        private Thread _thread;
        private bool _bAbort;
        private TaskMgr _task;

        public ThreadRegularReading(TaskMgr task)
        {
            _task = task;
            _bAbort = false;
            _thread = new Thread(new ThreadStart(ThreadMethod));
            _thread.IsBackground = true;
        }

        public void ProcStart()
        {
            _thread.Start();
        }

        public void ProcEnd()
        {
            _bAbort = true;
            // Waits at most 5 seconds; a running cycle sees the flag only at the next controller.
            _thread.Join(5000);
        }

        private void ThreadMethod()
        {
            //モニタ項目(TPPT_SKD)
            List<ComRWInf> lstMonitor = _task.GetItemList(EListType._OnlineRD).FindAll(item => item.nCom >= 0xA0);

            // The monitor list, only items from 0xA0 up, is built once per thread. The loop exits
            // on ProcEnd or on ForceEnd, which is set while the form closes.
            while (!_bAbort && !_task.ForceEnd)
            {
                //読み込み中・画面更新停止中は待つ
                if (_task.MainDispEnable && _task.ThreadReadState != EThreadState.Processing)
                {
                    ReadCycle(lstMonitor);
                    _task.SubDispUpdateReq = true;
                }
                // The sleep also runs on skipped cycles, so the wait condition is checked again
                // every 500 ms.
                Thread.Sleep(READ_INTERVAL);
            }
        }

        /// <summary>
        /// 接続している全コントローラを1回読み込む
        /// </summary>
        private void ReadCycle(List<ComRWInf> lstMonitor)
        {
            bool bOnline = false;
            // Controller numbers run from 1 to ConnectCnt; those not marked in DataConnect are
            // skipped.
            for (int nEqNo = 1; nEqNo <= _task.OCK.ConnectCnt; nEqNo++)
            {
                if (_bAbort || _task.ForceEnd) return;
                if (!_task.DataConnect[nEqNo]) continue;

                bool bOK = true;
                foreach (ComRWInf item in lstMonitor)
                {
                    Ecst ret = _task.Sendcomm.OneItemRead(nEqNo, item.nCom, item.hundredsDigit, item.tensDigit, item.DataNo);
                    // Every item from nCom to nCom+DataNo takes the result of the one block read,
                    // so a failed block empties all of them.
                    for (ushort n = 0; n <= item.DataNo; n++)
                        _task.DataEmpty[Common.GetDicKey(nEqNo, (ushort)(item.nCom + n))] = ret != Ecst._OK;
                    if (ret != Ecst._OK) bOK = false;
                }
                // One failed item puts the whole controller in error and skips its flag update and
                // checks for this cycle.
                _task.ComunicationError[nEqNo] = !bOK;

                if (bOK)
                {
                    bOnline = true;
                    _task.Mon1_StateFlag[nEqNo].IntData = _task.DataRD[Common.GetDicKey(nEqNo, 0xA6)];
                    _task.Mon2_StateFlag[nEqNo].IntData = _task.DataRD[Common.GetDicKey(nEqNo, 0xA7)];
                    _task.Mon3_StateFlag[nEqNo].IntData = _task.DataRD[Common.GetDicKey(nEqNo, 0xA8)];
                    _task.A1Flag[nEqNo].IntData = _task.DataRD[Common.GetDicKey(nEqNo, 171)];
                    _task.A2Flag[nEqNo].IntData = _task.DataRD[Common.GetDicKey(nEqNo, 172)];
                    try
                    {
                        _task.AlarmCheck(nEqNo);
                        _task.ATEndCheck(nEqNo);
                        _task.KeyOperationCheck(nEqNo);
                    }
                    catch (Exception ex)
                    {
                        // 表にないキー操作コードなどで定期読み出しを止めない
                        Console.WriteLine("ThreadRegularReading: " + ex.Message);
                    }
                }
                SetChartValue(nEqNo, bOK);
            }
            // Online is true if at least one controller was read fully; an early return on stop
            // leaves it unchanged.
            if (_task._graphSystemInfor != null)
                _task._graphSystemInfor.Online = bOnline;
        }

        /// <summary>
        /// チャートのチャンネル PV, OUT1, OUT2, SV に値を入れる
        /// </summary>
        private void SetChartValue(int nEqNo, bool bOK)
        {
            GraphSystemInfor graph = _task._graphSystemInfor;
            if (graph == null) return;
            // The chart device index is the controller's position in RunItemArr, the same order
            // StartChart used to build the device list; controllers not found there are ignored.
            int nDevice = _task.RunItemArr.IndexOf((short)nEqNo);
            if (nDevice < 0 || nDevice >= graph.MySystemParamater.DeviceInforList.Count) return;

            DeviceInfor device = graph.MySystemParamater.DeviceInforList[nDevice];
            device.SetOnlineAll(bOK);
            // On failure the channels are only marked offline and get no new value.
            if (!bOK) return;
            for (int ch = 0; ch < device.ChanelInforList.Count; ch++)
                device.ChanelInforList[ch].Value(_task.MakeText(nEqNo, (ushort)(0xA0 + ch)));
        }
    }
}
