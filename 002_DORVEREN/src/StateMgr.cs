/*
 * Holds a set of flag bits in one int. Callers set, clear and test them with mask values rather
 * than bit positions, so BitON(4) sets bit 2 and BitONCheck(12) asks whether bit 2 or bit 3 is
 * set. IntData gives the raw int, and BitData a copy of the low 16 bits as bools.
 */
namespace DORVEREN
{
    /// -----------------------------------------------------------------------
    /// <summary>
    /// ビット情報を管理します
    /// </summary>
    /// -----------------------------------------------------------------------
    public class StateMgr
    {
        #region メンバ

        // ビット情報
        private int _state;
        #endregion メンバ

        #region プロパティ

        /// -------------------------------------------------------------------
        /// <summary>
        /// ビット情報
        /// </summary>
        /// -------------------------------------------------------------------
        public int IntData
        {
            get { return _state; }
            set { _state = value; }
        }

        /// -------------------------------------------------------------------
        /// <summary>
        /// ビット情報
        /// </summary>
        /// -------------------------------------------------------------------
        public bool[] BitData
        {
            get
            {
                // A fresh array is built on every read, index i holding bit i; bits 16 and above
                // are not included.
                bool[] bits = new bool[16];
                int n;

                for (int i = 0; i < 16; i++)
                {
                    n = 1 << i;
                    if ((_state & n) != 0)
                    {
                        bits[i] = true;
                    }
                }
                return bits;
            }
        }
        #endregion プロパティ

        #region コンストラクタ

        /// -------------------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// -------------------------------------------------------------------
        public StateMgr()
        {
            _state = 0;
        }
        #endregion コンストラクタ
        #region ＩＦメソッド

        /// -------------------------------------------------------------------
        /// <summary>
        /// 指定されたビットをＯＮにします。
        /// </summary>
        /// <param name="onState">ＯＮにするビット値(１固定)</param>
        /// -------------------------------------------------------------------
        public void BitON(int onState)
        {
            // Takes a mask: BitON(8) sets bit 3, and a multi-bit mask sets all of its bits at
            // once.
            _state |= onState;
        }

        /// -------------------------------------------------------------------
        /// <summary>
        /// 指定されたビットをＯＦＦにします。
        /// </summary>
        /// <param name="offState">ＯＦＦにするビット値(１固定)</param>
        /// -------------------------------------------------------------------
        public void BitOFF(int offState)
        {
            // Clears every bit in the mask and keeps the others; BitOFF(6) clears bits 1 and 2.
            _state &= ~offState;
        }

        /// -------------------------------------------------------------------
        /// <summary>
        /// 指定したビットがＯＮかチェックします。
        /// 複数ビットを同時に指定した場合はいずれかがＯＮであれば対象
        /// </summary>
        /// <param name="chkState">チェックするビット値</param>
        /// -------------------------------------------------------------------
        public bool BitONCheck(int chkState)
        {
            // True when any masked bit is set; a mask of 0 always gives false.
            if ((_state & chkState) == 0)
                return false;

            return true;
        }

        /// -------------------------------------------------------------------
        /// <summary>
        /// 指定したビットがＯＦＦかチェックします。
        /// 複数ビットを同時に指定した場合は全てＯＦＦが対象
        /// </summary>
        /// <param name="chkState">チェックするビット値</param>
        /// -------------------------------------------------------------------
        public bool BitOFFCheck(int chkState)
        {
            // True only when every masked bit is clear; a mask of 0 always gives true, so for mask
            // 12 with only bit 2 set, both BitONCheck and BitOFFCheck return false.
            if ((_state & chkState) != 0)
                return false;

            return true;
        }
        #endregion ＩＦメソッド
    }
}
