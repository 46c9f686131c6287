using System.Collections.Generic;
using System.Windows.Forms;

namespace DORVEREN
{
    public partial class formSubDisp_Set_New : Form
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UserUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.EndOfTheSettingScreenEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnittounitSettingValueCopyJToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingValueCopyOnTheScreenCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingValueSaveLoadFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OneUnitYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UnitsAToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Label1 = new System.Windows.Forms.Label();
            this.PT_cmbName = new System.Windows.Forms.ComboBox();
            this.lblReadStatus = new System.Windows.Forms.Label();
            this.lblmError = new System.Windows.Forms.Label();
            this.tabPattern = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.Label2 = new System.Windows.Forms.Label();
            this.PT_cmbPTN = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.PT_cmbPTL = new System.Windows.Forms.ComboBox();
            this.PT_lblRepeatName = new System.Windows.Forms.Label();
            this.PT_lblRepeat = new System.Windows.Forms.Label();
            this.BlkName0 = new System.Windows.Forms.Label();
            this.BlkName1 = new System.Windows.Forms.Label();
            this.BlkName2 = new System.Windows.Forms.Label();
            this.BlkName3 = new System.Windows.Forms.Label();
            this.BlkName4 = new System.Windows.Forms.Label();
            this.BlkName5 = new System.Windows.Forms.Label();
            this.BlkName6 = new System.Windows.Forms.Label();
            this.BlkName7 = new System.Windows.Forms.Label();
            this.BlkName8 = new System.Windows.Forms.Label();
            this.BlkName9 = new System.Windows.Forms.Label();
            this.BlkName10 = new System.Windows.Forms.Label();
            this.BlkName11 = new System.Windows.Forms.Label();
            this.BlkName12 = new System.Windows.Forms.Label();
            this.BlkName13 = new System.Windows.Forms.Label();
            this.BlkName14 = new System.Windows.Forms.Label();
            this.BlkName15 = new System.Windows.Forms.Label();
            this.gridViewPT1 = new System.Windows.Forms.DataGridView();
            this.PT_TempName = new System.Windows.Forms.Label();
            this.PT_TimeName = new System.Windows.Forms.Label();
            this.Label39 = new System.Windows.Forms.Label();
            this.Label40 = new System.Windows.Forms.Label();
            this.Label41 = new System.Windows.Forms.Label();
            this.Label42 = new System.Windows.Forms.Label();
            this.grbTS = new System.Windows.Forms.GroupBox();
            this.lblTS1BlockName = new System.Windows.Forms.Label();
            this.lblTS2BlockName = new System.Windows.Forms.Label();
            this.lblTS3BlockName = new System.Windows.Forms.Label();
            this.lblTS4BlockName = new System.Windows.Forms.Label();
            this.lblTS5BlockName = new System.Windows.Forms.Label();
            this.lblTS6BlockName = new System.Windows.Forms.Label();
            this.lblTS7BlockName = new System.Windows.Forms.Label();
            this.lblTS8BlockName = new System.Windows.Forms.Label();
            this.gridViewPT2 = new System.Windows.Forms.DataGridView();
            this.PT_lblgrpMax = new System.Windows.Forms.Label();
            this.lblChartUnit = new System.Windows.Forms.Label();
            this.PT_lblgrpMin = new System.Windows.Forms.Label();
            this._uctGraph = new DORVEREN.uctPTNGuide();
            this.lblErrDisp = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.btnAlarmDisplay = new System.Windows.Forms.Button();
            this.btnInputDisplay = new System.Windows.Forms.Button();
            this.btnOUTDisplay = new System.Windows.Forms.Button();
            this.btnPIDDisplay = new System.Windows.Forms.Button();
            this.btnTransDisplay = new System.Windows.Forms.Button();
            this.btnOtherDisplay = new System.Windows.Forms.Button();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.grbAlarmSet = new System.Windows.Forms.GroupBox();
            this.grbInputSet = new System.Windows.Forms.GroupBox();
            this.grbOutSet = new System.Windows.Forms.GroupBox();
            this.grbPIDSet = new System.Windows.Forms.GroupBox();
            this.grbTransSet = new System.Windows.Forms.GroupBox();
            this.grbOtherSet = new System.Windows.Forms.GroupBox();
            this.grbEVT1 = new System.Windows.Forms.GroupBox();
            this.AT_cmbA1Name = new System.Windows.Forms.Label();
            this.AT_cmbA1 = new System.Windows.Forms.ComboBox();
            this.AT_HYSA1Name = new System.Windows.Forms.Label();
            this.AT_HYSA1 = new System.Windows.Forms.Label();
            this.AT_DelayA1Name = new System.Windows.Forms.Label();
            this.AT_DelayA1 = new System.Windows.Forms.Label();
            this.AT_cmbReiziA1Name = new System.Windows.Forms.Label();
            this.AT_cmbReiziA1 = new System.Windows.Forms.ComboBox();
            this.grbEVT2 = new System.Windows.Forms.GroupBox();
            this.AT_cmbA2Name = new System.Windows.Forms.Label();
            this.AT_cmbA2 = new System.Windows.Forms.ComboBox();
            this.AT_HYSA2Name = new System.Windows.Forms.Label();
            this.AT_HYSA2 = new System.Windows.Forms.Label();
            this.AT_DelayA2Name = new System.Windows.Forms.Label();
            this.AT_DelayA2 = new System.Windows.Forms.Label();
            this.AT_cmbReiziA2Name = new System.Windows.Forms.Label();
            this.AT_cmbReiziA2 = new System.Windows.Forms.ComboBox();
            this.grbEVT3 = new System.Windows.Forms.GroupBox();
            this.AT_cmbA3Name = new System.Windows.Forms.Label();
            this.AT_cmbA3 = new System.Windows.Forms.ComboBox();
            this.AT_HYSA3Name = new System.Windows.Forms.Label();
            this.AT_HYSA3 = new System.Windows.Forms.Label();
            this.AT_DelayA3Name = new System.Windows.Forms.Label();
            this.AT_DelayA3 = new System.Windows.Forms.Label();
            this.AT_cmbReiziA3Name = new System.Windows.Forms.Label();
            this.AT_cmbReiziA3 = new System.Windows.Forms.ComboBox();
            this.grbEVT4 = new System.Windows.Forms.GroupBox();
            this.AT_cmbA4Name = new System.Windows.Forms.Label();
            this.AT_cmbA4 = new System.Windows.Forms.ComboBox();
            this.AT_HYSA4Name = new System.Windows.Forms.Label();
            this.AT_HYSA4 = new System.Windows.Forms.Label();
            this.AT_DelayA4Name = new System.Windows.Forms.Label();
            this.AT_DelayA4 = new System.Windows.Forms.Label();
            this.AT_cmbReiziA4Name = new System.Windows.Forms.Label();
            this.AT_cmbReiziA4 = new System.Windows.Forms.ComboBox();
            this.grbLoopAlarm = new System.Windows.Forms.GroupBox();
            this.AT_LoopTimeName = new System.Windows.Forms.Label();
            this.AT_LoopTime = new System.Windows.Forms.Label();
            this.AT_LoopSpanName = new System.Windows.Forms.Label();
            this.AT_LoopSpan = new System.Windows.Forms.Label();
            this.grbInput = new System.Windows.Forms.GroupBox();
            this.AT_cmbInputName = new System.Windows.Forms.Label();
            this.AT_cmbInput = new System.Windows.Forms.ComboBox();
            this.AT_SCLHName = new System.Windows.Forms.Label();
            this.AT_SCLH = new System.Windows.Forms.Label();
            this.AT_SCLLName = new System.Windows.Forms.Label();
            this.AT_SCLL = new System.Windows.Forms.Label();
            this.AT_DPName = new System.Windows.Forms.Label();
            this.AT_DP = new System.Windows.Forms.ComboBox();
            this.AT_SoName = new System.Windows.Forms.Label();
            this.AT_So = new System.Windows.Forms.Label();
            this.AT_PVfName = new System.Windows.Forms.Label();
            this.AT_PVf = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.AT_SVHName = new System.Windows.Forms.Label();
            this.AT_SVH = new System.Windows.Forms.Label();
            this.AT_SVLName = new System.Windows.Forms.Label();
            this.AT_SVL = new System.Windows.Forms.Label();
            this.grbOUT = new System.Windows.Forms.GroupBox();
            this.AT_O1CYSName = new System.Windows.Forms.Label();
            this.AT_O1CYS = new System.Windows.Forms.Label();
            this.AT_O1HYSName = new System.Windows.Forms.Label();
            this.AT_O1HYS = new System.Windows.Forms.Label();
            this.AT_O2CYSName = new System.Windows.Forms.Label();
            this.AT_O2CYS = new System.Windows.Forms.Label();
            this.AT_cmbO2SelectName = new System.Windows.Forms.Label();
            this.AT_cmbO2Select = new System.Windows.Forms.ComboBox();
            this.AT_O2HYSName = new System.Windows.Forms.Label();
            this.AT_O2HYS = new System.Windows.Forms.Label();
            this.AT_OverlapName = new System.Windows.Forms.Label();
            this.AT_Overlap = new System.Windows.Forms.Label();
            this.AT_cmbDirectName = new System.Windows.Forms.Label();
            this.AT_cmbDirect = new System.Windows.Forms.ComboBox();
            this.grbPID = new System.Windows.Forms.GroupBox();
            this.AT_cmbATMName = new System.Windows.Forms.Label();
            this.AT_cmbATM = new System.Windows.Forms.ComboBox();
            this.AT_lblATbName = new System.Windows.Forms.Label();
            this.AT_lblATb = new System.Windows.Forms.Label();
            this.AT_cmbOverShootName = new System.Windows.Forms.Label();
            this.AT_cmbOverShoot = new System.Windows.Forms.ComboBox();
            this.AT_lblOverSetName = new System.Windows.Forms.Label();
            this.AT_lblOverSet = new System.Windows.Forms.Label();
            this.AT_cmbAbnormalName = new System.Windows.Forms.Label();
            this.AT_cmbAbnormal = new System.Windows.Forms.ComboBox();
            this.grbTrans = new System.Windows.Forms.GroupBox();
            this.AT_cmbTransferName = new System.Windows.Forms.Label();
            this.AT_cmbTransfer = new System.Windows.Forms.ComboBox();
            this.AT_TransHName = new System.Windows.Forms.Label();
            this.AT_TransH = new System.Windows.Forms.Label();
            this.AT_TransLName = new System.Windows.Forms.Label();
            this.AT_TransL = new System.Windows.Forms.Label();
            this.grbOther1 = new System.Windows.Forms.GroupBox();
            this.AT_cmbLOCKName = new System.Windows.Forms.Label();
            this.AT_cmbLOCK = new System.Windows.Forms.ComboBox();
            this.AT_cmbManualautoName = new System.Windows.Forms.Label();
            this.AT_cmbManualauto = new System.Windows.Forms.ComboBox();
            this.AT_TempStartName = new System.Windows.Forms.Label();
            this.AT_TempStart = new System.Windows.Forms.Label();
            this.AT_cmbSeigyoName = new System.Windows.Forms.Label();
            this.AT_cmbSeigyo = new System.Windows.Forms.ComboBox();
            this.AT_cmbPowerOffName = new System.Windows.Forms.Label();
            this.AT_cmbPowerOff = new System.Windows.Forms.ComboBox();
            this.AT_cmbTTaniName = new System.Windows.Forms.Label();
            this.AT_cmbTTani = new System.Windows.Forms.ComboBox();
            this.AT_cmbSTmShowName = new System.Windows.Forms.Label();
            this.AT_cmbSTmShow = new System.Windows.Forms.ComboBox();
            this.AT_cmbTempStepShowName = new System.Windows.Forms.Label();
            this.AT_cmbTempStepShow = new System.Windows.Forms.ComboBox();
            this.AT_PatternEndTimeName = new System.Windows.Forms.Label();
            this.AT_PatternEndTime = new System.Windows.Forms.Label();
            this.AT_cmbHoldTempName = new System.Windows.Forms.Label();
            this.AT_cmbHoldTemp = new System.Windows.Forms.ComboBox();
            this.AT_cmbTS1Name = new System.Windows.Forms.Label();
            this.AT_cmbTS1 = new System.Windows.Forms.ComboBox();
            this.AT_cmbTS2Name = new System.Windows.Forms.Label();
            this.AT_cmbTS2 = new System.Windows.Forms.ComboBox();
            this.AT_cmbTS3Name = new System.Windows.Forms.Label();
            this.AT_cmbTS3 = new System.Windows.Forms.ComboBox();
            this.AT_cmbTS4Name = new System.Windows.Forms.Label();
            this.AT_cmbTS4 = new System.Windows.Forms.ComboBox();
            this.AT_cmbTS5Name = new System.Windows.Forms.Label();
            this.AT_cmbTS5 = new System.Windows.Forms.ComboBox();
            this.grbOther2 = new System.Windows.Forms.GroupBox();
            this.AT_cmbBacklightName = new System.Windows.Forms.Label();
            this.AT_cmbBacklight = new System.Windows.Forms.ComboBox();
            this.AT_cmbPVcolorName = new System.Windows.Forms.Label();
            this.AT_cmbPVcolor = new System.Windows.Forms.ComboBox();
            this.AT_PVcolorRangeName = new System.Windows.Forms.Label();
            this.AT_PVcolorRange = new System.Windows.Forms.Label();
            this.AT_BacklightTimeName = new System.Windows.Forms.Label();
            this.AT_BacklightTime = new System.Windows.Forms.Label();
            this.btnPIDBlockDisplay = new System.Windows.Forms.Button();
            this.btnWAITBlockDisplay = new System.Windows.Forms.Button();
            this.btnAlarmBlockDisplay = new System.Windows.Forms.Button();
            this.btnOutputBlockDisplay = new System.Windows.Forms.Button();
            this.btnTSBlockDisplay = new System.Windows.Forms.Button();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.grbPIDBlockSet = new System.Windows.Forms.GroupBox();
            this.grbPIDBlock = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Label182 = new System.Windows.Forms.Label();
            this.Label171 = new System.Windows.Forms.Label();
            this.Label172 = new System.Windows.Forms.Label();
            this.Label173 = new System.Windows.Forms.Label();
            this.Label174 = new System.Windows.Forms.Label();
            this.Label175 = new System.Windows.Forms.Label();
            this.Label176 = new System.Windows.Forms.Label();
            this.Label177 = new System.Windows.Forms.Label();
            this.Label178 = new System.Windows.Forms.Label();
            this.Label179 = new System.Windows.Forms.Label();
            this.BL_PIDPName = new System.Windows.Forms.Label();
            this.BL_PIDIName = new System.Windows.Forms.Label();
            this.BL_PIDDName = new System.Windows.Forms.Label();
            this.BL_PIDARWName = new System.Windows.Forms.Label();
            this.BL_PIDPbName = new System.Windows.Forms.Label();
            this.gridViewPIDBlock = new System.Windows.Forms.DataGridView();
            this.grbWaitBlockSet = new System.Windows.Forms.GroupBox();
            this.grbWAITBlock = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.BL_WAITValueName = new System.Windows.Forms.Label();
            this.gridViewWAITBlock = new System.Windows.Forms.DataGridView();
            this.grbAlarmBlockSet = new System.Windows.Forms.GroupBox();
            this.grbEVTBlock = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.BL_A100Name = new System.Windows.Forms.Label();
            this.BL_A200Name = new System.Windows.Forms.Label();
            this.BL_A300Name = new System.Windows.Forms.Label();
            this.BL_A400Name = new System.Windows.Forms.Label();
            this.gridViewEVTBlock = new System.Windows.Forms.DataGridView();
            this.grbOutputBlockSet = new System.Windows.Forms.GroupBox();
            this.grbOUTBlock = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.BL_O1HName = new System.Windows.Forms.Label();
            this.BL_O1LName = new System.Windows.Forms.Label();
            this.BL_O1RTName = new System.Windows.Forms.Label();
            this.BL_O2HName = new System.Windows.Forms.Label();
            this.BL_O2LName = new System.Windows.Forms.Label();
            this.gridViewOUTBlock = new System.Windows.Forms.DataGridView();
            this.grbTSBlockSet = new System.Windows.Forms.GroupBox();
            this.grbTSBlock = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.BL_TSOFF = new System.Windows.Forms.Label();
            this.BL_TSON = new System.Windows.Forms.Label();
            this.gridViewTSBlock = new System.Windows.Forms.DataGridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tmRefresh = new System.Windows.Forms.Timer(this.components);
            this.tm3s = new System.Windows.Forms.Timer(this.components);
            this.MenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPIDBlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWAITBlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEVTBlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOUTBlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTSBlock)).BeginInit();
            this.tabPattern.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.grbTS.SuspendLayout();
            this.grbAlarmSet.SuspendLayout();
            this.grbInputSet.SuspendLayout();
            this.grbOutSet.SuspendLayout();
            this.grbPIDSet.SuspendLayout();
            this.grbTransSet.SuspendLayout();
            this.grbOtherSet.SuspendLayout();
            this.grbEVT1.SuspendLayout();
            this.grbEVT2.SuspendLayout();
            this.grbEVT3.SuspendLayout();
            this.grbEVT4.SuspendLayout();
            this.grbLoopAlarm.SuspendLayout();
            this.grbInput.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grbOUT.SuspendLayout();
            this.grbPID.SuspendLayout();
            this.grbTrans.SuspendLayout();
            this.grbOther1.SuspendLayout();
            this.grbOther2.SuspendLayout();
            this.grbPIDBlockSet.SuspendLayout();
            this.grbPIDBlock.SuspendLayout();
            this.grbWaitBlockSet.SuspendLayout();
            this.grbWAITBlock.SuspendLayout();
            this.grbAlarmBlockSet.SuspendLayout();
            this.grbEVTBlock.SuspendLayout();
            this.grbOutputBlockSet.SuspendLayout();
            this.grbOUTBlock.SuspendLayout();
            this.grbTSBlockSet.SuspendLayout();
            this.grbTSBlock.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileFToolStripMenuItem,
            this.UserUToolStripMenuItem});
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Size = new System.Drawing.Size(1008, 24);
            // 
            // FileFToolStripMenuItem
            // 
            this.FileFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrintPToolStripMenuItem,
            this.ToolStripSeparator2,
            this.EndOfTheSettingScreenEToolStripMenuItem});
            this.FileFToolStripMenuItem.Name = "FileFToolStripMenuItem";
            // 
            // UserUToolStripMenuItem
            // 
            this.UserUToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UnittounitSettingValueCopyJToolStripMenuItem,
            this.SettingValueCopyOnTheScreenCToolStripMenuItem,
            this.SettingValueSaveLoadFToolStripMenuItem,
            this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem});
            this.UserUToolStripMenuItem.Name = "UserUToolStripMenuItem";
            // 
            // SettingValueSaveLoadFToolStripMenuItem
            // 
            this.SettingValueSaveLoadFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OneUnitYToolStripMenuItem,
            this.UnitsAToolStripMenuItem1});
            this.SettingValueSaveLoadFToolStripMenuItem.Name = "SettingValueSaveLoadFToolStripMenuItem";
            // 
            // PrintPToolStripMenuItem
            // 
            this.PrintPToolStripMenuItem.Name = "PrintPToolStripMenuItem";
            this.PrintPToolStripMenuItem.Click += new System.EventHandler(this.PrintPToolStripMenuItem_Click);
            // 
            // EndOfTheSettingScreenEToolStripMenuItem
            // 
            this.EndOfTheSettingScreenEToolStripMenuItem.Name = "EndOfTheSettingScreenEToolStripMenuItem";
            this.EndOfTheSettingScreenEToolStripMenuItem.Click += new System.EventHandler(this.EndOfTheSettingScreenEToolStripMenuItem_Click);
            // 
            // UnittounitSettingValueCopyJToolStripMenuItem
            // 
            this.UnittounitSettingValueCopyJToolStripMenuItem.Name = "UnittounitSettingValueCopyJToolStripMenuItem";
            this.UnittounitSettingValueCopyJToolStripMenuItem.Click += new System.EventHandler(this.UnittounitSettingValueCopyJToolStripMenuItem_Click);
            // 
            // SettingValueCopyOnTheScreenCToolStripMenuItem
            // 
            this.SettingValueCopyOnTheScreenCToolStripMenuItem.Name = "SettingValueCopyOnTheScreenCToolStripMenuItem";
            this.SettingValueCopyOnTheScreenCToolStripMenuItem.Click += new System.EventHandler(this.SettingValueCopyOnTheScreenCToolStripMenuItem_Click);
            // 
            // OneUnitYToolStripMenuItem
            // 
            this.OneUnitYToolStripMenuItem.Name = "OneUnitYToolStripMenuItem";
            this.OneUnitYToolStripMenuItem.Click += new System.EventHandler(this.OneUnitYToolStripMenuItem_Click);
            // 
            // UnitsAToolStripMenuItem1
            // 
            this.UnitsAToolStripMenuItem1.Name = "UnitsAToolStripMenuItem1";
            this.UnitsAToolStripMenuItem1.Click += new System.EventHandler(this.UnitsAToolStripMenuItem1_Click);
            // 
            // SendingAndReceivingOfTheSettingValueGToolStripMenuItem
            // 
            this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem.Name = "SendingAndReceivingOfTheSettingValueGToolStripMenuItem";
            this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem.Click += new System.EventHandler(this.SendingAndReceivingOfTheSettingValueGToolStripMenuItem_Click);
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            // 
            // Label1
            // 
            this.Label1.Location = new System.Drawing.Point(8, 34);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(60, 22);
            // 
            // PT_cmbName
            // 
            this.PT_cmbName.Location = new System.Drawing.Point(70, 30);
            this.PT_cmbName.Name = "PT_cmbName";
            this.PT_cmbName.Size = new System.Drawing.Size(200, 24);
            this.PT_cmbName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PT_cmbName.SelectedIndexChanged += new System.EventHandler(this.cmbEqName_SelectedIndexChanged);
            // 
            // lblReadStatus
            // 
            this.lblReadStatus.Location = new System.Drawing.Point(290, 30);
            this.lblReadStatus.Name = "lblReadStatus";
            this.lblReadStatus.Size = new System.Drawing.Size(220, 24);
            this.lblReadStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblmError
            // 
            this.lblmError.Location = new System.Drawing.Point(530, 30);
            this.lblmError.Name = "lblmError";
            this.lblmError.Size = new System.Drawing.Size(300, 24);
            this.lblmError.ForeColor = System.Drawing.Color.Red;
            this.lblmError.Visible = false;
            // 
            // tabPattern
            // 
            this.tabPattern.Controls.Add(this.tabPage6);
            this.tabPattern.Controls.Add(this.tabPage12);
            this.tabPattern.Controls.Add(this.tabPage13);
            this.tabPattern.Location = new System.Drawing.Point(0, 60);
            this.tabPattern.Name = "tabPattern";
            this.tabPattern.Size = new System.Drawing.Size(1008, 670);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.splitter1);
            this.tabPage6.Controls.Add(this.lblErrDisp);
            this.tabPage6.Controls.Add(this._uctGraph);
            this.tabPage6.Controls.Add(this.PT_lblgrpMin);
            this.tabPage6.Controls.Add(this.lblChartUnit);
            this.tabPage6.Controls.Add(this.PT_lblgrpMax);
            this.tabPage6.Controls.Add(this.grbTS);
            this.tabPage6.Controls.Add(this.Label42);
            this.tabPage6.Controls.Add(this.Label41);
            this.tabPage6.Controls.Add(this.Label40);
            this.tabPage6.Controls.Add(this.Label39);
            this.tabPage6.Controls.Add(this.PT_TimeName);
            this.tabPage6.Controls.Add(this.PT_TempName);
            this.tabPage6.Controls.Add(this.gridViewPT1);
            this.tabPage6.Controls.Add(this.BlkName15);
            this.tabPage6.Controls.Add(this.BlkName14);
            this.tabPage6.Controls.Add(this.BlkName13);
            this.tabPage6.Controls.Add(this.BlkName12);
            this.tabPage6.Controls.Add(this.BlkName11);
            this.tabPage6.Controls.Add(this.BlkName10);
            this.tabPage6.Controls.Add(this.BlkName9);
            this.tabPage6.Controls.Add(this.BlkName8);
            this.tabPage6.Controls.Add(this.BlkName7);
            this.tabPage6.Controls.Add(this.BlkName6);
            this.tabPage6.Controls.Add(this.BlkName5);
            this.tabPage6.Controls.Add(this.BlkName4);
            this.tabPage6.Controls.Add(this.BlkName3);
            this.tabPage6.Controls.Add(this.BlkName2);
            this.tabPage6.Controls.Add(this.BlkName1);
            this.tabPage6.Controls.Add(this.BlkName0);
            this.tabPage6.Controls.Add(this.PT_lblRepeat);
            this.tabPage6.Controls.Add(this.PT_lblRepeatName);
            this.tabPage6.Controls.Add(this.PT_cmbPTL);
            this.tabPage6.Controls.Add(this.Label3);
            this.tabPage6.Controls.Add(this.PT_cmbPTN);
            this.tabPage6.Controls.Add(this.Label2);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1000, 644);
            this.tabPage6.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.grbOtherSet);
            this.tabPage12.Controls.Add(this.grbTransSet);
            this.tabPage12.Controls.Add(this.grbPIDSet);
            this.tabPage12.Controls.Add(this.grbOutSet);
            this.tabPage12.Controls.Add(this.grbInputSet);
            this.tabPage12.Controls.Add(this.grbAlarmSet);
            this.tabPage12.Controls.Add(this.splitter2);
            this.tabPage12.Controls.Add(this.btnOtherDisplay);
            this.tabPage12.Controls.Add(this.btnTransDisplay);
            this.tabPage12.Controls.Add(this.btnPIDDisplay);
            this.tabPage12.Controls.Add(this.btnOUTDisplay);
            this.tabPage12.Controls.Add(this.btnInputDisplay);
            this.tabPage12.Controls.Add(this.btnAlarmDisplay);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Size = new System.Drawing.Size(1000, 644);
            this.tabPage12.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.grbTSBlockSet);
            this.tabPage13.Controls.Add(this.grbOutputBlockSet);
            this.tabPage13.Controls.Add(this.grbAlarmBlockSet);
            this.tabPage13.Controls.Add(this.grbWaitBlockSet);
            this.tabPage13.Controls.Add(this.grbPIDBlockSet);
            this.tabPage13.Controls.Add(this.splitter4);
            this.tabPage13.Controls.Add(this.splitter3);
            this.tabPage13.Controls.Add(this.btnTSBlockDisplay);
            this.tabPage13.Controls.Add(this.btnOutputBlockDisplay);
            this.tabPage13.Controls.Add(this.btnAlarmBlockDisplay);
            this.tabPage13.Controls.Add(this.btnWAITBlockDisplay);
            this.tabPage13.Controls.Add(this.btnPIDBlockDisplay);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(1000, 644);
            this.tabPage13.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(10, 10);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(60, 22);
            // 
            // PT_cmbPTN
            // 
            this.PT_cmbPTN.Location = new System.Drawing.Point(70, 8);
            this.PT_cmbPTN.Name = "PT_cmbPTN";
            this.PT_cmbPTN.Size = new System.Drawing.Size(120, 24);
            // 
            // Label3
            // 
            this.Label3.Location = new System.Drawing.Point(210, 10);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(60, 22);
            // 
            // PT_cmbPTL
            // 
            this.PT_cmbPTL.Location = new System.Drawing.Point(270, 8);
            this.PT_cmbPTL.Name = "PT_cmbPTL";
            this.PT_cmbPTL.Size = new System.Drawing.Size(120, 24);
            // 
            // PT_lblRepeatName
            // 
            this.PT_lblRepeatName.Location = new System.Drawing.Point(410, 10);
            this.PT_lblRepeatName.Name = "PT_lblRepeatName";
            this.PT_lblRepeatName.Size = new System.Drawing.Size(90, 22);
            // 
            // PT_lblRepeat
            // 
            this.PT_lblRepeat.Location = new System.Drawing.Point(500, 8);
            this.PT_lblRepeat.Name = "PT_lblRepeat";
            this.PT_lblRepeat.Size = new System.Drawing.Size(80, 24);
            this.PT_lblRepeat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PT_lblRepeat.BackColor = System.Drawing.Color.White;
            // 
            // BlkName0
            // 
            this.BlkName0.Location = new System.Drawing.Point(100, 40);
            this.BlkName0.Name = "BlkName0";
            this.BlkName0.Size = new System.Drawing.Size(55, 22);
            this.BlkName0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName1
            // 
            this.BlkName1.Location = new System.Drawing.Point(155, 40);
            this.BlkName1.Name = "BlkName1";
            this.BlkName1.Size = new System.Drawing.Size(55, 22);
            this.BlkName1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName2
            // 
            this.BlkName2.Location = new System.Drawing.Point(210, 40);
            this.BlkName2.Name = "BlkName2";
            this.BlkName2.Size = new System.Drawing.Size(55, 22);
            this.BlkName2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName3
            // 
            this.BlkName3.Location = new System.Drawing.Point(265, 40);
            this.BlkName3.Name = "BlkName3";
            this.BlkName3.Size = new System.Drawing.Size(55, 22);
            this.BlkName3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName4
            // 
            this.BlkName4.Location = new System.Drawing.Point(320, 40);
            this.BlkName4.Name = "BlkName4";
            this.BlkName4.Size = new System.Drawing.Size(55, 22);
            this.BlkName4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName5
            // 
            this.BlkName5.Location = new System.Drawing.Point(375, 40);
            this.BlkName5.Name = "BlkName5";
            this.BlkName5.Size = new System.Drawing.Size(55, 22);
            this.BlkName5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName6
            // 
            this.BlkName6.Location = new System.Drawing.Point(430, 40);
            this.BlkName6.Name = "BlkName6";
            this.BlkName6.Size = new System.Drawing.Size(55, 22);
            this.BlkName6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName7
            // 
            this.BlkName7.Location = new System.Drawing.Point(485, 40);
            this.BlkName7.Name = "BlkName7";
            this.BlkName7.Size = new System.Drawing.Size(55, 22);
            this.BlkName7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName8
            // 
            this.BlkName8.Location = new System.Drawing.Point(540, 40);
            this.BlkName8.Name = "BlkName8";
            this.BlkName8.Size = new System.Drawing.Size(55, 22);
            this.BlkName8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName9
            // 
            this.BlkName9.Location = new System.Drawing.Point(595, 40);
            this.BlkName9.Name = "BlkName9";
            this.BlkName9.Size = new System.Drawing.Size(55, 22);
            this.BlkName9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName10
            // 
            this.BlkName10.Location = new System.Drawing.Point(650, 40);
            this.BlkName10.Name = "BlkName10";
            this.BlkName10.Size = new System.Drawing.Size(55, 22);
            this.BlkName10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName11
            // 
            this.BlkName11.Location = new System.Drawing.Point(705, 40);
            this.BlkName11.Name = "BlkName11";
            this.BlkName11.Size = new System.Drawing.Size(55, 22);
            this.BlkName11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName12
            // 
            this.BlkName12.Location = new System.Drawing.Point(760, 40);
            this.BlkName12.Name = "BlkName12";
            this.BlkName12.Size = new System.Drawing.Size(55, 22);
            this.BlkName12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName13
            // 
            this.BlkName13.Location = new System.Drawing.Point(815, 40);
            this.BlkName13.Name = "BlkName13";
            this.BlkName13.Size = new System.Drawing.Size(55, 22);
            this.BlkName13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName14
            // 
            this.BlkName14.Location = new System.Drawing.Point(870, 40);
            this.BlkName14.Name = "BlkName14";
            this.BlkName14.Size = new System.Drawing.Size(55, 22);
            this.BlkName14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlkName15
            // 
            this.BlkName15.Location = new System.Drawing.Point(925, 40);
            this.BlkName15.Name = "BlkName15";
            this.BlkName15.Size = new System.Drawing.Size(55, 22);
            this.BlkName15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridViewPT1
            // 
            this.gridViewPT1.Location = new System.Drawing.Point(100, 62);
            this.gridViewPT1.Name = "gridViewPT1";
            this.gridViewPT1.Size = new System.Drawing.Size(880, 132);
            this.gridViewPT1.AllowUserToAddRows = false;
            this.gridViewPT1.AllowUserToDeleteRows = false;
            this.gridViewPT1.AllowUserToResizeColumns = false;
            this.gridViewPT1.AllowUserToResizeRows = false;
            this.gridViewPT1.ColumnHeadersVisible = false;
            this.gridViewPT1.RowHeadersVisible = false;
            this.gridViewPT1.ReadOnly = true;
            this.gridViewPT1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridViewPT1.BackgroundColor = System.Drawing.Color.FromArgb(186, 215, 166);
            // 
            // PT_TempName
            // 
            this.PT_TempName.Location = new System.Drawing.Point(10, 62);
            this.PT_TempName.Name = "PT_TempName";
            this.PT_TempName.Size = new System.Drawing.Size(88, 22);
            // 
            // PT_TimeName
            // 
            this.PT_TimeName.Location = new System.Drawing.Point(10, 84);
            this.PT_TimeName.Name = "PT_TimeName";
            this.PT_TimeName.Size = new System.Drawing.Size(88, 22);
            // 
            // Label39
            // 
            this.Label39.Location = new System.Drawing.Point(10, 106);
            this.Label39.Name = "Label39";
            this.Label39.Size = new System.Drawing.Size(88, 22);
            // 
            // Label40
            // 
            this.Label40.Location = new System.Drawing.Point(10, 128);
            this.Label40.Name = "Label40";
            this.Label40.Size = new System.Drawing.Size(88, 22);
            // 
            // Label41
            // 
            this.Label41.Location = new System.Drawing.Point(10, 150);
            this.Label41.Name = "Label41";
            this.Label41.Size = new System.Drawing.Size(88, 22);
            // 
            // Label42
            // 
            this.Label42.Location = new System.Drawing.Point(10, 172);
            this.Label42.Name = "Label42";
            this.Label42.Size = new System.Drawing.Size(88, 22);
            // 
            // grbTS
            // 
            this.grbTS.Controls.Add(this.gridViewPT2);
            this.grbTS.Controls.Add(this.lblTS8BlockName);
            this.grbTS.Controls.Add(this.lblTS7BlockName);
            this.grbTS.Controls.Add(this.lblTS6BlockName);
            this.grbTS.Controls.Add(this.lblTS5BlockName);
            this.grbTS.Controls.Add(this.lblTS4BlockName);
            this.grbTS.Controls.Add(this.lblTS3BlockName);
            this.grbTS.Controls.Add(this.lblTS2BlockName);
            this.grbTS.Controls.Add(this.lblTS1BlockName);
            this.grbTS.Location = new System.Drawing.Point(4, 198);
            this.grbTS.Name = "grbTS";
            this.grbTS.Size = new System.Drawing.Size(990, 200);
            this.grbTS.TabStop = false;
            // 
            // lblTS1BlockName
            // 
            this.lblTS1BlockName.Location = new System.Drawing.Point(6, 16);
            this.lblTS1BlockName.Name = "lblTS1BlockName";
            this.lblTS1BlockName.Size = new System.Drawing.Size(88, 22);
            // 
            // lblTS2BlockName
            // 
            this.lblTS2BlockName.Location = new System.Drawing.Point(6, 38);
            this.lblTS2BlockName.Name = "lblTS2BlockName";
            this.lblTS2BlockName.Size = new System.Drawing.Size(88, 22);
            // 
            // lblTS3BlockName
            // 
            this.lblTS3BlockName.Location = new System.Drawing.Point(6, 60);
            this.lblTS3BlockName.Name = "lblTS3BlockName";
            this.lblTS3BlockName.Size = new System.Drawing.Size(88, 22);
            // 
            // lblTS4BlockName
            // 
            this.lblTS4BlockName.Location = new System.Drawing.Point(6, 82);
            this.lblTS4BlockName.Name = "lblTS4BlockName";
            this.lblTS4BlockName.Size = new System.Drawing.Size(88, 22);
            // 
            // lblTS5BlockName
            // 
            this.lblTS5BlockName.Location = new System.Drawing.Point(6, 104);
            this.lblTS5BlockName.Name = "lblTS5BlockName";
            this.lblTS5BlockName.Size = new System.Drawing.Size(88, 22);
            // 
            // lblTS6BlockName
            // 
            this.lblTS6BlockName.Location = new System.Drawing.Point(6, 126);
            this.lblTS6BlockName.Name = "lblTS6BlockName";
            this.lblTS6BlockName.Size = new System.Drawing.Size(88, 22);
            // 
            // lblTS7BlockName
            // 
            this.lblTS7BlockName.Location = new System.Drawing.Point(6, 148);
            this.lblTS7BlockName.Name = "lblTS7BlockName";
            this.lblTS7BlockName.Size = new System.Drawing.Size(88, 22);
            // 
            // lblTS8BlockName
            // 
            this.lblTS8BlockName.Location = new System.Drawing.Point(6, 170);
            this.lblTS8BlockName.Name = "lblTS8BlockName";
            this.lblTS8BlockName.Size = new System.Drawing.Size(88, 22);
            // 
            // gridViewPT2
            // 
            this.gridViewPT2.Location = new System.Drawing.Point(96, 16);
            this.gridViewPT2.Name = "gridViewPT2";
            this.gridViewPT2.Size = new System.Drawing.Size(880, 176);
            this.gridViewPT2.AllowUserToAddRows = false;
            this.gridViewPT2.AllowUserToDeleteRows = false;
            this.gridViewPT2.AllowUserToResizeColumns = false;
            this.gridViewPT2.AllowUserToResizeRows = false;
            this.gridViewPT2.ColumnHeadersVisible = false;
            this.gridViewPT2.RowHeadersVisible = false;
            this.gridViewPT2.ReadOnly = true;
            this.gridViewPT2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridViewPT2.BackgroundColor = System.Drawing.Color.FromArgb(186, 215, 166);
            // 
            // PT_lblgrpMax
            // 
            this.PT_lblgrpMax.Location = new System.Drawing.Point(10, 404);
            this.PT_lblgrpMax.Name = "PT_lblgrpMax";
            this.PT_lblgrpMax.Size = new System.Drawing.Size(85, 22);
            // 
            // lblChartUnit
            // 
            this.lblChartUnit.Location = new System.Drawing.Point(10, 500);
            this.lblChartUnit.Name = "lblChartUnit";
            this.lblChartUnit.Size = new System.Drawing.Size(85, 22);
            // 
            // PT_lblgrpMin
            // 
            this.PT_lblgrpMin.Location = new System.Drawing.Point(10, 596);
            this.PT_lblgrpMin.Name = "PT_lblgrpMin";
            this.PT_lblgrpMin.Size = new System.Drawing.Size(85, 22);
            // 
            // _uctGraph
            // 
            this._uctGraph.Location = new System.Drawing.Point(100, 404);
            this._uctGraph.Name = "_uctGraph";
            this._uctGraph.Size = new System.Drawing.Size(880, 214);
            // 
            // lblErrDisp
            // 
            this.lblErrDisp.Location = new System.Drawing.Point(300, 500);
            this.lblErrDisp.Name = "lblErrDisp";
            this.lblErrDisp.Size = new System.Drawing.Size(400, 24);
            this.lblErrDisp.Visible = false;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 640);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1000, 4);
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // btnAlarmDisplay
            // 
            this.btnAlarmDisplay.Location = new System.Drawing.Point(10, 8);
            this.btnAlarmDisplay.Name = "btnAlarmDisplay";
            this.btnAlarmDisplay.Size = new System.Drawing.Size(156, 42);
            // 
            // btnInputDisplay
            // 
            this.btnInputDisplay.Location = new System.Drawing.Point(172, 8);
            this.btnInputDisplay.Name = "btnInputDisplay";
            this.btnInputDisplay.Size = new System.Drawing.Size(156, 42);
            // 
            // btnOUTDisplay
            // 
            this.btnOUTDisplay.Location = new System.Drawing.Point(334, 8);
            this.btnOUTDisplay.Name = "btnOUTDisplay";
            this.btnOUTDisplay.Size = new System.Drawing.Size(156, 42);
            // 
            // btnPIDDisplay
            // 
            this.btnPIDDisplay.Location = new System.Drawing.Point(496, 8);
            this.btnPIDDisplay.Name = "btnPIDDisplay";
            this.btnPIDDisplay.Size = new System.Drawing.Size(156, 42);
            // 
            // btnTransDisplay
            // 
            this.btnTransDisplay.Location = new System.Drawing.Point(658, 8);
            this.btnTransDisplay.Name = "btnTransDisplay";
            this.btnTransDisplay.Size = new System.Drawing.Size(156, 42);
            // 
            // btnOtherDisplay
            // 
            this.btnOtherDisplay.Location = new System.Drawing.Point(820, 8);
            this.btnOtherDisplay.Name = "btnOtherDisplay";
            this.btnOtherDisplay.Size = new System.Drawing.Size(156, 42);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(0, 640);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(1000, 4);
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // grbAlarmSet
            // 
            this.grbAlarmSet.Controls.Add(this.grbLoopAlarm);
            this.grbAlarmSet.Controls.Add(this.grbEVT4);
            this.grbAlarmSet.Controls.Add(this.grbEVT3);
            this.grbAlarmSet.Controls.Add(this.grbEVT2);
            this.grbAlarmSet.Controls.Add(this.grbEVT1);
            this.grbAlarmSet.Location = new System.Drawing.Point(6, 56);
            this.grbAlarmSet.Name = "grbAlarmSet";
            this.grbAlarmSet.Size = new System.Drawing.Size(986, 580);
            this.grbAlarmSet.TabStop = false;
            // 
            // grbInputSet
            // 
            this.grbInputSet.Controls.Add(this.groupBox1);
            this.grbInputSet.Controls.Add(this.grbInput);
            this.grbInputSet.Location = new System.Drawing.Point(6, 56);
            this.grbInputSet.Name = "grbInputSet";
            this.grbInputSet.Size = new System.Drawing.Size(986, 580);
            this.grbInputSet.Visible = false;
            this.grbInputSet.TabStop = false;
            // 
            // grbOutSet
            // 
            this.grbOutSet.Controls.Add(this.grbOUT);
            this.grbOutSet.Location = new System.Drawing.Point(6, 56);
            this.grbOutSet.Name = "grbOutSet";
            this.grbOutSet.Size = new System.Drawing.Size(986, 580);
            this.grbOutSet.Visible = false;
            this.grbOutSet.TabStop = false;
            // 
            // grbPIDSet
            // 
            this.grbPIDSet.Controls.Add(this.grbPID);
            this.grbPIDSet.Location = new System.Drawing.Point(6, 56);
            this.grbPIDSet.Name = "grbPIDSet";
            this.grbPIDSet.Size = new System.Drawing.Size(986, 580);
            this.grbPIDSet.Visible = false;
            this.grbPIDSet.TabStop = false;
            // 
            // grbTransSet
            // 
            this.grbTransSet.Controls.Add(this.grbTrans);
            this.grbTransSet.Location = new System.Drawing.Point(6, 56);
            this.grbTransSet.Name = "grbTransSet";
            this.grbTransSet.Size = new System.Drawing.Size(986, 580);
            this.grbTransSet.Visible = false;
            this.grbTransSet.TabStop = false;
            // 
            // grbOtherSet
            // 
            this.grbOtherSet.Controls.Add(this.grbOther2);
            this.grbOtherSet.Controls.Add(this.grbOther1);
            this.grbOtherSet.Location = new System.Drawing.Point(6, 56);
            this.grbOtherSet.Name = "grbOtherSet";
            this.grbOtherSet.Size = new System.Drawing.Size(986, 580);
            this.grbOtherSet.Visible = false;
            this.grbOtherSet.TabStop = false;
            // 
            // grbEVT1
            // 
            this.grbEVT1.Controls.Add(this.AT_cmbReiziA1);
            this.grbEVT1.Controls.Add(this.AT_cmbReiziA1Name);
            this.grbEVT1.Controls.Add(this.AT_DelayA1);
            this.grbEVT1.Controls.Add(this.AT_DelayA1Name);
            this.grbEVT1.Controls.Add(this.AT_HYSA1);
            this.grbEVT1.Controls.Add(this.AT_HYSA1Name);
            this.grbEVT1.Controls.Add(this.AT_cmbA1);
            this.grbEVT1.Controls.Add(this.AT_cmbA1Name);
            this.grbEVT1.Location = new System.Drawing.Point(10, 20);
            this.grbEVT1.Name = "grbEVT1";
            this.grbEVT1.Size = new System.Drawing.Size(470, 150);
            this.grbEVT1.TabStop = false;
            // 
            // AT_cmbA1Name
            // 
            this.AT_cmbA1Name.Location = new System.Drawing.Point(10, 24);
            this.AT_cmbA1Name.Name = "AT_cmbA1Name";
            this.AT_cmbA1Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbA1
            // 
            this.AT_cmbA1.Location = new System.Drawing.Point(225, 22);
            this.AT_cmbA1.Name = "AT_cmbA1";
            this.AT_cmbA1.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_HYSA1Name
            // 
            this.AT_HYSA1Name.Location = new System.Drawing.Point(10, 54);
            this.AT_HYSA1Name.Name = "AT_HYSA1Name";
            this.AT_HYSA1Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_HYSA1
            // 
            this.AT_HYSA1.Location = new System.Drawing.Point(225, 52);
            this.AT_HYSA1.Name = "AT_HYSA1";
            this.AT_HYSA1.Size = new System.Drawing.Size(220, 24);
            this.AT_HYSA1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_HYSA1.BackColor = System.Drawing.Color.White;
            this.AT_HYSA1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_DelayA1Name
            // 
            this.AT_DelayA1Name.Location = new System.Drawing.Point(10, 84);
            this.AT_DelayA1Name.Name = "AT_DelayA1Name";
            this.AT_DelayA1Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_DelayA1
            // 
            this.AT_DelayA1.Location = new System.Drawing.Point(225, 82);
            this.AT_DelayA1.Name = "AT_DelayA1";
            this.AT_DelayA1.Size = new System.Drawing.Size(220, 24);
            this.AT_DelayA1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_DelayA1.BackColor = System.Drawing.Color.White;
            this.AT_DelayA1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_cmbReiziA1Name
            // 
            this.AT_cmbReiziA1Name.Location = new System.Drawing.Point(10, 114);
            this.AT_cmbReiziA1Name.Name = "AT_cmbReiziA1Name";
            this.AT_cmbReiziA1Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbReiziA1
            // 
            this.AT_cmbReiziA1.Location = new System.Drawing.Point(225, 112);
            this.AT_cmbReiziA1.Name = "AT_cmbReiziA1";
            this.AT_cmbReiziA1.Size = new System.Drawing.Size(220, 24);
            // 
            // grbEVT2
            // 
            this.grbEVT2.Controls.Add(this.AT_cmbReiziA2);
            this.grbEVT2.Controls.Add(this.AT_cmbReiziA2Name);
            this.grbEVT2.Controls.Add(this.AT_DelayA2);
            this.grbEVT2.Controls.Add(this.AT_DelayA2Name);
            this.grbEVT2.Controls.Add(this.AT_HYSA2);
            this.grbEVT2.Controls.Add(this.AT_HYSA2Name);
            this.grbEVT2.Controls.Add(this.AT_cmbA2);
            this.grbEVT2.Controls.Add(this.AT_cmbA2Name);
            this.grbEVT2.Location = new System.Drawing.Point(495, 20);
            this.grbEVT2.Name = "grbEVT2";
            this.grbEVT2.Size = new System.Drawing.Size(470, 150);
            this.grbEVT2.TabStop = false;
            // 
            // AT_cmbA2Name
            // 
            this.AT_cmbA2Name.Location = new System.Drawing.Point(10, 24);
            this.AT_cmbA2Name.Name = "AT_cmbA2Name";
            this.AT_cmbA2Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbA2
            // 
            this.AT_cmbA2.Location = new System.Drawing.Point(225, 22);
            this.AT_cmbA2.Name = "AT_cmbA2";
            this.AT_cmbA2.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_HYSA2Name
            // 
            this.AT_HYSA2Name.Location = new System.Drawing.Point(10, 54);
            this.AT_HYSA2Name.Name = "AT_HYSA2Name";
            this.AT_HYSA2Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_HYSA2
            // 
            this.AT_HYSA2.Location = new System.Drawing.Point(225, 52);
            this.AT_HYSA2.Name = "AT_HYSA2";
            this.AT_HYSA2.Size = new System.Drawing.Size(220, 24);
            this.AT_HYSA2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_HYSA2.BackColor = System.Drawing.Color.White;
            this.AT_HYSA2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_DelayA2Name
            // 
            this.AT_DelayA2Name.Location = new System.Drawing.Point(10, 84);
            this.AT_DelayA2Name.Name = "AT_DelayA2Name";
            this.AT_DelayA2Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_DelayA2
            // 
            this.AT_DelayA2.Location = new System.Drawing.Point(225, 82);
            this.AT_DelayA2.Name = "AT_DelayA2";
            this.AT_DelayA2.Size = new System.Drawing.Size(220, 24);
            this.AT_DelayA2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_DelayA2.BackColor = System.Drawing.Color.White;
            this.AT_DelayA2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_cmbReiziA2Name
            // 
            this.AT_cmbReiziA2Name.Location = new System.Drawing.Point(10, 114);
            this.AT_cmbReiziA2Name.Name = "AT_cmbReiziA2Name";
            this.AT_cmbReiziA2Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbReiziA2
            // 
            this.AT_cmbReiziA2.Location = new System.Drawing.Point(225, 112);
            this.AT_cmbReiziA2.Name = "AT_cmbReiziA2";
            this.AT_cmbReiziA2.Size = new System.Drawing.Size(220, 24);
            // 
            // grbEVT3
            // 
            this.grbEVT3.Controls.Add(this.AT_cmbReiziA3);
            this.grbEVT3.Controls.Add(this.AT_cmbReiziA3Name);
            this.grbEVT3.Controls.Add(this.AT_DelayA3);
            this.grbEVT3.Controls.Add(this.AT_DelayA3Name);
            this.grbEVT3.Controls.Add(this.AT_HYSA3);
            this.grbEVT3.Controls.Add(this.AT_HYSA3Name);
            this.grbEVT3.Controls.Add(this.AT_cmbA3);
            this.grbEVT3.Controls.Add(this.AT_cmbA3Name);
            this.grbEVT3.Location = new System.Drawing.Point(10, 180);
            this.grbEVT3.Name = "grbEVT3";
            this.grbEVT3.Size = new System.Drawing.Size(470, 150);
            this.grbEVT3.TabStop = false;
            // 
            // AT_cmbA3Name
            // 
            this.AT_cmbA3Name.Location = new System.Drawing.Point(10, 24);
            this.AT_cmbA3Name.Name = "AT_cmbA3Name";
            this.AT_cmbA3Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbA3
            // 
            this.AT_cmbA3.Location = new System.Drawing.Point(225, 22);
            this.AT_cmbA3.Name = "AT_cmbA3";
            this.AT_cmbA3.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_HYSA3Name
            // 
            this.AT_HYSA3Name.Location = new System.Drawing.Point(10, 54);
            this.AT_HYSA3Name.Name = "AT_HYSA3Name";
            this.AT_HYSA3Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_HYSA3
            // 
            this.AT_HYSA3.Location = new System.Drawing.Point(225, 52);
            this.AT_HYSA3.Name = "AT_HYSA3";
            this.AT_HYSA3.Size = new System.Drawing.Size(220, 24);
            this.AT_HYSA3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_HYSA3.BackColor = System.Drawing.Color.White;
            this.AT_HYSA3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_DelayA3Name
            // 
            this.AT_DelayA3Name.Location = new System.Drawing.Point(10, 84);
            this.AT_DelayA3Name.Name = "AT_DelayA3Name";
            this.AT_DelayA3Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_DelayA3
            // 
            this.AT_DelayA3.Location = new System.Drawing.Point(225, 82);
            this.AT_DelayA3.Name = "AT_DelayA3";
            this.AT_DelayA3.Size = new System.Drawing.Size(220, 24);
            this.AT_DelayA3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_DelayA3.BackColor = System.Drawing.Color.White;
            this.AT_DelayA3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_cmbReiziA3Name
            // 
            this.AT_cmbReiziA3Name.Location = new System.Drawing.Point(10, 114);
            this.AT_cmbReiziA3Name.Name = "AT_cmbReiziA3Name";
            this.AT_cmbReiziA3Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbReiziA3
            // 
            this.AT_cmbReiziA3.Location = new System.Drawing.Point(225, 112);
            this.AT_cmbReiziA3.Name = "AT_cmbReiziA3";
            this.AT_cmbReiziA3.Size = new System.Drawing.Size(220, 24);
            // 
            // grbEVT4
            // 
            this.grbEVT4.Controls.Add(this.AT_cmbReiziA4);
            this.grbEVT4.Controls.Add(this.AT_cmbReiziA4Name);
            this.grbEVT4.Controls.Add(this.AT_DelayA4);
            this.grbEVT4.Controls.Add(this.AT_DelayA4Name);
            this.grbEVT4.Controls.Add(this.AT_HYSA4);
            this.grbEVT4.Controls.Add(this.AT_HYSA4Name);
            this.grbEVT4.Controls.Add(this.AT_cmbA4);
            this.grbEVT4.Controls.Add(this.AT_cmbA4Name);
            this.grbEVT4.Location = new System.Drawing.Point(495, 180);
            this.grbEVT4.Name = "grbEVT4";
            this.grbEVT4.Size = new System.Drawing.Size(470, 150);
            this.grbEVT4.TabStop = false;
            // 
            // AT_cmbA4Name
            // 
            this.AT_cmbA4Name.Location = new System.Drawing.Point(10, 24);
            this.AT_cmbA4Name.Name = "AT_cmbA4Name";
            this.AT_cmbA4Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbA4
            // 
            this.AT_cmbA4.Location = new System.Drawing.Point(225, 22);
            this.AT_cmbA4.Name = "AT_cmbA4";
            this.AT_cmbA4.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_HYSA4Name
            // 
            this.AT_HYSA4Name.Location = new System.Drawing.Point(10, 54);
            this.AT_HYSA4Name.Name = "AT_HYSA4Name";
            this.AT_HYSA4Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_HYSA4
            // 
            this.AT_HYSA4.Location = new System.Drawing.Point(225, 52);
            this.AT_HYSA4.Name = "AT_HYSA4";
            this.AT_HYSA4.Size = new System.Drawing.Size(220, 24);
            this.AT_HYSA4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_HYSA4.BackColor = System.Drawing.Color.White;
            this.AT_HYSA4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_DelayA4Name
            // 
            this.AT_DelayA4Name.Location = new System.Drawing.Point(10, 84);
            this.AT_DelayA4Name.Name = "AT_DelayA4Name";
            this.AT_DelayA4Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_DelayA4
            // 
            this.AT_DelayA4.Location = new System.Drawing.Point(225, 82);
            this.AT_DelayA4.Name = "AT_DelayA4";
            this.AT_DelayA4.Size = new System.Drawing.Size(220, 24);
            this.AT_DelayA4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_DelayA4.BackColor = System.Drawing.Color.White;
            this.AT_DelayA4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_cmbReiziA4Name
            // 
            this.AT_cmbReiziA4Name.Location = new System.Drawing.Point(10, 114);
            this.AT_cmbReiziA4Name.Name = "AT_cmbReiziA4Name";
            this.AT_cmbReiziA4Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbReiziA4
            // 
            this.AT_cmbReiziA4.Location = new System.Drawing.Point(225, 112);
            this.AT_cmbReiziA4.Name = "AT_cmbReiziA4";
            this.AT_cmbReiziA4.Size = new System.Drawing.Size(220, 24);
            // 
            // grbLoopAlarm
            // 
            this.grbLoopAlarm.Controls.Add(this.AT_LoopSpan);
            this.grbLoopAlarm.Controls.Add(this.AT_LoopSpanName);
            this.grbLoopAlarm.Controls.Add(this.AT_LoopTime);
            this.grbLoopAlarm.Controls.Add(this.AT_LoopTimeName);
            this.grbLoopAlarm.Location = new System.Drawing.Point(10, 340);
            this.grbLoopAlarm.Name = "grbLoopAlarm";
            this.grbLoopAlarm.Size = new System.Drawing.Size(470, 90);
            this.grbLoopAlarm.TabStop = false;
            // 
            // AT_LoopTimeName
            // 
            this.AT_LoopTimeName.Location = new System.Drawing.Point(10, 24);
            this.AT_LoopTimeName.Name = "AT_LoopTimeName";
            this.AT_LoopTimeName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_LoopTime
            // 
            this.AT_LoopTime.Location = new System.Drawing.Point(225, 22);
            this.AT_LoopTime.Name = "AT_LoopTime";
            this.AT_LoopTime.Size = new System.Drawing.Size(220, 24);
            this.AT_LoopTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_LoopTime.BackColor = System.Drawing.Color.White;
            this.AT_LoopTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_LoopSpanName
            // 
            this.AT_LoopSpanName.Location = new System.Drawing.Point(10, 54);
            this.AT_LoopSpanName.Name = "AT_LoopSpanName";
            this.AT_LoopSpanName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_LoopSpan
            // 
            this.AT_LoopSpan.Location = new System.Drawing.Point(225, 52);
            this.AT_LoopSpan.Name = "AT_LoopSpan";
            this.AT_LoopSpan.Size = new System.Drawing.Size(220, 24);
            this.AT_LoopSpan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_LoopSpan.BackColor = System.Drawing.Color.White;
            this.AT_LoopSpan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grbInput
            // 
            this.grbInput.Controls.Add(this.AT_PVf);
            this.grbInput.Controls.Add(this.AT_PVfName);
            this.grbInput.Controls.Add(this.AT_So);
            this.grbInput.Controls.Add(this.AT_SoName);
            this.grbInput.Controls.Add(this.AT_DP);
            this.grbInput.Controls.Add(this.AT_DPName);
            this.grbInput.Controls.Add(this.AT_SCLL);
            this.grbInput.Controls.Add(this.AT_SCLLName);
            this.grbInput.Controls.Add(this.AT_SCLH);
            this.grbInput.Controls.Add(this.AT_SCLHName);
            this.grbInput.Controls.Add(this.AT_cmbInput);
            this.grbInput.Controls.Add(this.AT_cmbInputName);
            this.grbInput.Location = new System.Drawing.Point(10, 20);
            this.grbInput.Name = "grbInput";
            this.grbInput.Size = new System.Drawing.Size(470, 220);
            this.grbInput.TabStop = false;
            // 
            // AT_cmbInputName
            // 
            this.AT_cmbInputName.Location = new System.Drawing.Point(10, 24);
            this.AT_cmbInputName.Name = "AT_cmbInputName";
            this.AT_cmbInputName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbInput
            // 
            this.AT_cmbInput.Location = new System.Drawing.Point(225, 22);
            this.AT_cmbInput.Name = "AT_cmbInput";
            this.AT_cmbInput.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_SCLHName
            // 
            this.AT_SCLHName.Location = new System.Drawing.Point(10, 54);
            this.AT_SCLHName.Name = "AT_SCLHName";
            this.AT_SCLHName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_SCLH
            // 
            this.AT_SCLH.Location = new System.Drawing.Point(225, 52);
            this.AT_SCLH.Name = "AT_SCLH";
            this.AT_SCLH.Size = new System.Drawing.Size(220, 24);
            this.AT_SCLH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_SCLH.BackColor = System.Drawing.Color.White;
            this.AT_SCLH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_SCLLName
            // 
            this.AT_SCLLName.Location = new System.Drawing.Point(10, 84);
            this.AT_SCLLName.Name = "AT_SCLLName";
            this.AT_SCLLName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_SCLL
            // 
            this.AT_SCLL.Location = new System.Drawing.Point(225, 82);
            this.AT_SCLL.Name = "AT_SCLL";
            this.AT_SCLL.Size = new System.Drawing.Size(220, 24);
            this.AT_SCLL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_SCLL.BackColor = System.Drawing.Color.White;
            this.AT_SCLL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_DPName
            // 
            this.AT_DPName.Location = new System.Drawing.Point(10, 114);
            this.AT_DPName.Name = "AT_DPName";
            this.AT_DPName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_DP
            // 
            this.AT_DP.Location = new System.Drawing.Point(225, 112);
            this.AT_DP.Name = "AT_DP";
            this.AT_DP.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_SoName
            // 
            this.AT_SoName.Location = new System.Drawing.Point(10, 144);
            this.AT_SoName.Name = "AT_SoName";
            this.AT_SoName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_So
            // 
            this.AT_So.Location = new System.Drawing.Point(225, 142);
            this.AT_So.Name = "AT_So";
            this.AT_So.Size = new System.Drawing.Size(220, 24);
            this.AT_So.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_So.BackColor = System.Drawing.Color.White;
            this.AT_So.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_PVfName
            // 
            this.AT_PVfName.Location = new System.Drawing.Point(10, 174);
            this.AT_PVfName.Name = "AT_PVfName";
            this.AT_PVfName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_PVf
            // 
            this.AT_PVf.Location = new System.Drawing.Point(225, 172);
            this.AT_PVf.Name = "AT_PVf";
            this.AT_PVf.Size = new System.Drawing.Size(220, 24);
            this.AT_PVf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_PVf.BackColor = System.Drawing.Color.White;
            this.AT_PVf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.AT_SVL);
            this.groupBox1.Controls.Add(this.AT_SVLName);
            this.groupBox1.Controls.Add(this.AT_SVH);
            this.groupBox1.Controls.Add(this.AT_SVHName);
            this.groupBox1.Location = new System.Drawing.Point(495, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 100);
            this.groupBox1.TabStop = false;
            // 
            // AT_SVHName
            // 
            this.AT_SVHName.Location = new System.Drawing.Point(10, 24);
            this.AT_SVHName.Name = "AT_SVHName";
            this.AT_SVHName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_SVH
            // 
            this.AT_SVH.Location = new System.Drawing.Point(225, 22);
            this.AT_SVH.Name = "AT_SVH";
            this.AT_SVH.Size = new System.Drawing.Size(220, 24);
            this.AT_SVH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_SVH.BackColor = System.Drawing.Color.White;
            this.AT_SVH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_SVLName
            // 
            this.AT_SVLName.Location = new System.Drawing.Point(10, 54);
            this.AT_SVLName.Name = "AT_SVLName";
            this.AT_SVLName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_SVL
            // 
            this.AT_SVL.Location = new System.Drawing.Point(225, 52);
            this.AT_SVL.Name = "AT_SVL";
            this.AT_SVL.Size = new System.Drawing.Size(220, 24);
            this.AT_SVL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_SVL.BackColor = System.Drawing.Color.White;
            this.AT_SVL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grbOUT
            // 
            this.grbOUT.Controls.Add(this.AT_cmbDirect);
            this.grbOUT.Controls.Add(this.AT_cmbDirectName);
            this.grbOUT.Controls.Add(this.AT_Overlap);
            this.grbOUT.Controls.Add(this.AT_OverlapName);
            this.grbOUT.Controls.Add(this.AT_O2HYS);
            this.grbOUT.Controls.Add(this.AT_O2HYSName);
            this.grbOUT.Controls.Add(this.AT_cmbO2Select);
            this.grbOUT.Controls.Add(this.AT_cmbO2SelectName);
            this.grbOUT.Controls.Add(this.AT_O2CYS);
            this.grbOUT.Controls.Add(this.AT_O2CYSName);
            this.grbOUT.Controls.Add(this.AT_O1HYS);
            this.grbOUT.Controls.Add(this.AT_O1HYSName);
            this.grbOUT.Controls.Add(this.AT_O1CYS);
            this.grbOUT.Controls.Add(this.AT_O1CYSName);
            this.grbOUT.Location = new System.Drawing.Point(10, 20);
            this.grbOUT.Name = "grbOUT";
            this.grbOUT.Size = new System.Drawing.Size(470, 250);
            this.grbOUT.TabStop = false;
            // 
            // AT_O1CYSName
            // 
            this.AT_O1CYSName.Location = new System.Drawing.Point(10, 24);
            this.AT_O1CYSName.Name = "AT_O1CYSName";
            this.AT_O1CYSName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_O1CYS
            // 
            this.AT_O1CYS.Location = new System.Drawing.Point(225, 22);
            this.AT_O1CYS.Name = "AT_O1CYS";
            this.AT_O1CYS.Size = new System.Drawing.Size(220, 24);
            this.AT_O1CYS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_O1CYS.BackColor = System.Drawing.Color.White;
            this.AT_O1CYS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_O1HYSName
            // 
            this.AT_O1HYSName.Location = new System.Drawing.Point(10, 54);
            this.AT_O1HYSName.Name = "AT_O1HYSName";
            this.AT_O1HYSName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_O1HYS
            // 
            this.AT_O1HYS.Location = new System.Drawing.Point(225, 52);
            this.AT_O1HYS.Name = "AT_O1HYS";
            this.AT_O1HYS.Size = new System.Drawing.Size(220, 24);
            this.AT_O1HYS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_O1HYS.BackColor = System.Drawing.Color.White;
            this.AT_O1HYS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_O2CYSName
            // 
            this.AT_O2CYSName.Location = new System.Drawing.Point(10, 84);
            this.AT_O2CYSName.Name = "AT_O2CYSName";
            this.AT_O2CYSName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_O2CYS
            // 
            this.AT_O2CYS.Location = new System.Drawing.Point(225, 82);
            this.AT_O2CYS.Name = "AT_O2CYS";
            this.AT_O2CYS.Size = new System.Drawing.Size(220, 24);
            this.AT_O2CYS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_O2CYS.BackColor = System.Drawing.Color.White;
            this.AT_O2CYS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_cmbO2SelectName
            // 
            this.AT_cmbO2SelectName.Location = new System.Drawing.Point(10, 114);
            this.AT_cmbO2SelectName.Name = "AT_cmbO2SelectName";
            this.AT_cmbO2SelectName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbO2Select
            // 
            this.AT_cmbO2Select.Location = new System.Drawing.Point(225, 112);
            this.AT_cmbO2Select.Name = "AT_cmbO2Select";
            this.AT_cmbO2Select.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_O2HYSName
            // 
            this.AT_O2HYSName.Location = new System.Drawing.Point(10, 144);
            this.AT_O2HYSName.Name = "AT_O2HYSName";
            this.AT_O2HYSName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_O2HYS
            // 
            this.AT_O2HYS.Location = new System.Drawing.Point(225, 142);
            this.AT_O2HYS.Name = "AT_O2HYS";
            this.AT_O2HYS.Size = new System.Drawing.Size(220, 24);
            this.AT_O2HYS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_O2HYS.BackColor = System.Drawing.Color.White;
            this.AT_O2HYS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_OverlapName
            // 
            this.AT_OverlapName.Location = new System.Drawing.Point(10, 174);
            this.AT_OverlapName.Name = "AT_OverlapName";
            this.AT_OverlapName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_Overlap
            // 
            this.AT_Overlap.Location = new System.Drawing.Point(225, 172);
            this.AT_Overlap.Name = "AT_Overlap";
            this.AT_Overlap.Size = new System.Drawing.Size(220, 24);
            this.AT_Overlap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_Overlap.BackColor = System.Drawing.Color.White;
            this.AT_Overlap.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_cmbDirectName
            // 
            this.AT_cmbDirectName.Location = new System.Drawing.Point(10, 204);
            this.AT_cmbDirectName.Name = "AT_cmbDirectName";
            this.AT_cmbDirectName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbDirect
            // 
            this.AT_cmbDirect.Location = new System.Drawing.Point(225, 202);
            this.AT_cmbDirect.Name = "AT_cmbDirect";
            this.AT_cmbDirect.Size = new System.Drawing.Size(220, 24);
            // 
            // grbPID
            // 
            this.grbPID.Controls.Add(this.AT_cmbAbnormal);
            this.grbPID.Controls.Add(this.AT_cmbAbnormalName);
            this.grbPID.Controls.Add(this.AT_lblOverSet);
            this.grbPID.Controls.Add(this.AT_lblOverSetName);
            this.grbPID.Controls.Add(this.AT_cmbOverShoot);
            this.grbPID.Controls.Add(this.AT_cmbOverShootName);
            this.grbPID.Controls.Add(this.AT_lblATb);
            this.grbPID.Controls.Add(this.AT_lblATbName);
            this.grbPID.Controls.Add(this.AT_cmbATM);
            this.grbPID.Controls.Add(this.AT_cmbATMName);
            this.grbPID.Location = new System.Drawing.Point(10, 20);
            this.grbPID.Name = "grbPID";
            this.grbPID.Size = new System.Drawing.Size(470, 190);
            this.grbPID.TabStop = false;
            // 
            // AT_cmbATMName
            // 
            this.AT_cmbATMName.Location = new System.Drawing.Point(10, 24);
            this.AT_cmbATMName.Name = "AT_cmbATMName";
            this.AT_cmbATMName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbATM
            // 
            this.AT_cmbATM.Location = new System.Drawing.Point(225, 22);
            this.AT_cmbATM.Name = "AT_cmbATM";
            this.AT_cmbATM.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_lblATbName
            // 
            this.AT_lblATbName.Location = new System.Drawing.Point(10, 54);
            this.AT_lblATbName.Name = "AT_lblATbName";
            this.AT_lblATbName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_lblATb
            // 
            this.AT_lblATb.Location = new System.Drawing.Point(225, 52);
            this.AT_lblATb.Name = "AT_lblATb";
            this.AT_lblATb.Size = new System.Drawing.Size(220, 24);
            this.AT_lblATb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_lblATb.BackColor = System.Drawing.Color.White;
            this.AT_lblATb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_cmbOverShootName
            // 
            this.AT_cmbOverShootName.Location = new System.Drawing.Point(10, 84);
            this.AT_cmbOverShootName.Name = "AT_cmbOverShootName";
            this.AT_cmbOverShootName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbOverShoot
            // 
            this.AT_cmbOverShoot.Location = new System.Drawing.Point(225, 82);
            this.AT_cmbOverShoot.Name = "AT_cmbOverShoot";
            this.AT_cmbOverShoot.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_lblOverSetName
            // 
            this.AT_lblOverSetName.Location = new System.Drawing.Point(10, 114);
            this.AT_lblOverSetName.Name = "AT_lblOverSetName";
            this.AT_lblOverSetName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_lblOverSet
            // 
            this.AT_lblOverSet.Location = new System.Drawing.Point(225, 112);
            this.AT_lblOverSet.Name = "AT_lblOverSet";
            this.AT_lblOverSet.Size = new System.Drawing.Size(220, 24);
            this.AT_lblOverSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_lblOverSet.BackColor = System.Drawing.Color.White;
            this.AT_lblOverSet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_cmbAbnormalName
            // 
            this.AT_cmbAbnormalName.Location = new System.Drawing.Point(10, 144);
            this.AT_cmbAbnormalName.Name = "AT_cmbAbnormalName";
            this.AT_cmbAbnormalName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbAbnormal
            // 
            this.AT_cmbAbnormal.Location = new System.Drawing.Point(225, 142);
            this.AT_cmbAbnormal.Name = "AT_cmbAbnormal";
            this.AT_cmbAbnormal.Size = new System.Drawing.Size(220, 24);
            // 
            // grbTrans
            // 
            this.grbTrans.Controls.Add(this.AT_TransL);
            this.grbTrans.Controls.Add(this.AT_TransLName);
            this.grbTrans.Controls.Add(this.AT_TransH);
            this.grbTrans.Controls.Add(this.AT_TransHName);
            this.grbTrans.Controls.Add(this.AT_cmbTransfer);
            this.grbTrans.Controls.Add(this.AT_cmbTransferName);
            this.grbTrans.Location = new System.Drawing.Point(10, 20);
            this.grbTrans.Name = "grbTrans";
            this.grbTrans.Size = new System.Drawing.Size(470, 130);
            this.grbTrans.TabStop = false;
            // 
            // AT_cmbTransferName
            // 
            this.AT_cmbTransferName.Location = new System.Drawing.Point(10, 24);
            this.AT_cmbTransferName.Name = "AT_cmbTransferName";
            this.AT_cmbTransferName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbTransfer
            // 
            this.AT_cmbTransfer.Location = new System.Drawing.Point(225, 22);
            this.AT_cmbTransfer.Name = "AT_cmbTransfer";
            this.AT_cmbTransfer.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_TransHName
            // 
            this.AT_TransHName.Location = new System.Drawing.Point(10, 54);
            this.AT_TransHName.Name = "AT_TransHName";
            this.AT_TransHName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_TransH
            // 
            this.AT_TransH.Location = new System.Drawing.Point(225, 52);
            this.AT_TransH.Name = "AT_TransH";
            this.AT_TransH.Size = new System.Drawing.Size(220, 24);
            this.AT_TransH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_TransH.BackColor = System.Drawing.Color.White;
            this.AT_TransH.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_TransLName
            // 
            this.AT_TransLName.Location = new System.Drawing.Point(10, 84);
            this.AT_TransLName.Name = "AT_TransLName";
            this.AT_TransLName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_TransL
            // 
            this.AT_TransL.Location = new System.Drawing.Point(225, 82);
            this.AT_TransL.Name = "AT_TransL";
            this.AT_TransL.Size = new System.Drawing.Size(220, 24);
            this.AT_TransL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_TransL.BackColor = System.Drawing.Color.White;
            this.AT_TransL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grbOther1
            // 
            this.grbOther1.Controls.Add(this.AT_cmbTS5);
            this.grbOther1.Controls.Add(this.AT_cmbTS5Name);
            this.grbOther1.Controls.Add(this.AT_cmbTS4);
            this.grbOther1.Controls.Add(this.AT_cmbTS4Name);
            this.grbOther1.Controls.Add(this.AT_cmbTS3);
            this.grbOther1.Controls.Add(this.AT_cmbTS3Name);
            this.grbOther1.Controls.Add(this.AT_cmbTS2);
            this.grbOther1.Controls.Add(this.AT_cmbTS2Name);
            this.grbOther1.Controls.Add(this.AT_cmbTS1);
            this.grbOther1.Controls.Add(this.AT_cmbTS1Name);
            this.grbOther1.Controls.Add(this.AT_cmbHoldTemp);
            this.grbOther1.Controls.Add(this.AT_cmbHoldTempName);
            this.grbOther1.Controls.Add(this.AT_PatternEndTime);
            this.grbOther1.Controls.Add(this.AT_PatternEndTimeName);
            this.grbOther1.Controls.Add(this.AT_cmbTempStepShow);
            this.grbOther1.Controls.Add(this.AT_cmbTempStepShowName);
            this.grbOther1.Controls.Add(this.AT_cmbSTmShow);
            this.grbOther1.Controls.Add(this.AT_cmbSTmShowName);
            this.grbOther1.Controls.Add(this.AT_cmbTTani);
            this.grbOther1.Controls.Add(this.AT_cmbTTaniName);
            this.grbOther1.Controls.Add(this.AT_cmbPowerOff);
            this.grbOther1.Controls.Add(this.AT_cmbPowerOffName);
            this.grbOther1.Controls.Add(this.AT_cmbSeigyo);
            this.grbOther1.Controls.Add(this.AT_cmbSeigyoName);
            this.grbOther1.Controls.Add(this.AT_TempStart);
            this.grbOther1.Controls.Add(this.AT_TempStartName);
            this.grbOther1.Controls.Add(this.AT_cmbManualauto);
            this.grbOther1.Controls.Add(this.AT_cmbManualautoName);
            this.grbOther1.Controls.Add(this.AT_cmbLOCK);
            this.grbOther1.Controls.Add(this.AT_cmbLOCKName);
            this.grbOther1.Location = new System.Drawing.Point(10, 20);
            this.grbOther1.Name = "grbOther1";
            this.grbOther1.Size = new System.Drawing.Size(470, 490);
            this.grbOther1.TabStop = false;
            // 
            // AT_cmbLOCKName
            // 
            this.AT_cmbLOCKName.Location = new System.Drawing.Point(10, 24);
            this.AT_cmbLOCKName.Name = "AT_cmbLOCKName";
            this.AT_cmbLOCKName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbLOCK
            // 
            this.AT_cmbLOCK.Location = new System.Drawing.Point(225, 22);
            this.AT_cmbLOCK.Name = "AT_cmbLOCK";
            this.AT_cmbLOCK.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_cmbManualautoName
            // 
            this.AT_cmbManualautoName.Location = new System.Drawing.Point(10, 54);
            this.AT_cmbManualautoName.Name = "AT_cmbManualautoName";
            this.AT_cmbManualautoName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbManualauto
            // 
            this.AT_cmbManualauto.Location = new System.Drawing.Point(225, 52);
            this.AT_cmbManualauto.Name = "AT_cmbManualauto";
            this.AT_cmbManualauto.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_TempStartName
            // 
            this.AT_TempStartName.Location = new System.Drawing.Point(10, 84);
            this.AT_TempStartName.Name = "AT_TempStartName";
            this.AT_TempStartName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_TempStart
            // 
            this.AT_TempStart.Location = new System.Drawing.Point(225, 82);
            this.AT_TempStart.Name = "AT_TempStart";
            this.AT_TempStart.Size = new System.Drawing.Size(220, 24);
            this.AT_TempStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_TempStart.BackColor = System.Drawing.Color.White;
            this.AT_TempStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_cmbSeigyoName
            // 
            this.AT_cmbSeigyoName.Location = new System.Drawing.Point(10, 114);
            this.AT_cmbSeigyoName.Name = "AT_cmbSeigyoName";
            this.AT_cmbSeigyoName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbSeigyo
            // 
            this.AT_cmbSeigyo.Location = new System.Drawing.Point(225, 112);
            this.AT_cmbSeigyo.Name = "AT_cmbSeigyo";
            this.AT_cmbSeigyo.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_cmbPowerOffName
            // 
            this.AT_cmbPowerOffName.Location = new System.Drawing.Point(10, 144);
            this.AT_cmbPowerOffName.Name = "AT_cmbPowerOffName";
            this.AT_cmbPowerOffName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbPowerOff
            // 
            this.AT_cmbPowerOff.Location = new System.Drawing.Point(225, 142);
            this.AT_cmbPowerOff.Name = "AT_cmbPowerOff";
            this.AT_cmbPowerOff.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_cmbTTaniName
            // 
            this.AT_cmbTTaniName.Location = new System.Drawing.Point(10, 174);
            this.AT_cmbTTaniName.Name = "AT_cmbTTaniName";
            this.AT_cmbTTaniName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbTTani
            // 
            this.AT_cmbTTani.Location = new System.Drawing.Point(225, 172);
            this.AT_cmbTTani.Name = "AT_cmbTTani";
            this.AT_cmbTTani.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_cmbSTmShowName
            // 
            this.AT_cmbSTmShowName.Location = new System.Drawing.Point(10, 204);
            this.AT_cmbSTmShowName.Name = "AT_cmbSTmShowName";
            this.AT_cmbSTmShowName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbSTmShow
            // 
            this.AT_cmbSTmShow.Location = new System.Drawing.Point(225, 202);
            this.AT_cmbSTmShow.Name = "AT_cmbSTmShow";
            this.AT_cmbSTmShow.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_cmbTempStepShowName
            // 
            this.AT_cmbTempStepShowName.Location = new System.Drawing.Point(10, 234);
            this.AT_cmbTempStepShowName.Name = "AT_cmbTempStepShowName";
            this.AT_cmbTempStepShowName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbTempStepShow
            // 
            this.AT_cmbTempStepShow.Location = new System.Drawing.Point(225, 232);
            this.AT_cmbTempStepShow.Name = "AT_cmbTempStepShow";
            this.AT_cmbTempStepShow.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_PatternEndTimeName
            // 
            this.AT_PatternEndTimeName.Location = new System.Drawing.Point(10, 264);
            this.AT_PatternEndTimeName.Name = "AT_PatternEndTimeName";
            this.AT_PatternEndTimeName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_PatternEndTime
            // 
            this.AT_PatternEndTime.Location = new System.Drawing.Point(225, 262);
            this.AT_PatternEndTime.Name = "AT_PatternEndTime";
            this.AT_PatternEndTime.Size = new System.Drawing.Size(220, 24);
            this.AT_PatternEndTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_PatternEndTime.BackColor = System.Drawing.Color.White;
            this.AT_PatternEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_cmbHoldTempName
            // 
            this.AT_cmbHoldTempName.Location = new System.Drawing.Point(10, 294);
            this.AT_cmbHoldTempName.Name = "AT_cmbHoldTempName";
            this.AT_cmbHoldTempName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbHoldTemp
            // 
            this.AT_cmbHoldTemp.Location = new System.Drawing.Point(225, 292);
            this.AT_cmbHoldTemp.Name = "AT_cmbHoldTemp";
            this.AT_cmbHoldTemp.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_cmbTS1Name
            // 
            this.AT_cmbTS1Name.Location = new System.Drawing.Point(10, 324);
            this.AT_cmbTS1Name.Name = "AT_cmbTS1Name";
            this.AT_cmbTS1Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbTS1
            // 
            this.AT_cmbTS1.Location = new System.Drawing.Point(225, 322);
            this.AT_cmbTS1.Name = "AT_cmbTS1";
            this.AT_cmbTS1.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_cmbTS2Name
            // 
            this.AT_cmbTS2Name.Location = new System.Drawing.Point(10, 354);
            this.AT_cmbTS2Name.Name = "AT_cmbTS2Name";
            this.AT_cmbTS2Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbTS2
            // 
            this.AT_cmbTS2.Location = new System.Drawing.Point(225, 352);
            this.AT_cmbTS2.Name = "AT_cmbTS2";
            this.AT_cmbTS2.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_cmbTS3Name
            // 
            this.AT_cmbTS3Name.Location = new System.Drawing.Point(10, 384);
            this.AT_cmbTS3Name.Name = "AT_cmbTS3Name";
            this.AT_cmbTS3Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbTS3
            // 
            this.AT_cmbTS3.Location = new System.Drawing.Point(225, 382);
            this.AT_cmbTS3.Name = "AT_cmbTS3";
            this.AT_cmbTS3.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_cmbTS4Name
            // 
            this.AT_cmbTS4Name.Location = new System.Drawing.Point(10, 414);
            this.AT_cmbTS4Name.Name = "AT_cmbTS4Name";
            this.AT_cmbTS4Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbTS4
            // 
            this.AT_cmbTS4.Location = new System.Drawing.Point(225, 412);
            this.AT_cmbTS4.Name = "AT_cmbTS4";
            this.AT_cmbTS4.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_cmbTS5Name
            // 
            this.AT_cmbTS5Name.Location = new System.Drawing.Point(10, 444);
            this.AT_cmbTS5Name.Name = "AT_cmbTS5Name";
            this.AT_cmbTS5Name.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbTS5
            // 
            this.AT_cmbTS5.Location = new System.Drawing.Point(225, 442);
            this.AT_cmbTS5.Name = "AT_cmbTS5";
            this.AT_cmbTS5.Size = new System.Drawing.Size(220, 24);
            // 
            // grbOther2
            // 
            this.grbOther2.Controls.Add(this.AT_BacklightTime);
            this.grbOther2.Controls.Add(this.AT_BacklightTimeName);
            this.grbOther2.Controls.Add(this.AT_PVcolorRange);
            this.grbOther2.Controls.Add(this.AT_PVcolorRangeName);
            this.grbOther2.Controls.Add(this.AT_cmbPVcolor);
            this.grbOther2.Controls.Add(this.AT_cmbPVcolorName);
            this.grbOther2.Controls.Add(this.AT_cmbBacklight);
            this.grbOther2.Controls.Add(this.AT_cmbBacklightName);
            this.grbOther2.Location = new System.Drawing.Point(495, 20);
            this.grbOther2.Name = "grbOther2";
            this.grbOther2.Size = new System.Drawing.Size(470, 160);
            this.grbOther2.TabStop = false;
            // 
            // AT_cmbBacklightName
            // 
            this.AT_cmbBacklightName.Location = new System.Drawing.Point(10, 24);
            this.AT_cmbBacklightName.Name = "AT_cmbBacklightName";
            this.AT_cmbBacklightName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbBacklight
            // 
            this.AT_cmbBacklight.Location = new System.Drawing.Point(225, 22);
            this.AT_cmbBacklight.Name = "AT_cmbBacklight";
            this.AT_cmbBacklight.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_cmbPVcolorName
            // 
            this.AT_cmbPVcolorName.Location = new System.Drawing.Point(10, 54);
            this.AT_cmbPVcolorName.Name = "AT_cmbPVcolorName";
            this.AT_cmbPVcolorName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_cmbPVcolor
            // 
            this.AT_cmbPVcolor.Location = new System.Drawing.Point(225, 52);
            this.AT_cmbPVcolor.Name = "AT_cmbPVcolor";
            this.AT_cmbPVcolor.Size = new System.Drawing.Size(220, 24);
            // 
            // AT_PVcolorRangeName
            // 
            this.AT_PVcolorRangeName.Location = new System.Drawing.Point(10, 84);
            this.AT_PVcolorRangeName.Name = "AT_PVcolorRangeName";
            this.AT_PVcolorRangeName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_PVcolorRange
            // 
            this.AT_PVcolorRange.Location = new System.Drawing.Point(225, 82);
            this.AT_PVcolorRange.Name = "AT_PVcolorRange";
            this.AT_PVcolorRange.Size = new System.Drawing.Size(220, 24);
            this.AT_PVcolorRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_PVcolorRange.BackColor = System.Drawing.Color.White;
            this.AT_PVcolorRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AT_BacklightTimeName
            // 
            this.AT_BacklightTimeName.Location = new System.Drawing.Point(10, 114);
            this.AT_BacklightTimeName.Name = "AT_BacklightTimeName";
            this.AT_BacklightTimeName.Size = new System.Drawing.Size(210, 24);
            // 
            // AT_BacklightTime
            // 
            this.AT_BacklightTime.Location = new System.Drawing.Point(225, 112);
            this.AT_BacklightTime.Name = "AT_BacklightTime";
            this.AT_BacklightTime.Size = new System.Drawing.Size(220, 24);
            this.AT_BacklightTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AT_BacklightTime.BackColor = System.Drawing.Color.White;
            this.AT_BacklightTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPIDBlockDisplay
            // 
            this.btnPIDBlockDisplay.Location = new System.Drawing.Point(10, 8);
            this.btnPIDBlockDisplay.Name = "btnPIDBlockDisplay";
            this.btnPIDBlockDisplay.Size = new System.Drawing.Size(156, 42);
            // 
            // btnWAITBlockDisplay
            // 
            this.btnWAITBlockDisplay.Location = new System.Drawing.Point(172, 8);
            this.btnWAITBlockDisplay.Name = "btnWAITBlockDisplay";
            this.btnWAITBlockDisplay.Size = new System.Drawing.Size(156, 42);
            // 
            // btnAlarmBlockDisplay
            // 
            this.btnAlarmBlockDisplay.Location = new System.Drawing.Point(334, 8);
            this.btnAlarmBlockDisplay.Name = "btnAlarmBlockDisplay";
            this.btnAlarmBlockDisplay.Size = new System.Drawing.Size(156, 42);
            // 
            // btnOutputBlockDisplay
            // 
            this.btnOutputBlockDisplay.Location = new System.Drawing.Point(496, 8);
            this.btnOutputBlockDisplay.Name = "btnOutputBlockDisplay";
            this.btnOutputBlockDisplay.Size = new System.Drawing.Size(156, 42);
            // 
            // btnTSBlockDisplay
            // 
            this.btnTSBlockDisplay.Location = new System.Drawing.Point(658, 8);
            this.btnTSBlockDisplay.Name = "btnTSBlockDisplay";
            this.btnTSBlockDisplay.Size = new System.Drawing.Size(156, 42);
            // 
            // splitter3
            // 
            this.splitter3.Location = new System.Drawing.Point(0, 636);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(1000, 4);
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // splitter4
            // 
            this.splitter4.Location = new System.Drawing.Point(0, 640);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(1000, 4);
            this.splitter4.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // grbPIDBlockSet
            // 
            this.grbPIDBlockSet.Controls.Add(this.grbPIDBlock);
            this.grbPIDBlockSet.Location = new System.Drawing.Point(6, 56);
            this.grbPIDBlockSet.Name = "grbPIDBlockSet";
            this.grbPIDBlockSet.Size = new System.Drawing.Size(986, 300);
            this.grbPIDBlockSet.TabStop = false;
            // 
            // grbPIDBlock
            // 
            this.grbPIDBlock.Controls.Add(this.gridViewPIDBlock);
            this.grbPIDBlock.Controls.Add(this.BL_PIDPbName);
            this.grbPIDBlock.Controls.Add(this.BL_PIDARWName);
            this.grbPIDBlock.Controls.Add(this.BL_PIDDName);
            this.grbPIDBlock.Controls.Add(this.BL_PIDIName);
            this.grbPIDBlock.Controls.Add(this.BL_PIDPName);
            this.grbPIDBlock.Controls.Add(this.Label179);
            this.grbPIDBlock.Controls.Add(this.Label178);
            this.grbPIDBlock.Controls.Add(this.Label177);
            this.grbPIDBlock.Controls.Add(this.Label176);
            this.grbPIDBlock.Controls.Add(this.Label175);
            this.grbPIDBlock.Controls.Add(this.Label174);
            this.grbPIDBlock.Controls.Add(this.Label173);
            this.grbPIDBlock.Controls.Add(this.Label172);
            this.grbPIDBlock.Controls.Add(this.Label171);
            this.grbPIDBlock.Controls.Add(this.Label182);
            this.grbPIDBlock.Controls.Add(this.label4);
            this.grbPIDBlock.Location = new System.Drawing.Point(10, 20);
            this.grbPIDBlock.Name = "grbPIDBlock";
            this.grbPIDBlock.Size = new System.Drawing.Size(966, 185);
            this.grbPIDBlock.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 25);
            // 
            // Label182
            // 
            this.Label182.Location = new System.Drawing.Point(100, 20);
            this.Label182.Name = "Label182";
            this.Label182.Size = new System.Drawing.Size(55, 25);
            this.Label182.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label171
            // 
            this.Label171.Location = new System.Drawing.Point(155, 20);
            this.Label171.Name = "Label171";
            this.Label171.Size = new System.Drawing.Size(55, 25);
            this.Label171.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label172
            // 
            this.Label172.Location = new System.Drawing.Point(210, 20);
            this.Label172.Name = "Label172";
            this.Label172.Size = new System.Drawing.Size(55, 25);
            this.Label172.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label173
            // 
            this.Label173.Location = new System.Drawing.Point(265, 20);
            this.Label173.Name = "Label173";
            this.Label173.Size = new System.Drawing.Size(55, 25);
            this.Label173.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label174
            // 
            this.Label174.Location = new System.Drawing.Point(320, 20);
            this.Label174.Name = "Label174";
            this.Label174.Size = new System.Drawing.Size(55, 25);
            this.Label174.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label175
            // 
            this.Label175.Location = new System.Drawing.Point(375, 20);
            this.Label175.Name = "Label175";
            this.Label175.Size = new System.Drawing.Size(55, 25);
            this.Label175.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label176
            // 
            this.Label176.Location = new System.Drawing.Point(430, 20);
            this.Label176.Name = "Label176";
            this.Label176.Size = new System.Drawing.Size(55, 25);
            this.Label176.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label177
            // 
            this.Label177.Location = new System.Drawing.Point(485, 20);
            this.Label177.Name = "Label177";
            this.Label177.Size = new System.Drawing.Size(55, 25);
            this.Label177.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label178
            // 
            this.Label178.Location = new System.Drawing.Point(540, 20);
            this.Label178.Name = "Label178";
            this.Label178.Size = new System.Drawing.Size(55, 25);
            this.Label178.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label179
            // 
            this.Label179.Location = new System.Drawing.Point(595, 20);
            this.Label179.Name = "Label179";
            this.Label179.Size = new System.Drawing.Size(55, 25);
            this.Label179.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BL_PIDPName
            // 
            this.BL_PIDPName.Location = new System.Drawing.Point(10, 45);
            this.BL_PIDPName.Name = "BL_PIDPName";
            this.BL_PIDPName.Size = new System.Drawing.Size(88, 25);
            // 
            // BL_PIDIName
            // 
            this.BL_PIDIName.Location = new System.Drawing.Point(10, 70);
            this.BL_PIDIName.Name = "BL_PIDIName";
            this.BL_PIDIName.Size = new System.Drawing.Size(88, 25);
            // 
            // BL_PIDDName
            // 
            this.BL_PIDDName.Location = new System.Drawing.Point(10, 95);
            this.BL_PIDDName.Name = "BL_PIDDName";
            this.BL_PIDDName.Size = new System.Drawing.Size(88, 25);
            // 
            // BL_PIDARWName
            // 
            this.BL_PIDARWName.Location = new System.Drawing.Point(10, 120);
            this.BL_PIDARWName.Name = "BL_PIDARWName";
            this.BL_PIDARWName.Size = new System.Drawing.Size(88, 25);
            // 
            // BL_PIDPbName
            // 
            this.BL_PIDPbName.Location = new System.Drawing.Point(10, 145);
            this.BL_PIDPbName.Name = "BL_PIDPbName";
            this.BL_PIDPbName.Size = new System.Drawing.Size(88, 25);
            // 
            // gridViewPIDBlock
            // 
            this.gridViewPIDBlock.Location = new System.Drawing.Point(100, 45);
            this.gridViewPIDBlock.Name = "gridViewPIDBlock";
            this.gridViewPIDBlock.Size = new System.Drawing.Size(550, 125);
            this.gridViewPIDBlock.AllowUserToAddRows = false;
            this.gridViewPIDBlock.AllowUserToDeleteRows = false;
            this.gridViewPIDBlock.AllowUserToResizeColumns = false;
            this.gridViewPIDBlock.AllowUserToResizeRows = false;
            this.gridViewPIDBlock.ColumnHeadersVisible = false;
            this.gridViewPIDBlock.RowHeadersVisible = false;
            this.gridViewPIDBlock.ReadOnly = true;
            this.gridViewPIDBlock.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridViewPIDBlock.BackgroundColor = System.Drawing.Color.FromArgb(186, 215, 166);
            // 
            // grbWaitBlockSet
            // 
            this.grbWaitBlockSet.Controls.Add(this.grbWAITBlock);
            this.grbWaitBlockSet.Location = new System.Drawing.Point(6, 56);
            this.grbWaitBlockSet.Name = "grbWaitBlockSet";
            this.grbWaitBlockSet.Size = new System.Drawing.Size(986, 300);
            this.grbWaitBlockSet.Visible = false;
            this.grbWaitBlockSet.TabStop = false;
            // 
            // grbWAITBlock
            // 
            this.grbWAITBlock.Controls.Add(this.gridViewWAITBlock);
            this.grbWAITBlock.Controls.Add(this.BL_WAITValueName);
            this.grbWAITBlock.Controls.Add(this.label34);
            this.grbWAITBlock.Controls.Add(this.label33);
            this.grbWAITBlock.Controls.Add(this.label32);
            this.grbWAITBlock.Controls.Add(this.label31);
            this.grbWAITBlock.Controls.Add(this.label30);
            this.grbWAITBlock.Controls.Add(this.label29);
            this.grbWAITBlock.Controls.Add(this.label28);
            this.grbWAITBlock.Controls.Add(this.label27);
            this.grbWAITBlock.Controls.Add(this.label26);
            this.grbWAITBlock.Controls.Add(this.label25);
            this.grbWAITBlock.Controls.Add(this.label35);
            this.grbWAITBlock.Location = new System.Drawing.Point(10, 20);
            this.grbWAITBlock.Name = "grbWAITBlock";
            this.grbWAITBlock.Size = new System.Drawing.Size(966, 85);
            this.grbWAITBlock.TabStop = false;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(10, 20);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(88, 25);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(100, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(55, 25);
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(595, 20);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(55, 25);
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(540, 20);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(55, 25);
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(485, 20);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(55, 25);
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(320, 20);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(55, 25);
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(430, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(55, 25);
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(375, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(55, 25);
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(265, 20);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(55, 25);
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(210, 20);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(55, 25);
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(155, 20);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(55, 25);
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BL_WAITValueName
            // 
            this.BL_WAITValueName.Location = new System.Drawing.Point(10, 45);
            this.BL_WAITValueName.Name = "BL_WAITValueName";
            this.BL_WAITValueName.Size = new System.Drawing.Size(88, 25);
            // 
            // gridViewWAITBlock
            // 
            this.gridViewWAITBlock.Location = new System.Drawing.Point(100, 45);
            this.gridViewWAITBlock.Name = "gridViewWAITBlock";
            this.gridViewWAITBlock.Size = new System.Drawing.Size(550, 25);
            this.gridViewWAITBlock.AllowUserToAddRows = false;
            this.gridViewWAITBlock.AllowUserToDeleteRows = false;
            this.gridViewWAITBlock.AllowUserToResizeColumns = false;
            this.gridViewWAITBlock.AllowUserToResizeRows = false;
            this.gridViewWAITBlock.ColumnHeadersVisible = false;
            this.gridViewWAITBlock.RowHeadersVisible = false;
            this.gridViewWAITBlock.ReadOnly = true;
            this.gridViewWAITBlock.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridViewWAITBlock.BackgroundColor = System.Drawing.Color.FromArgb(186, 215, 166);
            // 
            // grbAlarmBlockSet
            // 
            this.grbAlarmBlockSet.Controls.Add(this.grbEVTBlock);
            this.grbAlarmBlockSet.Location = new System.Drawing.Point(6, 56);
            this.grbAlarmBlockSet.Name = "grbAlarmBlockSet";
            this.grbAlarmBlockSet.Size = new System.Drawing.Size(986, 300);
            this.grbAlarmBlockSet.Visible = false;
            this.grbAlarmBlockSet.TabStop = false;
            // 
            // grbEVTBlock
            // 
            this.grbEVTBlock.Controls.Add(this.gridViewEVTBlock);
            this.grbEVTBlock.Controls.Add(this.BL_A400Name);
            this.grbEVTBlock.Controls.Add(this.BL_A300Name);
            this.grbEVTBlock.Controls.Add(this.BL_A200Name);
            this.grbEVTBlock.Controls.Add(this.BL_A100Name);
            this.grbEVTBlock.Controls.Add(this.label14);
            this.grbEVTBlock.Controls.Add(this.label13);
            this.grbEVTBlock.Controls.Add(this.label12);
            this.grbEVTBlock.Controls.Add(this.label11);
            this.grbEVTBlock.Controls.Add(this.label10);
            this.grbEVTBlock.Controls.Add(this.label9);
            this.grbEVTBlock.Controls.Add(this.label8);
            this.grbEVTBlock.Controls.Add(this.label7);
            this.grbEVTBlock.Controls.Add(this.label6);
            this.grbEVTBlock.Controls.Add(this.label5);
            this.grbEVTBlock.Controls.Add(this.label36);
            this.grbEVTBlock.Location = new System.Drawing.Point(10, 20);
            this.grbEVTBlock.Name = "grbEVTBlock";
            this.grbEVTBlock.Size = new System.Drawing.Size(966, 160);
            this.grbEVTBlock.TabStop = false;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(10, 20);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(88, 25);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(100, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 25);
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(595, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 25);
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(540, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 25);
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(485, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 25);
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(320, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 25);
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(430, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 25);
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(375, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 25);
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(265, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 25);
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(210, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 25);
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(155, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 25);
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BL_A100Name
            // 
            this.BL_A100Name.Location = new System.Drawing.Point(10, 45);
            this.BL_A100Name.Name = "BL_A100Name";
            this.BL_A100Name.Size = new System.Drawing.Size(88, 25);
            // 
            // BL_A200Name
            // 
            this.BL_A200Name.Location = new System.Drawing.Point(10, 70);
            this.BL_A200Name.Name = "BL_A200Name";
            this.BL_A200Name.Size = new System.Drawing.Size(88, 25);
            // 
            // BL_A300Name
            // 
            this.BL_A300Name.Location = new System.Drawing.Point(10, 95);
            this.BL_A300Name.Name = "BL_A300Name";
            this.BL_A300Name.Size = new System.Drawing.Size(88, 25);
            // 
            // BL_A400Name
            // 
            this.BL_A400Name.Location = new System.Drawing.Point(10, 120);
            this.BL_A400Name.Name = "BL_A400Name";
            this.BL_A400Name.Size = new System.Drawing.Size(88, 25);
            // 
            // gridViewEVTBlock
            // 
            this.gridViewEVTBlock.Location = new System.Drawing.Point(100, 45);
            this.gridViewEVTBlock.Name = "gridViewEVTBlock";
            this.gridViewEVTBlock.Size = new System.Drawing.Size(550, 100);
            this.gridViewEVTBlock.AllowUserToAddRows = false;
            this.gridViewEVTBlock.AllowUserToDeleteRows = false;
            this.gridViewEVTBlock.AllowUserToResizeColumns = false;
            this.gridViewEVTBlock.AllowUserToResizeRows = false;
            this.gridViewEVTBlock.ColumnHeadersVisible = false;
            this.gridViewEVTBlock.RowHeadersVisible = false;
            this.gridViewEVTBlock.ReadOnly = true;
            this.gridViewEVTBlock.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridViewEVTBlock.BackgroundColor = System.Drawing.Color.FromArgb(186, 215, 166);
            // 
            // grbOutputBlockSet
            // 
            this.grbOutputBlockSet.Controls.Add(this.grbOUTBlock);
            this.grbOutputBlockSet.Location = new System.Drawing.Point(6, 56);
            this.grbOutputBlockSet.Name = "grbOutputBlockSet";
            this.grbOutputBlockSet.Size = new System.Drawing.Size(986, 300);
            this.grbOutputBlockSet.Visible = false;
            this.grbOutputBlockSet.TabStop = false;
            // 
            // grbOUTBlock
            // 
            this.grbOUTBlock.Controls.Add(this.gridViewOUTBlock);
            this.grbOUTBlock.Controls.Add(this.BL_O2LName);
            this.grbOUTBlock.Controls.Add(this.BL_O2HName);
            this.grbOUTBlock.Controls.Add(this.BL_O1RTName);
            this.grbOUTBlock.Controls.Add(this.BL_O1LName);
            this.grbOUTBlock.Controls.Add(this.BL_O1HName);
            this.grbOUTBlock.Controls.Add(this.label24);
            this.grbOUTBlock.Controls.Add(this.label23);
            this.grbOUTBlock.Controls.Add(this.label22);
            this.grbOUTBlock.Controls.Add(this.label21);
            this.grbOUTBlock.Controls.Add(this.label20);
            this.grbOUTBlock.Controls.Add(this.label19);
            this.grbOUTBlock.Controls.Add(this.label18);
            this.grbOUTBlock.Controls.Add(this.label17);
            this.grbOUTBlock.Controls.Add(this.label16);
            this.grbOUTBlock.Controls.Add(this.label15);
            this.grbOUTBlock.Controls.Add(this.label37);
            this.grbOUTBlock.Location = new System.Drawing.Point(10, 20);
            this.grbOUTBlock.Name = "grbOUTBlock";
            this.grbOUTBlock.Size = new System.Drawing.Size(966, 185);
            this.grbOUTBlock.TabStop = false;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(10, 20);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(88, 25);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(100, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 25);
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(595, 20);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 25);
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(540, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 25);
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(485, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 25);
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(320, 20);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 25);
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(430, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(55, 25);
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(375, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(55, 25);
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(265, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(55, 25);
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(210, 20);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(55, 25);
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(155, 20);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(55, 25);
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BL_O1HName
            // 
            this.BL_O1HName.Location = new System.Drawing.Point(10, 45);
            this.BL_O1HName.Name = "BL_O1HName";
            this.BL_O1HName.Size = new System.Drawing.Size(88, 25);
            // 
            // BL_O1LName
            // 
            this.BL_O1LName.Location = new System.Drawing.Point(10, 70);
            this.BL_O1LName.Name = "BL_O1LName";
            this.BL_O1LName.Size = new System.Drawing.Size(88, 25);
            // 
            // BL_O1RTName
            // 
            this.BL_O1RTName.Location = new System.Drawing.Point(10, 95);
            this.BL_O1RTName.Name = "BL_O1RTName";
            this.BL_O1RTName.Size = new System.Drawing.Size(88, 25);
            // 
            // BL_O2HName
            // 
            this.BL_O2HName.Location = new System.Drawing.Point(10, 120);
            this.BL_O2HName.Name = "BL_O2HName";
            this.BL_O2HName.Size = new System.Drawing.Size(88, 25);
            // 
            // BL_O2LName
            // 
            this.BL_O2LName.Location = new System.Drawing.Point(10, 145);
            this.BL_O2LName.Name = "BL_O2LName";
            this.BL_O2LName.Size = new System.Drawing.Size(88, 25);
            // 
            // gridViewOUTBlock
            // 
            this.gridViewOUTBlock.Location = new System.Drawing.Point(100, 45);
            this.gridViewOUTBlock.Name = "gridViewOUTBlock";
            this.gridViewOUTBlock.Size = new System.Drawing.Size(550, 125);
            this.gridViewOUTBlock.AllowUserToAddRows = false;
            this.gridViewOUTBlock.AllowUserToDeleteRows = false;
            this.gridViewOUTBlock.AllowUserToResizeColumns = false;
            this.gridViewOUTBlock.AllowUserToResizeRows = false;
            this.gridViewOUTBlock.ColumnHeadersVisible = false;
            this.gridViewOUTBlock.RowHeadersVisible = false;
            this.gridViewOUTBlock.ReadOnly = true;
            this.gridViewOUTBlock.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridViewOUTBlock.BackgroundColor = System.Drawing.Color.FromArgb(186, 215, 166);
            // 
            // grbTSBlockSet
            // 
            this.grbTSBlockSet.Controls.Add(this.grbTSBlock);
            this.grbTSBlockSet.Location = new System.Drawing.Point(6, 56);
            this.grbTSBlockSet.Name = "grbTSBlockSet";
            this.grbTSBlockSet.Size = new System.Drawing.Size(986, 300);
            this.grbTSBlockSet.Visible = false;
            this.grbTSBlockSet.TabStop = false;
            // 
            // grbTSBlock
            // 
            this.grbTSBlock.Controls.Add(this.gridViewTSBlock);
            this.grbTSBlock.Controls.Add(this.BL_TSON);
            this.grbTSBlock.Controls.Add(this.BL_TSOFF);
            this.grbTSBlock.Controls.Add(this.label38);
            this.grbTSBlock.Location = new System.Drawing.Point(10, 20);
            this.grbTSBlock.Name = "grbTSBlock";
            this.grbTSBlock.Size = new System.Drawing.Size(966, 110);
            this.grbTSBlock.TabStop = false;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(10, 20);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(88, 25);
            // 
            // BL_TSOFF
            // 
            this.BL_TSOFF.Location = new System.Drawing.Point(10, 45);
            this.BL_TSOFF.Name = "BL_TSOFF";
            this.BL_TSOFF.Size = new System.Drawing.Size(88, 25);
            // 
            // BL_TSON
            // 
            this.BL_TSON.Location = new System.Drawing.Point(10, 70);
            this.BL_TSON.Name = "BL_TSON";
            this.BL_TSON.Size = new System.Drawing.Size(88, 25);
            // 
            // gridViewTSBlock
            // 
            this.gridViewTSBlock.Location = new System.Drawing.Point(100, 45);
            this.gridViewTSBlock.Name = "gridViewTSBlock";
            this.gridViewTSBlock.Size = new System.Drawing.Size(720, 50);
            this.gridViewTSBlock.AllowUserToAddRows = false;
            this.gridViewTSBlock.AllowUserToDeleteRows = false;
            this.gridViewTSBlock.AllowUserToResizeColumns = false;
            this.gridViewTSBlock.AllowUserToResizeRows = false;
            this.gridViewTSBlock.ColumnHeadersVisible = false;
            this.gridViewTSBlock.RowHeadersVisible = false;
            this.gridViewTSBlock.ReadOnly = true;
            this.gridViewTSBlock.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridViewTSBlock.BackgroundColor = System.Drawing.Color.FromArgb(186, 215, 166);
            // 
            // tmRefresh
            // 
            this.tmRefresh.Interval = 500;
            this.tmRefresh.Tick += new System.EventHandler(this.tmRefresh_Tick);
            // 
            // tm3s
            // 
            this.tm3s.Interval = 3000;
            this.tm3s.Tick += new System.EventHandler(this.tm3s_Tick_1);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // formSubDisp_Set_New
            // 
            this.BackColor = System.Drawing.Color.FromArgb(186, 215, 166);
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.tabPattern);
            this.Controls.Add(this.lblmError);
            this.Controls.Add(this.lblReadStatus);
            this.Controls.Add(this.PT_cmbName);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.MenuStrip1);
            this.MainMenuStrip = this.MenuStrip1;
            this.Name = "formSubDisp_Set_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formSubDisp_Set_New_FormClosing);
            this.Load += new System.EventHandler(this.formSubDisp_Set_New_Load);
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPIDBlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWAITBlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEVTBlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOUTBlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTSBlock)).EndInit();
            this.tabPattern.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.grbTS.ResumeLayout(false);
            this.grbAlarmSet.ResumeLayout(false);
            this.grbInputSet.ResumeLayout(false);
            this.grbOutSet.ResumeLayout(false);
            this.grbPIDSet.ResumeLayout(false);
            this.grbTransSet.ResumeLayout(false);
            this.grbOtherSet.ResumeLayout(false);
            this.grbEVT1.ResumeLayout(false);
            this.grbEVT2.ResumeLayout(false);
            this.grbEVT3.ResumeLayout(false);
            this.grbEVT4.ResumeLayout(false);
            this.grbLoopAlarm.ResumeLayout(false);
            this.grbInput.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.grbOUT.ResumeLayout(false);
            this.grbPID.ResumeLayout(false);
            this.grbTrans.ResumeLayout(false);
            this.grbOther1.ResumeLayout(false);
            this.grbOther2.ResumeLayout(false);
            this.grbPIDBlockSet.ResumeLayout(false);
            this.grbPIDBlock.ResumeLayout(false);
            this.grbWaitBlockSet.ResumeLayout(false);
            this.grbWAITBlock.ResumeLayout(false);
            this.grbAlarmBlockSet.ResumeLayout(false);
            this.grbEVTBlock.ResumeLayout(false);
            this.grbOutputBlockSet.ResumeLayout(false);
            this.grbOUTBlock.ResumeLayout(false);
            this.grbTSBlockSet.ResumeLayout(false);
            this.grbTSBlock.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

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
