/*
 * Wraps the controller link held by a TaskMgr. ReadDT and WriteDT choose a protocol command code
 * (single or block, read or write) and pass through SendDT, which runs every exchange under one
 * lock, opens the port on demand and turns an exception into an empty reply after CommErrorShow.
 * OneItemRead and OneItemWrite build the item code and count fields for one item, judge the reply
 * with the task's ComErrMk, and store each returned word in DataRD under a GetDicKey key.
 * OneItemWrite is gated by CheckWriteEnable, which tests Mon3_StateFlag masks, and by default
 * reads the item back after a good write. ConnectChk polls item 160 on one or all controllers and
 * records which answered.
 */
using Microsoft.VisualBasic;
using System;
using System.Media;
using System.Windows.Forms;

namespace DORVEREN
{
    public class ComCheck
    {
        #region メンバ

        // 通信関係
        private TaskMgr _task = null;
        /// <summary>
        /// Taken by SendDT so concurrent callers cannot interleave buffer clears and exchanges on
        /// the one shared port.
        /// </summary>
        private object _lock = null;

        #endregion メンバ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="task">タスク管理</param>
        public ComCheck(TaskMgr task)
        {
            _task = task;
            _lock = new object();
        }

        /// <summary>
        /// 通信異常の確認とメッセージ表示
        /// </summary>
        /// <returns>確認結果</returns>
        public bool CommErrorShow()
        {
            bool rtn = false;

            //通信異常が発生した場合はエラーメッセージに通信エラーを表示
            if ((Information.Err().Number == 0)
            || (Information.Err().Number == 8018)
            || (Information.Err().Number == 8021)
            || (Information.Err().Number == 5))
            {
                // Beeps on every matching error number, but the dialog below appears only while
                // ComPortOpen is still true.
                SystemSounds.Beep.Play();

                if (_task.ComPortOpen)      // 通信できていた場合のみ
                {
                    // Clearing ComPortOpen before the dialog means a run of failures shows one
                    // dialog, and makes the next SendDT close and reopen the port.
                    _task.ComPortOpen = false;
                    string msg = string.Format("{0}\n{1}",
                                        DORVEREN.Properties.Resources.msg005,
                                        DORVEREN.Properties.Resources.msg007);
                    string title = DORVEREN.Properties.Resources.msg000;
                    MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // True means the current Err number matched the list, whether or not a dialog was
                // shown.
                rtn = true;
            }

            return rtn;
        }

        /// <summary>
        /// コントローラから１項目を読み込み
        /// </summary>
        /// <param name="szAddr">アドレス</param>
        /// <param name="szItem">項目</param>
        /// <param name="sRetry">リトライ回数</param>
        /// <returns>読み込み結果</returns>
        public string ReadDT(string szAddr, string szItem, short sRetry = 2)
        {
            // 戻り値
            return SendDT(
                szAddr, _task.OCK.Protcol.SubCode, _task.OCK.Protcol.ReadCode,
                szItem, "", sRetry, _task.OCK.Protcol.Datanum);
        }

        /// <summary>
        /// コントローラから１項目を読み込み
        /// </summary>
        /// <param name="szAddr">アドレス</param>
        /// <param name="szItem">項目</param>
        /// <param name="szDataNo">データNO</param>
        /// <param name="sRetry">リトライ回数</param>
        /// <returns>読み込み結果</returns>
        public string ReadDT(string szAddr, string szItem, string szDataNo, short sRetry = 2)
        {
            // 戻り値
            return SendDT(
                szAddr, _task.OCK.Protcol.SubCode, _task.OCK.Protcol.BlkReadCode,
                szItem, "", sRetry, szDataNo);
        }

        /// <summary>
        /// コントローラに１項目を書き込み
        /// </summary>
        /// <param name="szAddr">アドレス</param>
        /// <param name="szItem">項目</param>
        /// <param name="szData">データ</param>
        /// <param name="sRetry">リトライ回数</param>
        /// <returns>書き込み結果</returns>
        public string WriteDT(string szAddr, string szItem, string szData, short sRetry = 2)
        {
            // 戻り値
            return SendDT(
                szAddr, _task.OCK.Protcol.SubCode, _task.OCK.Protcol.WriteCode,
                szItem, szData, sRetry, _task.OCK.Protcol.Datanum);
        }

        /// <summary>
        /// コントローラに１項目を書き込み
        /// </summary>
        /// <param name="szAddr">アドレス</param>
        /// <param name="szItem">項目</param>
        /// <param name="szData">データ</param>
        /// <param name="szDataNo">データNO</param>
        /// <param name="szByteNo">データバイト数</param>
        /// <param name="sRetry">リトライ回数</param>
        /// <returns>書き込み結果</returns>
        public string WriteDT(string szAddr, string szItem, string szData, string szDataNo, string szByteNo, short sRetry = 3)
        {
            // 戻り値
            return SendDT(
                szAddr, _task.OCK.Protcol.SubCode, _task.OCK.Protcol.BlkWriteCode,
                szItem, szData, sRetry, szDataNo, szByteNo);
        }

        /// <summary>
        /// コントローラ情報の送信
        /// </summary>
        /// <param name="szAddr">アドレス</param>
        /// <param name="szSub">ｻﾌﾞｺﾝﾄ</param>
        /// <param name="szCmd">ｺﾏﾝﾄﾞ</param>
        /// <param name="szItem">項目</param>
        /// <param name="szData">書き込みデータ</param>
        /// <param name="sRtry">リトライ回数</param>
        /// <param name="szDtnum">データ数</param>
        /// <param name="szBnum">ユニット番号</param>
        /// <returns>取得文字列</returns>
        private string SendDT(string szAddr, string szSub, string szCmd, string szItem, string szData = "", short sRtry = 1, string szDtnum = "", string szBnum = "")
        {
            // Everything below, the early returns included, runs under _lock, so the port-state
            // checks, buffer clears and RWcomm form one unit.
            lock (_lock)
            {
                // 戻り値
                string ret = string.Empty;

                // 未接続時
                if (!_task.Live)
                {
                    // When the task is not live the port is not touched and the caller gets an
                    // empty string to judge.
                    return ret;
                }

                // 未接続の場合は最初の１回は接続処理
                if (!_task.ComPortOpen)
                {
                    // Closing first reopens from a known state; a failed open leaves ComPortOpen
                    // false and returns empty, so the next call tries to open again.
                    _task.PCA1Com.PortClose();
                    bool bret = _task.PCA1Com.PortOpen();
                    if (bret)
                        _task.ComPortOpen = true;
                    else
                    {
                        _task.ComPortOpen = false;
                        return string.Empty;
                    }
                }

                //受信電文バッファクリア
                _task.PCA1Com.RecvBufClear();
                //送信電文バッファクリア
                _task.PCA1Com.SendBufClear();
                //イベントを一時的に抑止
                _task.PCA1Com.EventsCheck = false;

                // 通信実行
                try
                {
                    // For single-item ReadDT/WriteDT calls szDtnum is the protocol's Datanum and
                    // szBnum is empty; block calls pass the hex counts built by
                    // OneItemRead/OneItemWrite.
                    ret = _task.PCA1Com.RWcomm(szAddr, szSub, szCmd, szItem, szData, sRtry, szDtnum, szBnum);
                }
                catch (Exception ex)
                {
                    string szMessage = ex.Message;
                    // An exception yields an empty reply after CommErrorShow, so callers of SendDT
                    // never receive it.
                    CommErrorShow();
                    return string.Empty;
                }

                return ret;
            }
        }

        /// <summary>
        /// コントローラ１項目読込
        /// </summary>
        /// <param name="nEqNo">コントローラNo</param>
        /// <param name="sznCom">コマンドコード</param>
        /// <param name="szhundredsDigit">百の位</param>
        /// <param name="sztensDigit">十の位</param>
        /// <param name="szDataNo">２バイト数</param>
        /// <returns>読み込み結果</returns>
        public Ecst OneItemRead(int nEqNo, ushort sznCom,
                                            int szhundredsDigit,
                                            int sztensDigit,
                                            int szDataNo)
        {
            // Controller 10 becomes the two-digit lowercase hex address "0a".
            string szAddr = Common.GetEqAddr(nEqNo);
            string szRet = string.Empty;

            // 項目を取得
            string szitm;
            // Items below 127 or from 160 up send the Com_Kmk text unchanged; 127 to 159 send a
            // code built from that text's first character, the two digits, then its fourth
            // character.
            if ((sznCom < 127) || (sznCom >= 160))
            {
                szitm = _task.Com_Kmk[sznCom];                          // 2000kmk
            }
            else
            {
                string szHundredsDigit = _task.Com_Kmk[sznCom].Substring(3, 1);   // " R/W B3  **** *00 *"より”B3"を抽出
                string szTensDigit = _task.Com_Kmk[sznCom].Substring(0, 1);   // " R/W B3  **** *00 *"より”R/W”を抽出

                // szitmの組み立て
                szitm = szTensDigit + string.Format("{0:x1}", szhundredsDigit) +
                                   string.Format("{0:x1}", sztensDigit) +
                                   szHundredsDigit;
            }

            // szDataNo is the zero-based last index, so the count sent is szDataNo+1 as four hex
            // digits: 0 gives "0001", 15 gives "0010".
            string sAdd = string.Format("{0:x4}", szDataNo + 1);      // "0001"
            string sKeyName;

            try
            {
                // ｺﾝﾄを問い合わせ
                // 通信実行
                szRet = _task.Sendcomm.ReadDT(szAddr, szitm, sAdd, 3);
            }
            catch (Exception ex)
            {
                string szMessage = ex.Message;
                CommErrorShow();
            }

            // 通信エラーチェック
            Ecst ret = _task.ComErrMk(nEqNo, szRet);
            // 正常終了
            if (ret == Ecst._OK)
            {
                // The inclusive bound matches the szDataNo+1 words requested: reply word i+1 is
                // stored under item sznCom+i, so sznCom 130 with szDataNo 1 fills the keys for 130
                // and 131.
                for (ushort i = 0; i <= szDataNo; i++)
                {
                    // The converted word is narrowed to short before it is stored in DataRD.
                    short iData = (short)API.ConvHexToInt(_task.PCA1Com.GetNData(szRet, i + 1));
                    ushort nDisplayItem = (ushort)(sznCom + i);

                    sKeyName = Common.GetDicKey(nEqNo, nDisplayItem, szhundredsDigit, sztensDigit);
                    _task.DataRD[sKeyName] = iData;
                }
            }
            else
            {
                // メッセージコードの番号を渡して判定。
                if (ret >= Ecst._MsgErr)
                {   //エラーメッセージ処理
                    // Results at or beyond _MsgErr mark this controller and raise the shared
                    // ReadError; lower non-OK results change no flags.
                    _task.ComunicationError[nEqNo] = true;
                    _task.ReadError = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// Writes szDataNo+1 words of szData to one item, optionally reads them back into DataRD,
        /// and updates the error and display-enable flags. Returns the write's ComErrMk result, or
        /// _OK without sending anything when CheckWriteEnable refuses.
        /// </summary>
        public Ecst OneItemWrite(int nEqNo, ushort sznCom,
                                    ushort szhundredsDigit,
                                    ushort szTensDigit,
                                    int szDataNo,
                                    string szData,
                                    bool bReadChk = true)
        {
            if (!CheckWriteEnable(nEqNo, sznCom, szData))
                return Ecst._OK;

            // Item 72 gets a 2000 timeout and the items listed below 500; the finally block
            // restores OCK.Com.TimeOut whatever the outcome of the write.
            if (sznCom == 72)
                _task.PCA1Com.TimeOut = 2000;

            if (sznCom == 44 ||
                sznCom == 45 ||
                sznCom == 39 ||
                sznCom == 40 ||
                sznCom == 75 ||
                sznCom == 76 ||
                sznCom == 15 ||
                sznCom == 16 ||
                sznCom == 11 ||
                sznCom == 41 ||
                sznCom == 12)
                _task.PCA1Com.TimeOut = 500;

            string szAddr = Common.GetEqAddr(nEqNo);
            string szRet = string.Empty;
            string szKeyName = Common.GetDicKey(nEqNo, sznCom, szhundredsDigit, szTensDigit);

            // 項目を取得
            string szitm;
            if ((sznCom < 127) || (sznCom >= 160))
            {
                szitm = _task.Com_Kmk[sznCom];                          // 2000kmk
            }
            else
            {
                string szHundredsDigit = _task.Com_Kmk[sznCom].Substring(3, 1);   // " R/W B3  **** *00 *"より”B3"を抽出
                string szRW = _task.Com_Kmk[sznCom].Substring(0, 1);   // " R/W B3  **** *00 *"より”R/W”を抽出

                // szitmの組み立て
                szitm = szRW + string.Format("{0:x1}", szhundredsDigit) +
                                   string.Format("{0:x1}", szTensDigit) +
                                   szHundredsDigit;
            }

            string sAdd = string.Format("{0:x4}", szDataNo + 1);      // "0001"
            // The byte count is twice the word count in two hex digits: szDataNo 0 gives "02",
            // szDataNo 7 gives "10".
            string sAdd2 = string.Format("{0:x2}", 2 * (szDataNo + 1));   // "0002"

            try
            {
                // Hex data such as "00ff" is sent as "00FF".
                szData = szData.ToUpper();
                szRet = _task.Sendcomm.WriteDT(szAddr, szitm, szData, sAdd, sAdd2);
            }
            catch (Exception ex)
            {
                string szMessage = ex.Message;
                CommErrorShow();
            }
            finally
            {
                _task.PCA1Com.TimeOut = _task.OCK.Com.TimeOut;
            }

            // 通信エラーチェック
            Ecst ret = _task.ComErrMk(nEqNo, szRet);
            if (ret == Ecst._OK)
            {
                // The read-back uses the four-argument ReadDT with its default two retries and
                // refreshes DataRD with what the controller now holds.
                if (bReadChk)
                {
                    try
                    {
                        // 確認＆表示更新 
                        szRet = _task.Sendcomm.ReadDT(szAddr, szitm, sAdd);
                    }
                    catch (Exception ex)
                    {
                        string szMessage = ex.Message;
                        CommErrorShow();
                    }

                    // 通信エラーチェック
                    Ecst ret2 = _task.ComErrMk(nEqNo, szRet);
                    if (ret2 == Ecst._OK)
                    {
                        for (ushort i = 0; i <= szDataNo; i++)
                        {
                            short iData = (short)API.ConvHexToInt(_task.PCA1Com.GetNData(szRet, i + 1));
                            ushort nDisplayItem = (ushort)(sznCom + i);

                            szKeyName = Common.GetDicKey(nEqNo, nDisplayItem, szhundredsDigit, szTensDigit);
                            _task.DataRD[szKeyName] = iData;
                        }

                        // For an item whose list type is not _OneKmk, a threaded read of that
                        // type's list is started for this controller.
                        if (_task.GetEListType(sznCom) != EListType._OneKmk)
                            _task.ThreadReadStart(
                                nEqNo,
                                _task.GetItemList(_task.GetEListType(sznCom), 0), true);
                    }
                    else
                    {
                        // メッセージコードの番号を渡して判定。
                        if (ret2 >= Ecst._MsgErr)
                        {   //エラーメッセージ処理
                            // A failed read-back sets only ReadError; ret still reports the write
                            // itself, so the method can return _OK here.
                            _task.ReadError = true;
                        }
                    }
                }
            }

            // Items 68, 69 and 11 always re-enable both displays whatever ret is; every other item
            // goes to the error check.
            if (sznCom == 68 || sznCom == 69 || sznCom == 11)
            {
                _task.MainDispEnable = true;
                _task.SubDispEnable = true;
            }
            else
            {
                // メッセージコードの番号を渡して判定。
                if (ret >= Ecst._MsgErr && ret != Ecst._KeyStat)
                {   //エラーメッセージ処理
                    // _KeyStat is excluded above, so that result returns without setting the
                    // write-error flags.
                    _task.ComunicationError[nEqNo] = true;
                    _task.WriteError = true;

                    if (sznCom == 11)
                    {
                        _task.MainDispEnable = true;
                        _task.SubDispEnable = true;
                    }
                    // A failed write of item 12 also resets setChange to 0.
                    if (sznCom == 12)
                        _task.setChange = 0;
                }
            }

            return ret;
        }

        /// <summary>
        /// Returning false skips the write silently. Item 14 passes only when mask 8 is set and the
        /// requested state differs from mask 4; item 11 only when mask 4 is clear and the request
        /// differs from mask 2; item 63 only when mask 8 is clear; other items always pass.
        /// </summary>
        private bool CheckWriteEnable(int nEqNo, ushort sznCom, string szData)
        {
            switch (sznCom)
            {
                case 14:      // [運転指令]
                    if (_task.Mon3_StateFlag[nEqNo].BitONCheck(8))     //オプション[ステージ]設定有りの場合
                    {
                        // Only the exact text "0001" counts as on, so "1" or "0002" count as off.
                        // Example: mask 4 set and szData "0001" give equal states, so the write is
                        // skipped.
                        bool bChk = szData == "0001" ? true : false;
                        if (bChk == _task.Mon3_StateFlag[nEqNo].BitONCheck(4))
                        {
                            return false;
                        }
                    }
                    else
                        return false;
                    break;
                case 11:      // [手動/自動指令]
                    if (_task.Mon3_StateFlag[nEqNo].BitOFFCheck(4))     //運転状態：停止の場合は運転停止指令(運転指令：OFF)と手動/自動指令のみ有効
                    {
                        bool bChk = szData == "0001" ? true : false;
                        if (bChk == _task.Mon3_StateFlag[nEqNo].BitONCheck(2))
                            return false;
                    }
                    else
                        return false;
                    break;
                case 63:    // [保存/停止]
                    if (_task.Mon3_StateFlag[nEqNo].BitONCheck(8))     //オプション[ステージ]設定有りの場合
                        return false;
                    break;
            }
            return true;
        }

        /// <summary>
        /// 通信接続確認
        /// </summary>
        /// <returns>正常：True、異常：False</returns>
        internal bool ConnectChk(int nEqNo = 999)
        {
            bool rtn = false;
            try
            {
                // Item 160 is read as the link test; the default nEqNo 999 means poll controllers
                // 1 to ConnectCnt instead of one.
                ushort sznCom = 160;

                string szSTAT = _task.Com_Kmk[sznCom];

                if (nEqNo != 999)
                {
                    string szAddr = Common.GetEqAddr(nEqNo);
                    string szKeyName = Common.GetDicKey(nEqNo, sznCom, 0, 0);

                    string szRet;
                    try
                    {
                        szRet = _task.Sendcomm.ReadDT(szAddr, szSTAT);
                    }
                    catch (Exception ex)
                    {
                        string szMessage = ex.Message;
                        CommErrorShow();
                        // An exception returns false at once, leaving DataEmpty and DataConnect
                        // unchanged for this controller.
                        return rtn;
                    }
                    Ecst result = _task.ComErrMk(nEqNo, szRet);
                    if (result == Ecst._OK)
                    {
                        rtn = true;
                        // On success the status word is cached in DataRD and the key marked
                        // filled; on failure only the empty and connect flags change, so DataRD
                        // keeps its last value.
                        _task.DataRD[szKeyName] = (short)API.ConvHexToInt(_task.PCA1Com.GetNData(szRet, 1));
                        _task.DataEmpty[szKeyName] = false;
                        _task.DataConnect[nEqNo] = true;
                    }
                    else
                    {
                        _task.DataEmpty[szKeyName] = true;
                        _task.DataConnect[nEqNo] = false;
                    }
                }
                else
                {
                    // RunItemArr is rebuilt from scratch with the numbers of the controllers that
                    // answered OK in this scan.
                    _task.RunItemArr.Clear();

                    for (int i = 0; i < _task.OCK.ConnectCnt; i++)
                    {
                        int no = i + 1;

                        // ForceEnd stops the scan early, leaving later controllers' flags as they
                        // were.
                        if (_task.ForceEnd)
                        {
                            break;
                        }

                        string szAddr = Common.GetEqAddr(no);
                        string szKeyName = Common.GetDicKey(no, sznCom, 0, 0);

                        string szRet;
                        try
                        {
                            szRet = _task.Sendcomm.ReadDT(szAddr, szSTAT);
                        }
                        catch (Exception ex)
                        {
                            string szMessage = ex.Message;
                            CommErrorShow();
                            // An exception ends the whole scan and returns the current rtn, which
                            // is true if an earlier controller answered.
                            return rtn;
                        }
                        Ecst result = _task.ComErrMk(no, szRet);
                        if (result == Ecst._OK)
                        {
                            // rtn turns true as soon as any one controller answers, so a true
                            // result does not mean every controller is connected.
                            rtn = true;
                            _task.DataRD[szKeyName] = (short)API.ConvHexToInt(_task.PCA1Com.GetNData(szRet, 1));
                            _task.DataEmpty[szKeyName] = false;
                            _task.DataConnect[no] = true;
                            _task.RunItemArr.Add((short)no);
                        }
                        else
                        {
                            _task.DataEmpty[szKeyName] = true;
                            _task.DataConnect[no] = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string szMsg = ex.Message;
                // Any other exception is shown in a box titled with this method's name, and rtn is
                // returned as it stood.
                MessageBox.Show(szMsg, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }

            return rtn;
        }
    }
}
