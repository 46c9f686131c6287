namespace DORVEREN
{
    partial class tabSingleChannel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tabSingleChannel));
            this.lblErrDisp = new System.Windows.Forms.Label();
            this.lblGrpMax = new System.Windows.Forms.Label();
            this.lblSTEP = new System.Windows.Forms.Label();
            this.OC_lblSTEPName = new System.Windows.Forms.Label();
            this.lblPTN = new System.Windows.Forms.Label();
            this.OC_lblPTNName = new System.Windows.Forms.Label();
            this.cmbEqName = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.lblPatternLinkN = new System.Windows.Forms.Label();
            this.lblPatternLinkV = new System.Windows.Forms.Label();
            this.lblGrpMin = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lblChartUnit = new System.Windows.Forms.Label();
            this._ucGraph = new uctPTNGuide();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.timer2s = new System.Windows.Forms.Timer(this.components);
            this.btnPID = new System.Windows.Forms.Button();
            this.btnEVT = new System.Windows.Forms.Button();
            this.btnOUT = new System.Windows.Forms.Button();
            this.btnWAIT = new System.Windows.Forms.Button();
            this.btnTS = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblSVHOLD = new System.Windows.Forms.Label();
            this.btnHOLD = new BlinkButton();
            this.lblTS8 = new System.Windows.Forms.Label();
            this.lblTS7 = new System.Windows.Forms.Label();
            this.lblTS6 = new System.Windows.Forms.Label();
            this.lblTS5 = new System.Windows.Forms.Label();
            this.lblTS4 = new System.Windows.Forms.Label();
            this.lblTS3 = new System.Windows.Forms.Label();
            this.lblTS2 = new System.Windows.Forms.Label();
            this.lblTS1 = new System.Windows.Forms.Label();
            this.lblWAIT = new System.Windows.Forms.Label();
            this.lblLP = new System.Windows.Forms.Label();
            this.lblEVT4 = new System.Windows.Forms.Label();
            this.lblEVT3 = new System.Windows.Forms.Label();
            this.lblMV2L = new System.Windows.Forms.Label();
            this.btnRUN = new System.Windows.Forms.Button();
            this.btnSTOP = new System.Windows.Forms.Button();
            this.btnAT = new BlinkButton();
            this.lblMV1L = new System.Windows.Forms.Label();
            this.lblEVT2 = new System.Windows.Forms.Label();
            this.lblEVT1 = new System.Windows.Forms.Label();
            this.btnAUTO = new System.Windows.Forms.Button();
            this.numMV = new System.Windows.Forms.NumericUpDown();
            this.btnBADV = new System.Windows.Forms.Button();
            this.btnADV = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.grbMV1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.prgMV1 = new System.Windows.Forms.ProgressBar();
            this.lblMV1V = new System.Windows.Forms.Label();
            this.OC_lblMV1T = new System.Windows.Forms.Label();
            this.lblPrgBar1_50 = new System.Windows.Forms.Label();
            this.lblPrgBar1_0 = new System.Windows.Forms.Label();
            this.lblPrgBar1_100 = new System.Windows.Forms.Label();
            this.grbMV2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.prgMV2 = new System.Windows.Forms.ProgressBar();
            this.lblMV2V = new System.Windows.Forms.Label();
            this.OC_lblMV2T = new System.Windows.Forms.Label();
            this.lblPrgBar2_50 = new System.Windows.Forms.Label();
            this.lblPrgBar2_100 = new System.Windows.Forms.Label();
            this.lblPrgBar2_0 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblSVTani = new System.Windows.Forms.Label();
            this.lblTimeTani = new System.Windows.Forms.Label();
            this.lblPVTani = new System.Windows.Forms.Label();
            this.lblSVName = new System.Windows.Forms.Label();
            this.lblPVName = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblTime_Main = new System.Windows.Forms.Label();
            this.lblSV = new BlinkLabel();
            this.lblPV = new System.Windows.Forms.Label();
            this.btnTIME = new System.Windows.Forms.Button();
            this.grbTS = new System.Windows.Forms.GroupBox();
            this.Label85 = new System.Windows.Forms.Label();
            this.Label84 = new System.Windows.Forms.Label();
            this.Label53 = new System.Windows.Forms.Label();
            this.lblTS8ON = new System.Windows.Forms.Label();
            this.lblTS7ON = new System.Windows.Forms.Label();
            this.lblTS6ON = new System.Windows.Forms.Label();
            this.lblTS5ON = new System.Windows.Forms.Label();
            this.lblTS4ON = new System.Windows.Forms.Label();
            this.lblTS3ON = new System.Windows.Forms.Label();
            this.lblTS2ON = new System.Windows.Forms.Label();
            this.lblTS1ON = new System.Windows.Forms.Label();
            this.lblTS8OFF = new System.Windows.Forms.Label();
            this.lblTS7OFF = new System.Windows.Forms.Label();
            this.lblTS6OFF = new System.Windows.Forms.Label();
            this.lblTS5OFF = new System.Windows.Forms.Label();
            this.lblTS4OFF = new System.Windows.Forms.Label();
            this.lblTS3OFF = new System.Windows.Forms.Label();
            this.lblTS2OFF = new System.Windows.Forms.Label();
            this.lblTS1OFF = new System.Windows.Forms.Label();
            this.lblTS8No = new System.Windows.Forms.Label();
            this.lblTS7No = new System.Windows.Forms.Label();
            this.lblTS6No = new System.Windows.Forms.Label();
            this.lblTS5No = new System.Windows.Forms.Label();
            this.lblTS4No = new System.Windows.Forms.Label();
            this.lblTS3No = new System.Windows.Forms.Label();
            this.lblTS2No = new System.Windows.Forms.Label();
            this.lblTS1No = new System.Windows.Forms.Label();
            this.lblTS8Name = new System.Windows.Forms.Label();
            this.lblTS7Name = new System.Windows.Forms.Label();
            this.lblTS6Name = new System.Windows.Forms.Label();
            this.lblTS5Name = new System.Windows.Forms.Label();
            this.lblTS4Name = new System.Windows.Forms.Label();
            this.lblTS3Name = new System.Windows.Forms.Label();
            this.lblTS2Name = new System.Windows.Forms.Label();
            this.lblTS1Name = new System.Windows.Forms.Label();
            this.grbEVT = new System.Windows.Forms.GroupBox();
            this.lblAlmAH4 = new System.Windows.Forms.Label();
            this.lblAlmA4 = new System.Windows.Forms.Label();
            this.lblAlmAH3 = new System.Windows.Forms.Label();
            this.lblAlmA3 = new System.Windows.Forms.Label();
            this.lblAlmAH2 = new System.Windows.Forms.Label();
            this.lblAlmA2 = new System.Windows.Forms.Label();
            this.lblAlmAH1 = new System.Windows.Forms.Label();
            this.lblAlmA1 = new System.Windows.Forms.Label();
            this.lblAlmNo = new System.Windows.Forms.Label();
            this.lblAlmAH4N = new System.Windows.Forms.Label();
            this.lblAlmA4Name = new System.Windows.Forms.Label();
            this.lblAlmAH3N = new System.Windows.Forms.Label();
            this.lblAlmA3Name = new System.Windows.Forms.Label();
            this.lblAlmAH2N = new System.Windows.Forms.Label();
            this.lblAlmA2Name = new System.Windows.Forms.Label();
            this.lblAlmAH1N = new System.Windows.Forms.Label();
            this.lblAlmA1Name = new System.Windows.Forms.Label();
            this.lblAlmNoName = new System.Windows.Forms.Label();
            this.grbPID = new System.Windows.Forms.GroupBox();
            this.lblPidPb = new System.Windows.Forms.Label();
            this.lblPidARW = new System.Windows.Forms.Label();
            this.lblPidD = new System.Windows.Forms.Label();
            this.lblPidI = new System.Windows.Forms.Label();
            this.lblPidP = new System.Windows.Forms.Label();
            this.lblPidNo = new System.Windows.Forms.Label();
            this.lblPidPbName = new System.Windows.Forms.Label();
            this.lblPidARWName = new System.Windows.Forms.Label();
            this.lblPidDName = new System.Windows.Forms.Label();
            this.lblPidIName = new System.Windows.Forms.Label();
            this.lblPidPName = new System.Windows.Forms.Label();
            this.lblPidNoName = new System.Windows.Forms.Label();
            this.grbWAIT = new System.Windows.Forms.GroupBox();
            this.lblWaitWAIT = new System.Windows.Forms.Label();
            this.lblWaitNo = new System.Windows.Forms.Label();
            this.lblWaitWAITName = new System.Windows.Forms.Label();
            this.lblWaitNoName = new System.Windows.Forms.Label();
            this.grbOUT = new System.Windows.Forms.GroupBox();
            this.lblOutOLLB = new System.Windows.Forms.Label();
            this.lblOutOLHB = new System.Windows.Forms.Label();
            this.lblOutOLLBName = new System.Windows.Forms.Label();
            this.lblOutOLHBName = new System.Windows.Forms.Label();
            this.lblOutORAT = new System.Windows.Forms.Label();
            this.lblOutOLL = new System.Windows.Forms.Label();
            this.lblOutOLH = new System.Windows.Forms.Label();
            this.lblOUTNo = new System.Windows.Forms.Label();
            this.lblOutORATName = new System.Windows.Forms.Label();
            this.lblOutOLLName = new System.Windows.Forms.Label();
            this.lblOutOLHName = new System.Windows.Forms.Label();
            this.lblOUTNoName = new System.Windows.Forms.Label();
            this.grbTime = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblTimeST15 = new System.Windows.Forms.Label();
            this.lblTimeST14 = new System.Windows.Forms.Label();
            this.lblTimeST13 = new System.Windows.Forms.Label();
            this.lblTimeST12 = new System.Windows.Forms.Label();
            this.lblTimeST11 = new System.Windows.Forms.Label();
            this.lblTimeST10 = new System.Windows.Forms.Label();
            this.lblTimeST9 = new System.Windows.Forms.Label();
            this.lblTimeST8 = new System.Windows.Forms.Label();
            this.lblTimeST7 = new System.Windows.Forms.Label();
            this.lblTimeST6 = new System.Windows.Forms.Label();
            this.lblTimeST5 = new System.Windows.Forms.Label();
            this.lblTimeST4 = new System.Windows.Forms.Label();
            this.lblTimeST3 = new System.Windows.Forms.Label();
            this.lblTimeST2 = new System.Windows.Forms.Label();
            this.lblTimeST1 = new System.Windows.Forms.Label();
            this.lblTimeST0 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMV)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.grbMV1.SuspendLayout();
            this.grbMV2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grbTS.SuspendLayout();
            this.grbEVT.SuspendLayout();
            this.grbPID.SuspendLayout();
            this.grbWAIT.SuspendLayout();
            this.grbOUT.SuspendLayout();
            this.grbTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblErrDisp
            // 
            this.lblErrDisp.BackColor = System.Drawing.Color.Red;
            this.lblErrDisp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblErrDisp, "lblErrDisp");
            this.lblErrDisp.ForeColor = System.Drawing.Color.White;
            this.lblErrDisp.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.lblErrDisp.Name = "lblErrDisp";
            // 
            // lblGrpMax
            // 
            resources.ApplyResources(this.lblGrpMax, "lblGrpMax");
            this.lblGrpMax.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.lblGrpMax.Name = "lblGrpMax";
            // 
            // lblSTEP
            // 
            this.lblSTEP.BackColor = System.Drawing.Color.White;
            this.lblSTEP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblSTEP, "lblSTEP");
            this.lblSTEP.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.lblSTEP.Name = "lblSTEP";
            // 
            // OC_lblSTEPName
            // 
            resources.ApplyResources(this.OC_lblSTEPName, "OC_lblSTEPName");
            this.OC_lblSTEPName.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.OC_lblSTEPName.Name = "OC_lblSTEPName";
            // 
            // lblPTN
            // 
            this.lblPTN.BackColor = System.Drawing.Color.White;
            this.lblPTN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPTN, "lblPTN");
            this.lblPTN.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.lblPTN.Name = "lblPTN";
            this.lblPTN.Click += new System.EventHandler(this.lblPTN_Click);
            // 
            // OC_lblPTNName
            // 
            resources.ApplyResources(this.OC_lblPTNName, "OC_lblPTNName");
            this.OC_lblPTNName.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.OC_lblPTNName.Name = "OC_lblPTNName";
            // 
            // cmbEqName
            // 
            this.cmbEqName.BackColor = System.Drawing.SystemColors.Window;
            this.cmbEqName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbEqName, "cmbEqName");
            this.cmbEqName.Name = "cmbEqName";
            this.cmbEqName.SelectedIndexChanged += new System.EventHandler(this.cmbEqName_SelectedIndexChanged);
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.Label1.Name = "Label1";
            // 
            // lblPatternLinkN
            // 
            resources.ApplyResources(this.lblPatternLinkN, "lblPatternLinkN");
            this.lblPatternLinkN.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.lblPatternLinkN.Name = "lblPatternLinkN";
            // 
            // lblPatternLinkV
            // 
            this.lblPatternLinkV.BackColor = System.Drawing.Color.White;
            this.lblPatternLinkV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPatternLinkV, "lblPatternLinkV");
            this.lblPatternLinkV.Name = "lblPatternLinkV";
            // 
            // lblGrpMin
            // 
            resources.ApplyResources(this.lblGrpMin, "lblGrpMin");
            this.lblGrpMin.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.lblGrpMin.Name = "lblGrpMin";
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox8.Controls.Add(this.lblChartUnit);
            this.groupBox8.Controls.Add(this.lblGrpMax);
            this.groupBox8.Controls.Add(this.lblErrDisp);
            this.groupBox8.Controls.Add(this.lblGrpMin);
            this.groupBox8.Controls.Add(this._ucGraph);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // lblChartUnit
            // 
            resources.ApplyResources(this.lblChartUnit, "lblChartUnit");
            this.lblChartUnit.Name = "lblChartUnit";
            this.lblChartUnit.UseCompatibleTextRendering = true;
            // 
            // _ucGraph
            // 
            this._ucGraph.DnScale = 0F;
            resources.ApplyResources(this._ucGraph, "_ucGraph");
            this._ucGraph.Name = "_ucGraph";
            this._ucGraph.pColor = System.Drawing.Color.Empty;
            this._ucGraph.UpScale = 0F;
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            this.groupBox9.Controls.Add(this.label2);
            this.groupBox9.Controls.Add(this.lblPatternLinkV);
            this.groupBox9.Controls.Add(this.lblPatternLinkN);
            this.groupBox9.Controls.Add(this.lblSTEP);
            this.groupBox9.Controls.Add(this.OC_lblSTEPName);
            this.groupBox9.Controls.Add(this.lblPTN);
            this.groupBox9.Controls.Add(this.OC_lblPTNName);
            this.groupBox9.Controls.Add(this.cmbEqName);
            this.groupBox9.Controls.Add(this.Label1);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // timer2s
            // 
            this.timer2s.Interval = 2000;
            this.timer2s.Tick += new System.EventHandler(this.timer2s_Tick);
            // 
            // btnPID
            // 
            resources.ApplyResources(this.btnPID, "btnPID");
            this.btnPID.Name = "btnPID";
            this.btnPID.UseVisualStyleBackColor = true;
            this.btnPID.Click += new System.EventHandler(this.displaybtn_Click);
            // 
            // btnEVT
            // 
            resources.ApplyResources(this.btnEVT, "btnEVT");
            this.btnEVT.Name = "btnEVT";
            this.btnEVT.UseVisualStyleBackColor = true;
            this.btnEVT.Click += new System.EventHandler(this.displaybtn_Click);
            // 
            // btnOUT
            // 
            resources.ApplyResources(this.btnOUT, "btnOUT");
            this.btnOUT.Name = "btnOUT";
            this.btnOUT.UseVisualStyleBackColor = true;
            this.btnOUT.Click += new System.EventHandler(this.displaybtn_Click);
            // 
            // btnWAIT
            // 
            resources.ApplyResources(this.btnWAIT, "btnWAIT");
            this.btnWAIT.Name = "btnWAIT";
            this.btnWAIT.UseVisualStyleBackColor = true;
            this.btnWAIT.Click += new System.EventHandler(this.displaybtn_Click);
            // 
            // btnTS
            // 
            resources.ApplyResources(this.btnTS, "btnTS");
            this.btnTS.Name = "btnTS";
            this.btnTS.UseVisualStyleBackColor = true;
            this.btnTS.Click += new System.EventHandler(this.displaybtn_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblSVHOLD);
            this.groupBox2.Controls.Add(this.btnHOLD);
            this.groupBox2.Controls.Add(this.lblTS8);
            this.groupBox2.Controls.Add(this.lblTS7);
            this.groupBox2.Controls.Add(this.lblTS6);
            this.groupBox2.Controls.Add(this.lblTS5);
            this.groupBox2.Controls.Add(this.lblTS4);
            this.groupBox2.Controls.Add(this.lblTS3);
            this.groupBox2.Controls.Add(this.lblTS2);
            this.groupBox2.Controls.Add(this.lblTS1);
            this.groupBox2.Controls.Add(this.lblWAIT);
            this.groupBox2.Controls.Add(this.lblLP);
            this.groupBox2.Controls.Add(this.lblEVT4);
            this.groupBox2.Controls.Add(this.lblEVT3);
            this.groupBox2.Controls.Add(this.lblMV2L);
            this.groupBox2.Controls.Add(this.btnRUN);
            this.groupBox2.Controls.Add(this.btnSTOP);
            this.groupBox2.Controls.Add(this.btnAT);
            this.groupBox2.Controls.Add(this.lblMV1L);
            this.groupBox2.Controls.Add(this.lblEVT2);
            this.groupBox2.Controls.Add(this.lblEVT1);
            this.groupBox2.Controls.Add(this.btnAUTO);
            this.groupBox2.Controls.Add(this.numMV);
            this.groupBox2.Controls.Add(this.btnBADV);
            this.groupBox2.Controls.Add(this.btnADV);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // lblSVHOLD
            // 
            this.lblSVHOLD.BackColor = System.Drawing.Color.White;
            this.lblSVHOLD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblSVHOLD, "lblSVHOLD");
            this.lblSVHOLD.Name = "lblSVHOLD";
            // 
            // btnHOLD
            // 
            this.btnHOLD.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnHOLD, "btnHOLD");
            this.btnHOLD.Name = "btnHOLD";
            this.btnHOLD.UseVisualStyleBackColor = false;
            this.btnHOLD.Click += new System.EventHandler(this.btnHOLD_Click);
            // 
            // lblTS8
            // 
            this.lblTS8.BackColor = System.Drawing.Color.White;
            this.lblTS8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS8, "lblTS8");
            this.lblTS8.Name = "lblTS8";
            // 
            // lblTS7
            // 
            this.lblTS7.BackColor = System.Drawing.Color.White;
            this.lblTS7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS7, "lblTS7");
            this.lblTS7.Name = "lblTS7";
            // 
            // lblTS6
            // 
            this.lblTS6.BackColor = System.Drawing.Color.White;
            this.lblTS6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS6, "lblTS6");
            this.lblTS6.Name = "lblTS6";
            // 
            // lblTS5
            // 
            this.lblTS5.BackColor = System.Drawing.Color.White;
            this.lblTS5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS5, "lblTS5");
            this.lblTS5.Name = "lblTS5";
            // 
            // lblTS4
            // 
            this.lblTS4.BackColor = System.Drawing.Color.White;
            this.lblTS4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS4, "lblTS4");
            this.lblTS4.Name = "lblTS4";
            // 
            // lblTS3
            // 
            this.lblTS3.BackColor = System.Drawing.Color.White;
            this.lblTS3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS3, "lblTS3");
            this.lblTS3.Name = "lblTS3";
            // 
            // lblTS2
            // 
            this.lblTS2.BackColor = System.Drawing.Color.White;
            this.lblTS2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS2, "lblTS2");
            this.lblTS2.Name = "lblTS2";
            // 
            // lblTS1
            // 
            this.lblTS1.BackColor = System.Drawing.Color.White;
            this.lblTS1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS1, "lblTS1");
            this.lblTS1.Name = "lblTS1";
            // 
            // lblWAIT
            // 
            this.lblWAIT.BackColor = System.Drawing.Color.White;
            this.lblWAIT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblWAIT, "lblWAIT");
            this.lblWAIT.Name = "lblWAIT";
            // 
            // lblLP
            // 
            this.lblLP.BackColor = System.Drawing.Color.White;
            this.lblLP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblLP, "lblLP");
            this.lblLP.Name = "lblLP";
            // 
            // lblEVT4
            // 
            this.lblEVT4.BackColor = System.Drawing.Color.White;
            this.lblEVT4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblEVT4, "lblEVT4");
            this.lblEVT4.Name = "lblEVT4";
            // 
            // lblEVT3
            // 
            this.lblEVT3.BackColor = System.Drawing.Color.White;
            this.lblEVT3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblEVT3, "lblEVT3");
            this.lblEVT3.Name = "lblEVT3";
            // 
            // lblMV2L
            // 
            this.lblMV2L.BackColor = System.Drawing.Color.White;
            this.lblMV2L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblMV2L, "lblMV2L");
            this.lblMV2L.Name = "lblMV2L";
            // 
            // btnRUN
            // 
            this.btnRUN.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnRUN, "btnRUN");
            this.btnRUN.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.btnRUN.Name = "btnRUN";
            this.btnRUN.Tag = "1";
            this.btnRUN.UseVisualStyleBackColor = false;
            this.btnRUN.Click += new System.EventHandler(this.btnRUN_Click_1);
            // 
            // btnSTOP
            // 
            this.btnSTOP.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnSTOP, "btnSTOP");
            this.btnSTOP.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.btnSTOP.Name = "btnSTOP";
            this.btnSTOP.Tag = "2";
            this.btnSTOP.UseVisualStyleBackColor = false;
            this.btnSTOP.Click += new System.EventHandler(this.btnSTOP_Click_1);
            // 
            // btnAT
            // 
            this.btnAT.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnAT, "btnAT");
            this.btnAT.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.btnAT.Name = "btnAT";
            this.btnAT.Tag = "0";
            this.btnAT.UseVisualStyleBackColor = false;
            this.btnAT.Click += new System.EventHandler(this.btnAT_Click_1);
            // 
            // lblMV1L
            // 
            this.lblMV1L.BackColor = System.Drawing.Color.White;
            this.lblMV1L.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblMV1L, "lblMV1L");
            this.lblMV1L.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.lblMV1L.Name = "lblMV1L";
            // 
            // lblEVT2
            // 
            this.lblEVT2.BackColor = System.Drawing.Color.White;
            this.lblEVT2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblEVT2, "lblEVT2");
            this.lblEVT2.Name = "lblEVT2";
            // 
            // lblEVT1
            // 
            this.lblEVT1.BackColor = System.Drawing.Color.White;
            this.lblEVT1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblEVT1, "lblEVT1");
            this.lblEVT1.Name = "lblEVT1";
            // 
            // btnAUTO
            // 
            this.btnAUTO.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnAUTO, "btnAUTO");
            this.btnAUTO.Name = "btnAUTO";
            this.btnAUTO.Tag = "6";
            this.btnAUTO.UseVisualStyleBackColor = false;
            this.btnAUTO.Click += new System.EventHandler(this.btnAUTO_Click);
            // 
            // numMV
            // 
            this.numMV.DecimalPlaces = 1;
            resources.ApplyResources(this.numMV, "numMV");
            this.numMV.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numMV.Maximum = new decimal(new int[] {
            105,
            0,
            0,
            0});
            this.numMV.Minimum = new decimal(new int[] {
            105,
            0,
            0,
            -2147483648});
            this.numMV.Name = "numMV";
            this.numMV.ReadOnly = true;
            this.numMV.Tag = "7";
            this.numMV.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numMV.ValueChanged += new System.EventHandler(this.numMV_ValueChanged_1);
            this.numMV.Click += new System.EventHandler(this.numMV_Click);
            this.numMV.DoubleClick += new System.EventHandler(this.numMV_DoubleClick);
            this.numMV.Validated += new System.EventHandler(this.numMV_Validated);
            // 
            // btnBADV
            // 
            this.btnBADV.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnBADV, "btnBADV");
            this.btnBADV.Name = "btnBADV";
            this.btnBADV.Tag = "4";
            this.btnBADV.UseVisualStyleBackColor = false;
            this.btnBADV.Click += new System.EventHandler(this.btnBADV_Click);
            // 
            // btnADV
            // 
            this.btnADV.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnADV, "btnADV");
            this.btnADV.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.btnADV.Name = "btnADV";
            this.btnADV.Tag = "3";
            this.btnADV.UseVisualStyleBackColor = false;
            this.btnADV.Click += new System.EventHandler(this.btnADV_Click_1);
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            this.groupBox7.Controls.Add(this.grbMV1);
            this.groupBox7.Controls.Add(this.grbMV2);
            this.groupBox7.Controls.Add(this.groupBox1);
            this.groupBox7.Controls.Add(this.btnTIME);
            this.groupBox7.Controls.Add(this.groupBox2);
            this.groupBox7.Controls.Add(this.btnTS);
            this.groupBox7.Controls.Add(this.btnWAIT);
            this.groupBox7.Controls.Add(this.btnOUT);
            this.groupBox7.Controls.Add(this.btnEVT);
            this.groupBox7.Controls.Add(this.btnPID);
            this.groupBox7.Controls.Add(this.grbTS);
            this.groupBox7.Controls.Add(this.grbEVT);
            this.groupBox7.Controls.Add(this.grbPID);
            this.groupBox7.Controls.Add(this.grbWAIT);
            this.groupBox7.Controls.Add(this.grbOUT);
            this.groupBox7.Controls.Add(this.grbTime);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // grbMV1
            // 
            this.grbMV1.Controls.Add(this.label4);
            this.grbMV1.Controls.Add(this.prgMV1);
            this.grbMV1.Controls.Add(this.lblMV1V);
            this.grbMV1.Controls.Add(this.OC_lblMV1T);
            this.grbMV1.Controls.Add(this.lblPrgBar1_50);
            this.grbMV1.Controls.Add(this.lblPrgBar1_0);
            this.grbMV1.Controls.Add(this.lblPrgBar1_100);
            resources.ApplyResources(this.grbMV1, "grbMV1");
            this.grbMV1.Name = "grbMV1";
            this.grbMV1.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // prgMV1
            // 
            resources.ApplyResources(this.prgMV1, "prgMV1");
            this.prgMV1.Name = "prgMV1";
            // 
            // lblMV1V
            // 
            this.lblMV1V.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblMV1V, "lblMV1V");
            this.lblMV1V.Name = "lblMV1V";
            // 
            // OC_lblMV1T
            // 
            resources.ApplyResources(this.OC_lblMV1T, "OC_lblMV1T");
            this.OC_lblMV1T.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.OC_lblMV1T.Name = "OC_lblMV1T";
            // 
            // lblPrgBar1_50
            // 
            resources.ApplyResources(this.lblPrgBar1_50, "lblPrgBar1_50");
            this.lblPrgBar1_50.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.lblPrgBar1_50.Name = "lblPrgBar1_50";
            // 
            // lblPrgBar1_0
            // 
            resources.ApplyResources(this.lblPrgBar1_0, "lblPrgBar1_0");
            this.lblPrgBar1_0.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.lblPrgBar1_0.Name = "lblPrgBar1_0";
            // 
            // lblPrgBar1_100
            // 
            resources.ApplyResources(this.lblPrgBar1_100, "lblPrgBar1_100");
            this.lblPrgBar1_100.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.lblPrgBar1_100.Name = "lblPrgBar1_100";
            // 
            // grbMV2
            // 
            this.grbMV2.Controls.Add(this.label3);
            this.grbMV2.Controls.Add(this.prgMV2);
            this.grbMV2.Controls.Add(this.lblMV2V);
            this.grbMV2.Controls.Add(this.OC_lblMV2T);
            this.grbMV2.Controls.Add(this.lblPrgBar2_50);
            this.grbMV2.Controls.Add(this.lblPrgBar2_100);
            this.grbMV2.Controls.Add(this.lblPrgBar2_0);
            resources.ApplyResources(this.grbMV2, "grbMV2");
            this.grbMV2.Name = "grbMV2";
            this.grbMV2.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.label3.Name = "label3";
            // 
            // prgMV2
            // 
            resources.ApplyResources(this.prgMV2, "prgMV2");
            this.prgMV2.Name = "prgMV2";
            // 
            // lblMV2V
            // 
            this.lblMV2V.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblMV2V, "lblMV2V");
            this.lblMV2V.Name = "lblMV2V";
            // 
            // OC_lblMV2T
            // 
            resources.ApplyResources(this.OC_lblMV2T, "OC_lblMV2T");
            this.OC_lblMV2T.Name = "OC_lblMV2T";
            // 
            // lblPrgBar2_50
            // 
            resources.ApplyResources(this.lblPrgBar2_50, "lblPrgBar2_50");
            this.lblPrgBar2_50.Name = "lblPrgBar2_50";
            // 
            // lblPrgBar2_100
            // 
            resources.ApplyResources(this.lblPrgBar2_100, "lblPrgBar2_100");
            this.lblPrgBar2_100.Name = "lblPrgBar2_100";
            // 
            // lblPrgBar2_0
            // 
            resources.ApplyResources(this.lblPrgBar2_0, "lblPrgBar2_0");
            this.lblPrgBar2_0.Name = "lblPrgBar2_0";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblSVTani);
            this.groupBox1.Controls.Add(this.lblTimeTani);
            this.groupBox1.Controls.Add(this.lblPVTani);
            this.groupBox1.Controls.Add(this.lblSVName);
            this.groupBox1.Controls.Add(this.lblPVName);
            this.groupBox1.Controls.Add(this.lblTime);
            this.groupBox1.Controls.Add(this.lblTime_Main);
            this.groupBox1.Controls.Add(this.lblSV);
            this.groupBox1.Controls.Add(this.lblPV);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // lblSVTani
            // 
            resources.ApplyResources(this.lblSVTani, "lblSVTani");
            this.lblSVTani.Name = "lblSVTani";
            this.lblSVTani.UseCompatibleTextRendering = true;
            // 
            // lblTimeTani
            // 
            resources.ApplyResources(this.lblTimeTani, "lblTimeTani");
            this.lblTimeTani.Name = "lblTimeTani";
            this.lblTimeTani.UseCompatibleTextRendering = true;
            // 
            // lblPVTani
            // 
            resources.ApplyResources(this.lblPVTani, "lblPVTani");
            this.lblPVTani.Name = "lblPVTani";
            this.lblPVTani.UseCompatibleTextRendering = true;
            // 
            // lblSVName
            // 
            resources.ApplyResources(this.lblSVName, "lblSVName");
            this.lblSVName.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.lblSVName.Name = "lblSVName";
            // 
            // lblPVName
            // 
            resources.ApplyResources(this.lblPVName, "lblPVName");
            this.lblPVName.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.lblPVName.Name = "lblPVName";
            // 
            // lblTime
            // 
            this.lblTime.BackColor = System.Drawing.Color.White;
            this.lblTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTime, "lblTime");
            this.lblTime.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.lblTime.Name = "lblTime";
            // 
            // lblTime_Main
            // 
            resources.ApplyResources(this.lblTime_Main, "lblTime_Main");
            this.lblTime_Main.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.lblTime_Main.Name = "lblTime_Main";
            // 
            // lblSV
            // 
            this.lblSV.BackColor = System.Drawing.Color.White;
            this.lblSV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblSV, "lblSV");
            this.lblSV.ForeColor = System.Drawing.Color.Green;
            this.lblSV.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.lblSV.Name = "lblSV";
            // 
            // lblPV
            // 
            this.lblPV.BackColor = System.Drawing.Color.White;
            this.lblPV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPV, "lblPV");
            this.lblPV.ForeColor = System.Drawing.Color.Fuchsia;
            this.lblPV.ImageKey = DORVEREN.Properties.Resources.msg065;
            this.lblPV.Name = "lblPV";
            // 
            // btnTIME
            // 
            resources.ApplyResources(this.btnTIME, "btnTIME");
            this.btnTIME.Name = "btnTIME";
            this.btnTIME.UseVisualStyleBackColor = true;
            this.btnTIME.Click += new System.EventHandler(this.displaybtn_Click);
            // 
            // grbTS
            // 
            this.grbTS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            this.grbTS.Controls.Add(this.Label85);
            this.grbTS.Controls.Add(this.Label84);
            this.grbTS.Controls.Add(this.Label53);
            this.grbTS.Controls.Add(this.lblTS8ON);
            this.grbTS.Controls.Add(this.lblTS7ON);
            this.grbTS.Controls.Add(this.lblTS6ON);
            this.grbTS.Controls.Add(this.lblTS5ON);
            this.grbTS.Controls.Add(this.lblTS4ON);
            this.grbTS.Controls.Add(this.lblTS3ON);
            this.grbTS.Controls.Add(this.lblTS2ON);
            this.grbTS.Controls.Add(this.lblTS1ON);
            this.grbTS.Controls.Add(this.lblTS8OFF);
            this.grbTS.Controls.Add(this.lblTS7OFF);
            this.grbTS.Controls.Add(this.lblTS6OFF);
            this.grbTS.Controls.Add(this.lblTS5OFF);
            this.grbTS.Controls.Add(this.lblTS4OFF);
            this.grbTS.Controls.Add(this.lblTS3OFF);
            this.grbTS.Controls.Add(this.lblTS2OFF);
            this.grbTS.Controls.Add(this.lblTS1OFF);
            this.grbTS.Controls.Add(this.lblTS8No);
            this.grbTS.Controls.Add(this.lblTS7No);
            this.grbTS.Controls.Add(this.lblTS6No);
            this.grbTS.Controls.Add(this.lblTS5No);
            this.grbTS.Controls.Add(this.lblTS4No);
            this.grbTS.Controls.Add(this.lblTS3No);
            this.grbTS.Controls.Add(this.lblTS2No);
            this.grbTS.Controls.Add(this.lblTS1No);
            this.grbTS.Controls.Add(this.lblTS8Name);
            this.grbTS.Controls.Add(this.lblTS7Name);
            this.grbTS.Controls.Add(this.lblTS6Name);
            this.grbTS.Controls.Add(this.lblTS5Name);
            this.grbTS.Controls.Add(this.lblTS4Name);
            this.grbTS.Controls.Add(this.lblTS3Name);
            this.grbTS.Controls.Add(this.lblTS2Name);
            this.grbTS.Controls.Add(this.lblTS1Name);
            resources.ApplyResources(this.grbTS, "grbTS");
            this.grbTS.Name = "grbTS";
            this.grbTS.TabStop = false;
            // 
            // Label85
            // 
            resources.ApplyResources(this.Label85, "Label85");
            this.Label85.Name = "Label85";
            // 
            // Label84
            // 
            resources.ApplyResources(this.Label84, "Label84");
            this.Label84.Name = "Label84";
            // 
            // Label53
            // 
            resources.ApplyResources(this.Label53, "Label53");
            this.Label53.Name = "Label53";
            // 
            // lblTS8ON
            // 
            this.lblTS8ON.BackColor = System.Drawing.Color.White;
            this.lblTS8ON.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS8ON, "lblTS8ON");
            this.lblTS8ON.Name = "lblTS8ON";
            // 
            // lblTS7ON
            // 
            this.lblTS7ON.BackColor = System.Drawing.Color.White;
            this.lblTS7ON.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS7ON, "lblTS7ON");
            this.lblTS7ON.Name = "lblTS7ON";
            // 
            // lblTS6ON
            // 
            this.lblTS6ON.BackColor = System.Drawing.Color.White;
            this.lblTS6ON.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS6ON, "lblTS6ON");
            this.lblTS6ON.Name = "lblTS6ON";
            // 
            // lblTS5ON
            // 
            this.lblTS5ON.BackColor = System.Drawing.Color.White;
            this.lblTS5ON.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS5ON, "lblTS5ON");
            this.lblTS5ON.Name = "lblTS5ON";
            // 
            // lblTS4ON
            // 
            this.lblTS4ON.BackColor = System.Drawing.Color.White;
            this.lblTS4ON.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS4ON, "lblTS4ON");
            this.lblTS4ON.Name = "lblTS4ON";
            // 
            // lblTS3ON
            // 
            this.lblTS3ON.BackColor = System.Drawing.Color.White;
            this.lblTS3ON.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS3ON, "lblTS3ON");
            this.lblTS3ON.Name = "lblTS3ON";
            // 
            // lblTS2ON
            // 
            this.lblTS2ON.BackColor = System.Drawing.Color.White;
            this.lblTS2ON.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS2ON, "lblTS2ON");
            this.lblTS2ON.Name = "lblTS2ON";
            // 
            // lblTS1ON
            // 
            this.lblTS1ON.BackColor = System.Drawing.Color.White;
            this.lblTS1ON.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS1ON, "lblTS1ON");
            this.lblTS1ON.Name = "lblTS1ON";
            // 
            // lblTS8OFF
            // 
            this.lblTS8OFF.BackColor = System.Drawing.Color.White;
            this.lblTS8OFF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS8OFF, "lblTS8OFF");
            this.lblTS8OFF.Name = "lblTS8OFF";
            // 
            // lblTS7OFF
            // 
            this.lblTS7OFF.BackColor = System.Drawing.Color.White;
            this.lblTS7OFF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS7OFF, "lblTS7OFF");
            this.lblTS7OFF.Name = "lblTS7OFF";
            // 
            // lblTS6OFF
            // 
            this.lblTS6OFF.BackColor = System.Drawing.Color.White;
            this.lblTS6OFF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS6OFF, "lblTS6OFF");
            this.lblTS6OFF.Name = "lblTS6OFF";
            // 
            // lblTS5OFF
            // 
            this.lblTS5OFF.BackColor = System.Drawing.Color.White;
            this.lblTS5OFF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS5OFF, "lblTS5OFF");
            this.lblTS5OFF.Name = "lblTS5OFF";
            // 
            // lblTS4OFF
            // 
            this.lblTS4OFF.BackColor = System.Drawing.Color.White;
            this.lblTS4OFF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS4OFF, "lblTS4OFF");
            this.lblTS4OFF.Name = "lblTS4OFF";
            // 
            // lblTS3OFF
            // 
            this.lblTS3OFF.BackColor = System.Drawing.Color.White;
            this.lblTS3OFF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS3OFF, "lblTS3OFF");
            this.lblTS3OFF.Name = "lblTS3OFF";
            // 
            // lblTS2OFF
            // 
            this.lblTS2OFF.BackColor = System.Drawing.Color.White;
            this.lblTS2OFF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS2OFF, "lblTS2OFF");
            this.lblTS2OFF.Name = "lblTS2OFF";
            // 
            // lblTS1OFF
            // 
            this.lblTS1OFF.BackColor = System.Drawing.Color.White;
            this.lblTS1OFF.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS1OFF, "lblTS1OFF");
            this.lblTS1OFF.Name = "lblTS1OFF";
            // 
            // lblTS8No
            // 
            this.lblTS8No.BackColor = System.Drawing.Color.White;
            this.lblTS8No.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS8No, "lblTS8No");
            this.lblTS8No.Name = "lblTS8No";
            // 
            // lblTS7No
            // 
            this.lblTS7No.BackColor = System.Drawing.Color.White;
            this.lblTS7No.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS7No, "lblTS7No");
            this.lblTS7No.Name = "lblTS7No";
            // 
            // lblTS6No
            // 
            this.lblTS6No.BackColor = System.Drawing.Color.White;
            this.lblTS6No.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS6No, "lblTS6No");
            this.lblTS6No.Name = "lblTS6No";
            // 
            // lblTS5No
            // 
            this.lblTS5No.BackColor = System.Drawing.Color.White;
            this.lblTS5No.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS5No, "lblTS5No");
            this.lblTS5No.Name = "lblTS5No";
            // 
            // lblTS4No
            // 
            this.lblTS4No.BackColor = System.Drawing.Color.White;
            this.lblTS4No.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS4No, "lblTS4No");
            this.lblTS4No.Name = "lblTS4No";
            // 
            // lblTS3No
            // 
            this.lblTS3No.BackColor = System.Drawing.Color.White;
            this.lblTS3No.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS3No, "lblTS3No");
            this.lblTS3No.Name = "lblTS3No";
            // 
            // lblTS2No
            // 
            this.lblTS2No.BackColor = System.Drawing.Color.White;
            this.lblTS2No.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS2No, "lblTS2No");
            this.lblTS2No.Name = "lblTS2No";
            // 
            // lblTS1No
            // 
            this.lblTS1No.BackColor = System.Drawing.Color.White;
            this.lblTS1No.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTS1No, "lblTS1No");
            this.lblTS1No.Name = "lblTS1No";
            // 
            // lblTS8Name
            // 
            this.lblTS8Name.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTS8Name, "lblTS8Name");
            this.lblTS8Name.Name = "lblTS8Name";
            // 
            // lblTS7Name
            // 
            this.lblTS7Name.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTS7Name, "lblTS7Name");
            this.lblTS7Name.Name = "lblTS7Name";
            // 
            // lblTS6Name
            // 
            this.lblTS6Name.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTS6Name, "lblTS6Name");
            this.lblTS6Name.Name = "lblTS6Name";
            // 
            // lblTS5Name
            // 
            this.lblTS5Name.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTS5Name, "lblTS5Name");
            this.lblTS5Name.Name = "lblTS5Name";
            // 
            // lblTS4Name
            // 
            this.lblTS4Name.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTS4Name, "lblTS4Name");
            this.lblTS4Name.Name = "lblTS4Name";
            // 
            // lblTS3Name
            // 
            this.lblTS3Name.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTS3Name, "lblTS3Name");
            this.lblTS3Name.Name = "lblTS3Name";
            // 
            // lblTS2Name
            // 
            this.lblTS2Name.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTS2Name, "lblTS2Name");
            this.lblTS2Name.Name = "lblTS2Name";
            // 
            // lblTS1Name
            // 
            this.lblTS1Name.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTS1Name, "lblTS1Name");
            this.lblTS1Name.Name = "lblTS1Name";
            // 
            // grbEVT
            // 
            this.grbEVT.Controls.Add(this.lblAlmAH4);
            this.grbEVT.Controls.Add(this.lblAlmA4);
            this.grbEVT.Controls.Add(this.lblAlmAH3);
            this.grbEVT.Controls.Add(this.lblAlmA3);
            this.grbEVT.Controls.Add(this.lblAlmAH2);
            this.grbEVT.Controls.Add(this.lblAlmA2);
            this.grbEVT.Controls.Add(this.lblAlmAH1);
            this.grbEVT.Controls.Add(this.lblAlmA1);
            this.grbEVT.Controls.Add(this.lblAlmNo);
            this.grbEVT.Controls.Add(this.lblAlmAH4N);
            this.grbEVT.Controls.Add(this.lblAlmA4Name);
            this.grbEVT.Controls.Add(this.lblAlmAH3N);
            this.grbEVT.Controls.Add(this.lblAlmA3Name);
            this.grbEVT.Controls.Add(this.lblAlmAH2N);
            this.grbEVT.Controls.Add(this.lblAlmA2Name);
            this.grbEVT.Controls.Add(this.lblAlmAH1N);
            this.grbEVT.Controls.Add(this.lblAlmA1Name);
            this.grbEVT.Controls.Add(this.lblAlmNoName);
            resources.ApplyResources(this.grbEVT, "grbEVT");
            this.grbEVT.Name = "grbEVT";
            this.grbEVT.TabStop = false;
            // 
            // lblAlmAH4
            // 
            this.lblAlmAH4.BackColor = System.Drawing.Color.White;
            this.lblAlmAH4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmAH4, "lblAlmAH4");
            this.lblAlmAH4.Name = "lblAlmAH4";
            // 
            // lblAlmA4
            // 
            this.lblAlmA4.BackColor = System.Drawing.Color.White;
            this.lblAlmA4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmA4, "lblAlmA4");
            this.lblAlmA4.Name = "lblAlmA4";
            // 
            // lblAlmAH3
            // 
            this.lblAlmAH3.BackColor = System.Drawing.Color.White;
            this.lblAlmAH3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmAH3, "lblAlmAH3");
            this.lblAlmAH3.Name = "lblAlmAH3";
            // 
            // lblAlmA3
            // 
            this.lblAlmA3.BackColor = System.Drawing.Color.White;
            this.lblAlmA3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmA3, "lblAlmA3");
            this.lblAlmA3.Name = "lblAlmA3";
            // 
            // lblAlmAH2
            // 
            this.lblAlmAH2.BackColor = System.Drawing.Color.White;
            this.lblAlmAH2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmAH2, "lblAlmAH2");
            this.lblAlmAH2.Name = "lblAlmAH2";
            // 
            // lblAlmA2
            // 
            this.lblAlmA2.BackColor = System.Drawing.Color.White;
            this.lblAlmA2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmA2, "lblAlmA2");
            this.lblAlmA2.Name = "lblAlmA2";
            // 
            // lblAlmAH1
            // 
            this.lblAlmAH1.BackColor = System.Drawing.Color.White;
            this.lblAlmAH1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmAH1, "lblAlmAH1");
            this.lblAlmAH1.Name = "lblAlmAH1";
            // 
            // lblAlmA1
            // 
            this.lblAlmA1.BackColor = System.Drawing.Color.White;
            this.lblAlmA1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmA1, "lblAlmA1");
            this.lblAlmA1.Name = "lblAlmA1";
            // 
            // lblAlmNo
            // 
            this.lblAlmNo.BackColor = System.Drawing.Color.White;
            this.lblAlmNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblAlmNo, "lblAlmNo");
            this.lblAlmNo.Name = "lblAlmNo";
            // 
            // lblAlmAH4N
            // 
            resources.ApplyResources(this.lblAlmAH4N, "lblAlmAH4N");
            this.lblAlmAH4N.Name = "lblAlmAH4N";
            // 
            // lblAlmA4Name
            // 
            resources.ApplyResources(this.lblAlmA4Name, "lblAlmA4Name");
            this.lblAlmA4Name.Name = "lblAlmA4Name";
            // 
            // lblAlmAH3N
            // 
            resources.ApplyResources(this.lblAlmAH3N, "lblAlmAH3N");
            this.lblAlmAH3N.Name = "lblAlmAH3N";
            // 
            // lblAlmA3Name
            // 
            resources.ApplyResources(this.lblAlmA3Name, "lblAlmA3Name");
            this.lblAlmA3Name.Name = "lblAlmA3Name";
            // 
            // lblAlmAH2N
            // 
            resources.ApplyResources(this.lblAlmAH2N, "lblAlmAH2N");
            this.lblAlmAH2N.Name = "lblAlmAH2N";
            // 
            // lblAlmA2Name
            // 
            resources.ApplyResources(this.lblAlmA2Name, "lblAlmA2Name");
            this.lblAlmA2Name.Name = "lblAlmA2Name";
            // 
            // lblAlmAH1N
            // 
            resources.ApplyResources(this.lblAlmAH1N, "lblAlmAH1N");
            this.lblAlmAH1N.Name = "lblAlmAH1N";
            // 
            // lblAlmA1Name
            // 
            resources.ApplyResources(this.lblAlmA1Name, "lblAlmA1Name");
            this.lblAlmA1Name.Name = "lblAlmA1Name";
            // 
            // lblAlmNoName
            // 
            resources.ApplyResources(this.lblAlmNoName, "lblAlmNoName");
            this.lblAlmNoName.Name = "lblAlmNoName";
            // 
            // grbPID
            // 
            this.grbPID.Controls.Add(this.lblPidPb);
            this.grbPID.Controls.Add(this.lblPidARW);
            this.grbPID.Controls.Add(this.lblPidD);
            this.grbPID.Controls.Add(this.lblPidI);
            this.grbPID.Controls.Add(this.lblPidP);
            this.grbPID.Controls.Add(this.lblPidNo);
            this.grbPID.Controls.Add(this.lblPidPbName);
            this.grbPID.Controls.Add(this.lblPidARWName);
            this.grbPID.Controls.Add(this.lblPidDName);
            this.grbPID.Controls.Add(this.lblPidIName);
            this.grbPID.Controls.Add(this.lblPidPName);
            this.grbPID.Controls.Add(this.lblPidNoName);
            resources.ApplyResources(this.grbPID, "grbPID");
            this.grbPID.Name = "grbPID";
            this.grbPID.TabStop = false;
            // 
            // lblPidPb
            // 
            this.lblPidPb.BackColor = System.Drawing.Color.White;
            this.lblPidPb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblPidPb, "lblPidPb");
            this.lblPidPb.Name = "lblPidPb";
            // 
            // lblPidARW
            // 
            this.lblPidARW.BackColor = System.Drawing.Color.White;
            this.lblPidARW.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblPidARW, "lblPidARW");
            this.lblPidARW.Name = "lblPidARW";
            // 
            // lblPidD
            // 
            this.lblPidD.BackColor = System.Drawing.Color.White;
            this.lblPidD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblPidD, "lblPidD");
            this.lblPidD.Name = "lblPidD";
            // 
            // lblPidI
            // 
            this.lblPidI.BackColor = System.Drawing.Color.White;
            this.lblPidI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblPidI, "lblPidI");
            this.lblPidI.Name = "lblPidI";
            // 
            // lblPidP
            // 
            this.lblPidP.BackColor = System.Drawing.Color.White;
            this.lblPidP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblPidP, "lblPidP");
            this.lblPidP.Name = "lblPidP";
            // 
            // lblPidNo
            // 
            this.lblPidNo.BackColor = System.Drawing.Color.White;
            this.lblPidNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblPidNo, "lblPidNo");
            this.lblPidNo.Name = "lblPidNo";
            // 
            // lblPidPbName
            // 
            resources.ApplyResources(this.lblPidPbName, "lblPidPbName");
            this.lblPidPbName.Name = "lblPidPbName";
            // 
            // lblPidARWName
            // 
            resources.ApplyResources(this.lblPidARWName, "lblPidARWName");
            this.lblPidARWName.Name = "lblPidARWName";
            // 
            // lblPidDName
            // 
            resources.ApplyResources(this.lblPidDName, "lblPidDName");
            this.lblPidDName.Name = "lblPidDName";
            // 
            // lblPidIName
            // 
            resources.ApplyResources(this.lblPidIName, "lblPidIName");
            this.lblPidIName.Name = "lblPidIName";
            // 
            // lblPidPName
            // 
            resources.ApplyResources(this.lblPidPName, "lblPidPName");
            this.lblPidPName.Name = "lblPidPName";
            // 
            // lblPidNoName
            // 
            resources.ApplyResources(this.lblPidNoName, "lblPidNoName");
            this.lblPidNoName.Name = "lblPidNoName";
            // 
            // grbWAIT
            // 
            this.grbWAIT.Controls.Add(this.lblWaitWAIT);
            this.grbWAIT.Controls.Add(this.lblWaitNo);
            this.grbWAIT.Controls.Add(this.lblWaitWAITName);
            this.grbWAIT.Controls.Add(this.lblWaitNoName);
            resources.ApplyResources(this.grbWAIT, "grbWAIT");
            this.grbWAIT.Name = "grbWAIT";
            this.grbWAIT.TabStop = false;
            // 
            // lblWaitWAIT
            // 
            this.lblWaitWAIT.BackColor = System.Drawing.Color.White;
            this.lblWaitWAIT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblWaitWAIT, "lblWaitWAIT");
            this.lblWaitWAIT.Name = "lblWaitWAIT";
            // 
            // lblWaitNo
            // 
            this.lblWaitNo.BackColor = System.Drawing.Color.White;
            this.lblWaitNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblWaitNo, "lblWaitNo");
            this.lblWaitNo.Name = "lblWaitNo";
            // 
            // lblWaitWAITName
            // 
            resources.ApplyResources(this.lblWaitWAITName, "lblWaitWAITName");
            this.lblWaitWAITName.Name = "lblWaitWAITName";
            // 
            // lblWaitNoName
            // 
            resources.ApplyResources(this.lblWaitNoName, "lblWaitNoName");
            this.lblWaitNoName.Name = "lblWaitNoName";
            // 
            // grbOUT
            // 
            this.grbOUT.Controls.Add(this.lblOutOLLB);
            this.grbOUT.Controls.Add(this.lblOutOLHB);
            this.grbOUT.Controls.Add(this.lblOutOLLBName);
            this.grbOUT.Controls.Add(this.lblOutOLHBName);
            this.grbOUT.Controls.Add(this.lblOutORAT);
            this.grbOUT.Controls.Add(this.lblOutOLL);
            this.grbOUT.Controls.Add(this.lblOutOLH);
            this.grbOUT.Controls.Add(this.lblOUTNo);
            this.grbOUT.Controls.Add(this.lblOutORATName);
            this.grbOUT.Controls.Add(this.lblOutOLLName);
            this.grbOUT.Controls.Add(this.lblOutOLHName);
            this.grbOUT.Controls.Add(this.lblOUTNoName);
            resources.ApplyResources(this.grbOUT, "grbOUT");
            this.grbOUT.Name = "grbOUT";
            this.grbOUT.TabStop = false;
            // 
            // lblOutOLLB
            // 
            this.lblOutOLLB.BackColor = System.Drawing.Color.White;
            this.lblOutOLLB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblOutOLLB, "lblOutOLLB");
            this.lblOutOLLB.Name = "lblOutOLLB";
            // 
            // lblOutOLHB
            // 
            this.lblOutOLHB.BackColor = System.Drawing.Color.White;
            this.lblOutOLHB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblOutOLHB, "lblOutOLHB");
            this.lblOutOLHB.Name = "lblOutOLHB";
            // 
            // lblOutOLLBName
            // 
            resources.ApplyResources(this.lblOutOLLBName, "lblOutOLLBName");
            this.lblOutOLLBName.Name = "lblOutOLLBName";
            // 
            // lblOutOLHBName
            // 
            resources.ApplyResources(this.lblOutOLHBName, "lblOutOLHBName");
            this.lblOutOLHBName.Name = "lblOutOLHBName";
            // 
            // lblOutORAT
            // 
            this.lblOutORAT.BackColor = System.Drawing.Color.White;
            this.lblOutORAT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblOutORAT, "lblOutORAT");
            this.lblOutORAT.Name = "lblOutORAT";
            // 
            // lblOutOLL
            // 
            this.lblOutOLL.BackColor = System.Drawing.Color.White;
            this.lblOutOLL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblOutOLL, "lblOutOLL");
            this.lblOutOLL.Name = "lblOutOLL";
            // 
            // lblOutOLH
            // 
            this.lblOutOLH.BackColor = System.Drawing.Color.White;
            this.lblOutOLH.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblOutOLH, "lblOutOLH");
            this.lblOutOLH.Name = "lblOutOLH";
            // 
            // lblOUTNo
            // 
            this.lblOUTNo.BackColor = System.Drawing.Color.White;
            this.lblOUTNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblOUTNo, "lblOUTNo");
            this.lblOUTNo.Name = "lblOUTNo";
            // 
            // lblOutORATName
            // 
            resources.ApplyResources(this.lblOutORATName, "lblOutORATName");
            this.lblOutORATName.Name = "lblOutORATName";
            // 
            // lblOutOLLName
            // 
            resources.ApplyResources(this.lblOutOLLName, "lblOutOLLName");
            this.lblOutOLLName.Name = "lblOutOLLName";
            // 
            // lblOutOLHName
            // 
            resources.ApplyResources(this.lblOutOLHName, "lblOutOLHName");
            this.lblOutOLHName.Name = "lblOutOLHName";
            // 
            // lblOUTNoName
            // 
            resources.ApplyResources(this.lblOUTNoName, "lblOUTNoName");
            this.lblOUTNoName.Name = "lblOUTNoName";
            // 
            // grbTime
            // 
            this.grbTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(215)))), ((int)(((byte)(166)))));
            this.grbTime.Controls.Add(this.label7);
            this.grbTime.Controls.Add(this.label24);
            this.grbTime.Controls.Add(this.label25);
            this.grbTime.Controls.Add(this.label26);
            this.grbTime.Controls.Add(this.label27);
            this.grbTime.Controls.Add(this.label28);
            this.grbTime.Controls.Add(this.label29);
            this.grbTime.Controls.Add(this.label30);
            this.grbTime.Controls.Add(this.lblTimeST15);
            this.grbTime.Controls.Add(this.lblTimeST14);
            this.grbTime.Controls.Add(this.lblTimeST13);
            this.grbTime.Controls.Add(this.lblTimeST12);
            this.grbTime.Controls.Add(this.lblTimeST11);
            this.grbTime.Controls.Add(this.lblTimeST10);
            this.grbTime.Controls.Add(this.lblTimeST9);
            this.grbTime.Controls.Add(this.lblTimeST8);
            this.grbTime.Controls.Add(this.lblTimeST7);
            this.grbTime.Controls.Add(this.lblTimeST6);
            this.grbTime.Controls.Add(this.lblTimeST5);
            this.grbTime.Controls.Add(this.lblTimeST4);
            this.grbTime.Controls.Add(this.lblTimeST3);
            this.grbTime.Controls.Add(this.lblTimeST2);
            this.grbTime.Controls.Add(this.lblTimeST1);
            this.grbTime.Controls.Add(this.lblTimeST0);
            this.grbTime.Controls.Add(this.label32);
            this.grbTime.Controls.Add(this.label33);
            this.grbTime.Controls.Add(this.label34);
            this.grbTime.Controls.Add(this.label35);
            this.grbTime.Controls.Add(this.label36);
            this.grbTime.Controls.Add(this.label37);
            this.grbTime.Controls.Add(this.label38);
            this.grbTime.Controls.Add(this.label39);
            resources.ApplyResources(this.grbTime, "grbTime");
            this.grbTime.Name = "grbTime";
            this.grbTime.TabStop = false;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // lblTimeST15
            // 
            this.lblTimeST15.BackColor = System.Drawing.Color.White;
            this.lblTimeST15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST15, "lblTimeST15");
            this.lblTimeST15.Name = "lblTimeST15";
            // 
            // lblTimeST14
            // 
            this.lblTimeST14.BackColor = System.Drawing.Color.White;
            this.lblTimeST14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST14, "lblTimeST14");
            this.lblTimeST14.Name = "lblTimeST14";
            // 
            // lblTimeST13
            // 
            this.lblTimeST13.BackColor = System.Drawing.Color.White;
            this.lblTimeST13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST13, "lblTimeST13");
            this.lblTimeST13.Name = "lblTimeST13";
            // 
            // lblTimeST12
            // 
            this.lblTimeST12.BackColor = System.Drawing.Color.White;
            this.lblTimeST12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST12, "lblTimeST12");
            this.lblTimeST12.Name = "lblTimeST12";
            // 
            // lblTimeST11
            // 
            this.lblTimeST11.BackColor = System.Drawing.Color.White;
            this.lblTimeST11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST11, "lblTimeST11");
            this.lblTimeST11.Name = "lblTimeST11";
            // 
            // lblTimeST10
            // 
            this.lblTimeST10.BackColor = System.Drawing.Color.White;
            this.lblTimeST10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST10, "lblTimeST10");
            this.lblTimeST10.Name = "lblTimeST10";
            // 
            // lblTimeST9
            // 
            this.lblTimeST9.BackColor = System.Drawing.Color.White;
            this.lblTimeST9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST9, "lblTimeST9");
            this.lblTimeST9.Name = "lblTimeST9";
            // 
            // lblTimeST8
            // 
            this.lblTimeST8.BackColor = System.Drawing.Color.White;
            this.lblTimeST8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST8, "lblTimeST8");
            this.lblTimeST8.Name = "lblTimeST8";
            // 
            // lblTimeST7
            // 
            this.lblTimeST7.BackColor = System.Drawing.Color.White;
            this.lblTimeST7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST7, "lblTimeST7");
            this.lblTimeST7.Name = "lblTimeST7";
            // 
            // lblTimeST6
            // 
            this.lblTimeST6.BackColor = System.Drawing.Color.White;
            this.lblTimeST6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST6, "lblTimeST6");
            this.lblTimeST6.Name = "lblTimeST6";
            // 
            // lblTimeST5
            // 
            this.lblTimeST5.BackColor = System.Drawing.Color.White;
            this.lblTimeST5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST5, "lblTimeST5");
            this.lblTimeST5.Name = "lblTimeST5";
            // 
            // lblTimeST4
            // 
            this.lblTimeST4.BackColor = System.Drawing.Color.White;
            this.lblTimeST4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST4, "lblTimeST4");
            this.lblTimeST4.Name = "lblTimeST4";
            // 
            // lblTimeST3
            // 
            this.lblTimeST3.BackColor = System.Drawing.Color.White;
            this.lblTimeST3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST3, "lblTimeST3");
            this.lblTimeST3.Name = "lblTimeST3";
            // 
            // lblTimeST2
            // 
            this.lblTimeST2.BackColor = System.Drawing.Color.White;
            this.lblTimeST2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST2, "lblTimeST2");
            this.lblTimeST2.Name = "lblTimeST2";
            // 
            // lblTimeST1
            // 
            this.lblTimeST1.BackColor = System.Drawing.Color.White;
            this.lblTimeST1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST1, "lblTimeST1");
            this.lblTimeST1.Name = "lblTimeST1";
            // 
            // lblTimeST0
            // 
            this.lblTimeST0.BackColor = System.Drawing.Color.White;
            this.lblTimeST0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblTimeST0, "lblTimeST0");
            this.lblTimeST0.Name = "lblTimeST0";
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // tabSingleChannel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox8);
            this.Name = "tabSingleChannel";
            resources.ApplyResources(this, "$this");
            this.groupBox8.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numMV)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.grbMV1.ResumeLayout(false);
            this.grbMV1.PerformLayout();
            this.grbMV2.ResumeLayout(false);
            this.grbMV2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grbTS.ResumeLayout(false);
            this.grbTS.PerformLayout();
            this.grbEVT.ResumeLayout(false);
            this.grbEVT.PerformLayout();
            this.grbPID.ResumeLayout(false);
            this.grbPID.PerformLayout();
            this.grbWAIT.ResumeLayout(false);
            this.grbWAIT.PerformLayout();
            this.grbOUT.ResumeLayout(false);
            this.grbOUT.PerformLayout();
            this.grbTime.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Label lblErrDisp;
        internal System.Windows.Forms.Label lblGrpMax;
        internal System.Windows.Forms.Label lblSTEP;
        internal System.Windows.Forms.Label OC_lblSTEPName;
        internal System.Windows.Forms.Label lblPTN;
        internal System.Windows.Forms.Label OC_lblPTNName;
        internal System.Windows.Forms.ComboBox cmbEqName;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label lblPatternLinkN;
        private System.Windows.Forms.Label lblPatternLinkV;
        internal System.Windows.Forms.Label lblGrpMin;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private uctPTNGuide _ucGraph;
        private System.Windows.Forms.Timer timer2s;
        private System.Windows.Forms.Button btnPID;
        private System.Windows.Forms.Button btnEVT;
        private System.Windows.Forms.Button btnOUT;
        private System.Windows.Forms.Button btnWAIT;
        private System.Windows.Forms.Button btnTS;
        private System.Windows.Forms.GroupBox groupBox2;
        private BlinkButton btnHOLD;
        internal System.Windows.Forms.Label lblTS8;
        internal System.Windows.Forms.Label lblTS7;
        internal System.Windows.Forms.Label lblTS6;
        internal System.Windows.Forms.Label lblTS5;
        internal System.Windows.Forms.Label lblTS4;
        internal System.Windows.Forms.Label lblTS3;
        internal System.Windows.Forms.Label lblTS2;
        internal System.Windows.Forms.Label lblTS1;
        internal System.Windows.Forms.Label lblWAIT;
        internal System.Windows.Forms.Button btnBADV;
        internal System.Windows.Forms.Label lblLP;
        internal System.Windows.Forms.Label lblEVT4;
        internal System.Windows.Forms.Label lblEVT3;
        internal System.Windows.Forms.Label lblMV2L;
        internal System.Windows.Forms.Button btnRUN;
        internal System.Windows.Forms.Button btnADV;
        internal System.Windows.Forms.Button btnSTOP;
        internal BlinkButton btnAT;
        internal System.Windows.Forms.Label lblMV1L;
        internal System.Windows.Forms.Label lblEVT2;
        internal System.Windows.Forms.Label lblEVT1;
        internal System.Windows.Forms.Button btnAUTO;
        internal System.Windows.Forms.NumericUpDown numMV;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnTIME;
        private System.Windows.Forms.GroupBox grbMV1;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.ProgressBar prgMV1;
        internal System.Windows.Forms.Label lblMV1V;
        internal System.Windows.Forms.Label OC_lblMV1T;
        internal System.Windows.Forms.Label lblPrgBar1_50;
        internal System.Windows.Forms.Label lblPrgBar1_0;
        internal System.Windows.Forms.Label lblPrgBar1_100;
        private System.Windows.Forms.GroupBox grbMV2;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.ProgressBar prgMV2;
        internal System.Windows.Forms.Label lblMV2V;
        internal System.Windows.Forms.Label OC_lblMV2T;
        internal System.Windows.Forms.Label lblPrgBar2_50;
        internal System.Windows.Forms.Label lblPrgBar2_100;
        internal System.Windows.Forms.Label lblPrgBar2_0;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblSVTani;
        private System.Windows.Forms.Label lblTimeTani;
        private System.Windows.Forms.Label lblPVTani;
        internal System.Windows.Forms.Label lblSVName;
        internal System.Windows.Forms.Label lblPVName;
        internal System.Windows.Forms.Label lblTime;
        internal System.Windows.Forms.Label lblTime_Main;
        internal BlinkLabel lblSV;
        internal System.Windows.Forms.Label lblPV;
        internal System.Windows.Forms.GroupBox grbTS;
        internal System.Windows.Forms.Label Label85;
        internal System.Windows.Forms.Label Label84;
        internal System.Windows.Forms.Label Label53;
        internal System.Windows.Forms.Label lblTS8ON;
        internal System.Windows.Forms.Label lblTS7ON;
        internal System.Windows.Forms.Label lblTS6ON;
        internal System.Windows.Forms.Label lblTS5ON;
        internal System.Windows.Forms.Label lblTS4ON;
        internal System.Windows.Forms.Label lblTS3ON;
        internal System.Windows.Forms.Label lblTS2ON;
        internal System.Windows.Forms.Label lblTS1ON;
        internal System.Windows.Forms.Label lblTS8OFF;
        internal System.Windows.Forms.Label lblTS7OFF;
        internal System.Windows.Forms.Label lblTS6OFF;
        internal System.Windows.Forms.Label lblTS5OFF;
        internal System.Windows.Forms.Label lblTS4OFF;
        internal System.Windows.Forms.Label lblTS3OFF;
        internal System.Windows.Forms.Label lblTS2OFF;
        internal System.Windows.Forms.Label lblTS1OFF;
        internal System.Windows.Forms.Label lblTS8No;
        internal System.Windows.Forms.Label lblTS7No;
        internal System.Windows.Forms.Label lblTS6No;
        internal System.Windows.Forms.Label lblTS5No;
        internal System.Windows.Forms.Label lblTS4No;
        internal System.Windows.Forms.Label lblTS3No;
        internal System.Windows.Forms.Label lblTS2No;
        internal System.Windows.Forms.Label lblTS1No;
        internal System.Windows.Forms.Label lblTS8Name;
        internal System.Windows.Forms.Label lblTS7Name;
        internal System.Windows.Forms.Label lblTS6Name;
        internal System.Windows.Forms.Label lblTS5Name;
        internal System.Windows.Forms.Label lblTS4Name;
        internal System.Windows.Forms.Label lblTS3Name;
        internal System.Windows.Forms.Label lblTS2Name;
        internal System.Windows.Forms.Label lblTS1Name;
        private System.Windows.Forms.GroupBox grbEVT;
        internal System.Windows.Forms.Label lblAlmAH4;
        internal System.Windows.Forms.Label lblAlmA4;
        internal System.Windows.Forms.Label lblAlmAH3;
        internal System.Windows.Forms.Label lblAlmA3;
        internal System.Windows.Forms.Label lblAlmAH2;
        internal System.Windows.Forms.Label lblAlmA2;
        internal System.Windows.Forms.Label lblAlmAH1;
        internal System.Windows.Forms.Label lblAlmA1;
        internal System.Windows.Forms.Label lblAlmNo;
        internal System.Windows.Forms.Label lblAlmAH4N;
        internal System.Windows.Forms.Label lblAlmA4Name;
        internal System.Windows.Forms.Label lblAlmAH3N;
        internal System.Windows.Forms.Label lblAlmA3Name;
        internal System.Windows.Forms.Label lblAlmAH2N;
        internal System.Windows.Forms.Label lblAlmA2Name;
        internal System.Windows.Forms.Label lblAlmAH1N;
        internal System.Windows.Forms.Label lblAlmA1Name;
        internal System.Windows.Forms.Label lblAlmNoName;
        private System.Windows.Forms.GroupBox grbPID;
        internal System.Windows.Forms.Label lblPidPb;
        internal System.Windows.Forms.Label lblPidARW;
        internal System.Windows.Forms.Label lblPidD;
        internal System.Windows.Forms.Label lblPidI;
        internal System.Windows.Forms.Label lblPidP;
        internal System.Windows.Forms.Label lblPidNo;
        internal System.Windows.Forms.Label lblPidPbName;
        internal System.Windows.Forms.Label lblPidARWName;
        internal System.Windows.Forms.Label lblPidDName;
        internal System.Windows.Forms.Label lblPidIName;
        internal System.Windows.Forms.Label lblPidPName;
        internal System.Windows.Forms.Label lblPidNoName;
        private System.Windows.Forms.GroupBox grbWAIT;
        internal System.Windows.Forms.Label lblWaitWAIT;
        internal System.Windows.Forms.Label lblWaitNo;
        internal System.Windows.Forms.Label lblWaitWAITName;
        internal System.Windows.Forms.Label lblWaitNoName;
        private System.Windows.Forms.GroupBox grbOUT;
        internal System.Windows.Forms.Label lblOutOLLB;
        internal System.Windows.Forms.Label lblOutOLHB;
        internal System.Windows.Forms.Label lblOutOLLBName;
        internal System.Windows.Forms.Label lblOutOLHBName;
        internal System.Windows.Forms.Label lblOutORAT;
        internal System.Windows.Forms.Label lblOutOLL;
        internal System.Windows.Forms.Label lblOutOLH;
        internal System.Windows.Forms.Label lblOUTNo;
        internal System.Windows.Forms.Label lblOutORATName;
        internal System.Windows.Forms.Label lblOutOLLName;
        internal System.Windows.Forms.Label lblOutOLHName;
        internal System.Windows.Forms.Label lblOUTNoName;
        internal System.Windows.Forms.GroupBox grbTime;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label24;
        internal System.Windows.Forms.Label label25;
        internal System.Windows.Forms.Label label26;
        internal System.Windows.Forms.Label label27;
        internal System.Windows.Forms.Label label28;
        internal System.Windows.Forms.Label label29;
        internal System.Windows.Forms.Label label30;
        internal System.Windows.Forms.Label lblTimeST15;
        internal System.Windows.Forms.Label lblTimeST14;
        internal System.Windows.Forms.Label lblTimeST13;
        internal System.Windows.Forms.Label lblTimeST12;
        internal System.Windows.Forms.Label lblTimeST11;
        internal System.Windows.Forms.Label lblTimeST10;
        internal System.Windows.Forms.Label lblTimeST9;
        internal System.Windows.Forms.Label lblTimeST8;
        internal System.Windows.Forms.Label lblTimeST7;
        internal System.Windows.Forms.Label lblTimeST6;
        internal System.Windows.Forms.Label lblTimeST5;
        internal System.Windows.Forms.Label lblTimeST4;
        internal System.Windows.Forms.Label lblTimeST3;
        internal System.Windows.Forms.Label lblTimeST2;
        internal System.Windows.Forms.Label lblTimeST1;
        internal System.Windows.Forms.Label lblTimeST0;
        internal System.Windows.Forms.Label label32;
        internal System.Windows.Forms.Label label33;
        internal System.Windows.Forms.Label label34;
        internal System.Windows.Forms.Label label35;
        internal System.Windows.Forms.Label label36;
        internal System.Windows.Forms.Label label37;
        internal System.Windows.Forms.Label label38;
        internal System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lblChartUnit;
        internal System.Windows.Forms.Label lblSVHOLD;
    }
}
