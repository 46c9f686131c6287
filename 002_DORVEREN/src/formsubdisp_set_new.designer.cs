using System.Collections.Generic;
using System.Windows.Forms;

namespace DORVEREN
{
    public partial class formSubDisp_Set_New : Form
    {
        #region 言語切替 初期化

        /// <summary>
        /// 言語切替 初期化 
        /// </summary>
        private void InitLang_formSubDisp_Set_New()
        {
            this.Text = Properties.Resources.SubDisp_Set_New_000_formSubDisp_Set_New;

            AT_BacklightTimeName.Text = Properties.Resources.SubDisp_Set_New_002_AT_BacklightTimeName;

            AT_cmbA1.Items.Clear();
            AT_cmbA1.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_003_AT_cmbA1_Items,
                Properties.Resources.SubDisp_Set_New_004_AT_cmbA1_Items1,
                Properties.Resources.SubDisp_Set_New_005_AT_cmbA1_Items2,
                Properties.Resources.SubDisp_Set_New_006_AT_cmbA1_Items3,
                Properties.Resources.SubDisp_Set_New_007_AT_cmbA1_Items4,
                Properties.Resources.SubDisp_Set_New_008_AT_cmbA1_Items5,
                Properties.Resources.SubDisp_Set_New_009_AT_cmbA1_Items6,
                Properties.Resources.SubDisp_Set_New_010_AT_cmbA1_Items7,
                Properties.Resources.SubDisp_Set_New_011_AT_cmbA1_Items8,
                Properties.Resources.SubDisp_Set_New_012_AT_cmbA1_Items9,
                Properties.Resources.SubDisp_Set_New_013_AT_cmbA1_Items10,
                Properties.Resources.SubDisp_Set_New_014_AT_cmbA1_Items11,
                Properties.Resources.SubDisp_Set_New_015_AT_cmbA1_Items12,
                Properties.Resources.SubDisp_Set_New_016_AT_cmbA1_Items13,
                Properties.Resources.SubDisp_Set_New_017_AT_cmbA1_Items14,
                Properties.Resources.SubDisp_Set_New_018_AT_cmbA1_Items15});

            AT_cmbA1Name.Text = Properties.Resources.SubDisp_Set_New_019_AT_cmbA1Name;

            AT_cmbA2.Items.Clear();
            AT_cmbA2.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_003_AT_cmbA1_Items,
                Properties.Resources.SubDisp_Set_New_004_AT_cmbA1_Items1,
                Properties.Resources.SubDisp_Set_New_005_AT_cmbA1_Items2,
                Properties.Resources.SubDisp_Set_New_006_AT_cmbA1_Items3,
                Properties.Resources.SubDisp_Set_New_007_AT_cmbA1_Items4,
                Properties.Resources.SubDisp_Set_New_008_AT_cmbA1_Items5,
                Properties.Resources.SubDisp_Set_New_009_AT_cmbA1_Items6,
                Properties.Resources.SubDisp_Set_New_010_AT_cmbA1_Items7,
                Properties.Resources.SubDisp_Set_New_011_AT_cmbA1_Items8,
                Properties.Resources.SubDisp_Set_New_012_AT_cmbA1_Items9,
                Properties.Resources.SubDisp_Set_New_013_AT_cmbA1_Items10,
                Properties.Resources.SubDisp_Set_New_014_AT_cmbA1_Items11,
                Properties.Resources.SubDisp_Set_New_015_AT_cmbA1_Items12,
                Properties.Resources.SubDisp_Set_New_016_AT_cmbA1_Items13,
                Properties.Resources.SubDisp_Set_New_017_AT_cmbA1_Items14,
                Properties.Resources.SubDisp_Set_New_018_AT_cmbA1_Items15});

            AT_cmbA2Name.Text = Properties.Resources.SubDisp_Set_New_036_AT_cmbA2Name;

            AT_cmbA3.Items.Clear();
            AT_cmbA3.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_003_AT_cmbA1_Items,
                Properties.Resources.SubDisp_Set_New_004_AT_cmbA1_Items1,
                Properties.Resources.SubDisp_Set_New_005_AT_cmbA1_Items2,
                Properties.Resources.SubDisp_Set_New_006_AT_cmbA1_Items3,
                Properties.Resources.SubDisp_Set_New_007_AT_cmbA1_Items4,
                Properties.Resources.SubDisp_Set_New_008_AT_cmbA1_Items5,
                Properties.Resources.SubDisp_Set_New_009_AT_cmbA1_Items6,
                Properties.Resources.SubDisp_Set_New_010_AT_cmbA1_Items7,
                Properties.Resources.SubDisp_Set_New_011_AT_cmbA1_Items8,
                Properties.Resources.SubDisp_Set_New_012_AT_cmbA1_Items9,
                Properties.Resources.SubDisp_Set_New_013_AT_cmbA1_Items10,
                Properties.Resources.SubDisp_Set_New_014_AT_cmbA1_Items11,
                Properties.Resources.SubDisp_Set_New_015_AT_cmbA1_Items12,
                Properties.Resources.SubDisp_Set_New_016_AT_cmbA1_Items13,
                Properties.Resources.SubDisp_Set_New_017_AT_cmbA1_Items14,
                Properties.Resources.SubDisp_Set_New_018_AT_cmbA1_Items15});

            AT_cmbA3Name.Text = Properties.Resources.SubDisp_Set_New_053_AT_cmbA3Name;

            AT_cmbA4.Items.Clear();
            AT_cmbA4.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_003_AT_cmbA1_Items,
                Properties.Resources.SubDisp_Set_New_004_AT_cmbA1_Items1,
                Properties.Resources.SubDisp_Set_New_005_AT_cmbA1_Items2,
                Properties.Resources.SubDisp_Set_New_006_AT_cmbA1_Items3,
                Properties.Resources.SubDisp_Set_New_007_AT_cmbA1_Items4,
                Properties.Resources.SubDisp_Set_New_008_AT_cmbA1_Items5,
                Properties.Resources.SubDisp_Set_New_009_AT_cmbA1_Items6,
                Properties.Resources.SubDisp_Set_New_010_AT_cmbA1_Items7,
                Properties.Resources.SubDisp_Set_New_011_AT_cmbA1_Items8,
                Properties.Resources.SubDisp_Set_New_012_AT_cmbA1_Items9,
                Properties.Resources.SubDisp_Set_New_013_AT_cmbA1_Items10,
                Properties.Resources.SubDisp_Set_New_014_AT_cmbA1_Items11,
                Properties.Resources.SubDisp_Set_New_015_AT_cmbA1_Items12,
                Properties.Resources.SubDisp_Set_New_016_AT_cmbA1_Items13,
                Properties.Resources.SubDisp_Set_New_017_AT_cmbA1_Items14,
                Properties.Resources.SubDisp_Set_New_018_AT_cmbA1_Items15});

            AT_cmbA4Name.Text = Properties.Resources.SubDisp_Set_New_070_AT_cmbA4Name;

            AT_cmbAbnormal.Items.Clear();
            AT_cmbAbnormal.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_071_AT_cmbAbnormal_Items,
                Properties.Resources.SubDisp_Set_New_072_AT_cmbAbnormal_Items1});

            AT_cmbAbnormalName.Text = Properties.Resources.SubDisp_Set_New_073_AT_cmbAbnormalName;

            AT_cmbATM.Items.Clear();
            AT_cmbATM.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_074_AT_cmbATM_Items,
                Properties.Resources.SubDisp_Set_New_075_AT_cmbATM_Items1});

            AT_cmbATMName.Text = Properties.Resources.SubDisp_Set_New_076_AT_cmbATMName;

            AT_cmbBacklight.Items.Clear();
            AT_cmbBacklight.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_077_AT_cmbBacklight_Items,
                Properties.Resources.SubDisp_Set_New_078_AT_cmbBacklight_Items1});

            AT_cmbBacklightName.Text = Properties.Resources.SubDisp_Set_New_084_AT_cmbBacklightName;

            AT_cmbDirect.Items.Clear();
            AT_cmbDirect.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_085_AT_cmbDirect_Items,
                Properties.Resources.SubDisp_Set_New_086_AT_cmbDirect_Items1});

            AT_cmbDirectName.Text = Properties.Resources.SubDisp_Set_New_087_AT_cmbDirectName;

            AT_cmbHoldTemp.Items.Clear();
            AT_cmbHoldTemp.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_088_AT_cmbHoldTemp_Items,
                Properties.Resources.SubDisp_Set_New_089_AT_cmbHoldTemp_Items1});

            AT_cmbHoldTempName.Text = Properties.Resources.SubDisp_Set_New_090_AT_cmbHoldTempName;

            AT_cmbInput.Items.Clear();
            AT_cmbInput.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_091_AT_cmbInput_Items,
                Properties.Resources.SubDisp_Set_New_092_AT_cmbInput_Items1,
                Properties.Resources.SubDisp_Set_New_093_AT_cmbInput_Items2,
                Properties.Resources.SubDisp_Set_New_094_AT_cmbInput_Items3,
                Properties.Resources.SubDisp_Set_New_095_AT_cmbInput_Items4,
                Properties.Resources.SubDisp_Set_New_096_AT_cmbInput_Items5,
                Properties.Resources.SubDisp_Set_New_097_AT_cmbInput_Items6,
                Properties.Resources.SubDisp_Set_New_098_AT_cmbInput_Items7,
                Properties.Resources.SubDisp_Set_New_099_AT_cmbInput_Items8,
                Properties.Resources.SubDisp_Set_New_100_AT_cmbInput_Items9,
                Properties.Resources.SubDisp_Set_New_101_AT_cmbInput_Items10,
                Properties.Resources.SubDisp_Set_New_102_AT_cmbInput_Items11,
                Properties.Resources.SubDisp_Set_New_103_AT_cmbInput_Items12,
                Properties.Resources.SubDisp_Set_New_104_AT_cmbInput_Items13,
                Properties.Resources.SubDisp_Set_New_105_AT_cmbInput_Items14,
                Properties.Resources.SubDisp_Set_New_106_AT_cmbInput_Items15,
                Properties.Resources.SubDisp_Set_New_107_AT_cmbInput_Items16,
                Properties.Resources.SubDisp_Set_New_108_AT_cmbInput_Items17,
                Properties.Resources.SubDisp_Set_New_109_AT_cmbInput_Items18,
                Properties.Resources.SubDisp_Set_New_110_AT_cmbInput_Items19,
                Properties.Resources.SubDisp_Set_New_111_AT_cmbInput_Items20,
                Properties.Resources.SubDisp_Set_New_112_AT_cmbInput_Items21,
                Properties.Resources.SubDisp_Set_New_113_AT_cmbInput_Items22,
                Properties.Resources.SubDisp_Set_New_114_AT_cmbInput_Items23,
                Properties.Resources.SubDisp_Set_New_115_AT_cmbInput_Items24,
                Properties.Resources.SubDisp_Set_New_116_AT_cmbInput_Items25,
                Properties.Resources.SubDisp_Set_New_117_AT_cmbInput_Items26,
                Properties.Resources.SubDisp_Set_New_118_AT_cmbInput_Items27,
                Properties.Resources.SubDisp_Set_New_119_AT_cmbInput_Items28,
                Properties.Resources.SubDisp_Set_New_120_AT_cmbInput_Items29,
                Properties.Resources.SubDisp_Set_New_121_AT_cmbInput_Items30,
                Properties.Resources.SubDisp_Set_New_122_AT_cmbInput_Items31,
                Properties.Resources.SubDisp_Set_New_123_AT_cmbInput_Items32,
                Properties.Resources.SubDisp_Set_New_124_AT_cmbInput_Items33,
                Properties.Resources.SubDisp_Set_New_125_AT_cmbInput_Items34,
                Properties.Resources.SubDisp_Set_New_126_AT_cmbInput_Items35,
                Properties.Resources.SubDisp_Set_New_127_AT_cmbInput_Items36,
                Properties.Resources.SubDisp_Set_New_128_AT_cmbInput_Items37,
                Properties.Resources.SubDisp_Set_New_129_AT_cmbInput_Items38,
                Properties.Resources.SubDisp_Set_New_130_AT_cmbInput_Items39,
                Properties.Resources.SubDisp_Set_New_131_AT_cmbInput_Items40,
                Properties.Resources.SubDisp_Set_New_132_AT_cmbInput_Items41,
                Properties.Resources.SubDisp_Set_New_133_AT_cmbInput_Items42,
                Properties.Resources.SubDisp_Set_New_134_AT_cmbInput_Items43});

            AT_cmbInputName.Text = Properties.Resources.SubDisp_Set_New_135_AT_cmbInputName;

            AT_cmbLOCK.Items.Clear();
            AT_cmbLOCK.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_136_AT_cmbLOCK_Items,
                Properties.Resources.SubDisp_Set_New_137_AT_cmbLOCK_Items1});

            AT_cmbLOCKName.Text = Properties.Resources.SubDisp_Set_New_138_AT_cmbLOCKName;

            AT_cmbO2Select.Items.Clear();
            AT_cmbO2Select.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_139_AT_cmbO2Select_Items,
                Properties.Resources.SubDisp_Set_New_140_AT_cmbO2Select_Items1,
                Properties.Resources.SubDisp_Set_New_141_AT_cmbO2Select_Items2});

            AT_cmbO2SelectName.Text = Properties.Resources.SubDisp_Set_New_142_AT_cmbO2SelectName;

            AT_cmbOverShoot.Items.Clear();
            AT_cmbOverShoot.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_143_AT_cmbOverShoot_Items,
                Properties.Resources.SubDisp_Set_New_144_AT_cmbOverShoot_Items1});

            AT_cmbOverShootName.Text = Properties.Resources.SubDisp_Set_New_145_AT_cmbOverShootName;

            AT_cmbPowerOff.Items.Clear();
            AT_cmbPowerOff.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_146_AT_cmbPowerOff_Items,
                Properties.Resources.SubDisp_Set_New_147_AT_cmbPowerOff_Items1,
                Properties.Resources.SubDisp_Set_New_148_AT_cmbPowerOff_Items2});

            AT_cmbPowerOffName.Text = Properties.Resources.SubDisp_Set_New_149_AT_cmbPowerOffName;

            AT_cmbPVcolor.Items.Clear();
            AT_cmbPVcolor.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_150_AT_cmbPVcolor_Items,
                Properties.Resources.SubDisp_Set_New_151_AT_cmbPVcolor_Items1,
                Properties.Resources.SubDisp_Set_New_152_AT_cmbPVcolor_Items2,
                Properties.Resources.SubDisp_Set_New_153_AT_cmbPVcolor_Items3,
                Properties.Resources.SubDisp_Set_New_154_AT_cmbPVcolor_Items4,
                Properties.Resources.SubDisp_Set_New_155_AT_cmbPVcolor_Items5,
                Properties.Resources.SubDisp_Set_New_156_AT_cmbPVcolor_Items6});

            AT_cmbPVcolorName.Text = Properties.Resources.SubDisp_Set_New_157_AT_cmbPVcolorName;

            AT_cmbReiziA1.Items.Clear();
            AT_cmbReiziA1.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_158_AT_cmbReiziA1_Items,
                Properties.Resources.SubDisp_Set_New_159_AT_cmbReiziA1_Items1});

            AT_cmbReiziA1Name.Text = Properties.Resources.SubDisp_Set_New_160_AT_cmbReiziA1Name;

            AT_cmbReiziA2.Items.Clear();
            AT_cmbReiziA2.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_158_AT_cmbReiziA1_Items,
                Properties.Resources.SubDisp_Set_New_159_AT_cmbReiziA1_Items1});

            AT_cmbReiziA2Name.Text = Properties.Resources.SubDisp_Set_New_163_AT_cmbReiziA2Name;

            AT_cmbReiziA3.Items.Clear();
            AT_cmbReiziA3.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_158_AT_cmbReiziA1_Items,
                Properties.Resources.SubDisp_Set_New_159_AT_cmbReiziA1_Items1});

            AT_cmbReiziA3Name.Text = Properties.Resources.SubDisp_Set_New_166_AT_cmbReiziA3Name;

            AT_cmbReiziA4.Items.Clear();
            AT_cmbReiziA4.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_158_AT_cmbReiziA1_Items,
                Properties.Resources.SubDisp_Set_New_159_AT_cmbReiziA1_Items1});

            AT_cmbReiziA4Name.Text = Properties.Resources.SubDisp_Set_New_169_AT_cmbReiziA4Name;

            AT_cmbSeigyo.Items.Clear();
            AT_cmbSeigyo.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_170_AT_cmbSeigyo_Items,
                Properties.Resources.SubDisp_Set_New_171_AT_cmbSeigyo_Items1,
                Properties.Resources.SubDisp_Set_New_172_AT_cmbSeigyo_Items2});

            AT_cmbSeigyoName.Text = Properties.Resources.SubDisp_Set_New_173_AT_cmbSeigyoName;

            AT_cmbSTmShow.Items.Clear();
            AT_cmbSTmShow.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_174_AT_cmbSTmShow_Items,
                Properties.Resources.SubDisp_Set_New_175_AT_cmbSTmShow_Items1});

            AT_cmbSTmShowName.Text = Properties.Resources.SubDisp_Set_New_176_AT_cmbSTmShowName;

            AT_cmbTempStepShow.Items.Clear();
            AT_cmbTempStepShow.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_177_AT_cmbTempStepShow_Items,
                Properties.Resources.SubDisp_Set_New_178_AT_cmbTempStepShow_Items1});

            AT_cmbTempStepShowName.Text = Properties.Resources.SubDisp_Set_New_179_AT_cmbTempStepShowName;

            AT_cmbTransfer.Items.Clear();
            AT_cmbTransfer.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_180_AT_cmbTransfer_Items,
                Properties.Resources.SubDisp_Set_New_181_AT_cmbTransfer_Items1,
                Properties.Resources.SubDisp_Set_New_182_AT_cmbTransfer_Items2});

            AT_cmbTransferName.Text = Properties.Resources.SubDisp_Set_New_184_AT_cmbTransferName;

            AT_cmbTS1.Items.Clear();
            AT_cmbTS1.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_185_AT_cmbTS1_Items,
                Properties.Resources.SubDisp_Set_New_186_AT_cmbTS1_Items1});

            AT_cmbTS1Name.Text = Properties.Resources.SubDisp_Set_New_187_AT_cmbTS1Name;

            AT_cmbTS2.Items.Clear();
            AT_cmbTS2.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_185_AT_cmbTS1_Items,
                Properties.Resources.SubDisp_Set_New_189_AT_cmbTS2_Items1});

            AT_cmbTS2Name.Text = Properties.Resources.SubDisp_Set_New_190_AT_cmbTS2Name;

            AT_cmbTS3.Items.Clear();
            AT_cmbTS3.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_185_AT_cmbTS1_Items,
                Properties.Resources.SubDisp_Set_New_192_AT_cmbTS3_Items1});

            AT_cmbTS3Name.Text = Properties.Resources.SubDisp_Set_New_193_AT_cmbTS3Name;

            AT_cmbTS4.Items.Clear();
            AT_cmbTS4.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_185_AT_cmbTS1_Items,
                Properties.Resources.SubDisp_Set_New_195_AT_cmbTS4_Items1});

            AT_cmbTS4Name.Text = Properties.Resources.SubDisp_Set_New_196_AT_cmbTS4Name;

            AT_cmbTS5.Items.Clear();
            AT_cmbTS5.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_185_AT_cmbTS1_Items,
                Properties.Resources.SubDisp_Set_New_198_AT_cmbTS5_Items1});

            AT_cmbTS5Name.Text = Properties.Resources.SubDisp_Set_New_199_AT_cmbTS5Name;

            AT_cmbTTani.Items.Clear();
            AT_cmbTTani.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_200_AT_cmbTTani_Items,
                Properties.Resources.SubDisp_Set_New_201_AT_cmbTTani_Items1});

            AT_cmbTTaniName.Text = Properties.Resources.SubDisp_Set_New_202_AT_cmbTTaniName;

            AT_DelayA1Name.Text = Properties.Resources.SubDisp_Set_New_204_AT_DelayA1Name;

            AT_DelayA2Name.Text = Properties.Resources.SubDisp_Set_New_206_AT_DelayA2Name;

            AT_DelayA3Name.Text = Properties.Resources.SubDisp_Set_New_208_AT_DelayA3Name;

            AT_DelayA4Name.Text = Properties.Resources.SubDisp_Set_New_210_AT_DelayA4Name;

            AT_DP.Items.Clear();
            AT_DP.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_211_AT_DP_Items,
                Properties.Resources.SubDisp_Set_New_212_AT_DP_Items1,
                Properties.Resources.SubDisp_Set_New_213_AT_DP_Items2,
                Properties.Resources.SubDisp_Set_New_214_AT_DP_Items3,
                Properties.Resources.SubDisp_Set_New_215_AT_DP_Items4});

            AT_DPName.Text = Properties.Resources.SubDisp_Set_New_216_AT_DPName;

            AT_HYSA1Name.Text = Properties.Resources.SubDisp_Set_New_218_AT_HYSA1Name;

            AT_HYSA2Name.Text = Properties.Resources.SubDisp_Set_New_220_AT_HYSA2Name;

            AT_HYSA3Name.Text = Properties.Resources.SubDisp_Set_New_222_AT_HYSA3Name;

            AT_HYSA4Name.Text = Properties.Resources.SubDisp_Set_New_224_AT_HYSA4Name;

            AT_lblATbName.Text = Properties.Resources.SubDisp_Set_New_226_AT_lblATbName;

            AT_lblOverSetName.Text = Properties.Resources.SubDisp_Set_New_228_AT_lblOverSetName;

            AT_LoopSpanName.Text = Properties.Resources.SubDisp_Set_New_230_AT_LoopSpanName;

            AT_LoopTimeName.Text = Properties.Resources.SubDisp_Set_New_232_AT_LoopTimeName;

            AT_O1CYSName.Text = Properties.Resources.SubDisp_Set_New_234_AT_O1CYSName;

            AT_O1HYSName.Text = Properties.Resources.SubDisp_Set_New_236_AT_O1HYSName;

            AT_O2CYSName.Text = Properties.Resources.SubDisp_Set_New_238_AT_O2CYSName;

            AT_O2HYSName.Text = Properties.Resources.SubDisp_Set_New_240_AT_O2HYSName;

            AT_OverlapName.Text = Properties.Resources.SubDisp_Set_New_242_AT_OverlapName;

            AT_PatternEndTimeName.Text = Properties.Resources.SubDisp_Set_New_244_AT_PatternEndTimeName;

            AT_PVcolorRangeName.Text = Properties.Resources.SubDisp_Set_New_246_AT_PVcolorRangeName;

            AT_PVfName.Text = Properties.Resources.SubDisp_Set_New_248_AT_PVfName;

            AT_SCLHName.Text = Properties.Resources.SubDisp_Set_New_250_AT_SCLHName;

            AT_SCLLName.Text = Properties.Resources.SubDisp_Set_New_252_AT_SCLLName;

            AT_SoName.Text = Properties.Resources.SubDisp_Set_New_254_AT_SoName;

            AT_SVHName.Text = Properties.Resources.SubDisp_Set_New_256_AT_SVHName;

            AT_SVLName.Text = Properties.Resources.SubDisp_Set_New_258_AT_SVLName;

            AT_TempStartName.Text = Properties.Resources.SubDisp_Set_New_260_AT_TempStartName;

            AT_TransHName.Text = Properties.Resources.SubDisp_Set_New_262_AT_TransHName;

            AT_TransLName.Text = Properties.Resources.SubDisp_Set_New_264_AT_TransLName;

            BL_A100Name.Text = Properties.Resources.SubDisp_Set_New_265_BL_A100Name;

            BL_A200Name.Text = Properties.Resources.SubDisp_Set_New_266_BL_A200Name;

            BL_A300Name.Text = Properties.Resources.SubDisp_Set_New_267_BL_A300Name;

            BL_A400Name.Text = Properties.Resources.SubDisp_Set_New_268_BL_A400Name;

            BL_O2HName.Text = Properties.Resources.SubDisp_Set_New_269_BL_O2HName;

            BL_O2LName.Text = Properties.Resources.SubDisp_Set_New_270_BL_O2LName;

            BL_PIDPbName.Text = Properties.Resources.SubDisp_Set_New_271_BL_PIDPbName;

            btnAlarmBlockDisplay.Text = Properties.Resources.SubDisp_Set_New_272_btnAlarmBlockDisplay;

            btnAlarmDisplay.Text = Properties.Resources.SubDisp_Set_New_273_btnAlarmDisplay;

            btnInputDisplay.Text = Properties.Resources.SubDisp_Set_New_274_btnInputDisplay;

            btnOtherDisplay.Text = Properties.Resources.SubDisp_Set_New_275_btnOtherDisplay;

            btnOUTDisplay.Text = Properties.Resources.SubDisp_Set_New_276_btnOUTDisplay;

            btnOutputBlockDisplay.Text = Properties.Resources.SubDisp_Set_New_277_btnOutputBlockDisplay;

            btnPIDBlockDisplay.Text = Properties.Resources.SubDisp_Set_New_278_btnPIDBlockDisplay;

            btnPIDDisplay.Text = Properties.Resources.SubDisp_Set_New_279_btnPIDDisplay;

            btnTransDisplay.Text = Properties.Resources.SubDisp_Set_New_280_btnTransDisplay;

            btnTSBlockDisplay.Text = Properties.Resources.SubDisp_Set_New_281_btnTSBlockDisplay;

            btnWAITBlockDisplay.Text = Properties.Resources.SubDisp_Set_New_282_btnWAITBlockDisplay;

            EndOfTheSettingScreenEToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_283_EndOfTheSettingScreenEToolStripMenuItem;

            FileFToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_284_FileFToolStripMenuItem;

            grbEVT1.Text = Properties.Resources.SubDisp_Set_New_285_grbEVT1;

            grbEVT2.Text = Properties.Resources.SubDisp_Set_New_286_grbEVT2;

            grbEVT3.Text = Properties.Resources.SubDisp_Set_New_287_grbEVT3;

            grbEVT4.Text = Properties.Resources.SubDisp_Set_New_288_grbEVT4;

            grbEVTBlock.Text = Properties.Resources.SubDisp_Set_New_289_grbEVTBlock;

            grbInput.Text = Properties.Resources.SubDisp_Set_New_290_grbInput;

            grbLoopAlarm.Text = Properties.Resources.SubDisp_Set_New_291_grbLoopAlarm;

            grbOther1.Text = Properties.Resources.SubDisp_Set_New_292_grbOther1;

            grbOUT.Text = Properties.Resources.SubDisp_Set_New_293_grbOUT;

            grbOUTBlock.Text = Properties.Resources.SubDisp_Set_New_294_grbOUTBlock;

            grbPID.Text = Properties.Resources.SubDisp_Set_New_295_grbPID;

            grbPIDBlock.Text = Properties.Resources.SubDisp_Set_New_296_grbPIDBlock;

            grbTrans.Text = Properties.Resources.SubDisp_Set_New_297_grbTrans;

            grbTSBlock.Text = Properties.Resources.SubDisp_Set_New_298_grbTSBlock;

            grbWAITBlock.Text = Properties.Resources.SubDisp_Set_New_299_grbWAITBlock;

            groupBox1.Text = Properties.Resources.SubDisp_Set_New_300_groupBox1;

            Label1.Text = Properties.Resources.SubDisp_Set_New_301_Label1;

            label10.Text = Properties.Resources.SubDisp_Set_New_323_Label176;

            label11.Text = Properties.Resources.SubDisp_Set_New_322_Label175;

            label12.Text = Properties.Resources.SubDisp_Set_New_320_Label173;

            lblTS4BlockName.Text = Properties.Resources.SubDisp_Set_New_305_Label123;

            lblTS3BlockName.Text = Properties.Resources.SubDisp_Set_New_306_Label124;

            lblTS2BlockName.Text = Properties.Resources.SubDisp_Set_New_307_Label125;

            lblTS1BlockName.Text = Properties.Resources.SubDisp_Set_New_308_Label126;

            label13.Text = Properties.Resources.SubDisp_Set_New_319_Label172;

            label14.Text = Properties.Resources.SubDisp_Set_New_318_Label171;

            label15.Text = Properties.Resources.SubDisp_Set_New_328_Label182;

            label16.Text = Properties.Resources.SubDisp_Set_New_326_Label179;

            lblTS8BlockName.Text = Properties.Resources.SubDisp_Set_New_313_Label167;

            lblTS7BlockName.Text = Properties.Resources.SubDisp_Set_New_314_Label168;

            lblTS6BlockName.Text = Properties.Resources.SubDisp_Set_New_315_Label169;

            label17.Text = Properties.Resources.SubDisp_Set_New_316_label17;

            lblTS5BlockName.Text = Properties.Resources.SubDisp_Set_New_317_Label170;

            Label171.Text = Properties.Resources.SubDisp_Set_New_318_Label171;

            Label172.Text = Properties.Resources.SubDisp_Set_New_319_Label172;

            Label173.Text = Properties.Resources.SubDisp_Set_New_320_Label173;

            Label174.Text = Properties.Resources.SubDisp_Set_New_321_Label174;

            Label175.Text = Properties.Resources.SubDisp_Set_New_322_Label175;

            Label176.Text = Properties.Resources.SubDisp_Set_New_323_Label176;

            Label177.Text = Properties.Resources.SubDisp_Set_New_324_Label177;

            Label178.Text = Properties.Resources.SubDisp_Set_New_325_Label178;

            Label179.Text = Properties.Resources.SubDisp_Set_New_326_Label179;

            label18.Text = Properties.Resources.SubDisp_Set_New_324_Label177;

            Label182.Text = Properties.Resources.SubDisp_Set_New_328_Label182;

            label19.Text = Properties.Resources.SubDisp_Set_New_321_Label174;

            Label2.Text = Properties.Resources.SubDisp_Set_New_330_Label2;

            label20.Text = Properties.Resources.SubDisp_Set_New_323_Label176;

            label21.Text = Properties.Resources.SubDisp_Set_New_322_Label175;

            label22.Text = Properties.Resources.SubDisp_Set_New_320_Label173;

            label23.Text = Properties.Resources.SubDisp_Set_New_319_Label172;

            label24.Text = Properties.Resources.SubDisp_Set_New_318_Label171;

            label25.Text = Properties.Resources.SubDisp_Set_New_328_Label182;

            BL_PIDARWName.Text = Properties.Resources.SubDisp_Set_New_337_BL_PIDARWName;

            BL_PIDDName.Text = Properties.Resources.SubDisp_Set_New_338_BL_PIDDName;

            BL_PIDIName.Text = Properties.Resources.SubDisp_Set_New_339_BL_PIDIName;

            BL_PIDPName.Text = Properties.Resources.SubDisp_Set_New_340_BL_PIDPName;

            label26.Text = Properties.Resources.SubDisp_Set_New_326_Label179;

            label27.Text = Properties.Resources.SubDisp_Set_New_325_Label178;

            label28.Text = Properties.Resources.SubDisp_Set_New_324_Label177;

            label29.Text = Properties.Resources.SubDisp_Set_New_321_Label174;

            Label3.Text = Properties.Resources.SubDisp_Set_New_345_Label3;

            label30.Text = Properties.Resources.SubDisp_Set_New_323_Label176;

            label31.Text = Properties.Resources.SubDisp_Set_New_322_Label175;

            label32.Text = Properties.Resources.SubDisp_Set_New_320_Label173;

            label33.Text = Properties.Resources.SubDisp_Set_New_319_Label172;

            label34.Text = Properties.Resources.SubDisp_Set_New_318_Label171;

            label4.Text = Properties.Resources.SubDisp_Set_New_BlockName;

            label35.Text = Properties.Resources.SubDisp_Set_New_BlockName;

            label36.Text = Properties.Resources.SubDisp_Set_New_BlockName;

            label37.Text = Properties.Resources.SubDisp_Set_New_BlockName;

            label38.Text = Properties.Resources.SubDisp_Set_New_BlockName;

            BlkName15.Text = "15";

            BlkName14.Text = "14";

            PT_TempName.Text = Properties.Resources.SubDisp_Set_New_353_Label37;

            PT_TimeName.Text = Properties.Resources.SubDisp_Set_New_354_Label38;

            Label39.Text = Properties.Resources.SubDisp_Set_New_355_Label39;

            Label40.Text = Properties.Resources.SubDisp_Set_New_356_Label40;

            Label41.Text = Properties.Resources.SubDisp_Set_New_357_Label41;

            Label42.Text = Properties.Resources.SubDisp_Set_New_358_Label42;

            BlkName13.Text = "13";

            BlkName12.Text = "12";

            BlkName11.Text = "11";

            BL_O1RTName.Text = Properties.Resources.SubDisp_Set_New_362_BL_O1RTName;

            BL_O1LName.Text = Properties.Resources.SubDisp_Set_New_363_BL_O1LName;

            BlkName9.Text = "9";

            BlkName10.Text = "10";

            BL_O1HName.Text = Properties.Resources.SubDisp_Set_New_366_BL_O1HName;

            BlkName8.Text = "8";

            BlkName6.Text = "6";

            label5.Text = Properties.Resources.SubDisp_Set_New_328_Label182;

            BlkName7.Text = "7";

            BlkName4.Text = "4";

            BlkName5.Text = "5";

            BlkName3.Text = "3";

            BlkName2.Text = "2";

            BlkName1.Text = "1";

            BL_TSOFF.Text = Properties.Resources.SubDisp_Set_New_376_BL_TSOFF;

            BlkName0.Text = "0";

            BL_TSON.Text = Properties.Resources.SubDisp_Set_New_378_BL_TSON;

            label6.Text = Properties.Resources.SubDisp_Set_New_326_Label179;

            BL_WAITValueName.Text = Properties.Resources.SubDisp_Set_New_380_BL_WAITValueName;

            label7.Text = Properties.Resources.SubDisp_Set_New_325_Label178;

            label8.Text = Properties.Resources.SubDisp_Set_New_324_Label177;

            label9.Text = Properties.Resources.SubDisp_Set_New_321_Label174;

            lblmError.Text = Properties.Resources.SubDisp_Set_New_384_lblmError;

            OneUnitYToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_386_OneUnitYToolStripMenuItem;

            PrintPToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_387_PrintPToolStripMenuItem;

            PT_cmbName.Items.Clear();
            PT_cmbName.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_File_019_P_cmbPtCopy_Items,
                Properties.Resources.SubDisp_File_020_P_cmbPtCopy_Items1,
                Properties.Resources.SubDisp_File_021_P_cmbPtCopy_Items2,
                Properties.Resources.SubDisp_File_022_P_cmbPtCopy_Items3,
                Properties.Resources.SubDisp_File_023_P_cmbPtCopy_Items4,
                Properties.Resources.SubDisp_File_024_P_cmbPtCopy_Items5,
                Properties.Resources.SubDisp_File_025_P_cmbPtCopy_Items6,
                Properties.Resources.SubDisp_File_026_P_cmbPtCopy_Items7,
                Properties.Resources.SubDisp_File_027_P_cmbPtCopy_Items8,
                Properties.Resources.SubDisp_File_028_P_cmbPtCopy_Items9,
                Properties.Resources.SubDisp_File_029_P_cmbPtCopy_Items10,
                Properties.Resources.SubDisp_File_030_P_cmbPtCopy_Items11,
                Properties.Resources.SubDisp_File_031_P_cmbPtCopy_Items12,
                Properties.Resources.SubDisp_File_032_P_cmbPtCopy_Items13,
                Properties.Resources.SubDisp_File_033_P_cmbPtCopy_Items14,
                Properties.Resources.SubDisp_File_034_P_cmbPtCopy_Items15});

            PT_cmbPTL.Items.Clear();
            PT_cmbPTL.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_404_PT_cmbPTL_Items,
                Properties.Resources.SubDisp_Set_New_405_PT_cmbPTL_Items1});

            PT_cmbPTN.Items.Clear();
            PT_cmbPTN.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_File_019_P_cmbPtCopy_Items,
                Properties.Resources.SubDisp_File_020_P_cmbPtCopy_Items1,
                Properties.Resources.SubDisp_File_021_P_cmbPtCopy_Items2,
                Properties.Resources.SubDisp_File_022_P_cmbPtCopy_Items3,
                Properties.Resources.SubDisp_File_023_P_cmbPtCopy_Items4,
                Properties.Resources.SubDisp_File_024_P_cmbPtCopy_Items5,
                Properties.Resources.SubDisp_File_025_P_cmbPtCopy_Items6,
                Properties.Resources.SubDisp_File_026_P_cmbPtCopy_Items7,
                Properties.Resources.SubDisp_File_027_P_cmbPtCopy_Items8,
                Properties.Resources.SubDisp_File_028_P_cmbPtCopy_Items9,
                Properties.Resources.SubDisp_File_029_P_cmbPtCopy_Items10,
                Properties.Resources.SubDisp_File_030_P_cmbPtCopy_Items11,
                Properties.Resources.SubDisp_File_031_P_cmbPtCopy_Items12,
                Properties.Resources.SubDisp_File_032_P_cmbPtCopy_Items13,
                Properties.Resources.SubDisp_File_033_P_cmbPtCopy_Items14,
                Properties.Resources.SubDisp_File_034_P_cmbPtCopy_Items15});

            PT_lblRepeatName.Text = Properties.Resources.SubDisp_Set_New_425_PT_lblRepeatName;

            SendingAndReceivingOfTheSettingValueGToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_426_SendingAndReceivingOfTheSettingValueGToolStripMenuItem;

            SettingValueCopyOnTheScreenCToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_427_SettingValueCopyOnTheScreenCToolStripMenuItem;

            SettingValueSaveLoadFToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_428_SettingValueSaveLoadFToolStripMenuItem;

            tabPage12.Text = Properties.Resources.SubDisp_Set_New_429_tabPage12;

            tabPage13.Text = Properties.Resources.SubDisp_Set_New_430_tabPage13;

            tabPage6.Text = Properties.Resources.SubDisp_Set_New_431_tabPage6;

            UnitsAToolStripMenuItem1.Text = Properties.Resources.SubDisp_Set_New_432_UnitsAToolStripMenuItem1;

            UnittounitSettingValueCopyJToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_433_UnittounitSettingValueCopyJToolStripMenuItem;

            UserUToolStripMenuItem.Text = Properties.Resources.SubDisp_Set_New_434_UserUToolStripMenuItem;

            AT_cmbManualautoName.Text = Properties.Resources.SubDisp_Set_New_435_AT_cmbManualautoName;

            AT_cmbManualauto.Items.Clear();
            AT_cmbManualauto.Items.AddRange(new object[] {
                Properties.Resources.SubDisp_Set_New_436_AT_cmbManualauto_Items,
                Properties.Resources.SubDisp_Set_New_437_AT_cmbManualauto_Items1});

            lblErrDisp.Text = Properties.Resources.tabSingleChannel_004_lblErrDisp;
        }

        #endregion
    }
}
