/*
 * Holds the program-wide constants, item-number constants and small static helpers used by the
 * communication and screen code. Central to the communication side are GetEqAddr, which turns a
 * controller number into its two-character hex address, and GetDicKey, which builds the string key
 * under which each controller word is stored in the TaskMgr dictionaries. GetShownData picks one
 * of those dictionaries by the controller's RDFStat, and CopyUnitData copies one controller's
 * values between dictionaries using the same keys. The rest covers XML load and save relative to
 * the startup folder, control-position snapshots and simple conversions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using GarlaVo;

namespace DORVEREN
{
    /// <summary>
    /// Besides ToInt, every method here is static, so the class is used mostly without an instance.
    /// </summary>
    public class Common
    {
        /// <summary>
        /// ｺﾝﾄﾛｰﾙ数
        /// </summary>
        public const short MaxEqCount = 96;
        /// <summary>
        /// 機器情報数(2,000+32kmk * ﾕﾆｯﾄ数)
        /// </summary>
        public const short MaxAdrCount = 174;
        /// <summary>
        /// ﾊﾟﾀｰﾝ数
        /// </summary>
        public const short MaxPtnCount = 16;
        /// <summary>
        /// ｽﾃｯﾌﾟ数
        /// </summary>
        public const short MaxStpCount = 16;
        /// <summary>
        /// 1グループのコントローラ数
        /// </summary>
        public const short MaxBlkCount1 = 16;
        /// <summary>
        /// 1グループのコントローラ数
        /// </summary>
        public const short MaxBlkCount2 = 10;
        /// <summary>
        /// ﾌﾞﾛｯｸ数
        /// </summary>
        public const short BlkAdrCount = 24;
        /// <summary>
        /// 送信バッファ数(通信パラメータ+最大送信バイトサイズ)
        /// 最大送信バイトサイズ:0250H 
        /// 「0250H(56Byte) + 6(コントローラ数分)×4(ﾃﾞﾊﾞｲｽｱﾄﾞﾚｽ) + 16」→8010
        /// 「0250H(56Byte) + 8(コントローラ数分)×174(機器ア数分ドレス) + 16」→8,326
        /// </summary>
        public const ushort SBbffMax = 8326;
        /// <summary>
        /// ACK, NAK and ESC carry the ASCII control-code values 6, 21 and 27.
        /// </summary>
        public const ushort ACK = 6;
        public const ushort NAK = 21;
        public const ushort ESC = 27;
        /// <summary>
        /// File name only; no folder is part of the constant.
        /// </summary>
        public const string DataFile = "DadrPCA1.dat";

        #region "フォルダの構造"

        /// <summary>
        /// ログ保存フォルダの最下層フォルダ名
        /// </summary>
        public const string LOGGING_FOLDER = "Logging";

        /// <summary>
        /// セットデータファイルの最下層フォルダ名
        /// </summary>
        public const string SETDATA_FOLDER = "Setdata";

        /// <summary>
        /// 歴史トレンドチャートデータファイルの最下層フォルダ名
        /// </summary>
        public const string CHARTDATA_FOLDER = "Chart data";

        /// <summary>
        /// 歴史記録データファイルの最下層フォルダ名
        /// </summary>
        public const string HISTORY_FOLDER = "History";
        #endregion

        #region "エラーログ保存先"

        /// <summary>
        /// エラーログ保存先
        /// </summary>
        private const string G_ERRLOGFILE = @"\error.log";

        /// <summary>
        /// エラーログ保存先
        /// </summary>
        private const int G_MAX_ERRORLOG_SIZE = 1048576;    // 1MByte
        #endregion

        #region "項目番号"

        /// <summary>
        /// Item numbers named by value, so Com_0011 is 11; they match the sznCom numbers that
        /// ComCheck uses to index Com_Kmk and build keys.
        /// </summary>
        public const ushort Com_0000 = 0;
        public const ushort Com_0001 = 1;
        public const ushort Com_0002 = 2;
        public const ushort Com_0003 = 3;
        public const ushort Com_0004 = 4;
        public const ushort Com_0005 = 5;
        public const ushort Com_0006 = 6;
        public const ushort Com_0007 = 7;
        public const ushort Com_0008 = 8;
        public const ushort Com_0009 = 9;
        public const ushort Com_0010 = 10;
        public const ushort Com_0011 = 11;
        public const ushort Com_0012 = 12;
        public const ushort Com_0013 = 13;
        public const ushort Com_0014 = 14;
        public const ushort Com_0015 = 15;
        public const ushort Com_0016 = 16;
        public const ushort Com_0017 = 17;
        public const ushort Com_0018 = 18;
        public const ushort Com_0019 = 19;
        public const ushort Com_0020 = 20;
        public const ushort Com_0021 = 21;
        public const ushort Com_0022 = 22;
        public const ushort Com_0023 = 23;
        public const ushort Com_0024 = 24;
        public const ushort Com_0025 = 25;
        public const ushort Com_0026 = 26;
        public const ushort Com_0027 = 27;
        public const ushort Com_0028 = 28;
        public const ushort Com_0029 = 29;
        public const ushort Com_0030 = 30;
        public const ushort Com_0031 = 31;
        public const ushort Com_0032 = 32;
        public const ushort Com_0033 = 33;
        public const ushort Com_0034 = 34;
        public const ushort Com_0035 = 35;
        public const ushort Com_0036 = 36;
        public const ushort Com_0037 = 37;
        public const ushort Com_0038 = 38;
        public const ushort Com_0039 = 39;
        public const ushort Com_0040 = 40;
        public const ushort Com_0041 = 41;
        public const ushort Com_0042 = 42;
        public const ushort Com_0043 = 43;
        public const ushort Com_0044 = 44;
        public const ushort Com_0045 = 45;
        public const ushort Com_0046 = 46;
        public const ushort Com_0047 = 47;
        public const ushort Com_0048 = 48;
        public const ushort Com_0049 = 49;
        public const ushort Com_0050 = 50;
        public const ushort Com_0051 = 51;
        public const ushort Com_0052 = 52;
        public const ushort Com_0053 = 53;
        public const ushort Com_0054 = 54;
        public const ushort Com_0055 = 55;
        public const ushort Com_0056 = 56;
        public const ushort Com_0057 = 57;
        public const ushort Com_0058 = 58;
        public const ushort Com_0059 = 59;
        public const ushort Com_0060 = 60;
        public const ushort Com_0061 = 61;
        public const ushort Com_0062 = 62;
        public const ushort Com_0063 = 63;
        public const ushort Com_0064 = 64;
        public const ushort Com_0065 = 65;
        public const ushort Com_0066 = 66;
        public const ushort Com_0067 = 67;
        public const ushort Com_0068 = 68;
        public const ushort Com_0069 = 69;
        public const ushort Com_0070 = 70;
        public const ushort Com_0071 = 71;
        public const ushort Com_0072 = 72;
        public const ushort Com_0073 = 73;
        public const ushort Com_0074 = 74;
        public const ushort Com_0075 = 75;
        public const ushort Com_0076 = 76;
        public const ushort Com_0077 = 77;
        public const ushort Com_0078 = 78;
        public const ushort Com_0079 = 79;
        public const ushort Com_0080 = 80;
        public const ushort Com_0081 = 81;
        public const ushort Com_0082 = 82;
        public const ushort Com_0083 = 83;
        public const ushort Com_0084 = 84;
        public const ushort Com_0085 = 85;
        public const ushort Com_0086 = 86;
        public const ushort Com_0087 = 87;
        public const ushort Com_0088 = 88;
        public const ushort Com_0089 = 89;
        public const ushort Com_0090 = 90;
        public const ushort Com_0091 = 91;
        public const ushort Com_0092 = 92;
        public const ushort Com_0093 = 93;
        public const ushort Com_0094 = 94;
        public const ushort Com_0095 = 95;
        public const ushort Com_0096 = 96;
        public const ushort Com_0097 = 97;
        public const ushort Com_0098 = 98;
        public const ushort Com_0099 = 99;
        public const ushort Com_0100 = 100;
        public const ushort Com_0101 = 101;
        public const ushort Com_0102 = 102;
        public const ushort Com_0103 = 103;
        public const ushort Com_0104 = 104;
        public const ushort Com_0105 = 105;
        public const ushort Com_0106 = 106;
        public const ushort Com_0107 = 107;
        public const ushort Com_0108 = 108;
        public const ushort Com_0109 = 109;
        public const ushort Com_0110 = 110;
        public const ushort Com_0111 = 111;
        public const ushort Com_0112 = 112;
        public const ushort Com_0113 = 113;
        public const ushort Com_0114 = 114;
        public const ushort Com_0115 = 115;
        public const ushort Com_0116 = 116;
        public const ushort Com_0117 = 117;
        public const ushort Com_0118 = 118;
        public const ushort Com_0119 = 119;
        public const ushort Com_0120 = 120;
        public const ushort Com_0121 = 121;
        public const ushort Com_0122 = 122;
        public const ushort Com_0123 = 123;
        public const ushort Com_0124 = 124;
        public const ushort Com_0125 = 125;
        public const ushort Com_0126 = 126;
        /// <summary>
        /// 127 starts the range, up to 159, whose item code ComCheck builds from hundreds and tens
        /// digits instead of sending the Com_Kmk text unchanged.
        /// </summary>
        public const ushort Com_0127 = 127;
        public const ushort Com_0128 = 128;
        public const ushort Com_0129 = 129;
        public const ushort Com_0130 = 130;
        public const ushort Com_0131 = 131;
        public const ushort Com_0132 = 132;
        public const ushort Com_0133 = 133;
        public const ushort Com_0134 = 134;
        public const ushort Com_0135 = 135;
        public const ushort Com_0136 = 136;
        public const ushort Com_0137 = 137;
        public const ushort Com_0138 = 138;
        public const ushort Com_0139 = 139;
        public const ushort Com_0140 = 140;
        public const ushort Com_0141 = 141;
        public const ushort Com_0142 = 142;
        public const ushort Com_0143 = 143;
        public const ushort Com_0144 = 144;
        public const ushort Com_0145 = 145;
        public const ushort Com_0146 = 146;
        public const ushort Com_0147 = 147;
        public const ushort Com_0148 = 148;
        public const ushort Com_0149 = 149;
        public const ushort Com_0150 = 150;
        public const ushort Com_0151 = 151;
        public const ushort Com_0152 = 152;
        public const ushort Com_0153 = 153;
        public const ushort Com_0154 = 154;
        public const ushort Com_0155 = 155;
        public const ushort Com_0156 = 156;
        public const ushort Com_0157 = 157;
        public const ushort Com_0158 = 158;
        public const ushort Com_0159 = 159;
        /// <summary>
        /// 160 is the first item past that range and the status item ConnectChk reads.
        /// </summary>
        public const ushort Com_0160 = 160;
        public const ushort Com_0161 = 161;
        public const ushort Com_0162 = 162;
        public const ushort Com_0163 = 163;
        public const ushort Com_0164 = 164;
        public const ushort Com_0165 = 165;
        public const ushort Com_0166 = 166;
        public const ushort Com_0167 = 167;
        public const ushort Com_0168 = 168;
        public const ushort Com_0169 = 169;
        public const ushort Com_0170 = 170;
        public const ushort Com_0171 = 171;
        public const ushort Com_0172 = 172;
        public const ushort Com_0173 = 173;
        public const ushort Com_0174 = 174;
        public const ushort Com_0175 = 175;
        public const ushort Com_0176 = 176;
        public const ushort Com_0177 = 177;
        public const ushort Com_0178 = 178;
        public const ushort Com_0179 = 179;
        #endregion

        /// <summary>
        /// OFF/ON-style enums here carry fixed underlying values, so the numbers can be stored or
        /// compared as ints.
        /// </summary>
        public enum E_SYSYTEM_END
        {
            NOTHING = 0,
            APL_END = 1,
            WIN_END = 2,
            WIN_REBOOT = 3
        }

        public enum E_USER_MESSAGE
        {
            /// <summary>
            /// Message numbers are offsets from WM_USER (0x400), so WM_FTP_RESULT is 0x401 and
            /// WM_FTP_FULL 0x402.
            /// </summary>
            WM_USER = 0x400,
            WM_FTP_RESULT = WM_USER + 1,
            WM_FTP_FULL = WM_USER + 2
        }

        public enum E_ONOFF_MODE
        {
            OFF = 0,
            ON = 1
        }

        public static string GetAssemblyVersion()
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            Version ver = asm.GetName().Version;
            // Returns the executing assembly's version in dotted form with its four components.
            return ver.ToString();
        }

        /// <summary>
        /// 通信エラーのダイアログを表示
        /// </summary>
        /// <param name="ex">発生した例外</param>
        public static void f_SystemError(Exception ex)
        {
        }

        /// <summary>
        /// エラーログファイルの保存
        /// </summary>
        public static void f_SystemErrorSaveLog(string szMessage)
        {
            try
            {
                //マウスの砂時計保存点灯
                Application.UseWaitCursor = true;
            }
            catch (Exception)
            {
            }
            finally
            {
                //マウスの砂時計解除
                Application.UseWaitCursor = false;
            }
            return;
        }


        /// <summary>
        /// 変数値をOBJECT型に変換しint型で戻す処理
        /// </summary>
        /// <param name="obj">曳数に渡す変数</param>
        /// <param name="nDefault">初期値</param>
        /// <returns>int型</returns>
        public int ToInt(object obj, int nDefault)
        {
            // Null returns nDefault; anything else is parsed from its ToString text, so 12 or "12"
            // gives 12, while "12.5", "" or a number beyond int range gives nDefault.
            if (obj == null) return nDefault;
            int iRet;

            if (int.TryParse(obj.ToString(), out iRet))
            {
                return iRet;
            }
            else
            {
                return nDefault;
            }
        }


        /// <summary>
        /// ctrlの表示位置の記録
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        public static ControlPositionType CreateControlPos(Control ctrl)
        {
            // Captures position, size and font (size, name, style) together with Name, which is
            // the field SearchCtrlIndex matches on later.
            return new ControlPositionType()
            {
                Left = ctrl.Left,
                Top = ctrl.Top,
                Width = ctrl.Width,
                Height = ctrl.Height,
                FontSize = ctrl.Font.Size,
                FontName = ctrl.Font.Name,
                FontStyle = ctrl.Font.Style,
                Name = ctrl.Name
            };
        }
        /// <summary>
        /// ctrlの表示位置情報があるか検索
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static int SearchCtrlIndex(Control ctrl, List<ControlPositionType> list)
        {
            // An unnamed control never matches, even when the list holds entries with empty names.
            if (string.IsNullOrEmpty(ctrl.Name))
                return -1;

            // Linear search returning the first matching entry, so with duplicate names later
            // entries are never found; -1 means not found.
            for (int i = 0; i < list.Count; i++)
            {
                if (ctrl.Name == list[i].Name)
                    return i;
            }

            return -1;
        }

        /// <summary>
        /// XMLファイルの読み込み
        /// </summary>
        /// <param name="szFileName">XMLファイル名</param>
        /// <param name="type">オブジェクトクラス</param>
        /// <returns></returns>
        public static object XMLRead(string szFileName, Type type)
        {
            object obj = null;

            try
            {
                // Relative names resolve under the startup folder; an absolute szFileName replaces
                // that folder, per Path.Combine.
                string szPath = Path.Combine(Application.StartupPath, szFileName);
                // A missing file returns null with no message; a read or parse error shows a
                // message box and also returns null, so callers must check for null.
                if (File.Exists(szPath))
                {
                    XmlSerializer serializer = new XmlSerializer(type);
                    using (FileStream xmlfs = new FileStream(szPath, FileMode.Open))
                    {
                        // The result is object; callers cast it to the type they passed in.
                        obj = serializer.Deserialize(xmlfs);

                        //ファイルクローズ
                        xmlfs.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                string szMsg = ex.Message;
                MessageBox.Show(szMsg, MethodInfo.GetCurrentMethod().Name);
            }

            return obj;
        }
        /// <summary>
        /// XMLファイルに保存
        /// </summary>
        /// <param name="szFileName">XMLファイル名</param>
        /// <param name="obj">クラスオブジェクト</param>
        /// <returns></returns>
        public static bool XMLWrite(string szFileName, object obj)
        {
            try
            {
                string szPath = Path.Combine(Application.StartupPath, szFileName);
                // Serializes by the runtime type, so a derived instance writes its own members; a
                // null obj throws inside the try and ends in a message box and false.
                XmlSerializer serializer = new XmlSerializer(obj.GetType());
                // FileMode.Create replaces any existing file of that name.
                using (FileStream xmlfs = new FileStream(szPath, FileMode.Create))
                {
                    serializer.Serialize(xmlfs, obj);

                    //ファイルクローズ
                    xmlfs.Close();
                    // true is returned only after Serialize finished without throwing.
                    return true;
                }
            }
            catch (Exception ex)
            {
                string szMsg = ex.Message;
                MessageBox.Show(szMsg, MethodInfo.GetCurrentMethod().Name);
            }

            return false;
        }
        /// <summary>
        /// DateTime型をOADate型に変換する
        /// </summary>
        /// <param name="dtDateTime">変換する時間</param>
        /// <returns></returns>
        public static Double ConvertToDoubleFromDateTime(DateTime dtDateTime)
        {
            try
            {
                DateTime dt = Convert.ToDateTime(dtDateTime);
                // OLE Automation date: days from the OLE base date with the time of day as the
                // fraction, so a half-day past the base date is 0.5.
                return dt.ToOADate();
            }
            catch (Exception ex)
            {
                string szMsg = ex.Message;
            }

            // 0, the base date itself, is also what the catch path returns.
            return 0;
        }

        /// <summary>
        /// コントローラ番号から制御コードを取得
        /// </summary>
        /// <param name="nNo">コントローラ番号</param>
        /// <returns>制御コードを返却</returns>
        public static string GetEqAddr(int nNo)
        {
            // Two lowercase hex digits, zero-padded: 1 gives "01", 26 gives "1a", 96 gives "60";
            // numbers above 255 give three digits.
            return string.Format("{0:x2}", nNo);
        }

        /// <summary>
        /// データ格納用のキーを作成
        /// </summary>
        /// <param name="nEqNo">コントローラNo</param>
        /// <param name="sznCom">コマンドコード</param>
        /// <param name="hundredDigit">百の位</param>
        /// <param name="tensDigit">十の位</param>
        /// <returns>キー文字列</returns>
        public static string GetDicKey(int nEqNo, ushort sznCom, int hundredDigit = 0, int tensDigit = 0)
        {
            // Layout is controller:item:hundreds:tens, so (3, 130, 2, 11) gives "03:0130:2:11";
            // the last two fields have no fixed width. Every read or write of a stored word must
            // build its key this way to hit the same entry.
            return string.Format("{0:00}:{1:0000}:{2:0}:{3:0}", nEqNo, sznCom, hundredDigit, tensDigit);
        }

        /// <summary>
        /// 設定画面に表示しているデータ（コントローラ・ファイル・コピー・なし）
        /// </summary>
        public static Dictionary<string, short> GetShownData(TaskMgr task, int nEqNo)
        {
            // The controller's RDFStat picks the source: loaded file, copied data or defaults; any
            // other state falls back to the live controller values in DataRD.
            switch (task.RDFStat[nEqNo])
            {
                case ERDFs._ReadFile: return task.DataRead;
                case ERDFs._CopyData: return task.DataCopy;
                case ERDFs._NoneFile: return task.DataDefaut;
                default: return task.DataRD;
            }
        }

        /// <summary>
        /// 1台分の全項目の設定値をコピーする
        /// </summary>
        public static void CopyUnitData(TaskMgr task, Dictionary<string, short> src, int nSrcEqNo, Dictionary<string, short> dst, int nDstEqNo)
        {
            // Walks every item of the _AllRD list, copying the source controller's value to the
            // destination's for each key; a key missing from src makes the Dictionary indexer
            // throw KeyNotFoundException.
            foreach (ComRWInf item in task.GetItemList(EListType._AllRD))
            {
                // Inclusive bound: an item with nCom 10 and DataNo 2 copies items 10, 11 and 12.
                for (ushort n = 0; n <= item.DataNo; n++)
                {
                    ushort nCom = (ushort)(item.nCom + n);
                    dst[GetDicKey(nDstEqNo, nCom, item.hundredsDigit, item.tensDigit)] = src[GetDicKey(nSrcEqNo, nCom, item.hundredsDigit, item.tensDigit)];
                }
            }
        }
    }
}
