/*
 * Item numbers and bit masks for the controller's monitor data. ThreadRegularReading stores items
 * 0xA6, 0xA7, 0xA8 and 171 in the state flags, and these masks pick single bits out of those
 * values.
 */
namespace DORVEREN
{
    /// <summary>
    /// モニタ項目の定義
    /// </summary>
    public static class DEF_DORVEREN
    {
        /// <summary>
        /// モニタ先頭項目(PV)。+1:OUT1 +2:OUT2 +3:SV +4:時間 +5:PTN/STEP +9:PTN番号
        /// </summary>
        public const ushort MONADR3 = 160;

        /// <summary>
        /// 状態3(項目0xA8)のビット
        /// </summary>
        public static class e_state_mon3
        {
            /// <summary>
            /// Each constant here has exactly one bit set, so one flag word can carry any mix of
            /// these states at once.
            /// </summary>
            public const int E02_BAD_LOT = 0x0002;  //操作不可
            public const int E03_STOP = 0x0008;     //運転中
            public const int E04_ATLD = 0x0004;     //AT中
            public const int E06_SPEND = 0x0040;    //ステップ終了
            public const int E07_PEND = 0x0080;     //パターン終了
        }
    }

    /// <summary>
    /// 状態1(項目0xA6)のビット
    /// </summary>
    public static class e_state_mon1
    {
        public const int E00_OUT1_LD_ON = 0x0001;
        public const int E01_OUT2_LD_ON = 0x0002;
        public const int E02_EVT1_LD_ON = 0x0004;
        public const int E03_EVT2_LD_ON = 0x0008;
        public const int E04_EVT3_LD_ON = 0x0010;
        public const int E05_EVT4_LD_ON = 0x0020;
        public const int E06_LOOP_LD_ON = 0x0040;
        public const int E08_EEPROM_ERROR = 0x0080;  //PV表示 "----U"
        public const int E09_CKSM_ERROR = 0x0100;    //PV表示 "----D"
    }

    /// <summary>
    /// 状態2(項目0xA7)のビット　タイムシグナル
    /// </summary>
    public static class e_state_mon2
    {
        public const int E00_TS1_LD_ON = 0x0001;
        public const int E01_TS2_LD_ON = 0x0002;
        public const int E02_TS3_LD_ON = 0x0004;
        public const int E03_TS4_LD_ON = 0x0008;
        public const int E04_TS5_LD_ON = 0x0010;
        public const int E05_TS6_LD_ON = 0x0020;
        public const int E06_TS7_LD_ON = 0x0040;
        public const int E07_TS8_LD_ON = 0x0080;
    }

    /// <summary>
    /// システムデータ1(項目171)のビット
    /// </summary>
    public static class e_sys_data1
    {
        public const int E08_OUT2_ASSIGN_E = 0x0100;  //OUT2(MV2)あり
    }
}
