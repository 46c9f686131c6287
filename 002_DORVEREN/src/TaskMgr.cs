/*
 * Keeps the shared state for monitoring and operating a set of units over one serial port: one
 * TaskMgr owns the port object, the per-unit status flags and the value dictionaries that the read
 * threads and forms share. CreateDictionary must run first. It loads the item table from
 * DadrPCA1.dat into the parallel Com_* arrays and seeds DataRD and its sibling dictionaries for
 * every unit and every item in the online read list. ParaCheck then derives each unit's input
 * range from its sensor code. Button and form handlers check the status word in Mon3_StateFlag and
 * send single-item writes through Sendcomm, while ThreadReadStart runs one background read at a
 * time. MakeText, MakeRange, MakeUnit and GetDigit turn raw values and the bit fields of Com_Sbt
 * and Com_Tbt into display text, limits and units, and ComErrMk and AlarmCheck record alarm raise
 * and clear edges in AlarmHistory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.IO;
using ShinkoComm_V202;
using System.Windows.Forms;
using GarlaVo;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;
using DORVEREN.Properties;
using System.Drawing;
using System.Drawing.Printing;
using System.Media;
using System.Reflection;
using System.Threading;


namespace DORVEREN
{
    /// <summary>
    /// Per-unit arrays here are indexed by the equipment number, which starts at 1:
    /// CreateDictionary, ParaCheck and RunItemArr_update loop from 1, and ComErrMk clamps to at
    /// least 1. EqNames is read at nEqNo - 1. Dispose releases nothing, so the serial port is
    /// closed only through Monitor_end.
    /// </summary>
    public class TaskMgr : IDisposable
    {
        #region 定義
        //ファイル読み込み用
        [Serializable]
        public struct COMSET
        {
            /// <summary>
            /// Protocol chooses the command codes in Protocol_Update: 2 and 3 get MODBUS function
            /// codes, while 0, 1 and any other value get the single-character ASCII codes.
            /// </summary>
            public short Protocol;
            public string Port;
            public string Speed;
            public string Databit;
            public StopBits Stopbit;
            public Parity Parity;
            public short TimeOut;
            public short Sendwait;
        }
        /// <summary>
        /// Command codes for the selected protocol, filled by Protocol_Update. Every field is a
        /// string: a one-character code for the ASCII protocols or a two-digit hex function code
        /// for MODBUS.
        /// </summary>
        public struct ProtocolParameter
        {
            public string SubCode;
            public string ReadCode;
            public string WriteCode;
            public string BlkReadCode;
            public string BlkWriteCode;
            /// <summary>
            /// For MODBUS, Datanum holds a four-digit hex register count and Bytenum a two-digit
            /// hex byte count, set to one register of two bytes; the ASCII protocols leave both
            /// empty.
            /// </summary>
            public string Datanum;
            public string Bytenum;
        }
        /// <summary>
        /// Input range of one unit, written by ParaCheck from the sensor code and the inpSens
        /// table. DnRate and UpRate are the first pair of the sensor's four table entries, and
        /// DnShow and UpShow are the second pair.
        /// </summary>
        public struct PARASET
        {
            public float DnRate;
            public float UpRate;
            public float DnShow;
            public float UpShow;
            /// <summary>
            /// UpRate minus DnRate, e.g. 1000 - (-200) = 1200 for sensor code 2; MakeRange type 5
            /// and GetEVTRange use it as the width for sensor codes up to 33.
            /// </summary>
            public float InSpan;
            /// <summary>
            /// Decimal places for this unit's values: the item 0x2E value for sensor codes 34–43, 1
            /// for the codes in ParaCheck's second case group, 0 otherwise.
            /// </summary>
            public short Digit;
            public short Sensor;
            /// <summary>
            /// True only for sensor codes 34 through 43, the same group that GetDigit and MakeRange
            /// handle separately.
            /// </summary>
            public bool IsDCInput;
        }
        /// <summary>
        /// Bundles the serial settings, the protocol codes and the per-unit arrays; TaskMgr keeps
        /// it in the field OCK and changes its members in place.
        /// </summary>
        public struct OCKTYPE
        {
            public COMSET Com;
            public ProtocolParameter Protcol;
            public EPID[] PID;
            /// <summary>
            /// Indexed by equipment number, so it must be allocated with more than ConnectCnt
            /// elements before ParaCheck runs; ParaCheck writes slots 1 through ConnectCnt.
            /// </summary>
            public PARASET[] UDS;
            /// <summary>
            /// Number of units; ParaCheck and RunItemArr_update visit equipment numbers 1 through
            /// ConnectCnt.
            /// </summary>
            public int ConnectCnt;
            public int MainSelectEqNo;
            public int SubSelectEqNo;
        }
        public double _dProgressValue = 0.0;
        #endregion

        private const int MAX_PAGE_COUNT = 1; //ストアに格納できるデータ数

        //メンバ変数
        private bool _bForceEnd;
        /// <summary>
        /// Background regular-reading worker, created anew by each ThreadRegularReadingStart and
        /// stopped by ThreadRegularReadingEnd, which does nothing while it is still null.
        /// </summary>
        private ThreadRegularReading _threadRegularReading = null;
        /// <summary>
        /// Non-null from ThreadReadStart until the read completes or ThreadReadEnd aborts it;
        /// ThreadReadState reports Processing on this reference alone.
        /// </summary>
        private ThreadRead _threadRead = null;
        /// <summary>
        /// Abort flag copied from the read thread when it completes. ThreadReadStart clears it, so
        /// it only describes the most recent read.
        /// </summary>
        private bool _bReadAbort = false;
        public SystemXML _systemXML;
        private AlarmHistory _alarmHistory;
        /// <summary>
        /// Window image taken from the clipboard by Printset and drawn on every printed page by
        /// doc_PrintPage. Printset sets it to null before capturing, so a failed capture stops
        /// printing.
        /// </summary>
        private Image _printScreen = null;
        /// <summary>
        /// Current page number while printing, reset by the BeginPrint handler and advanced by
        /// doc_PrintPage.
        /// </summary>
        private int _pageNumber;
        /// <summary>
        /// Copy counter, starting at 1 for each print run and compared with PrinterSettings.Copies
        /// in doc_PrintPage.
        /// </summary>
        private int _copyNumber;

        //--構造体データ
        public STDComm PCA1Com;
        //--構造体データ
        public GraphSystemInfor _graphSystemInfor = null;
        private string _szLoggingDir = string.Empty;
        private string _szSetDataDir = string.Empty;
        private string _szChartDataDir = string.Empty;

        //メンバ変数
        private Int16[] _sNextPTN = new Int16[Common.MaxEqCount];
        private Boolean[] _bRUNFlag = new Boolean[Common.MaxEqCount];
        /// <summary>
        /// Last state of bit 0x0004 of Mon3_StateFlag seen by ATEndCheck for each unit; a change
        /// from true to false triggers a reread.
        /// </summary>
        private Boolean[] _bATFlag = new Boolean[Common.MaxEqCount];
        public Boolean[] _bATFlag1 = new Boolean[Common.MaxEqCount];
        public Boolean[] _bHOLDFlag = new Boolean[Common.MaxEqCount];
        /// <summary>
        /// Pattern number last decoded from item 0xA5, written by ManualMVProc and by MakeRange
        /// type 20 when bit 0x0008 is on.
        /// </summary>
        public int[] _bEndPT = new int[Common.MaxEqCount];
        /// <summary>
        /// Per unit, set when KeyOperationCheck has issued a read for a key operation, and cleared
        /// by a later check while that read is still pending.
        /// </summary>
        private bool[] _bKeyOperationFlag = new bool[Common.MaxEqCount];
        /// <summary>
        /// Equipment number whose key-operation read is pending, or -1. ThreadReadEnd and the
        /// read-complete handler put it back to -1, which lets KeyOperationCheck issue its next
        /// read.
        /// </summary>
        private int _nKeyOpeClearEqNo = -1;
        public Boolean Live = false;
        public Boolean ComPortOpen = false;
        /// <summary>
        /// Set to true by LoadComSet after it applies the settings, and to false by ComHandleChk
        /// when the configured port is not among the system's port names.
        /// </summary>
        public Boolean ComPortHandle = false;
        public String MonitorVer;

        //状態変化検出用
        private int[] _nNonResCounter = new int[Common.MaxEqCount];
        /// <summary>
        /// Last seen alarm bits per unit, used for edge detection. AlarmCheck tracks bits 0x0004,
        /// 0x0008, 0x0010, 0x0020, 0x0080 and 0x0100 of Mon1_StateFlag here, and ComErrMk keeps its
        /// no-response state in bit 0x01, so the two share one word and must keep to separate bits.
        /// </summary>
        private StateMgr[] _alarmState = new StateMgr[Common.MaxEqCount];
        /// <summary>
        /// Last seen bits 0x01 to 0x80 of Mon2_StateFlag per unit, kept by AlarmCheck so each
        /// change of a bit is recorded once.
        /// </summary>
        private StateMgr[] _alarm1State = new StateMgr[Common.MaxEqCount];

        #region PROPERTY
        //フォーム終了要求
        public Boolean ForceEnd
        {
            get { return _bForceEnd; }
            set { _bForceEnd = value; }
        }
        //システムファイル
        public SystemXML SystemXML
        {
            get { return _systemXML; }
        }
        //アラームヒストリー
        public AlarmHistory AlarmHistory
        {
            get { return _alarmHistory; }
        }
        //ロギングファイル保存先
        public string LoggingDir
        {
            get { return _szLoggingDir; }
            set { _szLoggingDir = value; }
        }
        //セットデータファイル保存先
        public string SetDataDir
        {
            get { return _szSetDataDir; }
            set { _szSetDataDir = value; }
        }
        //チャートデータファイル保存先
        public string ChartDataDir
        {
            get { return _szChartDataDir; }
            set { _szChartDataDir = value; }
        }
        //READスレッドの動作状態を返す
        public EThreadState ThreadReadState
        {
            // A running read wins over the abort flag. Once _threadRead is null, the result is
            // Abort if the read thread reported an abort, and End after a normal finish or after
            // ThreadReadEnd, which leaves the flag untouched.
            get
            {
                if (_threadRead != null)
                    return EThreadState.Processing;
                else if (_bReadAbort == true)
                    return EThreadState.Abort;
                else
                    return EThreadState.End;
            }
        }
        /// <summary>
        /// Display names by zero-based index; alarm records use EqNames[nEqNo - 1], so unit 1 is at
        /// index 0.
        /// </summary>
        public string[] EqNames = new string[Common.MaxEqCount];
        //交信ステートマシーンステート表示用
        public bool SubDispUpdateReq = true;
        /// <summary>
        /// ThreadReadStart and AUTOButtonProc set both display flags to false. ThreadReadEnd and
        /// the read-complete handler set them back to true together with SubDispUpdateReq.
        /// </summary>
        public bool MainDispEnable = true;
        public bool SubDispEnable = true;
        /// <summary>
        /// Status words per unit. Mon3_StateFlag is refreshed from item 0xA8 by UpdateStateFlag and
        /// gates the operation buttons. Mon1_StateFlag and Mon2_StateFlag are the alarm sources for
        /// AlarmCheck, and bit 0x8000 of Mon1_StateFlag drives KeyOperationCheck.
        /// </summary>
        public StateMgr[] Mon1_StateFlag = new StateMgr[Common.MaxEqCount];
        public StateMgr[] Mon2_StateFlag = new StateMgr[Common.MaxEqCount];
        public StateMgr[] Mon3_StateFlag = new StateMgr[Common.MaxEqCount];
        /// <summary>
        /// A1Flag and A2Flag start from the DataRD values of items 171 and 172 in CreateDictionary;
        /// their bits pick limits in MakeRange and ManualMVProc.
        /// </summary>
        public StateMgr[] A1Flag = new StateMgr[Common.MaxEqCount];
        public StateMgr[] A2Flag = new StateMgr[Common.MaxEqCount];
        public Boolean[] ATFlag = new Boolean[Common.MaxEqCount];
        /// <summary>
        /// Main value store keyed by Common.GetDicKey. CreateDictionary gives DataRD, DataDefaut,
        /// DataTemporary, DataCopy and DataRead the same keys and the same Com_Skc defaults, and
        /// ReadCancel resets only DataRD.
        /// </summary>
        public Dictionary<string, short> DataRD = new Dictionary<string, short>();
        public Dictionary<string, short> DataDefaut = new Dictionary<string, short>();
        public Dictionary<string, short> DataTemporary = new Dictionary<string, short>();
        public Dictionary<string, short> DataCopy = new Dictionary<string, short>();
        public Dictionary<string, short> DataRead = new Dictionary<string, short>();
        public Dictionary<string, short> DataBlkRD = new Dictionary<string, short>();
        /// <summary>
        /// When true for a key, MakeText shows a single space instead of the value;
        /// CreateDictionary and ReadCancel set every key they touch to false.
        /// </summary>
        public Dictionary<string, Boolean> DataEmpty = new Dictionary<string, Boolean>();
        public string[] SourceEqName = new string[Common.MaxEqCount];
        public Boolean[] ComunicationError = new Boolean[Common.MaxEqCount];

        //Common
        internal bool[] ReadStat = new bool[Common.MaxEqCount];
        internal ERDFs[] RDFStat = new ERDFs[Common.MaxEqCount];
        /// <summary>
        /// OCK is a field, not a property, so writes such as OCK.Protcol.ReadCode in
        /// Protocol_Update change the stored struct. Through a property they would not compile,
        /// since a property returns a copy of the struct.
        /// </summary>
        internal OCKTYPE OCK;

        internal string[] Mon_PV = new string[Common.MaxEqCount];
        internal string[] Mon_SV = new string[Common.MaxEqCount];
        internal string[] Mon_MV = new string[Common.MaxEqCount];

        //DBデータ読み込みフラグ
        internal bool[] DataConnect = new bool[Common.MaxEqCount];

        //加減算なし
        internal List<Int16> RunItemArr = new List<Int16>();

        #endregion

        /// <summary>
        /// Creates a fresh StateMgr for every slot, including slot 0, so the flag arrays hold no
        /// null entries. It neither calls CreateDictionary nor assigns PCA1Com; both must happen
        /// before the communication and display methods are used.
        /// </summary>
        public TaskMgr()
        {
            for (int nEqNo = 0; nEqNo < Common.MaxEqCount; nEqNo++)
            {
                Mon1_StateFlag[nEqNo] = new StateMgr();
                Mon2_StateFlag[nEqNo] = new StateMgr();
                Mon3_StateFlag[nEqNo] = new StateMgr();
                A1Flag[nEqNo] = new StateMgr();
                A2Flag[nEqNo] = new StateMgr();
                _alarmState[nEqNo] = new StateMgr();
                _alarm1State[nEqNo] = new StateMgr();
            }
            //ファイルの読込込み
            _systemXML = new SystemXML();
            _alarmHistory = new AlarmHistory();

            //コモンメソッド
            Sendcomm = new ComCheck(this);
        }

        /// <summary>
        /// Empty: the serial port, the threads and the settings are released only through
        /// Monitor_end.
        /// </summary>
        public void Dispose()
        {
        }

        //変数内容
        internal short[] inpSens = new short[] { -200, 1370,  //0
            -250, 1420,  //1
            -2000, 4000, //2
            -2500, 4500, //3
            -200, 1000,  //4
            -250, 1050,  //5
            0, 1760,     //6
            -50, 1810,   //7
            0, 1760,     //8
            -50, 1810,   //9
            0, 1820,     //10
            -50, 1870,   //11  
            -200, 800,   //12
            -250, 850,   //13
            -2000, 4000, //14
            -2500, 4500, //15
            -200, 1300,  //16
            -250, 1350,  //17
            0, 1390,     //18  
            -50, 1440,   //19
            0, 2315,     //20
            -50, 2365,   //21
            -2000, 8500, //22
            -2105, 9000, //23
            -2000, 5000, //24
            -2070, 5500, //25
            -200, 850,   //26
            -210, 900,   //27
            -200, 500,   //28
            -207, 550,   //29
            -1000, 1000, //30
            -1020, 1500, //31
            -1000, 5000, //32
            -1060, 5500, //33  
            -328, 2498,  //34
            -428, 2598,  //35
            -3280, 7520, //36
            -4280, 8520, //37
            -328, 1832,  //38
            -428, 1932,  //39
            32, 3200,    //40
            -68, 3300,   //41
            32, 3200,    //42
            -68, 3300,   //43
            32, 3308,    //44
            -68, 3408,   //45
            -328, 1472,  //46
            -428, 1572,  //47
            -3280, 7520, //48
            -4280, 8520, //49
            -328, 2372,  //50
            -428, 2472,  //51
            32, 2534,    //52
            -68, 2634,   //53
            32, 4199,    //54
            -68, 4299,   //55
            -3280, 15620, //56
            -3469, 16620, //57
            -3280, 9320,  //58
            -3406, 10320, //59
            -328, 1562,   //60  
            -346, 1662,   //61
            -328, 932,    //62 
            -340, 1032,   //63
            -1480, 2120,  //64 
            -1516, 3120,  //65 
            -1480, 9320,  //66 
            -1588, 10320, //67 
            -2000, 10000, -2120, 11200, //68,69
            -2000, 10000, -2120, 11200, //70,71
            -2000, 10000, -2120, 11200, //72,73
            -2000, 10000, -2120, 11200, //74,75
            -2000, 10000, -2120, 11200, //76,77
            -2000, 10000, -2120, 11200, //78,79
            -2000, 10000, -2120, 11200, //80,81
            -2000, 10000, -2120, 11200, //82,83
            -2000, 10000, -2120, 11200, //84,85
            -2000, 10000, -2120, 11200 //86,87
        };

        /// <summary>
        /// Parallel item tables indexed by item number. CreateDictionary puts row n of DadrPCA1.dat
        /// into index n, and every other method looks them up with nCom, so the row order of that
        /// file defines the item numbers.
        /// </summary>
        public string[] Com_Mno = new string[Common.MaxAdrCount];
        public string[] Com_Kmk = new string[Common.MaxAdrCount];
        /// <summary>
        /// Com_Sbt packs several fields. Bits 0–2 choose the decimal-place rule in GetDigit, bits
        /// 3–7 the range rule in MakeRange and in GetDigit, and bits 8–12 together with bit 0x2000
        /// select the hours:minutes text in MakeText.
        /// </summary>
        public int[] Com_Sbt = new int[Common.MaxAdrCount];
        /// <summary>
        /// Com_Tbt packs the unit: bits 0–2 select the unit group and bits 3–6 the sub-unit in
        /// MakeUnit.
        /// </summary>
        public int[] Com_Tbt = new int[Common.MaxAdrCount];
        public Int16[] Com_Min = new Int16[Common.MaxAdrCount];
        public Int16[] Com_Max = new Int16[Common.MaxAdrCount];
        /// <summary>
        /// Initial value of each item, used to seed every value dictionary and to reset DataRD in
        /// ReadCancel.
        /// </summary>
        public Int16[] Com_Skc = new Int16[Common.MaxAdrCount];
        public Int16[] Com_Wrn = new Int16[Common.MaxAdrCount];

        //終了処理
        public void Monitor_end()
        {
            // The steps run in order inside one try: saving SystemXML, stopping the regular
            // reader, closing the port. An exception shows a message titled with this method's
            // name and skips the steps after it, leaving PCA1Com set.
            try
            {
                this.SystemXML.Write();
                ThreadRegularReadingEnd();
                PCA1Com.PortClose();
                PCA1Com = null;

            }
            catch (Exception exp)
            {
                string sMsg = exp.Message;
                MessageBox.Show(sMsg, MethodBase.GetCurrentMethod().Name);

            }
        }

        public void CreateDictionary()
        {
            // Nothing else can run without the item table, so a missing DadrPCA1.dat shows a
            // message and ends the whole process through Environment.Exit.
            if (File.Exists("DadrPCA1.dat"))
            {
                int n = 0; //カウンタ変数
                // Each line is split at commas and line n fills index n of the Com_* arrays, so
                // the file may hold at most Common.MaxAdrCount lines and every line needs at least
                // eight fields.
                TextFieldParser TF = new TextFieldParser("DadrPCA1.dat");
                TF.Delimiters = new string[] { "," };
                while (TF.EndOfData == false)
                {
                    string[] Buff = TF.ReadFields(); //指定された文字で検索
                    Com_Mno[n] = Buff[0];          //アイテム
                    Com_Kmk[n] = Buff[1];          //16進
                    // Fields 2 and 3 are hex text converted by API.ConvHexToInt. Fields 4 to 7
                    // must be decimal Int16 text, or Int16.Parse throws and the exception leaves
                    // this method.
                    Com_Sbt[n] = API.ConvHexToInt(Buff[2]);          //種別
                    Com_Tbt[n] = API.ConvHexToInt(Buff[3]);          //単位
                    Com_Min[n] = Int16.Parse(Buff[4]);      //範囲-L
                    Com_Max[n] = Int16.Parse(Buff[5]);      //範囲-H
                    Com_Skc[n] = Int16.Parse(Buff[6]);      //初期値
                    Com_Wrn[n] = Int16.Parse(Buff[7]);      //警告
                    n = n + 1;
                }
                TF.Dispose();
            }
            else
            {
                MessageBox.Show(Properties.Resources.msg014, Properties.Resources.msg000);
                Environment.Exit(0);

            }
            // Every index up to Common.MaxAdrCount is added under its Com_Kmk text, so the file
            // must fill all of them with distinct keys: Dictionary.Add throws on a duplicate key
            // and on a null key left by a short file. KeyOperationCheck later looks up items here
            // by the four-digit uppercase hex code it reads from the device.
            ItemCommon = new Dictionary<string, ItemCommonInfo>();
            ItemCommon.Clear();
            for (UInt16 nCom = 0; nCom < Common.MaxAdrCount; nCom++)
            {
                ItemCommon.Add(Com_Kmk[nCom], new ItemCommonInfo(nCom, Com_Sbt[nCom], Com_Tbt[nCom],
                    Com_Min[nCom], Com_Max[nCom], Com_Skc[nCom]));
            }
            // Seeds one entry per unit, item and offset in each value dictionary, for units 1
            // through MaxConnect.
            List<ComRWInf> lstReadItems = GetItemList(EListType._OnlineRD);
            for (int nEqNo = 1; nEqNo < SystemXML.Paramater.MaxConnect + 1; nEqNo++)
            {
                foreach (ComRWInf tempItem in lstReadItems.ToList())
                {
                    // DataNo counts the extra consecutive items after nCom, so the loop is
                    // inclusive: an entry with nCom 0x0B and DataNo 9 adds keys for items 0x0B
                    // through 0x14.
                    for (int nItemNo = 0; nItemNo <= tempItem.DataNo; nItemNo++)
                    {
                        UInt16 nCom = (UInt16)(tempItem.nCom + nItemNo);
                        string szKey = Common.GetDicKey(nEqNo, nCom, tempItem.hundredsDigit, tempItem.tensDigit);
                        // Dictionary.Add throws ArgumentException for a key that already exists.
                        // This method can therefore run only once per TaskMgr, and entries in the
                        // online list that overlap for the same unit would also throw.
                        this.DataRD.Add(szKey, Com_Skc[nCom]);
                        this.DataDefaut.Add(szKey, Com_Skc[nCom]);
                        this.DataTemporary.Add(szKey, Com_Skc[nCom]);
                        this.DataCopy.Add(szKey, Com_Skc[nCom]);
                        this.DataRead.Add(szKey, Com_Skc[nCom]);
                        this.DataEmpty.Add(szKey, false);
                    }
                }
                // A1Flag and A2Flag are seeded from the defaults just stored for items 171 and
                // 172; these lookups throw KeyNotFoundException if the online list stops covering
                // those items.
                A1Flag[nEqNo].IntData = DataRD[Common.GetDicKey(nEqNo, 171, 0, 0)];
                A2Flag[nEqNo].IntData = DataRD[Common.GetDicKey(nEqNo, 172, 0, 0)];
            }
        }


        /// <summary>
        /// 通信の初期設定
        /// </summary>
        /// <param name="Port">ポートNo.</param>
        /// <param name="Speed">スピード</param>
        /// <param name="timeout">タイムアウト</param>
        public void LoadComSet(Int16 protocol, String Port, String Speed, Parity Parity, String Databit, StopBits Stopbit, Int16 Timeout, Int16 Sendwait)
        {
            // Each setting is assigned only when it differs from the port object's current value,
            // except TimeOut and Sendwait, which are always written.
            try
            {
                if (PCA1Com.SelectProtocol != protocol) PCA1Com.SelectProtocol = protocol;
                if (PCA1Com.Parity != Parity) PCA1Com.Parity = Parity;
                if (PCA1Com.BaudRate != Speed) PCA1Com.BaudRate = Speed;
                if (PCA1Com.DataBit != Databit) PCA1Com.DataBit = Databit;
                if (PCA1Com.StopBit != Stopbit) PCA1Com.StopBit = Stopbit;
                PCA1Com.TimeOut = Timeout;
                PCA1Com.Sendwait = Sendwait;
                // A port change closes the old port before the new name is set. On success the
                // port is then closed once more in any case, leaving ComPortOpen false and
                // ComPortHandle true.
                if (PCA1Com.Port != Port)
                {
                    PCA1Com.PortClose();
                    PCA1Com.Port = Port;
                }
                PCA1Com.PortClose();
                ComPortOpen = false;
                ComPortHandle = true;
            }
            catch (Exception exp)
            {
                string sMsg = exp.Message;
                // For error number 8012 from the Visual Basic Err object, the port is opened and
                // closed once while ComPortHandle is briefly false. Any other exception, including
                // one from a null PCA1Com, is swallowed without a message.
                if (Information.Err().Number == 8012)
                {
                    ComPortHandle = false;
                    PCA1Com.PortOpen();
                    PCA1Com.PortClose();
                    ComPortHandle = true;
                }
            }

        }

        /// <summary>
        /// プロトコル初期値設定
        /// </summary>
        public void Protocol_Update(bool USBFlg = false)
        {
            // With USBFlg the ASCII codes are used regardless of OCK.Com.Protocol, and the switch
            // is skipped.
            if (USBFlg == true)
            {
                OCK.Protcol.SubCode = (API.ConvByteToString((byte)' '));
                OCK.Protcol.ReadCode = (API.ConvByteToString((byte)' '));
                OCK.Protcol.WriteCode = (API.ConvByteToString((byte)'P'));   //変数領域
                OCK.Protcol.BlkReadCode = API.ConvByteToString((byte)'$');
                OCK.Protcol.BlkWriteCode = API.ConvByteToString((byte)'T');
                OCK.Protcol.Datanum = "";
                OCK.Protcol.Bytenum = "";
                return;
            }
            // Protocols 0, 1 and any unknown value get identical ASCII command codes; only 2 and 3
            // differ.
            switch (OCK.Com.Protocol)
            {
                case 0: //--ASCII
                    OCK.Protcol.SubCode = (API.ConvByteToString((byte)' '));
                    OCK.Protcol.ReadCode = (API.ConvByteToString((byte)' '));
                    OCK.Protcol.WriteCode = (API.ConvByteToString((byte)'P'));   //変数領域
                    OCK.Protcol.BlkReadCode = API.ConvByteToString((byte)'$');
                    OCK.Protcol.BlkWriteCode = API.ConvByteToString((byte)'T');
                    OCK.Protcol.Datanum = "";
                    OCK.Protcol.Bytenum = "";
                    break;
                case 1: //--ASCII
                    OCK.Protcol.SubCode = (API.ConvByteToString((byte)' '));
                    OCK.Protcol.ReadCode = (API.ConvByteToString((byte)' '));
                    OCK.Protcol.WriteCode = (API.ConvByteToString((byte)'P'));   //変数領域
                    OCK.Protcol.BlkReadCode = API.ConvByteToString((byte)'$');
                    OCK.Protcol.BlkWriteCode = API.ConvByteToString((byte)'T');
                    OCK.Protcol.Datanum = "";
                    OCK.Protcol.Bytenum = "";
                    break;
                case 2: //--MODBUS_RTU　デフォルトMODBUS
                // Standard MODBUS function codes: 03 reads holding registers, 06 writes one
                // register and 10 (hex) writes several. The default count is one register of two
                // bytes.
                case 3:
                    OCK.Protcol.SubCode = "";
                    OCK.Protcol.ReadCode = "03";
                    OCK.Protcol.WriteCode = "06";
                    OCK.Protcol.BlkReadCode = "03";
                    OCK.Protcol.BlkWriteCode = "10";
                    OCK.Protcol.Datanum = "0001";
                    OCK.Protcol.Bytenum = "02";
                    break;
                default: //--ASCII
                    OCK.Protcol.SubCode = (API.ConvByteToString((byte)' '));
                    OCK.Protcol.ReadCode = (API.ConvByteToString((byte)' '));
                    OCK.Protcol.WriteCode = (API.ConvByteToString((byte)'P'));   //変数領域
                    OCK.Protcol.BlkReadCode = API.ConvByteToString((byte)'$');
                    OCK.Protcol.BlkWriteCode = API.ConvByteToString((byte)'T');
                    OCK.Protcol.Datanum = "";
                    OCK.Protcol.Bytenum = "";
                    break;
            }
        }

        /// <summary>
        /// ２進⇒１０進
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public long BinToDec(string Value)
        {
            // Parses a string of 0 and 1 characters; Convert.ToInt64 throws FormatException on any
            // other character.
            return Convert.ToInt64(Value, 2);
        }

        /// <summary>
        /// １０進⇒２進
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public string DecToBin(long Value)
        {
            // Negative values come back as their 64-bit two's-complement digits, so their text is
            // 64 characters long.
            return Convert.ToString(Value, 2);
        }

        /// <summary>
        /// 左ローテーション
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public long RollLeft(long Value, byte n)
        {
            string sBin = null;
            long lLValue = 0;

            sBin = DecToBin(Value);
            // Works on the binary text: it keeps what API.Mid returns from position n + 1, appends
            // n zeros and parses the result. When the text is not longer than n + 1 digits the
            // result is 0.
            if ((n + 1) < sBin.Length)
            {
                sBin = API.Mid(sBin, n + 1) + new String('0', n);
                lLValue = BinToDec(sBin);
            }
            return lLValue;
        }

        /// <summary>
        /// 右ローテーション
        /// </summary>
        /// <param name="Value"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public long RollRight(long Value, byte n)
        {
            string BinValue = null;
            long wRValue = 0;

            BinValue = DecToBin(Value);
            // Drops the last n binary digits, which for a non-negative value equals a right shift
            // by n: 0x30 is 110000, and n = 4 leaves 11, i.e. 3. If n is not smaller than the
            // digit count the result is 0, and n = 0 returns the value unchanged.
            if (n < (BinValue.Length))
            {
                BinValue = BinValue.Substring(0, BinValue.Length - n);
                wRValue = BinToDec(BinValue);
            }
            return wRValue;
        }
        //データーリセット



        public void ReadCancel(int nEqNo)
        {
            //--エラー時にデフォルト値で設定しておく
            List<ComRWInf> lstReadItems = GetItemList(EListType._OnlineRD);
            // Puts the defaults back into DataRD and clears DataEmpty for every online item of
            // this unit; the other value dictionaries keep their contents.
            foreach (ComRWInf tempItem in lstReadItems.ToList())
            {
                for (int nItemNo = 0; nItemNo <= tempItem.DataNo; nItemNo++)
                {
                    UInt16 nCom = (UInt16)(tempItem.nCom + nItemNo);
                    string szKey = Common.GetDicKey(nEqNo, nCom, tempItem.hundredsDigit, tempItem.tensDigit);
                    this.DataRD[szKey] = Com_Skc[nCom];
                    this.DataEmpty[szKey] = false;
                }
            }
            // Then rereads the _INTRD item set for this unit in the background; ThreadReadStart
            // first aborts any read already running.
            ThreadReadStart(nEqNo, GetItemList(EListType._INTRD), true);
            // Blocks the caller until the read leaves Processing, pumping Windows messages every
            // 100 ms so the window keeps handling events while it waits.
            while (this.ThreadReadState == EThreadState.Processing)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }
        }

        public Boolean ComHandleChk()
        {
            // The comparison is exact and case-sensitive against SerialPort.GetPortNames. A match
            // returns true without touching ComPortHandle; a miss sets it to false.
            String sPort = _systemXML.Paramater.CommPort;
            String[] ports = SerialPort.GetPortNames();
            foreach (string port in ports.ToList())
            {
                if (sPort == port)
                {
                    return true;
                }
            }
            ComPortHandle = false;
            return false;

        }

        #region スレッド定期読み出し
        public void ThreadRegularReadingStart()
        {
            // Each call replaces the stored worker with a new one and does not stop the previous
            // one.
            _threadRegularReading = new ThreadRegularReading(this);
            _threadRegularReading.ProcStart();
        }
        public void ThreadRegularReadingEnd()
        {
            // Only asks the worker to end; the reference is kept, so a later start simply replaces
            // it.
            if (_threadRegularReading != null)
                _threadRegularReading.ProcEnd();
        }
        #endregion

        #region スレッド編集
        public void ThreadReadStart(int nReadEqNo, List<ComRWInf> lstReadItems, Boolean bReadDisp = true)
        {
            // Only one read runs at a time: a running read is aborted first, which also re-enables
            // the displays before they are disabled again below.
            ThreadReadEnd();

            MainDispEnable = false;
            SubDispEnable = false;
            _threadRead = new ThreadRead(this);
            _bReadAbort = false;
            _threadRead.LoadingDisp = bReadDisp;
            // The item list and the completion handler are set before ReadStart, so the completion
            // of this read reaches _threadRead_OnComplete.
            _threadRead.SetParameter(nReadEqNo, lstReadItems);
            _threadRead.OnComplete += new EventHandler(_threadRead_OnComplete);
            // The unit's communication error flag is cleared at the start of each read.
            ComunicationError[nReadEqNo] = false;
            _threadRead.ReadStart();
        }
        public void ThreadReadEnd()
        {
            if (_threadRead != null)
            {
                // Removing a newly created delegate works because delegates compare equal by
                // target and method. The handler is detached before ReadAbort, so
                // _threadRead_OnComplete does not run for the aborted read.
                _threadRead.OnComplete -= new EventHandler(_threadRead_OnComplete);
                _threadRead.ReadAbort();
                _threadRead = null;
                SubDispUpdateReq = true;
                MainDispEnable = true;
                SubDispEnable = true;
                if (_nKeyOpeClearEqNo >= 0)
                {
                    _nKeyOpeClearEqNo = -1;
                }
            }
        }
        private void _threadRead_OnComplete(object sender, System.EventArgs e)
        {
            // Copies the thread's abort flag before dropping the reference, then restores the same
            // display state as ThreadReadEnd; ThreadReadState reads that flag once _threadRead is
            // null.
            _bReadAbort = _threadRead.Abort;
            _threadRead.OnComplete -= new EventHandler(_threadRead_OnComplete);
            _threadRead = null;
            SubDispUpdateReq = true;
            MainDispEnable = true;
            SubDispEnable = true;
            if (_nKeyOpeClearEqNo >= 0)
            {
                _nKeyOpeClearEqNo = -1;
            }

        }
        #endregion
        /// <summary>
        /// 加減算用アイテムを作成する
        /// </summary>
        public void RunItemArr_update()
        {
            // Rebuilds the list of equipment numbers 1 to OCK.ConnectCnt whose DataConnect flag is
            // set: with ConnectCnt 3 and flags set for units 1 and 3, RunItemArr becomes [1, 3].
            // DataConnect has Common.MaxEqCount slots, so ConnectCnt must stay below that count.
            RunItemArr.Clear();
            for (int Eq = 0; Eq < OCK.ConnectCnt; Eq++)
            {
                if (DataConnect[Eq + 1])
                {
                    RunItemArr.Add((Int16)(Eq + 1));
                }
            }
        }

        /// <summary>
        /// プリント設定
        /// </summary>
        /// <param name="sender"></param>
        public void Printset(Object sender)
        {
            try
            {
                // Returns quietly when sender is not a Form. The form is brought to the top,
                // repainted and given 40 ms before the capture key is sent, so the capture shows
                // its current content; TopMost is restored right after.
                Form form = sender as Form;
                if (form == null)
                    return;
                Boolean bPreTopMost = form.TopMost;
                form.TopMost = true;
                form.Refresh();
                Thread.Sleep(40);
                // In SendKeys syntax, % is Alt and {PRTSC} is the Print Screen key, so Windows
                // copies the active window to the clipboard.
                SendKeys.SendWait("%{PRTSC}");
                form.TopMost = bPreTopMost;
                // The 100 ms pause comes before the clipboard is checked; without an image on the
                // clipboard nothing is printed.
                Thread.Sleep(100);
                _printScreen = null;
                if (Clipboard.ContainsImage())
                    _printScreen = Clipboard.GetData(DataFormats.Bitmap) as Image;
                if (_printScreen == null)
                    return;

                using (PrintDocument docto = new PrintDocument())
                {
                    // The first paper size of kind A4 offered by the printer becomes its page
                    // size; if there is none, the printer's default stays.
                    docto.DefaultPageSettings.Landscape = true;
                    foreach (PaperSize pkSize in docto.PrinterSettings.PaperSizes)
                    {
                        if (pkSize.Kind == PaperKind.A4)
                        {
                            docto.PrinterSettings.DefaultPageSettings.PaperSize = pkSize;
                            break;
                        }
                    }
                    // PageSettings margins are in hundredths of an inch.
                    docto.DefaultPageSettings.Margins.Top = 20;
                    docto.DefaultPageSettings.Margins.Bottom = 20;
                    docto.DefaultPageSettings.Margins.Left = 30;
                    docto.DefaultPageSettings.Margins.Right = 20;

                    // The dialog allows neither page ranges nor a selection and limits the range
                    // to page 1, so the user chooses a printer and a number of copies for one
                    // page.
                    using (PrintDialog dlg = new PrintDialog())
                    {
                        dlg.Document = docto;
                        dlg.AllowCurrentPage = false;
                        dlg.AllowSomePages = false;
                        dlg.AllowSelection = false;
                        dlg.PrinterSettings.MinimumPage = 1;
                        dlg.PrinterSettings.MaximumPage = 1;
                        dlg.PrinterSettings.FromPage = 1;
                        dlg.PrinterSettings.ToPage = 1;
                        dlg.UseEXDialog = true;
                        if (dlg.ShowDialog(form) != DialogResult.OK)
                            return;
                        // Sets the page range according to the user's choice. The BeginPrint
                        // handler later resets _pageNumber to FromPage, so the FromPage and ToPage
                        // set here are what printing uses.
                        switch (dlg.PrinterSettings.PrintRange)
                        {
                            case PrintRange.AllPages:
                                _pageNumber = 1;
                                docto.PrinterSettings.FromPage = 1;
                                docto.PrinterSettings.ToPage = 1;
                                break;
                            case PrintRange.CurrentPage:
                                _pageNumber = 1;
                                docto.PrinterSettings.FromPage = 1;
                                docto.PrinterSettings.ToPage = 1;
                                break;
                            case PrintRange.Selection:
                                _pageNumber = 2;
                                docto.PrinterSettings.FromPage = 2;
                                docto.PrinterSettings.ToPage = 3;
                                break;
                            case PrintRange.SomePages:
                                _pageNumber = dlg.PrinterSettings.FromPage;
                                break;
                        }
                    }


                    // The preview and a print from it each start at the first copy and page.
                    docto.BeginPrint += (s, a) => { _copyNumber = 1; _pageNumber = docto.PrinterSettings.FromPage; };
                    docto.PrintPage += new PrintPageEventHandler(doc_PrintPage);



                    // Printing happens from inside this preview dialog; there is no separate Print
                    // call on the document.
                    using (PrintPreviewDialog previewDialog = new PrintPreviewDialog())
                    {
                        previewDialog.Document = docto;
                        previewDialog.StartPosition = FormStartPosition.CenterScreen;
                        previewDialog.Size = new Size(40, 60);
                        previewDialog.ShowIcon = false;
                        previewDialog.ShowDialog(form);
                    }



                    // Detaches the page handler before the document is disposed at the end of its
                    // using block.
                    docto.PrintPage -= new PrintPageEventHandler(doc_PrintPage);
                }

            }
            catch (Exception exp)
            {
                string sMsg = exp.Message;
                MessageBox.Show(sMsg, MethodBase.GetCurrentMethod().Name);

            }
        }

        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Scales the whole captured image into a fixed 1024 by 768 box at (80, 30) in the page
            // graphics' units, whatever the size of the capture.
            Rectangle srcRect = new Rectangle(0, 0, _printScreen.Width, _printScreen.Height);
            Rectangle dstRect = new Rectangle(80, 30, 1024, 768);
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear; 
            e.Graphics.DrawImage(_printScreen, dstRect, srcRect, GraphicsUnit.Pixel);


            // Collated output prints the page range in order, then repeats the range for each
            // copy. With FromPage 1, ToPage 1 and 2 copies, the first call is on the last page
            // with copy 1 of 2, so it asks for one more page and sets copy 2; the second call
            // stops.
            if (e.PageSettings.PrinterSettings.Collate == true)
            {
                if (_pageNumber < e.PageSettings.PrinterSettings.ToPage)
                {
                    e.HasMorePages = true;
                    _pageNumber++;
                }
                else
                {
                    if (_copyNumber < e.PageSettings.PrinterSettings.Copies)
                    {
                        e.HasMorePages = true;
                        _pageNumber = e.PageSettings.PrinterSettings.FromPage;
                        _copyNumber++;
                    }
                    else
                    {
                        e.HasMorePages = false;
                    }
                }
            }
            else
            {
                // Uncollated output repeats each page for all copies before moving on: with pages
                // 1 to 2 and 2 copies the order is page 1, page 1, page 2, page 2.
                if (_copyNumber < e.PageSettings.PrinterSettings.Copies)
                {
                    e.HasMorePages = true;
                    _copyNumber++;
                }
                else
                {
                    if (_pageNumber < e.PageSettings.PrinterSettings.ToPage)
                    {
                        e.HasMorePages = true;
                        _copyNumber = 1;
                        _pageNumber++;
                    }
                    else
                    {
                        e.HasMorePages = false;
                    }
                }
            }
        }


        #region //--コマンドEV　出力
        /// <summary>
        /// Refreshes Mon3_StateFlag from the device first. It returns without sending when bit
        /// 0x0008 is off or bit 0x0002 is on; otherwise it writes 0000 to item 0x000E while bit
        /// 0x0004 is on and 0001 while that bit is off.
        /// </summary>
        public void ATButtonProc(int nEqNo)
        {
            #region //--AT開始・解除処理 0x000E
            // 開始・解除　操作

            //一定周期でのフラグの更新が出来ないのでリアルタイムで更新しAT要求処理に正常に行えるようにする。
            UpdateStateFlag(nEqNo);
            // 逆動作時
            if (Mon3_StateFlag[nEqNo].BitOFFCheck(0x0008)) return;

            // ヒータ断線時はＡＴ実行不可とする
            if (Mon3_StateFlag[nEqNo].BitONCheck(0x0002)) return;

            string sAT_EXEData = string.Empty;  //ＡＴ起動ON/OFF
            if (Mon3_StateFlag[nEqNo].BitONCheck(0x0004))
                sAT_EXEData = "0000";			//ＡＴ実行中の場合 OFFに
            else
                sAT_EXEData = "0001";			//ＡＴ解除中の場合 ONにする

            // AT起動ON/OFF
            Sendcomm.OneItemWrite(nEqNo, 0x000E, 0x00, 0x00, 0x00, sAT_EXEData, true);

            #endregion
        }

        /// <summary>
        /// With SyncRunStart set, nEqNo is ignored and every connected unit in the rebuilt
        /// RunItemArr gets the run command, in ascending equipment order; otherwise only nEqNo
        /// does.
        /// </summary>
        public void RUNButtonProc(int nEqNo)
        {
            #region //--RUN開始・解除処理 0x0042
            if (SystemXML.Paramater.SyncRunStart == true)
            {
                RunItemArr_update();
                for (int iEqu = 0; iEqu < RunItemArr.Count; iEqu++)
                {
                    RUNButtonProcCore(RunItemArr[iEqu]);
                }
            }
            else
            {
                RUNButtonProcCore(nEqNo);
            }
            #endregion
        }
        /// <summary>
        /// Uses Mon3_StateFlag as last stored, with no UpdateStateFlag call, and skips a unit whose
        /// bit 0x0008 or 0x0002 is on; the command writes 0001 to item 0x0042.
        /// </summary>
        private void RUNButtonProcCore(int nEqNo)
        {
            if (Mon3_StateFlag[nEqNo].BitONCheck(0x0008)) return;
            if (Mon3_StateFlag[nEqNo].BitONCheck(0x0002)) return;
            Sendcomm.OneItemWrite(nEqNo, 0x0042, 0x00, 0x00, 0x00, "0001", false);

        }

        /// <summary>
        /// STOP writes 0000 to the same item 0x0042 that RUN sets to 0001. It is skipped when bit
        /// 0x0008 is off or bit 0x0002 is on, judged on the stored status without a refresh.
        /// </summary>
        public void STOPButtonProc(int nEqNo)
        {
            #region //--STOP6
            //逆動作時
            if (Mon3_StateFlag[nEqNo].BitOFFCheck(0x0008)) return;
            //ヒータ断線時
            if (Mon3_StateFlag[nEqNo].BitONCheck(0x0002)) return;
            Sendcomm.OneItemWrite(nEqNo, 0x0042, 0x00, 0x00, 0x00, "0000", false);//0x0042

            #endregion
        }
        /// <summary>
        /// Needs bit 0x0008 on. With bit 0x0010 on it writes 0001 to item 0x0042, the item RUN
        /// uses; otherwise it writes 0001 to item 0x0043.
        /// </summary>
        public void HOLDButtonProc(int nEqNo)
        {
            #region //--HOLD6 0x0043
            if (Mon3_StateFlag[nEqNo].BitOFFCheck(0x0008)) return;
            if (Mon3_StateFlag[nEqNo].BitONCheck(0x0010))
            {
                Sendcomm.OneItemWrite(nEqNo, 0x0042, 0x00, 0x00, 0x00, "0001", true);
            }
            else
            {
                Sendcomm.OneItemWrite(nEqNo, 0x0043, 0x00, 0x00, 0x00, "0001", true);
            }

            #endregion
        }
        /// <summary>
        /// Writes 0001 to item 0x0044 only while bit 0x0008 of the stored status is on.
        /// </summary>
        public void ADVButtonProc(int nEqNo)
        {
            #region //--ADV9
            if (Mon3_StateFlag[nEqNo].BitOFFCheck(0x0008)) return;
            Sendcomm.OneItemWrite(nEqNo, 0x0044, 0x00, 0x00, 0x00, "0001", false);
            #endregion
        }


        /// <summary>
        /// Same rule as ADVButtonProc, but it writes 0001 to item 0x0045.
        /// </summary>
        public void BADVButtonProc(int nEqNo)
        {
            #region //--BADV10
            if (Mon3_StateFlag[nEqNo].BitOFFCheck(0x0008)) return;
            Sendcomm.OneItemWrite(nEqNo, 0x0045, 0x00, 0x00, 0x00, "0001", false);
            #endregion
        }

        /// <summary>
        /// Refreshes the status and resets setChange, then writes item 0x000B opposite to bit
        /// 0x0002: 0000 when the bit is on, 0001 when it is off.
        /// </summary>
        public void AUTOButtonProc(int nEqNo)
        {
            #region //--自動運転　手動運転 0x000b
            UpdateStateFlag(nEqNo);
                setChange = 0;
            string sAuto_Man = string.Empty; //  自動運転・手動運転

            // MAN運転なら
            if (Mon3_StateFlag[nEqNo].BitONCheck(0x0002))
            {
                // MANモード中であればAUTO運転に
                sAuto_Man = "0000";		// OFFでAuto運転
            }
            else
            {
                // AUTOモード中であればMAN運転に
                sAuto_Man = "0001";		// ONでManual運転
            }
            // Both displays stay disabled after the write. Nothing in this method turns them back
            // on; that happens when a read started by ThreadReadStart ends or is aborted.
            MainDispEnable = false;
            SubDispEnable = false;
            // Comm OneItemWrite(unitno,Commno,BCD(HEX),BCD(DEC),BIN,value)
            Sendcomm.OneItemWrite(nEqNo, 0x000B, 0x00, 0x00, 0x00, sAuto_Man, true);
            #endregion
        }


        /// <summary>
        /// Refreshes the status and returns when bit 0x0008 or 0x0002 is on. Otherwise it opens the
        /// modal setting window for item 0x003F of this unit, seeded with its DataRD value, and
        /// returns after the window closes.
        /// </summary>
        public void PTNLableProc(int nEqNo, Control owner)
        {
            string szOrgValue = string.Empty;
            string szInputValue = string.Empty;
            UInt16 nCom;
            string szKey = string.Empty;
            UpdateStateFlag(nEqNo);
            if (Mon3_StateFlag[nEqNo].BitONCheck(0x0008)) return;
            //ヒータ断線時
            if (Mon3_StateFlag[nEqNo].BitONCheck(0x0002)) return;
            nCom = 0x003f;
            szKey = Common.GetDicKey(nEqNo, 0x003f);
            RANGE rgCurent = new RANGE();
            rgCurent.Lower = Com_Min[nCom];
            rgCurent.Upper = Com_Max[nCom];
            formSettingDisp form = new formSettingDisp(this);	//設定窓
            form.DispMode = formSettingDisp.EDispMode.VALUE;
            form.EqNo = nEqNo;
            form.nCom = nCom;
            form.hundredsDigit = 0x00;
            form.tensDigit = 0x00;
            form.CurrentValue = DataRD[szKey];
            form.ShowDialog(owner);

        }

        /// <summary>
        /// Runs only while bit 0x0002 of the refreshed status is on. It finds the block index for
        /// the current pattern, reads that block's high and low output limits, and opens the
        /// setting window for item 12 with tens digit 1.
        /// </summary>
        public void ManualMVProc(int nEqNo, Control owner)
        {
            string szOrgValue = string.Empty;
            string szInputValue = string.Empty;
            UInt16 nCom;
            string szKey = string.Empty;
            UpdateStateFlag(nEqNo);
            //自動運転時
            if (Mon3_StateFlag[nEqNo].BitOFFCheck(0x0002)) return;
            //self
            nCom = 12;
            //PTN運転時

            int nPtnNo = 0x00;
            int nPidNo;
            // Item 0xA5 holds the pattern number in its low four bits and, used only when bit
            // 0x0008 is on, the PID number in the next four: 0x0037 gives pattern 7 and PID 3, or
            // PID 0 with the bit off.
            if (Mon3_StateFlag[nEqNo].BitONCheck(0x0008))
            {
                szKey = Common.GetDicKey(nEqNo, 0x0a5);
                //PIDを計算する
                Int16 temp = DataRD[szKey];
                nPtnNo = (temp & 0x000F);
                nPidNo = (temp & 0x00F0);
                nPidNo = (int)RollRight(nPidNo, 0x04);
                _bEndPT[nEqNo] = nPtnNo;
            }
            else
            {
                szKey = Common.GetDicKey(nEqNo, 0x0a5);
                //PIDを計算する
                Int16 temp = DataRD[szKey];
                nPtnNo = (temp & 0x000F);
                nPidNo = (0x00);

            }
            // The block index is item 0x008C of that pattern and PID, whose decimal text is parsed
            // again as hexadecimal: a stored 12 gives index 0x12, i.e. 18. A negative value makes
            // UInt16.Parse throw.
            UInt16 sID = UInt16.Parse(System.Convert.ToString(DataRD[Common.GetDicKey(nEqNo, 0x008c, nPtnNo, nPidNo)]), System.Globalization.NumberStyles.HexNumber);
            float fHigh, fLow;
            // Bit 0x0100 of A1Flag picks item 0x0099 or 0x0098 for the low limit, which is
            // negated; the high limit is item 0x0097 of the same block in both cases.
            if (A1Flag[nEqNo].BitONCheck(0x0100))
            {
                //MVLが正
                fHigh = DataRD[Common.GetDicKey(nEqNo, 0x0097, sID, 0x00)];
                fLow = -DataRD[Common.GetDicKey(nEqNo, 0x0099, sID, 0x00)];
            }
            else
            {
                fHigh = DataRD[Common.GetDicKey(nEqNo, 0x0097, sID, 0x00)];
                fLow = -DataRD[Common.GetDicKey(nEqNo, 0x0098, sID, 0x00)];
            }
            szKey = Common.GetDicKey(nEqNo, 0x000c);
            RANGE rgCurent = new RANGE();
            rgCurent.Lower = fLow * 10;
            rgCurent.Upper = fHigh * 10;
            formSettingDisp form = new formSettingDisp(this);	//設定窓
            form.DispMode = formSettingDisp.EDispMode.VALUE;
            form.EqNo = nEqNo;
            form.nCom = nCom;
            form.hundredsDigit = 0x00;
            form.tensDigit = 0x01;
            form.CurrentValue = DataRD[szKey];
            form.ShowDialog(owner);
        }

        /// <summary>
        /// Item table keyed by the Com_Kmk text and built by CreateDictionary; KeyOperationCheck
        /// uses it to turn a device key code into an item number.
        /// </summary>
        public Dictionary<string, ItemCommonInfo> ItemCommon;

        /// <summary>
        /// Created in the constructor with this TaskMgr; the button handlers send all their
        /// single-item reads and writes through it.
        /// </summary>
        internal ComCheck Sendcomm;
        public Boolean ReadError = false; //読み出しエラー
        public Boolean WriteError = false; //書き込みエラー
        /// <summary>
        /// Reset to 0 by AUTOButtonProc, and by ComErrMk when a reply reports a key operation in
        /// progress.
        /// </summary>
        public int setChange = 0;            //設定値の変更フラグ
        public bool manualSetDuring = false; //マニュアル設定中

        //入力レンジ
        public void ParaCheck()
        {
            bool isDCInput;
            string szEQ;
            Int16 sensor;
            int digit;
            try
            {
                isDCInput = false;
                szEQ = string.Empty;
                digit = 0;
                // Visits units 1 through OCK.ConnectCnt. Any exception stops the loop, shows a
                // message and leaves the remaining units unchanged: a missing DataRD key, an
                // unallocated OCK.UDS, or a sensor code outside the table.
                for (int i = 0; i < OCK.ConnectCnt; i++)
                {
                    int j = i + 1;
                    //入力設定
                    szEQ = Common.GetDicKey(j, 72);
                    sensor = DataRD[szEQ];
                    OCK.UDS[j].Sensor = sensor;
                    // Sensor codes 34–43 take their decimal places from item 0x2E and count as DC
                    // input. The second group always has one decimal place, and all other codes
                    // have none.
                    switch (sensor)
                    {
                        case 34:
                        case 35:
                        case 36:
                        case 37:
                        case 38:
                        case 39:
                        case 40:
                        case 41:
                        case 42:
                        case 43:
                            szEQ = Common.GetDicKey(j, 0x002e);
                            digit = DataRD[szEQ];     // 小数点位置
                            isDCInput = true;
                            break;
                        case 1:
                        case 7:
                        case 11:
                        case 12:
                        case 15:
                        case 16:
                        case 18:
                        case 24:
                        case 28:
                        case 29:
                        case 32:
                        case 33:
                            digit = 1;
                            isDCInput = false;
                            break;
                        default:
                            digit = 0;
                            isDCInput = false;
                            break;
                    }
                    OCK.UDS[j].Digit = (short)digit;
                    // inpSens holds four values per sensor code, starting at code × 4: lower and
                    // upper rate, then lower and upper show value. Code 2 reads entries 8 to 11,
                    // giving -200, 1000, -250 and 1050. The table has 176 entries, so codes 0 to
                    // 43 fit and larger codes throw IndexOutOfRangeException.
                    OCK.UDS[j].DnRate = inpSens[(sensor) * 4]; 	   //0-1370
                    OCK.UDS[j].UpRate = inpSens[(sensor) * 4 + 1];
                    OCK.UDS[j].DnShow = inpSens[(sensor) * 4 + 2];
                    OCK.UDS[j].UpShow = inpSens[(sensor) * 4 + 3];
                    OCK.UDS[j].InSpan = OCK.UDS[j].UpRate - OCK.UDS[j].DnRate;
                    OCK.UDS[j].IsDCInput = isDCInput;
                }
            }
            catch (Exception exp)
            {
                string sMsg = exp.Message;
                MessageBox.Show(sMsg, MethodBase.GetCurrentMethod().Name);

            }
        }



        #endregion

        #region Dictionary表示用

        /// <summary>
        /// Formats the stored value of one item of one unit, using Com_Sbt to choose between time
        /// text and a decimal number. DataRD[szKey] is read before the empty check, so a missing
        /// key throws KeyNotFoundException even for an item marked empty.
        /// </summary>
        public String MakeText(int nEqNo, UInt16 nCom, int szhundredsDigit = 0, int sztensDigit = 0)
        {
            String sBuf = null;
            Int16 szDigit = 0;

            //ブロックデータ
            string szKey = Common.GetDicKey(nEqNo, nCom, szhundredsDigit, sztensDigit);
            Int16 sValue = DataRD[szKey];

            if (DataEmpty[szKey] == true)
            {
                return " ";
            }


            //経過時間の１時間表示書式は分単位
            long wType = RollRight((Com_Sbt[nCom] & 0x1F00), 8);
            // Elapsed-time items, where bits 8–12 of Com_Sbt are zero and bit 0x2000 is set, show
            // minutes as hours:minutes: 125 becomes 02:05, and a negative value shows ----.
            if (wType == 0
                && (Com_Sbt[nCom] & 0x2000) == 0x2000)
            {
                if (sValue < 0)
                {
                    sBuf = "----";
                }
                else
                {
                    sBuf = string.Format("{0:00}:{1:00}", (sValue / 60), (sValue % 60));
                }
                return sBuf;
            }
            // All other items are scaled by the decimal places GetDigit returns for the unit and
            // item.
            szDigit = GetDigit(nEqNo, nCom);
            sBuf = MakeDigit(sValue, szDigit);
            return sBuf;
        }


        public String MakeDigit(Int16 sValue, Int16 sDigit)
        {
            String wBuf = string.Empty;
            // Divides by 10 to the power of sDigit and shows exactly that many decimals: 1234
            // gives 123.4 with 1 digit and 12.34 with 2. Digits outside 0–4 give an empty string.
            double wWork = (sValue) / Math.Pow(10, sDigit);
            switch (sDigit)
            {
                case 0:
                    wBuf = string.Format("{0:F0}", wWork);
                    break;
                case 1:
                    wBuf = string.Format("{0:F1}", wWork);
                    break;
                case 2:
                    wBuf = string.Format("{0:F2}", wWork);
                    break;
                case 3:
                    wBuf = string.Format("{0:F3}", wWork);
                    break;
                case 4:
                    wBuf = string.Format("{0:F4}", wWork);
                    break;
            }

            return wBuf;
        }

        /// <summary>
        /// Bits 0–2 of Com_Sbt choose the decimal places. Types 1–3 give that many digits directly.
        /// Type 4 defers to the range type in bits 3–7 and the unit's sensor code, and types 0 and
        /// 5–7 give 0. Example: Com_Sbt 0x2C has type 4 and range type 5.
        /// </summary>
        public Int16 GetDigit(int nEqNo, int nCom)
        {
            Int16 sDigit = 0;

            long wType = RollRight((Com_Sbt[nCom] & 0x7), 0);
            switch (wType)
            {
                case 0:
                    if ((Com_Sbt[nCom] & 0x2000) != 0)
                    {
                        sDigit = 0;
                    }
                    break;
                case 1:
                    sDigit = 1;
                    break;
                case 2:
                    sDigit = 2;
                    break;
                case 3:
                    sDigit = 3;
                    break;
                case 4:
                    {
                        // wADPV equals (Com_Sbt & 0xF8) >> 3, the same range type MakeRange
                        // switches on: 0x2C & 0xF8 is 0x28, and shifting by 3 gives 5. Range types
                        // without a case use the unit's Digit from ParaCheck.
                        long wADPV = RollRight((Com_Sbt[nCom] & 0xF8), 3);
                        switch (wADPV)
                        {
                            case 5:
                                switch (OCK.UDS[nEqNo].Sensor)
                                {
                                    case 1:
                                    case 7:
                                    case 11:
                                    case 12:
                                    case 15:
                                    case 16:
                                    case 18:
                                    case 24:
                                    case 28:
                                    case 29:
                                    case 32:
                                    case 33:
                                    case 34:
                                    case 35:
                                    case 36:
                                    case 37:
                                    case 38:
                                    case 39:
                                    case 40:
                                    case 41:
                                    case 42:
                                    case 43:
                                        sDigit = 1;
                                        break;
                                    default:
                                        sDigit = 0;
                                        break;
                                }
                                break;
                            case 20:
                            case 28:
                            case 29:
                            case 30:
                                {
                                    switch (OCK.UDS[nEqNo].Sensor)
                                    {
                                        case 34:
                                        case 35:
                                        case 36:
                                        case 37:
                                        case 38:
                                        case 39:
                                        case 40:
                                        case 41:
                                        case 42:
                                        case 43:
                                            sDigit = OCK.UDS[nEqNo].Digit;
                                            break;
                                        default:
                                            sDigit = 1;
                                            break;
                                    }
                                }
                                break;
                            case 7:
                            case 22:
                                {
                                    switch (OCK.UDS[nEqNo].Sensor)
                                    {
                                        case 34:
                                        case 35:
                                        case 36:
                                        case 37:
                                        case 38:
                                        case 39:
                                        case 40:
                                        case 41:
                                        case 42:
                                        case 43:
                                            sDigit = OCK.UDS[nEqNo].Digit;
                                            break;
                                        case 1:
                                        case 7:
                                        case 11:
                                        case 12:
                                        case 15:
                                        case 16:
                                        case 18:
                                        case 24:
                                        case 28:
                                        case 29:
                                        case 32:
                                        case 33:
                                            sDigit = 1;
                                            break;
                                        default:
                                            sDigit = 0;
                                            break;
                                    }
                                }
                                break;
                            case 17:
                            case 18:
                                {

                                    // For range types 17 and 18 the choice depends on item 41
                                    // (0x29): value 2 gives 1 decimal place, anything else the
                                    // unit's Digit.
                                    if (DataRD[Common.GetDicKey(nEqNo, 41, 0, 0)] == 2)
                                    {
                                        sDigit = 1;
                                    }
                                    else
                                    {
                                        sDigit = OCK.UDS[nEqNo].Digit;
                                    }
                                }
                                break;
                            default:
                                sDigit = OCK.UDS[nEqNo].Digit;
                                break;
                        }
                    }

                    break;
                default:
                    sDigit = 0;
                    break;
            }
            return sDigit;
        }

        //入力タイプに関連するリミット値
        public RANGE MakeRange(int nEqNo, UInt16 nCom, int hundredsDigit, int tensDigit)
        {
            // Builds the lower and upper limit of one item for one unit from its range type. The
            // alarm types 12–15 return GetEVTRange's result directly; all others also take Digit
            // from GetDigit.
            RANGE rLimit = new RANGE();
            float fLimit_H = 0, fLimit_L = 0;

            // The range type is bits 3–7 of Com_Sbt, 0 to 31. Com_Sbt 0x10 gives (0x10 & 0xF8) >>
            // 3 = 2, so the limits become the current values of items 0x0027 and 0x0028. Types
            // without a case keep 0 and 0.
            long wType = RollRight((Com_Sbt[nCom] & 0xF8), 3);
            switch (wType)
            {
                // Type 0 uses the fixed limits read from DadrPCA1.dat.
                case 0:
                    fLimit_H = Com_Max[nCom];
                    fLimit_L = Com_Min[nCom];
                    break;
                case 2:
                    fLimit_H = DataRD[Common.GetDicKey(nEqNo, 0x0027)];
                    fLimit_L = DataRD[Common.GetDicKey(nEqNo, 0x0028)];
                    break;
                case 3:
                    fLimit_H = OCK.UDS[nEqNo].UpRate;
                    fLimit_L = DataRD[Common.GetDicKey(nEqNo, 0x002D)];
                    break;
                case 4:
                    fLimit_H = DataRD[Common.GetDicKey(nEqNo, 0x002C)];
                    fLimit_L = OCK.UDS[nEqNo].DnRate;
                    break;
                case 31:
                    fLimit_H = DataRD[Common.GetDicKey(nEqNo, 0x002C)];
                    fLimit_L = DataRD[Common.GetDicKey(nEqNo, 0x0028)];
                    break;
                case 1:
                    fLimit_H = DataRD[Common.GetDicKey(nEqNo, 0x0027)];
                    fLimit_L = DataRD[Common.GetDicKey(nEqNo, 0x002D)];
                    break;
                // Type 5 runs from 0 to the input range width InSpan (1200 for sensor code 2), or
                // to a fixed 10000 for sensor codes above 33.
                case 5:
                    if (OCK.UDS[nEqNo].Sensor > 33)
                    {
                        fLimit_H = 10000;
                    }
                    else
                    {
                        fLimit_H = OCK.UDS[nEqNo].InSpan;
                    }
                    fLimit_L = 0;
                    break;

                // Type 7 gives 50 or 500 for sensor codes 0–16 and 100 or 1000 for 17–33, taking
                // the larger value when the item has decimal places. Codes above 33 match no case
                // and keep an upper limit of 0.
                case 7:
                    switch (OCK.UDS[nEqNo].Sensor)
                    {
                        case 0:
                        case 1: //J
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                        case 16: //U
                            if (GetDigit(nEqNo, nCom) == 0)
                            {
                                fLimit_H = 50;
                            }
                            else
                            {
                                fLimit_H = 500;
                            }
                            break;
                        case 17:
                        case 18:
                        case 19:
                        case 20:
                        case 21:
                        case 22:
                        case 23:
                        case 24:
                        case 25:
                        case 26:
                        case 27:
                        case 28:
                        case 29:
                        case 30:
                        case 31:
                        case 32:
                        case 33:
                            if (GetDigit(nEqNo, nCom) == 0)
                            {
                                fLimit_H = 100;
                            }
                            else
                            {
                                fLimit_H = 1000;
                            }
                            break;
                    }

                    fLimit_L = 0;
                    break;
                // Types 8 to 11 pair one bound read from another item with a fixed bound. A2Flag
                // bit 0x0010 (types 8 and 9), 0x0040 (type 10) or 0x0080 (type 11) widens that
                // fixed bound to -50 instead of 0, or to 1050 instead of 1000.
                case 8:
                    fLimit_H = DataRD[Common.GetDicKey(nEqNo, 0x001c)];
                    if (A2Flag[nEqNo].BitONCheck(0x0010))
                    {
                        fLimit_L = -50;
                    }
                    else
                    {
                        fLimit_L = 0;
                    }
                    break;
                case 9:
                    if (A2Flag[nEqNo].BitONCheck(0x0010))
                    {
                        fLimit_H = 1050;
                    }
                    else
                    {
                        fLimit_H = 1000;
                    }
                    fLimit_L = DataRD[Common.GetDicKey(nEqNo, 0x001d)];
                    break;
                case 10:
                    fLimit_H = DataRD[Common.GetDicKey(nEqNo, 0x0022)];
                    if (A2Flag[nEqNo].BitONCheck(0x0040))
                    {
                        fLimit_L = -50;
                    }
                    else
                    {
                        fLimit_L = 0;
                    }
                    break;
                case 11:
                    if (A2Flag[nEqNo].BitONCheck(0x0080))
                    {
                        fLimit_H = 1050;
                    }
                    else
                    {
                        fLimit_H = 1000;
                    }
                    fLimit_L = DataRD[Common.GetDicKey(nEqNo, 0x0023)];
                    break;
                // Types 12 to 15 take the range from the alarm type stored in items 0x004B,
                // 0x004C, 0x000F and 0x0010.
                case 12:
                    return GetEVTRange(nEqNo, DataRD[Common.GetDicKey(nEqNo, 0x004b)]);//AL1
                case 13:
                    return GetEVTRange(nEqNo, DataRD[Common.GetDicKey(nEqNo, 0x004c)]);//AL2
                case 14:
                    return GetEVTRange(nEqNo, DataRD[Common.GetDicKey(nEqNo, 0x000f)]);//AL3
                case 15:
                    return GetEVTRange(nEqNo, DataRD[Common.GetDicKey(nEqNo, 0x0010)]);//AL4
                // Types 17 and 18 depend on item 0x0029. With value 2 the free bound is fixed at
                // 1050 or -50; otherwise it follows the input range's UpRate or DnRate.
                case 17:
                    if (DataRD[Common.GetDicKey(nEqNo, 0x0029)] == 2)
                    {
                        fLimit_H = 1050;
                        fLimit_L = DataRD[Common.GetDicKey(nEqNo, 0x002B)];
                    }
                    else    //リニア
                    {
                        fLimit_H = OCK.UDS[nEqNo].UpRate;
                        fLimit_L = DataRD[Common.GetDicKey(nEqNo, 0x002B)];
                    }
                    break;
                case 18:
                    if (DataRD[Common.GetDicKey(nEqNo, 0x0029)] == 2)
                    {
                        fLimit_H = DataRD[Common.GetDicKey(nEqNo, 0x002A)];
                        fLimit_L = -50;
                    }
                    else
                    {
                        fLimit_H = DataRD[Common.GetDicKey(nEqNo, 0x002A)];
                        fLimit_L = OCK.UDS[nEqNo].DnRate;
                    }
                    break;
                // Type 20 repeats ManualMVProc's block lookup (pattern and PID from item 0xA5,
                // block index from item 0x008C) and multiplies both limits by 10, so a high limit
                // of 100 becomes 1000.
                case 20:
                    {
                        //現在PTNのPIDを計算する
                        int nPtnNo, nPidNo;
                        if (Mon3_StateFlag[nEqNo].BitONCheck(0x0008))
                        {
                            string szKey = Common.GetDicKey(nEqNo, 0x00a5);
                            //PIDを計算する
                            Int16 temp = DataRD[szKey];
                            nPtnNo = (temp & 0x000F);
                            nPidNo = (temp & 0x00F0);
                            nPidNo = (int)RollRight(nPidNo, 0x04);
                            _bEndPT[nEqNo] = nPtnNo;
                        }
                        else
                        {
                            string szKey = Common.GetDicKey(nEqNo, 0x00a5);
                            //PIDを計算する
                            Int16 temp = DataRD[szKey];
                            nPtnNo = (temp & 0x000F);
                            nPidNo = (0x00);
                        }
                        //上下限リミット　単位は0.01%
                        UInt16 sID = UInt16.Parse(System.Convert.ToString(DataRD[Common.GetDicKey(nEqNo, 0x008c, nPtnNo, nPidNo)]), System.Globalization.NumberStyles.HexNumber);
                        float fHigh, fLow;
                        if (A1Flag[nEqNo].BitONCheck(0x0100))
                        {
                            //MVLが正
                            fHigh = DataRD[Common.GetDicKey(nEqNo, 0x0097, sID, 0x00)];
                            fLow = -DataRD[Common.GetDicKey(nEqNo, 0x0099, sID, 0x00)];
                        }
                        else
                        {
                            //MVLが負
                            fHigh = DataRD[Common.GetDicKey(nEqNo, 0x0097, sID, 0x00)];
                            fLow = -DataRD[Common.GetDicKey(nEqNo, 0x0098, sID, 0x00)];
                        }
                        fLimit_H = fHigh * 10; //小数点１桁付きの場合
                        fLimit_L = fLow * 10;
                        break;
                    }
                // Types 21 and 22 depend only on the sensor group and always start at 0. They end
                // at 1000 or 1500 for codes 34–43 and for the one-decimal codes listed in
                // ParaCheck, and at 100 or 150 for the rest.
                case 21:
                    //PV
                    switch (OCK.UDS[nEqNo].Sensor)
                    {
                        case 34:
                        case 35:
                        case 36:
                        case 37:
                        case 38:
                        case 39:
                        case 40:
                        case 41:
                        case 42:
                        case 43:
                            fLimit_H = 1000;
                            fLimit_L = 0f;
                            break;
                        case 1:
                        case 7:
                        case 11:
                        case 12:
                        case 15:
                        case 16:
                        case 18:
                        case 24:
                        case 28:
                        case 29:
                        case 32:
                        case 33:
                            fLimit_H = 1000;
                            fLimit_L = 0;
                            break;
                        default:
                            fLimit_H = 100;
                            fLimit_L = 0;
                            break;
                    }
                    break;
                case 22:
                    {
                        // IN
                        switch (OCK.UDS[nEqNo].Sensor)
                        {
                            case 34:
                            case 35:
                            case 36:
                            case 37:
                            case 38:
                            case 39:
                            case 40:
                            case 41:
                            case 42:
                            case 43:
                                fLimit_H = 1500;
                                fLimit_L = 0f;
                                break;
                            case 1:
                            case 7:
                            case 11:
                            case 12:
                            case 15:
                            case 16:
                            case 18:
                            case 24:
                            case 28:
                            case 29:
                            case 32:
                            case 33:
                                fLimit_H = 1500;
                                fLimit_L = 0;
                                break;
                            default:
                                fLimit_H = 150;
                                fLimit_L = 0;
                                break;
                        }
                        break;
                    }
                // Types 24 to 27 use the hundreds and tens digits passed in, so they read the
                // limit items 0x0097 to 0x009A of the given block. A2Flag bit 0x0010 widens types
                // 24 and 25, and bit 0x0040 types 26 and 27, to -5 or 105.
                case 25:
                    //DI1?
                    if (A2Flag[nEqNo].BitONCheck(0x0010))
                    {
                        fLimit_H = 105;
                    }
                    else
                    {
                        fLimit_H = 100;
                    }
                    fLimit_L = DataRD[Common.GetDicKey(nEqNo, 0x0098, hundredsDigit, tensDigit)];
                    break;
                case 24:
                    //DI1?
                    fLimit_H = DataRD[Common.GetDicKey(nEqNo, 0x0097, hundredsDigit, tensDigit)];
                    if (A2Flag[nEqNo].BitONCheck(0x0010))
                    {
                        fLimit_L = -5;
                    }
                    else
                    {
                        fLimit_L = 0;
                    }
                    break;
                case 27:
                    //DO1?
                    if (A2Flag[nEqNo].BitONCheck(0x0040))
                    {
                        fLimit_H = 105;
                    }
                    else
                    {
                        fLimit_H = 100;
                    }
                    fLimit_L = DataRD[Common.GetDicKey(nEqNo, 0x009a, hundredsDigit, tensDigit)];
                    break;
                case 26:
                    //DO1
                    fLimit_H = DataRD[Common.GetDicKey(nEqNo, 0x0099, hundredsDigit, tensDigit)];
                    if (A2Flag[nEqNo].BitONCheck(0x0040))
                    {
                        fLimit_L = -5;
                    }
                    else
                    {
                        fLimit_L = 0;
                    }
                    break;
                // Types 28 to 30 give the same fixed range whichever sensor group the unit has.
                case 28:
                    if (33 < OCK.UDS[nEqNo].Sensor)
                    {
                        fLimit_H = 2000;
                        fLimit_L = -2000;
                    }
                    else
                    {
                        fLimit_H = 2000;
                        fLimit_L = -2000;
                    }
                    break;
                case 29:
                    if (33 < OCK.UDS[nEqNo].Sensor)
                    {
                        fLimit_H = 10000;
                        fLimit_L = 1;
                    }
                    else
                    {
                        fLimit_H = 10000;
                        fLimit_L = 1;
                    }
                    break;
                case 30:
                    if (33 < OCK.UDS[nEqNo].Sensor)
                    {
                        fLimit_H = 2000;
                        fLimit_L = 1;
                    }
                    else
                    {
                        fLimit_H = 2000;
                        fLimit_L = 1;
                    }
                    break;
                default:
                    break;
            }
            rLimit.Upper = fLimit_H;
            rLimit.Lower = fLimit_L;
            // Digit comes from GetDigit, the same rule MakeText uses when it displays this item.
            rLimit.Digit = GetDigit(nEqNo, nCom);
            return rLimit;
        }

        /// <summary>
        /// Range for an alarm setting of the given alarm type: types 1–4 are symmetric around 0,
        /// types 5–8 start at 0, and types 9–12 are absolute. Sensor codes above 33 use the scaling
        /// items 0x002C and 0x002D, others the input range from ParaCheck. Example: sensor code 2
        /// with type 1 gives -1200 to 1200; unlisted types give 0 to 0.
        /// </summary>
        private RANGE GetEVTRange(int nEqNo, Int16 sEVTType)
        {
            RANGE rLimt = new RANGE();
            float fLimit_H = 0;
            float fLimit_L = 0;
            float fUpper, fLower;
            fUpper = DataRD[Common.GetDicKey(nEqNo, 0x002C)];
            fLower = DataRD[Common.GetDicKey(nEqNo, 0x002D)];

            switch (sEVTType)
            {
                case 1:
                case 2:
                case 3:
                case 4:	//偏差動作 L/H/L<H/L＞H
                    if (OCK.UDS[nEqNo].Sensor > 33)
                    {
                        fLimit_H = fUpper - fLower;
                        fLimit_L = -(fUpper - fLower);
                    }
                    else
                    {
                        fLimit_H = OCK.UDS[nEqNo].InSpan;
                        fLimit_L = -OCK.UDS[nEqNo].InSpan;
                    }
                    break;
                case 5:
                case 6:
                case 7:
                case 8: //偏差絶対値 H/L/H<L/H＞L
                    if (OCK.UDS[nEqNo].Sensor > 33)
                    {
                        fLimit_H = fUpper - fLower;
                        fLimit_L = 0;
                    }
                    else
                    {
                        fLimit_H = OCK.UDS[nEqNo].InSpan;
                        fLimit_L = 0;
                    }
                    break;
                case 9:
                case 10:
                case 11:
                case 12:	//絶対値 H/L/H<L/H＞L
                    if (OCK.UDS[nEqNo].Sensor > 33)
                    {
                        fLimit_H = fUpper;
                        fLimit_L = fLower;
                    }
                    else
                    {
                        fLimit_H = OCK.UDS[nEqNo].UpRate;
                        fLimit_L = OCK.UDS[nEqNo].DnRate;
                    }
                    break;

            }
            rLimt.Upper = fLimit_H;
            rLimt.Lower = fLimit_L;
            rLimt.Digit = OCK.UDS[nEqNo].Digit;
            return rLimt;
        }

        //単位文字列
        public String MakeUnit(int nEqNo, UInt16 nCom)
        {
            String sRs = string.Empty;
            // The local names differ from the resource names they hold (tani001 holds
            // Resources.tani008, and so on); the switches below refer to the locals.
            string tani001 = Resources.tani008;
            string tani002 = Resources.tani009;
            string tani003 = Resources.tani000;
            string tani004 = Resources.tani003;
            string tani005 = Resources.tani002;
            string tani006 = Resources.tani001;
            string tani007 = Resources.tani011;
            string tani008 = Resources.tani005;
            // Com_Tbt 0x0B gives unit group 3 from bits 0–2 and sub-unit 1 from (0x0B & 0x78) >>
            // 3, so the text is tani003. Group 0 and unlisted codes give an empty string.
            long wTankidasi = RollRight((Com_Tbt[nCom] & 0x78), 3);
            int wCharcode = (Com_Tbt[nCom] & 0x7);
            switch (wCharcode)
            {
                case 0x00:
                    sRs = string.Empty;
                    break;

                case 0x01:
                    // Items 0x002A and 0x002B use tani003 while item 0x0029 is 2; otherwise the
                    // unit follows the sensor group.
                    if ((nCom == 0x002a || nCom == 0x002b))
                    {
                        if (DataRD[Common.GetDicKey(nEqNo, 0x0029)] == 0x2)
                        {    // ルートスケーリングは℃	
                            sRs = tani003;	//μP用可
                            break;
                        }
                    }
                    switch (OCK.UDS[nEqNo].Sensor)
                    {
                        case 0:
                        case 1: //J
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                        case 16: //U
                            sRs = tani001;
                            break;
                        case 17:

                        case 18:
                        case 19:
                        case 20:
                        case 21:
                        case 22:
                        case 23:
                        case 24:
                        case 25:
                        case 26:
                        case 27:
                        case 28:
                        case 29:
                        case 30:
                        case 31:
                        case 32:
                        case 33:
                            sRs = tani002;
                            break;
                        case 34:
                        case 35:
                        case 36:
                        case 37:
                        case 38:
                        case 39:
                        case 40:
                        case 41:
                        case 42:
                        case 43:               // DC入力
                            // For DC input the unit text appears only when the sub-unit field is
                            // 1.
                            if (wTankidasi == 1)
                            {
                                sRs = tani003;
                            }
                            else
                            {
                                sRs = "";
                            }
                            break;
                    }
                    break;
                // Group 2 follows item 0x35: 0 gives tani004, 1 gives tani005, and other values
                // give no text.
                case 0x02:					// 時分
                    switch (DataRD[Common.GetDicKey(nEqNo, 0x35)])
                    {
                        case 0x00:
                            sRs = tani004;
                            break;
                        case 0x01:			// :
                            sRs = tani005;
                            break;
                    }
                    break;
                case 0x03:					// ％など
                    switch (wTankidasi)
                    {
                        case 0x00:	// なし
                            sRs = string.Empty;
                            break;
                        case 0x01:	// °
                            sRs = tani003;
                            break;
                        case 0x02:	// μ
                            sRs = tani006;
                            break;
                        case 0x03:	// m
                            sRs = tani005;
                            break;
                        case 0x04:	// c
                            sRs = tani004;
                            break;
                        case 0x06:	//--s
                            sRs = tani003;
                            break;
                        case 0x07:	//--:
                            sRs = tani008;
                            break;
                        case 0x09:	// %
                            sRs = tani007;
                            break;
                    }
                    break;
            }
            return sRs;
        }


        #endregion

        //交信状態の表示とアラーム処理
        public void UpdateStateFlag(int nEqNo)
        {
            // Performs a one-item read of item 0xA8 and then copies DataRD's value for it into
            // Mon3_StateFlag; the button handlers call this right before they test status bits.
            Sendcomm.OneItemRead(nEqNo, 0xA8, 0x00, 0x00, 0x00);
            string szKey = Common.GetDicKey(nEqNo, 0xA8);
            Mon3_StateFlag[nEqNo].IntData = DataRD[szKey];
        }

        //AT禁止
        public Boolean ATProhibition(int nEqNo, Boolean bDownloadMsg = true)
        {
            //一定周期でのフラグの更新が出来ないのでリアルタイムで更新しAT要求処理に正常に行えるようにする。
            UpdateStateFlag(nEqNo);
            // メモリファンクション使用中
            if (Mon3_StateFlag[nEqNo].BitONCheck(0x0004))
            {
                // When bit 0x0004 of the freshly read status is on, AT is refused: a message
                // chosen by bDownloadMsg is shown, a beep plays and true is returned. Otherwise
                // the method returns false.
                if (bDownloadMsg == true)
                {
                    MessageBox.Show(Properties.Resources.msg037, Properties.Resources.msg000, MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show(Properties.Resources.msg136, Properties.Resources.msg000, MessageBoxButtons.OK);
                }
                SystemSounds.Beep.Play();
                return true;

            }
            return false;
        }

        /// <summary>
        /// Watches for bit 0x0004 turning off in the stored status. While the bit is on the flag is
        /// set; the first check after it goes off clears the flag and rereads the _PIDBLK items in
        /// the background. It sees only what the last refresh stored.
        /// </summary>
        public void ATEndCheck(int nEqNo)
        {
            //「AT終了判定　AT開始中→AT解除　ブロックデータ再読み出し
            //AT開始中
            if (Mon3_StateFlag[nEqNo].BitONCheck(0x0004))
            {
                _bATFlag[nEqNo] = true;
            }
            else
            {
                if (_bATFlag[nEqNo] == true)
                {
                    _bATFlag[nEqNo] = false;
                    ThreadReadStart(nEqNo, GetItemList(EListType._PIDBLK), true);
                }
            }
        }

        /// <summary>
        /// Acts only while bit 0x8000 of Mon1_StateFlag is on. It reads item 0x00AD directly,
        /// stores the value in DataRD and starts a background read of whatever that code names.
        /// While the bit stays on, a check that finds the flag set and a read pending only clears
        /// the flag, so the following check can issue again.
        /// </summary>
        public void KeyOperationCheck(int nEqNo)
        {
            if (Mon1_StateFlag[nEqNo].BitONCheck(0x8000))
            {
                if (_bKeyOperationFlag[nEqNo] == false || _nKeyOpeClearEqNo < 0)
                {
                    //キー動作を検出
                    string szAdr = Common.GetEqAddr(nEqNo);
                    string szkmk = Com_Kmk[0xad];
                    string sRs = string.Empty;
                    string szDataNum = string.Format("{0:x4}", 1);
                    try
                    {
                        // A failed read is reported through CommErrorShow and leaves sRs empty,
                        // which ComErrMk classifies as no response for protocols 0 and 3.
                        sRs = Sendcomm.ReadDT(szAdr, szkmk, szDataNum, 1);
                    }
                    catch (Exception exp)
                    {
                        string sMsg = exp.Message;
                        Sendcomm.CommErrorShow();
                    }

                    Ecst Errcd = ComErrMk(nEqNo, sRs);
                    if (Errcd == Ecst._OK)
                    {
                        //キー動作要求レジスタを取得
                        Int16 reg = (Int16)API.ConvHexToInt(PCA1Com.GetNData(sRs, 1));
                        //dicctnryを更新
                        DataRD[Common.GetDicKey(nEqNo, 0xad)] = reg;
                        //読み出し
                        Int16 sKeyCode = DataRD[Common.GetDicKey(nEqNo, 0xad)];
                        // The register is formatted as four uppercase hex digits. A leading 0
                        // means a single parameter, looked up in ItemCommon by the whole text,
                        // e.g. 0x002C gives 002C. Any other leading digit names a block for
                        // GetBlockInf, e.g. 1230 is block type 1 with hundreds digit 2 and tens
                        // digit 3. A leading A–F makes int.Parse throw, and an unknown code makes
                        // the ItemCommon lookup throw.
                        string stemp = string.Format("{0:x4}", sKeyCode);
                        stemp = stemp.ToUpper();
                        if (int.Parse(stemp.Substring(0, 1)) == 0)
                        {
                            //パラメータ
                            UInt16 nCom = ItemCommon[stemp].nCom;
                            EListType lstType = GetEListType(nCom);
                            ThreadReadStart(nEqNo, GetItemList(lstType, nCom), true);

                        }
                        else
                        {
                            //ブロック
                            ThreadReadStart(nEqNo, GetBlockInf(stemp), true);
                        }
                        // Marks the key-operation read as issued; _nKeyOpeClearEqNo returns to -1
                        // when the read thread ends.
                        _bKeyOperationFlag[nEqNo] = true;
                        _nKeyOpeClearEqNo = nEqNo;
                    }
                }
                else
                {
                    _bKeyOperationFlag[nEqNo] = false;
                }
            }
        }



        /// <summary>
        /// Returns msg126 when item 0x009F of the given pattern is zero and msg127 otherwise.
        /// </summary>
        public string GetPTNLinkString(int nEqNo, int Ptn)
        {
            string sRs = string.Empty;
            string szKey = Common.GetDicKey(nEqNo, 0x009f, Ptn);
            int Value = DataRD[szKey];
            if (Value == 0)
            {
                sRs = Properties.Resources.msg126;
            }
            else
            {
                sRs = string.Format("{0}", Properties.Resources.msg127);
            }
            return sRs;
        }


        //アラーム

        public void AlarmCheck(int nEqNo)
        {
            //アラームのダウンロード
            StateMgr Mon1_Temp = new StateMgr();
            // Works on copies of the two status words, so every bit below is tested against one
            // value even if the stored flags change meanwhile.
            StateMgr Mon2_Temp = new StateMgr();
            Mon1_Temp.IntData = Mon1_StateFlag[nEqNo].IntData;
            Mon2_Temp.IntData = Mon2_StateFlag[nEqNo].IntData;
            // Each bit is compared with its copy in _alarmState or _alarm1State. A bit that turns
            // on adds one record with the raise text, a bit that turns off adds one with the clear
            // text, and an unchanged bit adds nothing. Each record carries the current time and
            // EqNames[nEqNo - 1].
            if (Mon1_Temp.BitONCheck(0x0004))
            {
                if (_alarmState[nEqNo].BitOFFCheck(0x0004))
                {
                    _alarmState[nEqNo].BitON(0x0004);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = string.Format("{0} {1}", Properties.Resources.msg129, Properties.Resources.msg064);
                    this.AlarmHistory.Add(newRecord);
                }
            }
            else
            {
                if (_alarmState[nEqNo].BitONCheck(0x0004))
                {
                    _alarmState[nEqNo].BitOFF(0x0004);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = string.Format("{0} {1}", Properties.Resources.msg129, Properties.Resources.msg065);
                    this.AlarmHistory.Add(newRecord);
                }
            }
            if (Mon1_Temp.BitONCheck(0x0008))
            {
                if (_alarmState[nEqNo].BitOFFCheck(0x0008))
                {
                    _alarmState[nEqNo].BitON(0x0008);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = string.Format("{0} {1}", Properties.Resources.msg130, Properties.Resources.msg064);
                    this.AlarmHistory.Add(newRecord);
                }
            }
            else
            {
                if (_alarmState[nEqNo].BitONCheck(0x0008))
                {
                    _alarmState[nEqNo].BitOFF(0x0008);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = string.Format("{0} {1}", Properties.Resources.msg130, Properties.Resources.msg065);
                    this.AlarmHistory.Add(newRecord);
                }
            }
            if (Mon1_Temp.BitONCheck(0x0010))
            {
                if (_alarmState[nEqNo].BitOFFCheck(0x0010))
                {
                    _alarmState[nEqNo].BitON(0x0010);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = string.Format("{0} {1}", Properties.Resources.msg1291, Properties.Resources.msg064);
                    this.AlarmHistory.Add(newRecord);
                }
            }
            else
            {
                if (_alarmState[nEqNo].BitONCheck(0x0010))
                {
                    _alarmState[nEqNo].BitOFF(0x0010);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = string.Format("{0} {1}", Properties.Resources.msg1291, Properties.Resources.msg065);
                    this.AlarmHistory.Add(newRecord);
                }
            }
            if (Mon1_Temp.BitONCheck(0x0020))
            {
                if (_alarmState[nEqNo].BitOFFCheck(0x0020))
                {
                    _alarmState[nEqNo].BitON(0x0020);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = string.Format("{0} {1}", Properties.Resources.msg1301, Properties.Resources.msg064);
                    this.AlarmHistory.Add(newRecord);
                }
            }
            else
            {
                if (_alarmState[nEqNo].BitONCheck(0x0020))
                {
                    _alarmState[nEqNo].BitOFF(0x0020);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = string.Format("{0} {1}", Properties.Resources.msg1301, Properties.Resources.msg065);
                    this.AlarmHistory.Add(newRecord);
                }
            }
            // Bits 0x0080 and 0x0100 use their own raise and clear messages instead of a combined
            // text.
            if (Mon1_Temp.BitONCheck(0x0080))
            {
                if (_alarmState[nEqNo].BitOFFCheck(0x0080))
                {
                    _alarmState[nEqNo].BitON(0x0080);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg137;
                    this.AlarmHistory.Add(newRecord);
                }
            }
            else
            {
                if (_alarmState[nEqNo].BitONCheck(0x0080))
                {
                    _alarmState[nEqNo].BitOFF(0x0080);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg138;
                    this.AlarmHistory.Add(newRecord);
                }
            }
            if (Mon1_Temp.BitONCheck(0x0100))
            {
                if (_alarmState[nEqNo].BitOFFCheck(0x0100))
                {
                    _alarmState[nEqNo].BitON(0x0100);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg139;
                    this.AlarmHistory.Add(newRecord);
                }
            }
            else
            {
                if (_alarmState[nEqNo].BitONCheck(0x0100))
                {
                    _alarmState[nEqNo].BitOFF(0x0100);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg140;
                    this.AlarmHistory.Add(newRecord);
                }
            }
            // Mon2_StateFlag bits 0x0001 to 0x0080 follow the same pattern, with their last state
            // kept in _alarm1State.
            if (Mon2_Temp.BitONCheck(0x0001))
            {
                if (_alarm1State[nEqNo].BitOFFCheck(0x0001))
                {
                    _alarm1State[nEqNo].BitON(0x0001);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg077;
                    this.AlarmHistory.Add(newRecord);
                }
            }
            else
            {
                if (_alarm1State[nEqNo].BitONCheck(0x0001))
                {
                    _alarm1State[nEqNo].BitOFF(0x0001);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg078;
                    this.AlarmHistory.Add(newRecord);
                }
            }

            if (Mon2_Temp.BitONCheck(0x0002))
            {
                if (_alarm1State[nEqNo].BitOFFCheck(0x0002))
                {
                    _alarm1State[nEqNo].BitON(0x0002);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg079;
                    this.AlarmHistory.Add(newRecord);
                }
            }
            else
            {
                if (_alarm1State[nEqNo].BitONCheck(0x0002))
                {
                    _alarm1State[nEqNo].BitOFF(0x0002);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg080;
                    this.AlarmHistory.Add(newRecord);
                }
            }
            if (Mon2_Temp.BitONCheck(0x0004))
            {
                if (_alarm1State[nEqNo].BitOFFCheck(0x0004))
                {
                    _alarm1State[nEqNo].BitON(0x0004);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg081;
                    this.AlarmHistory.Add(newRecord);
                }
            }
            else
            {
                if (_alarm1State[nEqNo].BitONCheck(0x0004))
                {
                    _alarm1State[nEqNo].BitOFF(0x0004);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg082;
                    this.AlarmHistory.Add(newRecord);
                }
            }
            if (Mon2_Temp.BitONCheck(0x0008))
            {
                if (_alarm1State[nEqNo].BitOFFCheck(0x0008))
                {
                    _alarm1State[nEqNo].BitON(0x0008);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg083;
                    this.AlarmHistory.Add(newRecord);
                }
            }
            else
            {
                if (_alarm1State[nEqNo].BitONCheck(0x0008))
                {
                    _alarm1State[nEqNo].BitOFF(0x0008);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg084;
                    this.AlarmHistory.Add(newRecord);
                }
            }

            if (Mon2_Temp.BitONCheck(0x0010))
            {
                if (_alarm1State[nEqNo].BitOFFCheck(0x0010))
                {
                    _alarm1State[nEqNo].BitON(0x0010);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg085;
                    this.AlarmHistory.Add(newRecord);
                }
            }
            else
            {
                if (_alarm1State[nEqNo].BitONCheck(0x0010))
                {
                    _alarm1State[nEqNo].BitOFF(0x0010);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg086;
                    this.AlarmHistory.Add(newRecord);
                }
            }
            if (Mon2_Temp.BitONCheck(0x0020))
            {
                if (_alarm1State[nEqNo].BitOFFCheck(0x0020))
                {
                    _alarm1State[nEqNo].BitON(0x0020);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg087;
                    this.AlarmHistory.Add(newRecord);
                }
            }
            else
            {
                if (_alarm1State[nEqNo].BitONCheck(0x0020))
                {
                    _alarm1State[nEqNo].BitOFF(0x0020);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg088;
                    this.AlarmHistory.Add(newRecord);
                }
            }
            if (Mon2_Temp.BitONCheck(0x0040))
            {
                if (_alarm1State[nEqNo].BitOFFCheck(0x0040))
                {
                    _alarm1State[nEqNo].BitON(0x0040);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg089;
                    this.AlarmHistory.Add(newRecord);
                }
            }
            else
            {
                if (_alarm1State[nEqNo].BitONCheck(0x0040))
                {
                    _alarm1State[nEqNo].BitOFF(0x0040);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg090;
                    this.AlarmHistory.Add(newRecord);
                }
            }
            if (Mon2_Temp.BitONCheck(0x0080))
            {
                if (_alarm1State[nEqNo].BitOFFCheck(0x0080))
                {
                    _alarm1State[nEqNo].BitON(0x0080);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg091;
                    this.AlarmHistory.Add(newRecord);
                    // This return ends the method just as falling through would, since this is the
                    // last check.
                    return;
                }
            }
            else
            {
                if (_alarm1State[nEqNo].BitONCheck(0x0080))
                {
                    _alarm1State[nEqNo].BitOFF(0x0080);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg092;
                    this.AlarmHistory.Add(newRecord);
                }
            }
        }

        #region エラーマル通信エラーチェック

        /// <summary>
        /// Classifies one reply by the active protocol into an Ecst result, then updates the unit's
        /// no-response alarm and warns when the reply reports a key operation.
        /// </summary>
        public Ecst ComErrMk(int nEqNo, string szRecv)
        {
            // An equipment number of 0 or below is treated as unit 1, so the counter and alarm
            // arrays and EqNames[nEqNo - 1] stay in range.
            nEqNo = Math.Max(1, nEqNo);
            //PC3用
            Ecst sResponse = Ecst._OK;
            // Error codes map by their position in this text: (IndexOf + 2) / 2 turns 01, 02, 03,
            // 11 and 12 into 1 to 5. For example, 11 is found at 6, and (6 + 2) / 2 = 4 gives
            // _ATStat. A code that is not found gives (-1 + 2) / 2 = 0 and falls to _NG.
            string AlternationOne = "0102031112";
            string szDataCode = null;
            string szErrorCode = null;
            sResponse = Ecst._OK;
            // Protocol 1 and other values without a case leave the result at _OK.
            switch (PCA1Com.SelectProtocol)
            {
                // Protocol 0 decides on the first character: empty or ESC (0x1B) means no
                // response, ACK is OK, NAK carries an error digit, and anything else is _NG.
                case 0:
                    szDataCode = API.Left(szRecv, 1);
                    if (szDataCode == "" || szDataCode == API.ConvByteToString(0x1B))
                    {
                        sResponse = Ecst._NonRespon; //--無応答
                    }
                    else if (szDataCode == API.ConvByteToString(NCode.NCODE_ACK))//<ACK/>正常
                    {
                        sResponse = Ecst._OK;
                    }
                    else
                    {
                        if (szDataCode == API.ConvByteToString(NCode.NCODE_NAK)) //<NAK/>
                        {
                            szErrorCode = szRecv.Substring(2, 1);
                            // The error digit is the third character and must be a decimal digit;
                            // Convert.ToInt16 throws FormatException otherwise, and a reply
                            // shorter than three characters makes Substring throw.
                            int nErrCode = System.Convert.ToInt16(szErrorCode);
                            switch (nErrCode)
                            {
                                case 0x01:
                                    sResponse = Ecst._NonCmd;	// 0x01  未定義コマンド
                                    break;
                                case 0x02:
                                    sResponse = Ecst._NonItem;	// 0x02 未定義アイテム
                                    break;
                                case 0x03:
                                    sResponse = Ecst._OutRange;	// 0x03 データ範囲外
                                    break;
                                case 0x04:
                                    sResponse = Ecst._ATStat;	// 0x04 ＡＴ実行中
                                    break;
                                case 0x05:
                                    sResponse = Ecst._KeyStat;	// 0x05 動作モード操作中
                                    break;
                                default:
                                    sResponse = Ecst._NG; //--その他NG
                                    break;
                            }
                        }
                        else
                        {
                            sResponse = Ecst._NG; //--その他NG
                        }
                    }
                    break;
                case 2:
                    // For protocol 2 the reply is text and the function code sits at characters
                    // 4–5, the error code after it at 6–7. An empty reply is no response.
                    szDataCode = API.Mid(szRecv, 5, 2); //Functioncode
                    switch (szDataCode)
                    {
                        case "": //--無応答
                        case " ":
                            sResponse = Ecst._NonRespon;
                            break;
                        // Function codes 03 and 06 echo a normal read or write; 83 and 86 are
                        // those codes with the top bit set, which MODBUS uses for an exception
                        // reply.
                        case "03":
                        case "06": //--正常
                            sResponse = Ecst._OK;
                            break;
                        //異常終了
                        case "83":
                        case "86":
                            szErrorCode = API.Mid(szRecv, 7, 2);
                            // Protocol 2 error replies look up their two-digit error code in
                            // AlternationOne in the same way.
                            int nErrCode = ((AlternationOne.IndexOf(szErrorCode) + 0x02) / 0x02);
                            switch (nErrCode)
                            {
                                case 0x01:
                                    sResponse = Ecst._NonCmd;	// 0x01  未定義コマンド
                                    break;
                                case 0x02:
                                    sResponse = Ecst._NonItem;	// 0x02 未定義アイテム
                                    break;
                                case 0x03:
                                    sResponse = Ecst._OutRange;	// 0x03 データ範囲外
                                    break;
                                case 0x04:
                                    sResponse = Ecst._ATStat;	// 0x04 ＡＴ実行中
                                    break;
                                case 0x05:
                                    sResponse = Ecst._KeyStat;	// 0x05 動作モード操作中
                                    break;
                                default:
                                    sResponse = Ecst._NG; //--その他NG
                                    break;
                            }
                            break;
                        default:
                            sResponse = Ecst._NG; //--その他NG
                            break;
                    }
                    break;
                // Protocol 3 receives raw bytes as characters, and each character's code becomes
                // two hex digits. The reply bytes 01 83 02 become the text 018302, so the function
                // code is digits 2–3 (83) and the error code digits 4–5 (02), giving _NonItem.
                case 3:
                    if (szRecv == null || szRecv == "")
                    {
                        sResponse = Ecst._NonRespon; //--無応答
                    }
                    else if (szRecv.Length < 5)
                    {
                        sResponse = Ecst._NG; //--その他NG
                    }
                    else
                    {
                        string stemp = "";
                        char[] tempbuf = szRecv.ToCharArray();
                        foreach (char temp in tempbuf.ToList())
                        {
                            int nTempData = System.Convert.ToInt32(temp);
                            stemp = stemp + string.Format("{0:X2}", nTempData);
                        }
                        szDataCode = stemp.Substring(2, 2); //Functioncode
                        switch (szDataCode)
                        {
                            case "": //--無応答
                            case " ":
                                sResponse = Ecst._NonRespon;
                                break;
                            case "03":	//read	//--正常
                                sResponse = Ecst._OK;
                                break;
                            case "06":	//write	//--正常　0x06
                            // 06 and 10 are normal single and block writes; 86 and 90 are their
                            // exception forms.
                            case "10":	//write block//--正常　0x10
                                sResponse = Ecst._OK;
                                break;
                            case "83":
                            case "86":
                            case "90":
                                szErrorCode = stemp.Substring(4, 2);
                                int nErrCode = ((AlternationOne.IndexOf(szErrorCode) + 0x02) / 0x02);
                                switch (nErrCode)
                                {
                                    case 0x01:
                                        sResponse = Ecst._NonCmd;	// 0x01  未定義コマンド
                                        break;
                                    case 0x02:
                                        sResponse = Ecst._NonItem;	// 0x02 未定義アイテム
                                        break;
                                    case 0x03:
                                        sResponse = Ecst._OutRange;	// 0x03 データ範囲外
                                        break;
                                    case 0x04:
                                        sResponse = Ecst._ATStat;	// 0x04 ＡＴ実行中
                                        break;
                                    case 0x05:
                                        sResponse = Ecst._KeyStat;	// 0x05 動作モード操作中
                                        break;
                                    default:
                                        sResponse = Ecst._NG; //--その他NG
                                        break;
                                }
                                break;
                            default:
                                sResponse = Ecst._NG; //--その他NG
                                break;
                        }
                    }
                    break;
            }

            //--無応答アラーム (正常時は解除)
            if (sResponse == Ecst._NonRespon)
            {
                // Every no-response reply increments the counter, but the alarm is recorded only
                // while bit 0x01 of _alarmState is off and the counter is at most 5, so a run of
                // no-responses adds one record.
                _nNonResCounter[nEqNo]++;
                if (_nNonResCounter[nEqNo] <= 5 && _alarmState[nEqNo].BitOFFCheck(0x01))
                {
                    _alarmState[nEqNo].BitON(0x01);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg134;// "交信エラー(無応答)";
                    this.AlarmHistory.Add(newRecord);
                }
            }
            else
            {
                // Any other result, even an error, counts as a response: it resets the counter and
                // records the clear once if the alarm was set.
                _nNonResCounter[nEqNo] = 0;
                if (_alarmState[nEqNo].BitONCheck(0x01))
                {
                    _alarmState[nEqNo].BitOFF(0x01);
                    AlarmRecord newRecord = new AlarmRecord();
                    newRecord.Date = DateTime.Now;
                    newRecord.EqName = EqNames[nEqNo - 1];
                    newRecord.Content = Properties.Resources.msg135;//"交信エラー(無応答)解除";
                    this.AlarmHistory.Add(newRecord);
                }
            }
            // A key-operation reply resets setChange, beeps and shows a modal message box, which
            // blocks the calling thread until it is closed.
            if (sResponse == Ecst._KeyStat)
            {
                setChange = 0;
                SystemSounds.Beep.Play();
                MessageBox.Show(Properties.Resources.msg039, Properties.Resources.msg000, MessageBoxButtons.OK);
            }
            return sResponse;
        }
        #endregion

        #region ブロックを取得する
        /// <summary>
        /// Turns a block key code into one read entry: the first character is the block type in
        /// decimal, and the second and third are the hex hundreds and tens digits. 1230 gives nCom
        /// 0x7F, hundreds 2, tens 3 and 13 extra items. A type without a case still adds one entry
        /// with all fields zero, and text shorter than three characters throws.
        /// </summary>
        public List<ComRWInf> GetBlockInf(string szitem)
        {
            int nType = int.Parse(szitem.Substring(0, 1));
            UInt16 nHead = UInt16.Parse(szitem.Substring(1, 1), System.Globalization.NumberStyles.HexNumber);
            UInt16 nTail = UInt16.Parse(szitem.Substring(2, 1), System.Globalization.NumberStyles.HexNumber);
            List<ComRWInf> itemList = new List<ComRWInf>();
            ComRWInf tempInf = new ComRWInf();
            switch (nType)
            {
                case 1: //主設定ブロック//13
                    tempInf.nCom = 0x7f;
                    tempInf.hundredsDigit = nHead;
                    tempInf.tensDigit = nTail;
                    tempInf.DataNo = 13;
                    tempInf.TimeOut = 700;
                    break;
                case 2: //スケーリングブロック//4
                    tempInf.nCom = 0x8d;
                    tempInf.hundredsDigit = nHead;
                    tempInf.tensDigit = nTail;
                    tempInf.DataNo = 4;
                    tempInf.TimeOut = 400;
                    break;
                case 3: //PTN動作ブロック//0
                    tempInf.nCom = 0x92;
                    tempInf.hundredsDigit = nHead;
                    tempInf.tensDigit = nTail;
                    tempInf.DataNo = 0;
                    tempInf.TimeOut = 250;
                    break;
                case 4: //PID運転ブロック//3
                    tempInf.nCom = 0x93;
                    tempInf.hundredsDigit = nHead;
                    tempInf.tensDigit = nTail;
                    tempInf.DataNo = 3;
                    tempInf.TimeOut = 400;
                    break;
                case 5: //オプションブロック//4
                    tempInf.nCom = 0x97;
                    tempInf.hundredsDigit = nHead;
                    tempInf.tensDigit = nTail;
                    tempInf.DataNo = 4;
                    tempInf.TimeOut = 400;
                    break;
                case 6: //汎用アナログ入力ブロック//1
                    tempInf.nCom = 0x9c;
                    tempInf.hundredsDigit = nHead;
                    tempInf.tensDigit = nTail;
                    tempInf.DataNo = 1;
                    tempInf.TimeOut = 300;
                    break;
                case 7: //汎用アナログ出力ブロック//1
                    tempInf.nCom = 0x9e;
                    tempInf.hundredsDigit = nHead;
                    tempInf.tensDigit = nTail;
                    tempInf.DataNo = 1;
                    tempInf.TimeOut = 300;
                    break;
            }
            itemList.Add(tempInf);
            return itemList;
        }

        //アイテムリスト取得　enumm型と合わせて
        public EListType GetEListType(UInt16 sznCom)
        {
            // Maps an item number to the list type that rereads it together with its related
            // items, e.g. 0x002C to _UpSclRD. Unlisted items get _OneKmk, which GetItemList turns
            // into that item alone.
            EListType lstType = EListType._AllRD;
            UInt16 idx = sznCom;
            switch (idx)
            {
                case 0x000F:
                    lstType = EListType._Alm3RD;
                    break;
                case 0x0010:
                    lstType = EListType._Alm4RD;
                    break;
                case 0x000B:		//AUMODE
                    lstType = EListType._AutoMan;
                    break;
                case 0x0048:
                    lstType = EListType._InputRD;
                    break;
                case 0x002c:
                    lstType = EListType._UpSclRD;
                    break;
                case 0x002d:
                    lstType = EListType._DnSclRD;
                    break;
                case 0x004b:
                    lstType = EListType._Alm1RD;
                    break;
                case 0x004c:
                    lstType = EListType._Alm2RD;
                    break;
                case 0x0029:
                    lstType = EListType._TransRD;
                    break;

                case 0x0027:		//--上限出力リミット
                    lstType = EListType._SVLimitUp;
                    break;


                case 0x0028:		//--下限出力リミット
                    lstType = EListType._SVLimitDown;
                    break;
                default:
                    lstType = EListType._OneKmk;
                    break;
            }
            return lstType;
        }



        //アイテムリスト取得　enumm型と合わせて
        public List<ComRWInf> GetItemList(EListType type, UInt16 sznCom = 0)
        {
            // Builds the read or write plan for one list type. Each entry names a start item, the
            // hundreds and tens digits of its block, DataNo extra consecutive items and a timeout.
            // Types without items return an empty list.
            List<ComRWInf> itemList = new List<ComRWInf>();
            itemList.Clear();
            // ComRWInf is a struct, so each Add stores a copy, and the same temp can be changed
            // and added again without affecting earlier entries.
            ComRWInf temp;
            switch (type)
            {
                // _AllRD and _OnlineRD share one plan, which CreateDictionary and ReadCancel use
                // to decide which keys exist. It has 337 entries: seven runs of general items, 256
                // pattern blocks, then the per-block runs.
                case EListType._AllRD:    //ALL
                case EListType._OnlineRD:
                    //--常時アクセス項目
                    
                    //--運転状態
                    temp.nCom = 0x0B;  //00A8H
                    temp.hundredsDigit = 0;
                    temp.tensDigit = 0;
                    temp.DataNo = 9; //--Ａ８から
                    temp.TimeOut = 2000;
                    itemList.Add(temp);//--11
                    //制御演算２
                    temp.nCom = 0x15;	//0x0054-x0069
                    temp.hundredsDigit = 0;
                    temp.tensDigit = 0;
                    temp.DataNo = 10;//--A1予備ptn~出力値
                    temp.TimeOut = 2000;
                    itemList.Add(temp);//--21
                    //出力1
                    temp.nCom = 0x20;	//0x0054-x0069
                    temp.hundredsDigit = 0;
                    temp.tensDigit = 0;
                    temp.DataNo = 11;//--ATmodeから
                    temp.TimeOut = 2000;
                    itemList.Add(temp);//--32
                    //制御機能
                    temp.nCom = 0x2C;
                    temp.hundredsDigit = 0;
                    temp.tensDigit = 0;
                    temp.DataNo = 13;//--タイマ指示～常時出力レンジ
                    temp.TimeOut = 2000;
                    itemList.Add(temp);//--44  
                    //リモートスロット設定７
                    temp.nCom = 0x3A;
                    temp.hundredsDigit = 0;
                    temp.tensDigit = 0;
                    temp.DataNo = 6;    //--reDIcnt-REGALL
                    temp.TimeOut = 2000;
                    itemList.Add(temp);//--58
                    //割付４
                    temp.nCom = 0x48;
                    temp.hundredsDigit = 0;
                    temp.tensDigit = 0;
                    temp.DataNo = 11;   //bias#02~A4
                    temp.TimeOut = 2000;
                    itemList.Add(temp);//--72
                    //セルフB
                    temp.nCom = 0x54;
                    temp.hundredsDigit = 0;
                    temp.tensDigit = 0;
                    temp.DataNo = 4;    //電源オンカウンタ~動作回数カウンタ
                    temp.TimeOut = 2000;
                    itemList.Add(temp);//--84
                    //--PTN動作
                    for (UInt16 nt = 0x00; nt <= 0x0f; nt++)
                    {
                        for (UInt16 n = 0x00; n <= 0x0f; n++)
                        {
                            // Pattern blocks cover all 16 × 16 combinations of hundreds and tens
                            // digit, each spanning items 0x7F to 0x8C (DataNo 13).
                            temp.nCom = 0x7f;
                            temp.hundredsDigit = nt;
                            temp.tensDigit = n;
                            temp.DataNo = 0x0d;
                            temp.TimeOut = 600;
                            itemList.Add(temp); //--0x7f～8b
                        }
                    }
                    //--スケーリング
                    for (UInt16 nt = 0x00; nt <= 0x09; nt++)
                    {
                        temp.nCom = 0x8d;
                        temp.hundredsDigit = nt;
                        temp.tensDigit = 0x00;
                        temp.DataNo = 4;         //--0x8d,8e,8f,90,91
                        temp.TimeOut = 400;
                        itemList.Add(temp);
                    }
                    //--PID運転ブロック
                    for (UInt16 nt = 0x00; nt <= 0x09; nt++)
                    {
                        // Blocks at 0x92 cover one item each, those at 0x93 cover 0x93 to 0x96 and
                        // those at 0x97 cover 0x97 to 0x9B, all for hundreds digits 0 to 9; the
                        // 0x9C and 0x9E blocks run for digits 0 to 15.
                        temp.nCom = 0x92;
                        temp.hundredsDigit = nt;
                        temp.tensDigit = 0x00;
                        temp.DataNo = 0x00;
                        temp.TimeOut = 250;
                        itemList.Add(temp);
                    }
                    //--オプション設定
                    for (UInt16 nt = 0x00; nt <= 0x09; nt++)
                    {
                        temp.nCom = 0x93;
                        temp.hundredsDigit = nt;
                        temp.tensDigit = 0x00;
                        temp.DataNo = 0x03;
                        temp.TimeOut = 400;
                        itemList.Add(temp);
                    }

                    for (UInt16 nt = 0x00; nt <= 0x09; nt++)
                    {
                        temp.nCom = 0x97;
                        temp.hundredsDigit = nt;
                        temp.tensDigit = 0x00;
                        temp.DataNo = 0x04;
                        temp.TimeOut = 400;
                        itemList.Add(temp);
                    }
                    for (UInt16 nt = 0x00; nt <= 0x0f; nt++)
                    {
                        temp.nCom = 0x9c;
                        temp.hundredsDigit = nt;
                        temp.tensDigit = 0x00;
                        temp.DataNo = 0x01; //--9c,9d
                        temp.TimeOut = 300;
                        itemList.Add(temp);
                    }
                    for (UInt16 nt = 0x00; nt <= 0x0f; nt++)
                    {
                        temp.nCom = 0x9e;
                        temp.hundredsDigit = nt;
                        temp.tensDigit = 0x00;
                        temp.DataNo = 0x01;//--9e,9f
                        temp.TimeOut = 300;
                        itemList.Add(temp);
                    }
                    
                    //--TPPT_SKD
                    temp.nCom = 0xA0;
                    temp.hundredsDigit = 0x00; 
                    temp.tensDigit = 0x00;
                    // Items 0xA0 to 0xA9, then 0xAA to 0xAC, close the plan. They include the
                    // status word 0xA8 that UpdateStateFlag reads and items 171 and 172 that seed
                    // A1Flag and A2Flag.
                    temp.DataNo = 0x09;
                    temp.TimeOut = 600;
                    itemList.Add(temp);
                    //--TPPT_SKD
                    temp.nCom = 0xAa;
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x02;
                    temp.TimeOut = 400;
                    itemList.Add(temp);
                    break;
                // The write plan lists mostly single items: the general items 0x0F to 0x40 and
                // 0x49 to 0x58 one by one, then the same block runs as the read plan, with a
                // longer timeout on the pattern blocks.
                case EListType._WRITEALL:   //ALL
                    //--常時アクセス項目
                    

                    //--割付４
                    temp.nCom = 0x48;
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x00;
                    temp.TimeOut = 500;
                    itemList.Add(temp);
                    //--上下限設定
                    temp.nCom = 0x2C;
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x01;
                    temp.TimeOut = 250;
                    itemList.Add(temp);
                    //--オプション
                    temp.nCom = 0x27;
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x01;
                    temp.TimeOut = 250;
                    itemList.Add(temp);
                    //--遮断補償値
                    temp.nCom = 0x4B;
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x01;
                    temp.TimeOut = 250;
                    itemList.Add(temp);
                    //--制御機能４
                    temp.nCom = 0x0d;
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x00;
                    temp.TimeOut = 250;
                    itemList.Add(temp);

                    //--F/L入力時間～SV読み出し
                    for (UInt16 nt = 0x0f; nt <= 0x40; nt++)
                    {
                        temp.nCom = nt;
                        temp.hundredsDigit = 0x00;
                        temp.tensDigit = 0x00;
                        temp.DataNo = 0x00;
                        temp.TimeOut = 200;
                        itemList.Add(temp);
                    }
                    //--予約Ｓｗ～ステータス７
                    for (UInt16 nt = 0x49; nt <= 0x58; nt++)
                    {
                        temp.nCom = nt;
                        temp.hundredsDigit = 0x00;
                        temp.tensDigit = 0x00;
                        temp.DataNo = 0x00;
                        temp.TimeOut = 200;
                        itemList.Add(temp);
                    }
                    //--PTN動作
                    for (UInt16 nt = 0x00; nt <= 0x0f; nt++)
                    {
                        for (UInt16 n = 0x00; n <= 0x0f; n++)
                        {
                            temp.nCom = 0x7f;
                            temp.hundredsDigit = nt;
                            temp.tensDigit = n;
                            temp.DataNo = 0x0d;
                            temp.TimeOut = 1000; //0.5 * 13 = 6.5 * 3 = 19.5/10
                            itemList.Add(temp);
                        }
                    }
                    //--スケーリング
                    for (UInt16 nt = 0x00; nt <= 0x09; nt++)
                    {
                        temp.nCom = 0x8d;
                        temp.hundredsDigit = nt;
                        temp.tensDigit = 0x00;
                        temp.DataNo = 0x04;
                        temp.TimeOut = 400;
                        itemList.Add(temp);
                    }
                    //--PID運転ブロック

                    for (UInt16 nt = 0x00; nt <= 0x09; nt++)
                    {
                        temp.nCom = 0x92;
                        temp.hundredsDigit = nt;
                        temp.tensDigit = 0x00;
                        temp.DataNo = 0x00;
                        temp.TimeOut = 250;
                        itemList.Add(temp);
                    }
                    //--オプション設定
                    for (UInt16 nt = 0x00; nt <= 0x09; nt++)
                    {
                        temp.nCom = 0x93;
                        temp.hundredsDigit = nt;
                        temp.tensDigit = 0x00;
                        temp.DataNo = 0x03;
                        temp.TimeOut = 400;
                        itemList.Add(temp);
                    }

                    for (UInt16 nt = 0x00; nt <= 0x09; nt++)
                    {
                        temp.nCom = 0x97;
                        temp.hundredsDigit = nt;
                        temp.tensDigit = 0x00;
                        temp.DataNo = 0x04;
                        temp.TimeOut = 400;
                        itemList.Add(temp);
                    }
                    for (UInt16 nt = 0x00; nt <= 0x0f; nt++)
                    {
                        temp.nCom = 0x9c;
                        temp.hundredsDigit = nt;
                        temp.tensDigit = 0x00;
                        temp.DataNo = 0x01;
                        temp.TimeOut = 300;
                        itemList.Add(temp);
                    }
                    for (UInt16 nt = 0x00; nt <= 0x0f; nt++)
                    {
                        temp.nCom = 0x9e;
                        temp.hundredsDigit = nt;
                        temp.tensDigit = 0x00;
                        temp.DataNo = 0x01;//--9e,9f
                        temp.TimeOut = 300;
                        itemList.Add(temp);
                    }

                    break;
                //--PC周辺用読み込み
                case EListType._INTRD:
                    // Thirteen single items, which ReadCancel rereads after it restores the
                    // defaults.
                    UInt16[] sIllAccess = new UInt16[] { 0x4b, 0x4c, 0x0f, 0x10,
                   0x3f, 0x48, 0x2e, 0x27,
                   0x28, 0x35, 0xab, 0xac, 0x39 };
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x00;
                    temp.TimeOut = 250;
                    for (int i = 0; i < sIllAccess.Length; i++)
                    {
                        temp.nCom = sIllAccess[i];
                        itemList.Add(temp);
                    }
                    break;
                    //--2016.7.22 追加
                case EListType._InputRD:
                    // Reread after a change of item 0x0048, the mapping GetEListType gives: the
                    // item itself and the listed scaling, limit and related items, one item per
                    // entry.
                    UInt16[] _InputAccess = new UInt16[]{
                                           0x48,
                                           0x2c,
                                           0x2d,
                                           0x2e,
                                           0x2f,
                                           0x32,
                                           0x49,
                                           0x57,
                                           0x11,
                                           0x12,
                                           0x13,
                                           0x14,
                                           0x1A,
                                           0x1E,
                                           0x24,
                                           0x25, //--5VAL2
                                           0x25,
                                           0x27,
                                           0x28,
                                           0x2A,
                                           0x2B
                                           };
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x00;
                    temp.TimeOut = 250;
                    for (int i = 0; i < _InputAccess.Length; i++)
                    {
                        temp.nCom = _InputAccess[i];
                        itemList.Add(temp);
                    }
                    break;

                // The up- and down-scaling rereads differ only in their first item, 0x2C or 0x2D;
                // both then reread items 0x27, 0x28, 0x2A, 0x2B and 0x32.
                case EListType._UpSclRD:
                    UInt16[] Accessup = new UInt16[]{
                                           0x2C,
                                           0x27,
                                           0x28,
                                           0x2a,
                                           0x2b,
                                           0x32
                                           };
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x00;
                    temp.TimeOut = 250;
                    for (int i = 0; i < Accessup.Length; i++)
                    {
                        temp.nCom = Accessup[i];
                        itemList.Add(temp);
                    }
                    break;

                case EListType._DnSclRD:
                    UInt16[] Accessdn = new UInt16[]{
                                           0x2D,
                                           0x27,
                                           0x28,
                                           0x2a,
                                           0x2b,
                                           0x32
                                           };
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x00;
                    temp.TimeOut = 250;
                    for (int i = 0; i < Accessdn.Length; i++)
                    {
                        temp.nCom = Accessdn[i];
                        itemList.Add(temp);
                    }
                    break;

                // Changing the limit item 0x27 or 0x28 rereads that item and item 0x32.
                case EListType._SVLimitUp:
                    temp.nCom = 0x27;
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x00;
                    temp.TimeOut = 250;
                    itemList.Add(temp);
                    temp.nCom = 0x32;
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x00;
                    temp.TimeOut = 250;
                    itemList.Add(temp);
                    break;
                case EListType._SVLimitDown:
                    temp.nCom = 0x28;
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x00;
                    temp.TimeOut = 250;
                    itemList.Add(temp);
                    temp.nCom = 0x32;
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x00;
                    temp.TimeOut = 250;
                    itemList.Add(temp);
                    break;
                // Each alarm type item is reread with its partner item: 0x4B with 0x11, 0x4C with
                // 0x12, 0x0F with 0x13 and 0x10 with 0x14.
                case EListType._Alm1RD:
                    UInt16[] Accessal1 = new UInt16[]{
                                           0x4b,
                                           0x11,
                                           };
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x00;
                    temp.TimeOut = 250;
                    for (int i = 0; i < Accessal1.Length; i++)
                    {
                        temp.nCom = Accessal1[i];
                        itemList.Add(temp);
                    }
                    break;
                case EListType._Alm2RD:
                    UInt16[] Accessal2 = new UInt16[]{
                                           0x4c,
                                           0x12,
                                           };
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x00;
                    temp.TimeOut = 250;
                    for (int i = 0; i < Accessal2.Length; i++)
                    {
                        temp.nCom = Accessal2[i];
                        itemList.Add(temp);
                    }
                    break;
                case EListType._Alm3RD:
                    UInt16[] Accessal3 = new UInt16[]{
                                           0x0f,
                                           0x13,
                                           };
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x00;
                    temp.TimeOut = 250;
                    for (int i = 0; i < Accessal3.Length; i++)
                    {
                        temp.nCom = Accessal3[i];
                        itemList.Add(temp);
                    }
                    break;
                case EListType._Alm4RD:
                    UInt16[] Accessal4 = new UInt16[]{
                                           0x10,
                                           0x14,
                                           };
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x00;
                    temp.TimeOut = 250;
                    for (int i = 0; i < Accessal4.Length; i++)
                    {
                        temp.nCom = Accessal4[i];
                        itemList.Add(temp);
                    }
                    break;
                case EListType._AutoMan:
                    UInt16[] Accessmng = new UInt16[]{
                                           0x0B,
                                           0x0c,
                                           };
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x00;
                    temp.TimeOut = 250;
                    for (int i = 0; i < Accessmng.Length; i++)
                    {
                        temp.nCom = Accessmng[i];
                        itemList.Add(temp);
                    }
                    break;
                //--2016.7.22 追加

                case EListType._TransRD:
                    UInt16[] Accesstrans = new UInt16[]{
                                           0x29,
                                           0x2a,
                                           0x2b,                                         
                                           };
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x00;
                    temp.TimeOut = 250;
                    for (int i = 0; i < Accesstrans.Length; i++)
                    {
                        temp.nCom = Accesstrans[i];
                        itemList.Add(temp);
                    }
                    break;

                // _PTBLK covers the same 256 pattern blocks as the full plan but with DataNo 15,
                // i.e. items 0x7F to 0x8E.
                case EListType._PTBLK:
                    //--PTN動作
                    for (UInt16 nt = 0x00; nt <= 0x0f; nt++)
                    {
                        for (UInt16 n = 0x00; n <= 0x0f; n++)
                        {
                            temp.nCom = 0x7f;
                            temp.hundredsDigit = nt;
                            temp.tensDigit = n;
                            temp.DataNo = 0x0f;
                            temp.TimeOut = 1000;
                            itemList.Add(temp);
                        }
                    }
                    break;
                // _PIDBLK yields the ten blocks at 0x8D (items 0x8D to 0x91); ATEndCheck rereads
                // them when bit 0x0004 turns off.
                case EListType._PIDBLK:
                    //--スケーリング
                    for (UInt16 nt = 0x00; nt <= 0x09; nt++)
                    {
                        temp.nCom = 0x8d;
                        temp.hundredsDigit = nt;
                        temp.tensDigit = 0x00;
                        temp.DataNo = 0x04;
                        temp.TimeOut = 400;
                        itemList.Add(temp);
                    }
                    break;
                // _OneKmk reads only the item passed as sznCom; with the default of 0 it reads
                // item 0.
                case EListType._OneKmk:
                    temp.hundredsDigit = 0x00;
                    temp.tensDigit = 0x00;
                    temp.DataNo = 0x00;
                    temp.TimeOut = 250;
                    temp.nCom = sznCom;
                    itemList.Add(temp);
                    break;
                // This type and the ones after it add no entries, so they return an empty list.
                case EListType._CH1RD:
                    //--状態モニタで使うのでなし
                    break;
                case EListType._CH2RD:
                    //--状態モニタで使うのでなし
                    break;
                case EListType._PIDRD:
                    //--状態モニタで使うのでなし
                    break;
                case EListType._Alm5RD:
                    //--状態モニタで使うのでなし
                    break;
                case EListType._OutHRD:
                    //--状態モニタで使うのでなし
                    break;
                case EListType._OutLRD:
                    //--状態モニタで使うのでなし
                    break;
                case EListType._BlockRD:
                    //--状態モニタで使うのでなし
                    break;
                case EListType._OpuseRD:
                    //--状態モニタで使うのでなし
                    break;
                case EListType._OneBlk:
                    //--今後予定はなし
                    break;
            }

            return itemList;
        }
        #endregion
    }
}
