/*
 * Enums and small records shared by the communication code: result codes, item list kinds, data
 * sources, thread states, item read ranges and per-item limits.
 */
using System;

namespace DORVEREN
{
    /// <summary>
    /// 通信結果。_MsgErr以上はエラーメッセージの対象
    /// </summary>
    public enum Ecst
    {
        /// <summary>
        /// ThreadRegularReading treats any value other than _OK as a failed read and marks the
        /// affected values empty.
        /// </summary>
        _OK = 0,
        _MsgErr,
        _NonRespon,     //無応答
        _NG,            //その他NG
        _NonCmd,        //未定義コマンド
        _NonItem,       //未定義アイテム
        _OutRange,      //データ範囲外
        _ATStat,        //ＡＴ実行中
        _KeyStat        //動作モード操作中
    }

    /// <summary>
    /// 読み書きするアイテムリストの種類
    /// </summary>
    public enum EListType
    {
        _AllRD,
        _OnlineRD,
        _WRITEALL,
        _INTRD,
        _InputRD,
        _UpSclRD,
        _DnSclRD,
        _SVLimitUp,
        _SVLimitDown,
        _Alm1RD,
        _Alm2RD,
        _Alm3RD,
        _Alm4RD,
        _Alm5RD,
        _AutoMan,
        _TransRD,
        _PTBLK,
        _PIDBLK,
        _OneKmk,
        _OneBlk,
        _CH1RD,
        _CH2RD,
        _PIDRD,
        _OutHRD,
        _OutLRD,
        _BlockRD,
        _OpuseRD
    }

    /// <summary>
    /// 表示しているセットデータの出所
    /// </summary>
    public enum ERDFs
    {
        _NoneFile = 0,  //なし
        _PCA1File,      //コントローラから読込
        _CopyData,      //コピーデータ
        _ReadFile       //ファイルから読込
    }

    /// <summary>
    /// スレッドの動作状態
    /// </summary>
    public enum EThreadState
    {
        /// <summary>
        /// While ThreadReadState is Processing, the regular reading loop skips its cycles, so the
        /// two readers do not use the line at the same time.
        /// </summary>
        Processing,
        End,
        Abort
    }

    /// <summary>
    /// PID情報
    /// </summary>
    public struct EPID
    {
    }

    /// <summary>
    /// 読み書きするアイテム　nCom から nCom+DataNo まで
    /// </summary>
    public struct ComRWInf
    {
        /// <summary>
        /// The range is inclusive: nCom 0xA0 with DataNo 9 covers the ten items 0xA0 to 0xA9, and
        /// each of them gets its own DataEmpty entry.
        /// </summary>
        public ushort nCom;
        public ushort hundredsDigit;
        public ushort tensDigit;
        public int DataNo;
        /// <summary>
        /// ThreadRead applies this value to the port timeout for this item only, then restores the
        /// common timeout after the list.
        /// </summary>
        public int TimeOut;
    }

    /// <summary>
    /// アイテムの共通情報（DadrPCA1.datの1行）
    /// </summary>
    public class ItemCommonInfo
    {
        public ushort nCom;
        public int Sbt;
        public int Tbt;
        public short Min;
        public short Max;
        public short Skc;

        public ItemCommonInfo(ushort nCom, int Sbt, int Tbt, short Min, short Max, short Skc)
        {
            this.nCom = nCom;
            this.Sbt = Sbt;
            this.Tbt = Tbt;
            this.Min = Min;
            this.Max = Max;
            this.Skc = Skc;
        }
    }

    /// <summary>
    /// 設定範囲
    /// </summary>
    public struct RANGE
    {
        public float Upper;
        public float Lower;
        public short Digit;
    }
}
