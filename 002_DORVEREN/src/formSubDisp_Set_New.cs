/*
 * Holds the state of a WinForms settings window: a fixed grid count, references to helper dialogs,
 * parallel lists of controls and images, two public display flags, and the many menu items, tabs,
 * group boxes, combo boxes, labels and grids that make up its screens. The only behaviour is the
 * EndFlag setter, which stores its value in _bEndFlag for the class to read itself. Fields marked
 * internal can be reached by any code in the same assembly, while private ones, including every
 * DataGridView, can only be used from inside formSubDisp_Set_New. Fields with no initializer start
 * as null, zero or false until some code assigns them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarlaVo;

namespace DORVEREN
{
	public partial class formSubDisp_Set_New : Form
	{
		/// <summary>
		/// The value 7 equals the number of DataGridView fields declared in this class:
		/// gridViewPT1, gridViewPT2, gridViewWAITBlock, gridViewOUTBlock, gridViewEVTBlock,
		/// gridViewPIDBlock and gridViewTSBlock. Because it is const, the compiler copies 7 into
		/// every place that reads it. If a grid field is added or removed, this number no longer
		/// matches unless it is edited as well.
		/// </summary>
		private const int gridviewcount = 7;

		/// <summary>
		/// Has no initializer, so it stays null until assigned. Any use before then throws
		/// NullReferenceException.
		/// </summary>
		private TaskMgr _task;

		/// <summary>
		/// This is a separate List object from the seven grid fields. It is null until created, and
		/// its count is not tied to gridviewcount by anything in its declaration.
		/// </summary>
		private List<System.Windows.Forms.DataGridView> lstDataGridViews;

		private System.Windows.Forms.Label _lblWait;

		private System.Windows.Forms.Panel _pnlIdle;

		//各フォーム情報を持つ
		private List<ControlPositionType> _frmF0;

		/// <summary>
		/// _frmF0 through _frmF5 are six independent lists of the same element type. Each one can
		/// be null, empty or filled without affecting the others.
		/// </summary>
		private List<ControlPositionType> _frmF1;

		private List<ControlPositionType> _frmF2;

		private List<ControlPositionType> _frmF3;

		private List<ControlPositionType> _frmF4;

		private List<ControlPositionType> _frmF5;

		/// <summary>
		/// Width and height are float, not int, so they can keep fractional sizes without rounding.
		/// </summary>
		private float _frmWidth;

		private float _frmHeight;

		private formSubDisp_Copy _copyDlg;

		private formSubDisp_LoadSave _loadsave1Dlg;

		/// <summary>
		/// _loadsave1Dlg and _loadsave95Dlg share the type formSubDisp_LoadSave but are distinct
		/// fields. Two instances of that dialog can therefore be held at the same time, and closing
		/// or replacing one does not touch the other.
		/// </summary>
		private formSubDisp_LoadSave _loadsave95Dlg;

		private formSubDisp_TRS _trsDlg;

		private System.Windows.Forms.ComboBox ComboBoxReserve;

		/// <summary>
		/// Written with the full namespace, but this is the same List&lt;ComboBox&gt; type as the
		/// short form, because System.Collections.Generic is imported at the top.
		/// </summary>
		private System.Collections.Generic.List<System.Windows.Forms.ComboBox> lstComboBoxs;

		private System.Windows.Forms.Label LableReserve;

		private System.Collections.Generic.List<System.Windows.Forms.Label> lstLables;

		/// <summary>
		/// lstLables and lstLablesName are separate lists of the same control type, and
		/// lstStringName holds plain strings. Nothing in their declarations keeps their counts
		/// equal, so code that walks them by a shared index depends on them being filled to
		/// matching lengths.
		/// </summary>
		private System.Collections.Generic.List<System.Windows.Forms.Label> lstLablesName;

		private System.Collections.Generic.List<string> lstStringName;

		/// <summary>
		/// Display1 has one button list and two image lists, and Display2 repeats that layout. The
		/// three lists in each group are independent objects whose lengths are not linked by their
		/// types.
		/// </summary>
		private List<System.Windows.Forms.Button> lstDisplay1Buttons;

		private List<System.Drawing.Image> lstDisplay1MoveImage;

		private List<System.Drawing.Image> lstDisplay1LeaveImage;

		private List<System.Windows.Forms.Button> lstDisplay2Buttons;

		private List<System.Drawing.Image> lstDisplay2MoveImage;

		private List<System.Drawing.Image> lstDisplay2LeaveImage;

		/// <summary>
		/// DisplayFlag1 and DisplayFlag2 are public fields, not properties. Any code holding the
		/// form can overwrite them with any int, with no range check and no change notification.
		/// Both start at 0.
		/// </summary>
		public int DisplayFlag1;

		public int DisplayFlag2;

		/// <summary>
		/// Starts false. Outside code can change it only through the EndFlag setter below.
		/// </summary>
		private bool _bEndFlag;

		/// <summary>
		/// Starts at 0. Being private, it can be read or changed only from inside this class.
		/// </summary>
		private int errorNo;

		private IContainer components;

		/// <summary>
		/// The menu strip and its items are internal, so other classes in the same assembly can
		/// reach them directly, not only through this form.
		/// </summary>
		internal System.Windows.Forms.MenuStrip MenuStrip1;

		internal System.Windows.Forms.ToolStripMenuItem FileFToolStripMenuItem;

		internal System.Windows.Forms.ToolStripMenuItem PrintPToolStripMenuItem;

		internal System.Windows.Forms.ToolStripMenuItem EndOfTheSettingScreenEToolStripMenuItem;

		internal System.Windows.Forms.ToolStripMenuItem UserUToolStripMenuItem;

		internal System.Windows.Forms.ToolStripMenuItem UnittounitSettingValueCopyJToolStripMenuItem;

		internal System.Windows.Forms.ToolStripMenuItem SettingValueCopyOnTheScreenCToolStripMenuItem;

		internal System.Windows.Forms.ToolStripMenuItem SettingValueSaveLoadFToolStripMenuItem;

		internal System.Windows.Forms.ToolStripMenuItem OneUnitYToolStripMenuItem;

		internal System.Windows.Forms.ToolStripMenuItem UnitsAToolStripMenuItem1;

		internal System.Windows.Forms.ToolStripMenuItem SendingAndReceivingOfTheSettingValueGToolStripMenuItem;

		internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;

		/// <summary>
		/// The tab control is internal, but its tab pages tabPage6, tabPage12 and tabPage13 are
		/// private. Outside code can reach the control itself but not those page fields.
		/// </summary>
		internal System.Windows.Forms.TabControl tabPattern;

		private System.Windows.Forms.ImageList imageList1;

		private System.Windows.Forms.TabPage tabPage6;

		internal System.Windows.Forms.Label PT_lblgrpMax;

		internal System.Windows.Forms.Label PT_lblgrpMin;

		internal System.Windows.Forms.GroupBox grbTS;

		internal System.Windows.Forms.Label lblTS8BlockName;

		internal System.Windows.Forms.Label lblTS7BlockName;

		internal System.Windows.Forms.Label lblTS6BlockName;

		internal System.Windows.Forms.Label lblTS5BlockName;

		internal System.Windows.Forms.Label lblTS4BlockName;

		internal System.Windows.Forms.Label lblTS3BlockName;

		internal System.Windows.Forms.Label lblTS2BlockName;

		internal System.Windows.Forms.Label lblTS1BlockName;

		internal System.Windows.Forms.Label PT_lblRepeat;

		internal System.Windows.Forms.Label Label42;

		internal System.Windows.Forms.Label Label41;

		internal System.Windows.Forms.Label Label40;

		internal System.Windows.Forms.Label Label39;

		internal System.Windows.Forms.Label PT_TimeName;

		internal System.Windows.Forms.Label PT_TempName;

		internal System.Windows.Forms.Label PT_lblRepeatName;

		internal System.Windows.Forms.Label Label3;

		internal System.Windows.Forms.Label Label2;

		internal System.Windows.Forms.ComboBox PT_cmbPTL;

		internal System.Windows.Forms.ComboBox PT_cmbPTN;

		internal System.Windows.Forms.ComboBox PT_cmbName;

		internal System.Windows.Forms.Label Label1;

		/// <summary>
		/// Like every DataGridView field in this class, it is private. Code outside the form cannot
		/// reach the grids, even though most labels and group boxes around them are internal.
		/// </summary>
		private System.Windows.Forms.DataGridView gridViewPT1;

		/// <summary>
		/// Both fields are System.Windows.Forms.Timer, which raises Tick on the UI thread. Their
		/// handlers can therefore touch these controls without Invoke. tmRefresh is private and
		/// tm3s is internal, so only tm3s can be started or stopped from other classes in the
		/// assembly.
		/// </summary>
		private System.Windows.Forms.Timer tmRefresh;

		internal System.Windows.Forms.Timer tm3s;

		//注意！UC化したやつを貼る場所を提供するだけ！ここを位置合わせしちゃダメ
		private uctPTNGuide _uctGraph;

		internal System.Windows.Forms.Label lblReadStatus;

		private System.Windows.Forms.DataGridView gridViewPT2;

		private System.Windows.Forms.TabPage tabPage12;

		/// <summary>
		/// All the buttons declared below are private, so outside code cannot press or restyle them
		/// through these fields.
		/// </summary>
		private System.Windows.Forms.Button btnAlarmDisplay;

		private System.Windows.Forms.Splitter splitter2;

		private System.Windows.Forms.TabPage tabPage13;

		private System.Windows.Forms.Button btnOtherDisplay;

		private System.Windows.Forms.Button btnTransDisplay;

		private System.Windows.Forms.Button btnPIDDisplay;

		private System.Windows.Forms.Button btnOUTDisplay;

		private System.Windows.Forms.Button btnInputDisplay;

		private System.Windows.Forms.Button btnTSBlockDisplay;

		private System.Windows.Forms.Button btnOutputBlockDisplay;

		private System.Windows.Forms.Button btnAlarmBlockDisplay;

		private System.Windows.Forms.Button btnWAITBlockDisplay;

		private System.Windows.Forms.Button btnPIDBlockDisplay;

		internal System.Windows.Forms.GroupBox grbOtherSet;

		internal System.Windows.Forms.GroupBox grbOther2;

		/// <summary>
		/// Many controls here come in pairs whose names differ only by a trailing Name, for example
		/// AT_cmbPVcolor and AT_cmbPVcolorName, or AT_BacklightTime and AT_BacklightTimeName. The
		/// pairing exists only in the names and is not enforced by any type.
		/// </summary>
		internal System.Windows.Forms.ComboBox AT_cmbPVcolor;

		internal System.Windows.Forms.ComboBox AT_cmbBacklight;

		internal System.Windows.Forms.Label AT_BacklightTime;

		internal System.Windows.Forms.Label AT_PVcolorRange;

		internal System.Windows.Forms.Label AT_BacklightTimeName;

		internal System.Windows.Forms.Label AT_PVcolorRangeName;

		internal System.Windows.Forms.Label AT_cmbPVcolorName;

		internal System.Windows.Forms.Label AT_cmbBacklightName;

		internal System.Windows.Forms.GroupBox grbOther1;

		internal System.Windows.Forms.ComboBox AT_cmbTS4;

		internal System.Windows.Forms.Label AT_cmbTS4Name;

		internal System.Windows.Forms.Label AT_PatternEndTime;

		internal System.Windows.Forms.Label AT_TempStart;

		internal System.Windows.Forms.ComboBox AT_cmbTS5;

		internal System.Windows.Forms.ComboBox AT_cmbTS3;

		internal System.Windows.Forms.ComboBox AT_cmbTS2;

		internal System.Windows.Forms.ComboBox AT_cmbTS1;

		internal System.Windows.Forms.ComboBox AT_cmbHoldTemp;

		internal System.Windows.Forms.ComboBox AT_cmbTempStepShow;

		internal System.Windows.Forms.ComboBox AT_cmbSTmShow;

		internal System.Windows.Forms.ComboBox AT_cmbSeigyo;

		internal System.Windows.Forms.ComboBox AT_cmbTTani;

		internal System.Windows.Forms.ComboBox AT_cmbLOCK;

		internal System.Windows.Forms.ComboBox AT_cmbPowerOff;

		internal System.Windows.Forms.Label AT_cmbTS5Name;

		internal System.Windows.Forms.Label AT_cmbTS3Name;

		internal System.Windows.Forms.Label AT_PatternEndTimeName;

		internal System.Windows.Forms.Label AT_cmbTS2Name;

		internal System.Windows.Forms.Label AT_cmbTS1Name;

		internal System.Windows.Forms.Label AT_cmbTempStepShowName;

		internal System.Windows.Forms.Label AT_cmbHoldTempName;

		internal System.Windows.Forms.Label AT_cmbSTmShowName;

		internal System.Windows.Forms.Label AT_cmbPowerOffName;

		internal System.Windows.Forms.Label AT_cmbTTaniName;

		internal System.Windows.Forms.Label AT_cmbSeigyoName;

		internal System.Windows.Forms.Label AT_TempStartName;

		internal System.Windows.Forms.Label AT_cmbLOCKName;

		internal System.Windows.Forms.GroupBox grbTransSet;

		internal System.Windows.Forms.GroupBox grbTrans;

		internal System.Windows.Forms.ComboBox AT_cmbTransfer;

		internal System.Windows.Forms.Label AT_TransL;

		internal System.Windows.Forms.Label AT_TransH;

		internal System.Windows.Forms.Label AT_TransLName;

		internal System.Windows.Forms.Label AT_TransHName;

		internal System.Windows.Forms.Label AT_cmbTransferName;

		internal System.Windows.Forms.GroupBox grbPIDSet;

		internal System.Windows.Forms.GroupBox grbPID;

		internal System.Windows.Forms.ComboBox AT_cmbAbnormal;

		internal System.Windows.Forms.ComboBox AT_cmbOverShoot;

		internal System.Windows.Forms.Label AT_cmbAbnormalName;

		internal System.Windows.Forms.Label AT_cmbOverShootName;

		internal System.Windows.Forms.Label AT_lblOverSet;

		internal System.Windows.Forms.Label AT_lblOverSetName;

		internal System.Windows.Forms.Label AT_lblATb;

		internal System.Windows.Forms.Label AT_lblATbName;

		internal System.Windows.Forms.ComboBox AT_cmbATM;

		internal System.Windows.Forms.Label AT_cmbATMName;

		internal System.Windows.Forms.GroupBox grbOutSet;

		internal System.Windows.Forms.GroupBox grbOUT;

		internal System.Windows.Forms.ComboBox AT_cmbDirect;

		internal System.Windows.Forms.Label AT_cmbDirectName;

		internal System.Windows.Forms.Label AT_Overlap;

		internal System.Windows.Forms.Label AT_O2HYS;

		internal System.Windows.Forms.Label AT_O2CYS;

		internal System.Windows.Forms.Label AT_O1HYS;

		internal System.Windows.Forms.Label AT_O1CYS;

		internal System.Windows.Forms.ComboBox AT_cmbO2Select;

		internal System.Windows.Forms.Label AT_cmbO2SelectName;

		internal System.Windows.Forms.Label AT_OverlapName;

		internal System.Windows.Forms.Label AT_O2HYSName;

		internal System.Windows.Forms.Label AT_O2CYSName;

		internal System.Windows.Forms.Label AT_O1HYSName;

		internal System.Windows.Forms.Label AT_O1CYSName;

		internal System.Windows.Forms.GroupBox grbInputSet;

		internal System.Windows.Forms.GroupBox groupBox1;

		internal System.Windows.Forms.Label AT_SVL;

		internal System.Windows.Forms.Label AT_SVH;

		internal System.Windows.Forms.Label AT_SVLName;

		internal System.Windows.Forms.Label AT_SVHName;

		internal System.Windows.Forms.GroupBox grbInput;

		internal System.Windows.Forms.Label AT_PVf;

		internal System.Windows.Forms.Label AT_So;

		internal System.Windows.Forms.Label AT_SCLL;

		internal System.Windows.Forms.Label AT_SCLH;

		internal System.Windows.Forms.ComboBox AT_cmbInput;

		internal System.Windows.Forms.ComboBox AT_DP;

		internal System.Windows.Forms.Label AT_SoName;

		internal System.Windows.Forms.Label AT_PVfName;

		internal System.Windows.Forms.Label AT_DPName;

		internal System.Windows.Forms.Label AT_SCLLName;

		internal System.Windows.Forms.Label AT_cmbInputName;

		internal System.Windows.Forms.Label AT_SCLHName;

		internal System.Windows.Forms.GroupBox grbAlarmSet;

		/// <summary>
		/// grbLoopAlarm and the four grbEVT group boxes below are private, while the other group
		/// box fields in this class are internal. Only this class can reach these five.
		/// </summary>
		private System.Windows.Forms.GroupBox grbLoopAlarm;

		internal System.Windows.Forms.Label AT_LoopSpanName;

		internal System.Windows.Forms.Label AT_LoopTimeName;

		internal System.Windows.Forms.Label AT_LoopSpan;

		internal System.Windows.Forms.Label AT_LoopTime;

		/// <summary>
		/// The grbEVT boxes are declared in the order 4, 3, 2, 1. Declaration order has no effect
		/// on access by field name.
		/// </summary>
		private System.Windows.Forms.GroupBox grbEVT4;

		internal System.Windows.Forms.Label AT_cmbA4Name;

		internal System.Windows.Forms.ComboBox AT_cmbA4;

		internal System.Windows.Forms.Label AT_HYSA4Name;

		internal System.Windows.Forms.Label AT_HYSA4;

		internal System.Windows.Forms.Label AT_DelayA4Name;

		internal System.Windows.Forms.Label AT_DelayA4;

		internal System.Windows.Forms.ComboBox AT_cmbReiziA4;

		internal System.Windows.Forms.Label AT_cmbReiziA4Name;

		private System.Windows.Forms.GroupBox grbEVT3;

		internal System.Windows.Forms.Label AT_HYSA3Name;

		internal System.Windows.Forms.Label AT_DelayA3Name;

		internal System.Windows.Forms.ComboBox AT_cmbA3;

		internal System.Windows.Forms.Label AT_DelayA3;

		internal System.Windows.Forms.Label AT_HYSA3;

		internal System.Windows.Forms.Label AT_cmbA3Name;

		internal System.Windows.Forms.Label AT_cmbReiziA3Name;

		internal System.Windows.Forms.ComboBox AT_cmbReiziA3;

		private System.Windows.Forms.GroupBox grbEVT2;

		internal System.Windows.Forms.Label AT_HYSA2Name;

		internal System.Windows.Forms.Label AT_DelayA2Name;

		internal System.Windows.Forms.Label AT_cmbA2Name;

		internal System.Windows.Forms.ComboBox AT_cmbA2;

		internal System.Windows.Forms.Label AT_DelayA2;

		internal System.Windows.Forms.Label AT_HYSA2;

		internal System.Windows.Forms.Label AT_cmbReiziA2Name;

		internal System.Windows.Forms.ComboBox AT_cmbReiziA2;

		private System.Windows.Forms.GroupBox grbEVT1;

		internal System.Windows.Forms.Label AT_HYSA1;

		internal System.Windows.Forms.Label AT_cmbA1Name;

		internal System.Windows.Forms.Label AT_HYSA1Name;

		internal System.Windows.Forms.Label AT_DelayA1Name;

		internal System.Windows.Forms.ComboBox AT_cmbA1;

		internal System.Windows.Forms.Label AT_DelayA1;

		internal System.Windows.Forms.Label AT_cmbReiziA1Name;

		internal System.Windows.Forms.ComboBox AT_cmbReiziA1;

		internal System.Windows.Forms.GroupBox grbWaitBlockSet;

		internal System.Windows.Forms.GroupBox grbWAITBlock;

		internal System.Windows.Forms.Label label25;

		/// <summary>
		/// gridViewWAITBlock sits among the internal labels label25 to label34 but is itself
		/// private.
		/// </summary>
		private System.Windows.Forms.DataGridView gridViewWAITBlock;

		internal System.Windows.Forms.Label label26;

		internal System.Windows.Forms.Label label27;

		internal System.Windows.Forms.Label label28;

		internal System.Windows.Forms.Label label29;

		internal System.Windows.Forms.Label label30;

		internal System.Windows.Forms.Label label31;

		internal System.Windows.Forms.Label label32;

		internal System.Windows.Forms.Label label33;

		internal System.Windows.Forms.Label label34;

		internal System.Windows.Forms.Label BL_WAITValueName;

		internal System.Windows.Forms.GroupBox grbOutputBlockSet;

		internal System.Windows.Forms.GroupBox grbOUTBlock;

		internal System.Windows.Forms.Label label15;

		/// <summary>
		/// As with the WAIT block fields, gridViewOUTBlock is private while the surrounding labels,
		/// label15 to label24 and the BL_ name labels, are internal.
		/// </summary>
		private System.Windows.Forms.DataGridView gridViewOUTBlock;

		internal System.Windows.Forms.Label label16;

		internal System.Windows.Forms.Label label17;

		internal System.Windows.Forms.Label label18;

		internal System.Windows.Forms.Label label19;

		internal System.Windows.Forms.Label label20;

		internal System.Windows.Forms.Label label21;

		internal System.Windows.Forms.Label label22;

		internal System.Windows.Forms.Label label23;

		internal System.Windows.Forms.Label label24;

		internal System.Windows.Forms.Label BL_O2LName;

		internal System.Windows.Forms.Label BL_O2HName;

		internal System.Windows.Forms.Label BL_O1RTName;

		internal System.Windows.Forms.Label BL_O1LName;

		internal System.Windows.Forms.Label BL_O1HName;

		internal System.Windows.Forms.GroupBox grbAlarmBlockSet;

		internal System.Windows.Forms.GroupBox grbEVTBlock;

		internal System.Windows.Forms.Label label5;

		/// <summary>
		/// gridViewEVTBlock is private, and its neighbouring labels label5 to label14 and the four
		/// BL_A name labels are internal.
		/// </summary>
		private System.Windows.Forms.DataGridView gridViewEVTBlock;

		internal System.Windows.Forms.Label label6;

		internal System.Windows.Forms.Label label7;

		internal System.Windows.Forms.Label label8;

		internal System.Windows.Forms.Label label9;

		internal System.Windows.Forms.Label label10;

		internal System.Windows.Forms.Label label11;

		internal System.Windows.Forms.Label label12;

		internal System.Windows.Forms.Label label13;

		internal System.Windows.Forms.Label label14;

		internal System.Windows.Forms.Label BL_A400Name;

		internal System.Windows.Forms.Label BL_A300Name;

		internal System.Windows.Forms.Label BL_A200Name;

		internal System.Windows.Forms.Label BL_A100Name;

		internal System.Windows.Forms.GroupBox grbPIDBlockSet;

		internal System.Windows.Forms.GroupBox grbPIDBlock;

		/// <summary>
		/// gridViewPIDBlock is private. The Label1xx fields and BL_PID name labels around it are
		/// internal.
		/// </summary>
		private System.Windows.Forms.DataGridView gridViewPIDBlock;

		internal System.Windows.Forms.Label BL_PIDPbName;

		internal System.Windows.Forms.Label BL_PIDARWName;

		internal System.Windows.Forms.Label BL_PIDDName;

		internal System.Windows.Forms.Label BL_PIDIName;

		internal System.Windows.Forms.Label Label182;

		internal System.Windows.Forms.Label Label179;

		internal System.Windows.Forms.Label Label178;

		internal System.Windows.Forms.Label Label177;

		internal System.Windows.Forms.Label Label174;

		internal System.Windows.Forms.Label Label176;

		internal System.Windows.Forms.Label Label175;

		internal System.Windows.Forms.Label Label173;

		internal System.Windows.Forms.Label Label172;

		internal System.Windows.Forms.Label Label171;

		internal System.Windows.Forms.Label BL_PIDPName;

		internal System.Windows.Forms.GroupBox grbTSBlockSet;

		internal System.Windows.Forms.GroupBox grbTSBlock;

		/// <summary>
		/// BlkName0 through BlkName15 are sixteen separate label fields, declared in a shuffled
		/// order. Code refers to each by name, so that order does not matter.
		/// </summary>
		internal System.Windows.Forms.Label BlkName15;

		internal System.Windows.Forms.Label BlkName14;

		internal System.Windows.Forms.Label BlkName13;

		internal System.Windows.Forms.Label BlkName12;

		internal System.Windows.Forms.Label BlkName11;

		internal System.Windows.Forms.Label BlkName9;

		internal System.Windows.Forms.Label BlkName10;

		internal System.Windows.Forms.Label BlkName8;

		internal System.Windows.Forms.Label BlkName6;

		internal System.Windows.Forms.Label BlkName7;

		internal System.Windows.Forms.Label BlkName4;

		internal System.Windows.Forms.Label BlkName5;

		internal System.Windows.Forms.Label BlkName3;

		internal System.Windows.Forms.Label BlkName2;

		internal System.Windows.Forms.Label BlkName1;

		internal System.Windows.Forms.Label BlkName0;

		/// <summary>
		/// gridViewTSBlock is the seventh DataGridView counted by gridviewcount.
		/// </summary>
		private System.Windows.Forms.DataGridView gridViewTSBlock;

		internal System.Windows.Forms.Label BL_TSON;

		internal System.Windows.Forms.Label BL_TSOFF;

		/// <summary>
		/// Although declared after the TS block fields, this combo box and its label follow the AT_
		/// naming pair. Where a field is declared does not affect how it is reached.
		/// </summary>
		internal System.Windows.Forms.ComboBox AT_cmbManualauto;

		internal System.Windows.Forms.Label AT_cmbManualautoName;

		private System.Windows.Forms.Label label4;

		/// <summary>
		/// lblErrDisp and lblmError are both internal Label fields. Other classes in the assembly
		/// can set their text directly.
		/// </summary>
		internal System.Windows.Forms.Label lblErrDisp;

		private System.Windows.Forms.Label lblChartUnit;

		private System.Windows.Forms.Splitter splitter1;

		private System.Windows.Forms.Splitter splitter3;

		private System.Windows.Forms.Splitter splitter4;

		internal System.Windows.Forms.Label lblmError;

		private System.Windows.Forms.Label label35;

		private System.Windows.Forms.Label label36;

		private System.Windows.Forms.Label label37;

		private System.Windows.Forms.Label label38;
		
		/// <summary>
		/// This is a write-only property: it has no get accessor, so other code can set it, but
		/// reading form.EndFlag will not compile. Inside the class the value is read through
		/// _bEndFlag.
		/// </summary>
		public bool EndFlag {
			// Stores the value with no check or event, so assigning true twice leaves the same
			// state as assigning it once.
			set {
				_bEndFlag = value;
			}
		}
	}
}
