namespace GarlaVo.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GarlaVo.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static string dateShortFormat { get { return ResourceManager.GetString("dateShortFormat", resourceCulture); } }
		internal static string log00 { get { return ResourceManager.GetString("log00", resourceCulture); } }
		internal static string log01 { get { return ResourceManager.GetString("log01", resourceCulture); } }
		internal static string logDeviceName { get { return ResourceManager.GetString("logDeviceName", resourceCulture); } }
		internal static string msg00 { get { return ResourceManager.GetString("msg00", resourceCulture); } }
		internal static string msg01 { get { return ResourceManager.GetString("msg01", resourceCulture); } }
		internal static string tenKeyButtonCancel { get { return ResourceManager.GetString("tenKeyButtonCancel", resourceCulture); } }
		internal static string tenKeyButtonClear { get { return ResourceManager.GetString("tenKeyButtonClear", resourceCulture); } }
		internal static string tenKeyButtonDelete { get { return ResourceManager.GetString("tenKeyButtonDelete", resourceCulture); } }
		internal static string tenKeyButtonOK { get { return ResourceManager.GetString("tenKeyButtonOK", resourceCulture); } }
		internal static string tenKeyLabelLine1 { get { return ResourceManager.GetString("tenKeyLabelLine1", resourceCulture); } }
		internal static string tenKeyLabelLine2 { get { return ResourceManager.GetString("tenKeyLabelLine2", resourceCulture); } }
		internal static string tenKeyLabeTo { get { return ResourceManager.GetString("tenKeyLabeTo", resourceCulture); } }
		internal static string tenKeyMsg00 { get { return ResourceManager.GetString("tenKeyMsg00", resourceCulture); } }
		internal static string tenKeyTittle { get { return ResourceManager.GetString("tenKeyTittle", resourceCulture); } }
		internal static string timeLongFormat { get { return ResourceManager.GetString("timeLongFormat", resourceCulture); } }
		internal static string timeShortFormat { get { return ResourceManager.GetString("timeShortFormat", resourceCulture); } }
		internal static string uiListAxisDisplayItem { get { return ResourceManager.GetString("uiListAxisDisplayItem", resourceCulture); } }
		internal static string uiListAxisDisplayItem1 { get { return ResourceManager.GetString("uiListAxisDisplayItem1", resourceCulture); } }
		internal static string uiListAxisDisplayItem2 { get { return ResourceManager.GetString("uiListAxisDisplayItem2", resourceCulture); } }
		internal static string uiListAxisDisplayItem3 { get { return ResourceManager.GetString("uiListAxisDisplayItem3", resourceCulture); } }
		internal static string uiListChartModeItem { get { return ResourceManager.GetString("uiListChartModeItem", resourceCulture); } }
		internal static string uiListChartModeItem1 { get { return ResourceManager.GetString("uiListChartModeItem1", resourceCulture); } }
		internal static string uiListChartModeItem2 { get { return ResourceManager.GetString("uiListChartModeItem2", resourceCulture); } }
		internal static string uiTxButtonClose { get { return ResourceManager.GetString("uiTxButtonClose", resourceCulture); } }
		internal static string uiTxButtonLogSettings { get { return ResourceManager.GetString("uiTxButtonLogSettings", resourceCulture); } }
		internal static string uiTxtButtonChartSettings { get { return ResourceManager.GetString("uiTxtButtonChartSettings", resourceCulture); } }
		internal static string uiTxtButtonChartTimeSetting { get { return ResourceManager.GetString("uiTxtButtonChartTimeSetting", resourceCulture); } }
		internal static string uiTxtButtonCursors { get { return ResourceManager.GetString("uiTxtButtonCursors", resourceCulture); } }
		internal static string uiTxtDgvAverageValue { get { return ResourceManager.GetString("uiTxtDgvAverageValue", resourceCulture); } }
		internal static string uiTxtDgvChanel { get { return ResourceManager.GetString("uiTxtDgvChanel", resourceCulture); } }
		internal static string uiTxtDgvColor { get { return ResourceManager.GetString("uiTxtDgvColor", resourceCulture); } }
		internal static string uiTxtDgvCursors { get { return ResourceManager.GetString("uiTxtDgvCursors", resourceCulture); } }
		internal static string uiTxtDgvDevice { get { return ResourceManager.GetString("uiTxtDgvDevice", resourceCulture); } }
		internal static string uiTxtDgvDispplay { get { return ResourceManager.GetString("uiTxtDgvDispplay", resourceCulture); } }
		internal static string uiTxtDgvHighLimit { get { return ResourceManager.GetString("uiTxtDgvHighLimit", resourceCulture); } }
		internal static string uiTxtDgvLowLimit { get { return ResourceManager.GetString("uiTxtDgvLowLimit", resourceCulture); } }
		internal static string uiTxtDgvMaxValue { get { return ResourceManager.GetString("uiTxtDgvMaxValue", resourceCulture); } }
		internal static string uiTxtDgvMinValue { get { return ResourceManager.GetString("uiTxtDgvMinValue", resourceCulture); } }
		internal static string uiTxtDgvUnit { get { return ResourceManager.GetString("uiTxtDgvUnit", resourceCulture); } }
		internal static string uiTxtDgvValue { get { return ResourceManager.GetString("uiTxtDgvValue", resourceCulture); } }
		internal static string uiTxtGroupBoxChartSetting { get { return ResourceManager.GetString("uiTxtGroupBoxChartSetting", resourceCulture); } }
		internal static string uiTxtGroupBoxChartTimeSetting { get { return ResourceManager.GetString("uiTxtGroupBoxChartTimeSetting", resourceCulture); } }
		internal static string uiTxtGroupBoxChartTimeSettingOfDay { get { return ResourceManager.GetString("uiTxtGroupBoxChartTimeSettingOfDay", resourceCulture); } }
		internal static string uiTxtGroupBoxChartTimeSettingOfHours { get { return ResourceManager.GetString("uiTxtGroupBoxChartTimeSettingOfHours", resourceCulture); } }
		internal static string uiTxtGroupBoxCursors { get { return ResourceManager.GetString("uiTxtGroupBoxCursors", resourceCulture); } }
		internal static string uiTxtLabelAxisDisplay { get { return ResourceManager.GetString("uiTxtLabelAxisDisplay", resourceCulture); } }
		internal static string uiTxtLabelChartDate { get { return ResourceManager.GetString("uiTxtLabelChartDate", resourceCulture); } }
		internal static string uiTxtLabelChartMode { get { return ResourceManager.GetString("uiTxtLabelChartMode", resourceCulture); } }
		internal static string uiTxtLabelChartTime { get { return ResourceManager.GetString("uiTxtLabelChartTime", resourceCulture); } }
		internal static string uiTxtLabelChartTimeSettingTo { get { return ResourceManager.GetString("uiTxtLabelChartTimeSettingTo", resourceCulture); } }
		internal static string uiTxtLabelCursorsTimeDisplay { get { return ResourceManager.GetString("uiTxtLabelCursorsTimeDisplay", resourceCulture); } }
		internal static string uiTxtLabelDay { get { return ResourceManager.GetString("uiTxtLabelDay", resourceCulture); } }
		internal static string uiTxtLabelHours { get { return ResourceManager.GetString("uiTxtLabelHours", resourceCulture); } }
		internal static string uiTxtLabelMode { get { return ResourceManager.GetString("uiTxtLabelMode", resourceCulture); } }
		internal static string uiTxtLabelPenWidth { get { return ResourceManager.GetString("uiTxtLabelPenWidth", resourceCulture); } }
		internal static string uiTxtLabelPrint { get { return ResourceManager.GetString("uiTxtLabelPrint", resourceCulture); } }
		internal static string uiTxtLabelSample { get { return ResourceManager.GetString("uiTxtLabelSample", resourceCulture); } }
		internal static string uiTxtLabelSampleAsMinute { get { return ResourceManager.GetString("uiTxtLabelSampleAsMinute", resourceCulture); } }
		internal static string uiTxtLabelSampleAsSecond { get { return ResourceManager.GetString("uiTxtLabelSampleAsSecond", resourceCulture); } }
		internal static string uiTxtLabelTime { get { return ResourceManager.GetString("uiTxtLabelTime", resourceCulture); } }
		internal static string uiTxtLabelUnit { get { return ResourceManager.GetString("uiTxtLabelUnit", resourceCulture); } }
		internal static string uiTxtLabelXaxisGrids { get { return ResourceManager.GetString("uiTxtLabelXaxisGrids", resourceCulture); } }
		internal static string uiTxtLabelXaxisPoint { get { return ResourceManager.GetString("uiTxtLabelXaxisPoint", resourceCulture); } }
		internal static string uiTxtLabelXLabelDayFormat { get { return ResourceManager.GetString("uiTxtLabelXLabelDayFormat", resourceCulture); } }
		internal static string uiTxtLabelXLabelFormat { get { return ResourceManager.GetString("uiTxtLabelXLabelFormat", resourceCulture); } }
		internal static string uiTxtLabelYaxisGrids { get { return ResourceManager.GetString("uiTxtLabelYaxisGrids", resourceCulture); } }
		internal static string uiTxtLabelYaxisPoint { get { return ResourceManager.GetString("uiTxtLabelYaxisPoint", resourceCulture); } }
		internal static string uiTxtLableChartTimeSettingDay { get { return ResourceManager.GetString("uiTxtLableChartTimeSettingDay", resourceCulture); } }
		internal static string uiTxtLableChartTimeSettingEndDay { get { return ResourceManager.GetString("uiTxtLableChartTimeSettingEndDay", resourceCulture); } }
		internal static string uiTxtLableChartTimeSettingHours { get { return ResourceManager.GetString("uiTxtLableChartTimeSettingHours", resourceCulture); } }
		internal static string uiTxtLableChartTimeSettingStartDay { get { return ResourceManager.GetString("uiTxtLableChartTimeSettingStartDay", resourceCulture); } }
	}
}
