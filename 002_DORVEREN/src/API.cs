using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace DORVEREN
{
    /// <summary>
    /// Windows APIクラス
    /// </summary>
    public static class API
    {
        /// <summary>
        /// OpenProcessToken API function
        /// openlanding of process information,
        /// </summary>
        [DllImport("advapi32.dll")]
        private static extern int OpenProcessToken(
               Int32 nProcessHandle,   //handle to process
               Int32 nDesiredAccess,   //desired access to process
               Int32 nTokenHandle);    //handle to open access token

        /// <summary>
        /// GetCurrentProcess  API function
        /// get the necessary information for the processing of the running part,
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int GetCurrentProcess();

        /// <summary>
        /// GetLastError API Function
        /// get the type of last error information,
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int GetLastError();

        /// <summary>
        /// 指定したセクションのキーの値を取得
        /// </summary>
        /// <param name="lpAppName">[in]ファイルのセクション</param>
        /// <param name="lpKeyName">[in]セクション中のキー名</param>
        /// <param name="lpDefault">[in]キーが存在しないときに返す既定の文字列</param>
        /// <param name="lpReturnString">[out]指定したキーの値</param>
        /// <param name="nSize">[in]返す文字列の長さ</param>
        /// <param name="lpFileName">[in]初期化ファイルのパス。FullPathで指定して下さい。</param>
        /// <returns>読み込みバイト数</returns>
        [DllImport("kernel32.dll")]
        public static extern uint GetPrivateProfileString(
            string lpAppName, string lpKeyName, string lpDefault,
            System.Text.StringBuilder lpReturnString, uint nSize,
            string lpFileName);

        /// <summary>
        /// 指定したセクションのキーの値を取得
        /// </summary>
        /// <param name="lpAppName">[in]ファイルのセクション</param>
        /// <param name="lpKeyName">[in]セクション中のキー名</param>
        /// <param name="lpDefault">[in]キーが存在しないときに返す既定の文字列</param>
        /// <param name="lpReturnString">[out]指定したキーの値</param>
        /// <param name="nSize">[in]返す文字列の長さ</param>
        /// <param name="lpFileName">[in]初期化ファイルのパス。</param>
        /// <returns>読み込みバイト数</returns>
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileStringA")]
        private static extern uint GetPrivateProfileStringByByteArray(
            string lpAppName, string lpKeyName, string lpDefault,
            [Out] byte[] lpReturnString, uint nSize,
            string lpFileName);

        /// <summary>
        /// 指定したセクションのキーの値を取得
        /// </summary>
        /// <param name="lpAppName">[in]ファイルのセクション</param>
        /// <param name="lpKeyName">[in]セクション中のキー名</param>
        /// <param name="nDefault">[in]キーが存在しないときに返す既定の数値</param>
        /// <param name="lpFileName">[in]初期化ファイルのパス。FullPathで指定して下さい。</param>
        /// <returns>キーに対する数値</returns>
        /// <remarks>
        /// 本関数ではsectionsに何が登録されているか知ることは出来ない。
        /// 設定値に数値以外が記入されていた場合は、nDefault が戻り値となる。
        /// </remarks>
        [DllImport("kernel32.dll")]
        public static extern int GetPrivateProfileInt(
            string lpAppName, string lpKeyName, int nDefault,
            string lpFileName);

        /// <summary>
        /// 指定したセクションのキーの値を書き込む
        /// </summary>
        /// <param name="lpAppName">[in]ファイルのセクション</param>
        /// <param name="lpKeyName">[in]セクション中のキー名</param>
        /// <param name="lpString">[in]設定する文字列(NULLで無効化)</param>
        /// <param name="lpFileName">[in]初期化ファイルのパス。FullPathで指定して下さい。存在しない場合、新規作成されます。</param>
        /// <returns>呼出結果</returns>
        /// <remarks>
        /// ロケールは"SJIS"で読み書きする。
        /// 戻り値が0の場合でも、ファイルへの記入は正常に行われている事が多い。
        /// </remarks>
        [DllImport("kernel32.dll")]
        public static extern uint WritePrivateProfileString(
            string lpAppName, string lpKeyName, string lpString,
            string lpFileName);

        /// <summary>
        /// ExitWindowsEx　APIファンクション
        /// 「ウィンドウズOS」の終了に使用する
        /// </summary>
        [DllImport("User32.dll", SetLastError = true)]
        private static extern bool ExitWindowsEx( int flag, int reserved );

        /// <summary>
        /// メッセージ構造体
        /// </summary>
        public struct MSG
        {
            public int HWnd;        // 32 ビットの値：メッセージを受け取るウィンドウのウィンドウ ハンドル
            public int Msg;         // 32 ビットの値：メッセージを識別するメッセージ番号
            public int WParam;      // 32 ビットの値：追加のメッセージ情報
            public int LParam;      // 32 ビットの値：追加のメッセージ情報
            public int Time;        // 送信された時間
            public POINTAPI Pt;     // メッセージが投稿されたとき、カーソルの位置
        }

        /// <summary>
        /// ポイント取得用
        /// </summary>
        public struct POINTAPI
        {
            public int x;           //座標値
            public int y;           //座標値
        }

        public enum PeekMsgOption : int
        {
            PM_NOREMOVE = 0x0000,
            PM_REMOVE = 0x0001
        }

        public static int WM_PAINT = 0x000F;
        public static int WM_TIMER = 0x0113;

        /// <summary>
        /// PeekMessage 取得
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool PeekMessage(ref MSG lpMsg, int hwnd, int wMsgFilterMin, int wMsgFilterMax, PeekMsgOption wRemoveMsg);

        /// <summary>
        /// TranslateMessage
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool TranslateMessage(ref MSG lpMsg);

        /// <summary>
        /// DispatchMessage
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        private static extern int DispatchMessage(ref MSG lpMsg);

        /// <summary>
        /// カレントプロセスのＩＤを取得する
        /// </summary>
        public static int GetCurrentPID()
        {
            return System.Diagnostics.Process.GetCurrentProcess().Id;
        }

        public static Boolean SystemShutdown() 
        {
            return false;
        }

        /// <summary>
        /// API Iniファイルアクセス
        /// </summary>
        public static string GetPrivateProfileStringEx(string szApp,string szKey,string szDefault,string szFile)
        {
            // The buffer holds 256 characters including the terminating null, so longer values
            // come back cut to 255 characters; the return value is ignored, so truncation is not
            // detected.
            StringBuilder dst = new StringBuilder(256);
            GetPrivateProfileString(szApp, szKey, szDefault, dst, 256, szFile);
            // Trim drops the padding and spaces around the value; an absent key yields the trimmed
            // default.
            return dst.ToString().Trim();
        }

        /// <summary>
        /// ctlコントロールが持つ全てのコントロールを返します
        /// </summary>
        public static Control[] GetAllControls(Control top)
        {
            // Depth-first, parent before its children: each control is added, then its whole
            // subtree, so the result order follows the Controls collections.
            ArrayList controls = new ArrayList();
            foreach (Control ctl in top.Controls)
            {
                controls.Add(ctl);
                
                // コンテナコントロールは、さらに子要素を検索
                controls.AddRange(GetAllControls(ctl));
            }
            return (Control[])controls.ToArray(typeof(Control));
        }
                
        /// <summary>
        /// MSG取得
        /// </summary>
        public static Boolean PeekMessageEx(ref API.MSG lpMsg, int hwnd, int wMsgFilterMin, int wMsgFilterMax,API.PeekMsgOption wRemoveMsg)
        {
            return PeekMessage(ref lpMsg, hwnd, wMsgFilterMin, wMsgFilterMax, wRemoveMsg);             
        }
        /// <summary>
        /// MSG取得
        /// </summary>
        public static int DispatchMessageEx(ref API.MSG lpMsg)
        {
            return DispatchMessage(ref lpMsg);  
        }

        /// <summary>
        /// byte型を文字列に変換
        /// </summary>
        public static string ConvByteToString(byte bytData)
        {
            byte[] bytDatas = new byte[1];
            bytDatas[0] = bytData;
            return ConvByteToString(bytDatas);
        }

        /// <summary>
        /// byte配列をASCII文字列に変換（NULL文字は"0"に置換）
        /// </summary>
        public static string ConvByteToString(byte[] bytDatas)
        {
            // ASCII decoding turns any byte above 0x7F into '?', so this is only reliable for
            // plain ASCII data.
            string szValue = Encoding.GetEncoding("ASCII").GetString(bytDatas);
            // Each null byte becomes the character '0', so a zero-filled field reads as a string
            // of zeros rather than an empty string.
            szValue = szValue.Replace("\0", "0");
            return szValue;
        }

        /// <summary>
        /// 16進数文字列をint型に変換
        /// </summary>
        public static int ConvHexToInt(string szHexValue)
        {
            try
            {
                // Accepts an optional "0x" prefix; any parse failure or overflow returns 0, so 0
                // cannot be told apart from bad input.
                return Convert.ToInt32(szHexValue, 16);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// short型16進数変換
        /// </summary>
        public static string ConvShortToHex(short nValue)
        {
            // Negative values give the two's-complement form, e.g. -1 becomes "ffff" and 255
            // becomes "ff".
            return Convert.ToString(nValue, 16);
        }

        /// <summary>
        /// 指定位置から指定文字数分切り取ります。
        /// </summary>
        /// <param name="nLength">切り取る文字数</param>
        /// <param name="nStart">切り取りの開始位置</param>
        /// <param name="szValue">切出し対象の文字列変数</param>
        /// <returns></returns>
        public static string Mid(string szValue, int nStart, int nLength)
        {
            // Positions are 1-based, as in Visual Basic; a start of 0 or less gives an empty
            // string instead of throwing.
            if (nStart <= 0) return string.Empty;
            if (nLength < 0) return string.Empty;
            if (szValue == null || szValue.Length < nStart) return string.Empty;

            // A length running past the end is clamped, e.g. Mid("ABCDE", 4, 10) returns "DE".
            if (szValue.Length < nStart + nLength)
                return szValue.Substring(nStart - 1);
            return szValue.Substring(nStart - 1, nLength);
        }

        /// <summary>
        /// 指定位置から指定文字数分切り取ります。
        /// </summary>
        /// <param name="nStart">切り取りの開始位置</param>
        /// <param name="szValue">切出し対象の文字列変数</param>
        public static string Mid(string szValue, int nStart)
        {
            // Throws NullReferenceException on null, unlike the three-argument overload, because
            // Length is read before the null check.
            return Mid(szValue, nStart, szValue.Length);
        }
        /// <summary>
        /// 指定位置から指定文字数分切り取ります。
        /// </summary>
        /// <param name="nLength">切り取る文字数</param>
        /// <param name="szValue">切出し対象の文字列変数</param>
        /// <returns></returns>
        public static string Left(string szValue, int nLength)
        {
            if (szValue == null) return string.Empty;
            if (nLength < 0) return string.Empty;
            // A length at or beyond the string's length returns the string itself, e.g. Left("AB",
            // 5) is "AB".
            if (szValue.Length <= nLength) 
                return szValue;
            return szValue.Substring(0, nLength);
        }
        /// <summary>
        /// 指定位置から指定文字数分切り取ります。
        /// </summary>
        /// <param name="nLength">切り取る文字数</param>
        /// <param name="szValue">切出し対象の文字列変数</param>
        /// <returns></returns>
        public static string Right(string szValue, int nLength)
        {
            if (szValue == null) return string.Empty;
            if (nLength < 0) return string.Empty;
            if (szValue.Length <= nLength) 
                return szValue;
            // Takes the last nLength characters, e.g. Right("0000ff", 4) gives "00ff", which the
            // write threads use to pad to four hex digits.
            return szValue.Substring(szValue.Length - nLength, nLength);
        }

        /// <summary>
        /// 10進数を２進数に変換する。
        /// </summary>
        public static string DecToBin( Int64 szValue)
        {
            string ret;
            Int64 kui;
            Int64 szValue2 = 0;

            szValue2 = szValue;

            // The result always begins with "0", and each loop step puts the next bit after it.
            ret = "0";
            // The loop runs once per bit, and zero or a negative input returns just "0".
            for (kui = szValue2; kui > 0; kui = kui / 2)
            {
                // Bits come least significant first, each in front of the ones before, e.g. 6
                // gives "0" → "00" → "010" → "0110".
                ret = ret.Insert(1, (szValue2 % 2).ToString());
                szValue2 = szValue2 / 2;
            }
            return ret;
        }
        /// <summary>
        /// 2進数を10進数に変換する。
        /// </summary>
        public static Int64 BinToDec(string szValue)
        {
            Int64 ret;
            int y;
            int keta;
            int digit;
            int start;
            int nKeta;

            ret = 0;
            keta = 1;
            start = 1;
            // The whole binary string is parsed as a decimal Int32, so more than ten digits or any
            // non-digit throws.
            nKeta = Convert.ToInt32(szValue);
            for( y= nKeta;y>0;y=y/10) 
            {
                // Each decimal digit is weighted by the next power of two, reading from the right,
                // e.g. "110" gives 0*1 + 1*2 + 1*4 = 6.
                digit = y%10;
                if(start!=1)
                    keta = keta * 2;

                ret = ret + digit * keta;
                start++;
            }
            return ret;
        }

        /// <summary>
        /// ビットローテーションを行いを返す。
        /// </summary>
        public static Int64 RollRight( Int64 Value, byte n)
        {
            string strBin;
            Int64 Ret;

            // 10進数を2進数に変換する
            strBin = API.DecToBin(Value);

            //ビットローテーション
            if (n < strBin.Length)
            {
                // Drops the n rightmost characters of the DecToBin string and converts the rest
                // back with BinToDec.
                strBin = API.Left(strBin, (strBin.Length - n));
                Ret = API.BinToDec(strBin);
            }
            else
            {
                Ret = 0;
            }

            return Ret;
        }

        /// <summary>
        /// 呼び出し元プログラム
        /// 呼び出し先プログラム
        /// </summary>
        /// <param name="szClassName"></param>
        /// <param name="szMethod"></param>
        public static void CallLog(string szClassName, string szMethod)
        {
        }

    }
}
