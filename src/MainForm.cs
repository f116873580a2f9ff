/*
 * Declares the fields of MainForm, the tool's main window. These are the menu, tool and status
 * strips, an expandable option list beside a tab control, and one tab page per device command tag
 * (GTQSS, GTFRI, GTIDA and so on) holding the inputs for that command. Below them sit a command
 * text box, two buttons and a log list view, followed by the state behind a serial connection. No
 * field has an initializer, so every reference starts as null, every bool as false and every int
 * as 0 until other code assigns it. Six fields are public: NI_Main, the two ManagementEventWatcher
 * fields, spCOM, rcvForm and bInitComplete. The tag inside the control names is the only link
 * these declarations give between a control and its command.
 */
#region Using Directives

using IO = System.IO;
using System.IO.Ports;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;

#endregion

namespace GV300MT
{
    /// <summary>
    /// 主画面
    /// </summary>
    public partial class MainForm : Form
    {
        #region Private Fields

        /// <summary>
        /// An IContainer collects components that are not controls, and disposing the container
        /// disposes every component that was added to it. It stays null until assigned, so any
        /// disposal code that goes through it has to test for null first.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// MS_Main, SS_Main and TS_Main are the menu bar, status bar and tool bar. A ToolStripItem,
        /// such as the menu items and buttons below, is drawn only once it is added to a strip's
        /// Items or to a menu item's DropDownItems. One item instance can sit in only one such
        /// collection at a time, so adding it to a second collection moves it out of the first.
        /// </summary>
        private MenuStrip MS_Main;
        private StatusStrip SS_Main;
        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// ToolStripStatusLabel is not a Control and has no InvokeRequired of its own. Text changes
        /// that start on the serial port's or the WMI watchers' event threads have to pass through
        /// the form's Invoke or BeginInvoke, just as control updates do.
        /// </summary>
        private ToolStripStatusLabel TSSB_CurrentStatus;
        private ToolStripMenuItem startToolStripMenuItem;
        private TextBox textBox31;
        private Label label45;
        /// <summary>
        /// AdvanceNumericUpDown comes from the GV200MT.Component namespace, whose root differs from
        /// this file's GV300MT and is not imported by a using directive. That is why every field of
        /// that type in this file is written with its full name.
        /// </summary>
        private GV200MT.Component.AdvanceNumericUpDown numericUpDown3;
        private GV200MT.Component.AdvanceNumericUpDown numericUpDown4;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private ComboBox comboBox8;
        private TextBox textBox32;
        private Label label51;
        private Label label52;
        private ComboBox comboBox15;
        private TextBox textBox43;
        private Label label83;
        private Label label84;
        private ToolStripMenuItem helpToolStripMenuItem;
        /// <summary>
        /// A ContextMenuStrip appears only when it is assigned to a control's ContextMenuStrip
        /// property or shown from code. The TSMI_Delete, TSMI_DeleteAll and TSMI_ReExecute items
        /// declared after it act only through whatever Click handlers are attached to them.
        /// </summary>
        private ContextMenuStrip CMS_ATLog;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem TSMI_Delete;
        private ToolStripMenuItem TSMI_DeleteAll;
        private ToolStripMenuItem TSMI_ReExecute;
        /// <summary>
        /// One ToolTip component can carry text for any number of controls through
        /// SetToolTip(control, text). Calling SetToolTip again for the same control replaces its
        /// earlier text instead of adding a second tip, and passing null or empty text removes the
        /// tip.
        /// </summary>
        private ToolTip TT_Main;
        private ToolStripMenuItem TSMI_ConnectionSetting;
        private ToolStripMenuItem tToolStripMenuItem;
        private ToolStripMenuItem TSMI_FastSettingGuide;
        private ToolStripMenuItem TTSMI_ATLog;
        private ToolStrip TS_Main;
        private ToolStripButton TSB_Connection;
        private ToolStripButton TSB_ATCommandLog;
        private ToolStripButton TSB_QuickSettingWizard;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem TSMI_Options;
        /// <summary>
        /// Timer resolves to System.Windows.Forms.Timer among the imported namespaces. Its Tick
        /// runs on the UI thread through the message loop, so a handler may update controls
        /// directly, but a slow handler freezes the window. Ticks that fall due while a handler
        /// runs are not queued one per interval. Interval is in milliseconds, and a value below 1
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private Timer TIMER_SendMessage;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// All the form's WinForms timers share the one UI thread, so their Tick handlers never run
        /// at the same moment as each other or as a button click handler. Re-entry is possible only
        /// if a handler pumps messages itself, for example through Application.DoEvents.
        /// </summary>
        private Timer TIMER_System;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel TSSL_SystemStatus;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripMenuItem TTSMI_About;
        private ToolStripButton TSB_SaveAllConfiguration;
        private ToolStripMenuItem TSB_RealAllConfiguration;
        private ToolStripMenuItem TSB_RealAllConfigurationFromFile;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton TSB_SwitchConnection;
        /// <summary>
        /// Public, so code outside the form can change the tray icon or show balloon tips. A
        /// NotifyIcon shows nothing while its Icon is null and stays in the tray until Visible is
        /// set to false or it is disposed. If the process exits without doing either, the icon can
        /// linger until the mouse passes over it.
        /// </summary>
        public NotifyIcon NI_Main;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem TSMI_Export;
        private ToolStripMenuItem TSMI_ExportAll;
        private ToolStripButton TSB_ShowRawView;
        /// <summary>
        /// A ToolStripDropDownButton opens the list in its DropDownItems when clicked, and that
        /// list holds ToolStripMenuItem objects such as TSB_RealAllConfiguration and
        /// TSB_RealAllConfigurationFromFile. Clicking an item raises that item's Click; the
        /// button's own Click does not run.
        /// </summary>
        private ToolStripDropDownButton TSSB_RealAll;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem TSMI_ClearQueue;
        /// <summary>
        /// Each SplitContainer divides its area into Panel1 and Panel2. SplitterDistance must lie
        /// within the range that Panel1MinSize and Panel2MinSize leave, and a value outside it
        /// throws. Code that sets the distance before the form reaches its final size can therefore
        /// fail on a small window.
        /// </summary>
        private SplitContainer SC_Top;
        private SplitContainer SC_MainLayout;
        /// <summary>
        /// The list container from BSE.Windows.Forms, followed by seven XPanderPanel fields named
        /// Welcome, ServerConnection, DeviceConfiguration, PositionRelatedReport, AlarmSetting,
        /// IOConnection and OtherSetting. Which links or panels sit inside each one is decided
        /// where the controls are added, not by these declarations.
        /// </summary>
        private BSE.Windows.Forms.XPanderPanelList XPP_OptionList;
        private BSE.Windows.Forms.XPanderPanel XPP_Welcome;
        private BSE.Windows.Forms.XPanderPanel XPP_ServerConnection;
        private BSE.Windows.Forms.XPanderPanel XPP_DeviceConfiguration;
        private BSE.Windows.Forms.XPanderPanel XPP_PositionRelatedReport;
        private BSE.Windows.Forms.XPanderPanel XPP_AlarmSetting;
        private BSE.Windows.Forms.XPanderPanel XPP_IOConnection;
        private BSE.Windows.Forms.XPanderPanel XPP_OtherSetting;
        /// <summary>
        /// Setting a TabPage's Visible property to false does not hide its tab header. To show or
        /// hide a command page, code has to add the page to or remove it from
        /// TC_MainLayout.TabPages. Removing a page keeps the TabPage object and its child controls
        /// alive, so their values survive until the page is added back.
        /// </summary>
        private System.Windows.Forms.TabControl TC_MainLayout;
        /// <summary>
        /// The welcome page declares only two CollapsableGroup containers and two Labels,
        /// LB_MessageFormat and LB_ScopeOfThisTool, and no input controls.
        /// </summary>
        private System.Windows.Forms.TabPage TP_Welcome;
        private CollapsableGroup GB_Welcome_MessageFormat;
        private Label LB_MessageFormat;
        private CollapsableGroup GB_Welcome_ConnectionSetting;
        private Label LB_ScopeOfThisTool;
        /// <summary>
        /// Page for the GTQSS tag. Its inputs are spread over four CollapsableGroup boxes named
        /// BackendServerSetting, GPRSSetting, BasicSetting and OtherSetting. They are text boxes
        /// for the main and backup server addresses, SMS gateway, APN, APN user name, APN password
        /// and super password, plus AdvanceNumericUpDown inputs for both server ports and the
        /// heartbeat interval. Combo boxes cover report mode, buffer mode, protocol format and SACK
        /// enable. Several of these are declared far below this line, for example the backup server
        /// fields near the end of the list.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTQSS;
        private System.Windows.Forms.Panel panel3;
        private CollapsableGroup GB_GTQSS_BackendServerSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_MainServerPort_GB_GTQSS_BackendServerSetting;
        /// <summary>
        /// A TextBox accepts any characters up to MaxLength, which is 32767 unless changed. Nothing
        /// in the type limits the text to a host name, address or phone number, so every value
        /// taken from these boxes is free text.
        /// </summary>
        private TextBox TB_SMSGateway_GB_GTQSS_OtherSetting;
        private Label label12;
        private TextBox TB_MainServerIP_GB_GTQSS_BackendServerSetting;
        private Label LB_MainServerPort_GB_GTQSS_BackendServerSetting;
        private Label LB_MainServerIP_GB_GTQSS_BackendServerSetting;
        private CollapsableGroup GB_GTQSS_GPRSSetting;
        private TextBox TB_APNPassword_GB_GTQSS_GPRSSetting;
        private TextBox TB_APNUserName_GB_GTQSS_GPRSSetting;
        private TextBox TB_APN_GB_GTQSS_GPRSSetting;
        private Label LB_APNPassword_GB_GTQSS_GPRSSetting;
        private Label LB_APNUserName_GB_GTQSS_GPRSSetting;
        private Label LB_APN_GB_GTQSS_GPRSSettings;
        private CollapsableGroup GB_GTQSS_BasicSetting;
        /// <summary>
        /// A ComboBox reports SelectedIndex as -1 and SelectedItem as null while nothing is chosen,
        /// and when items are cleared. Setting SelectedIndex to a value outside -1 through
        /// Items.Count - 1 throws ArgumentOutOfRangeException. Code that selects an entry from a
        /// number in a device reply therefore has to range-check that number first.
        /// </summary>
        private ComboBox CB_ReportMode_GB_GTQSS_BasicSetting;
        private Label LB_ReportMode_GB_GTQSS_BasicSettings;
        private Panel panel1;
        private Label LL2_PL_GTQSS;
        private Label LL1_PL_GTQSS;
        /// <summary>
        /// Page for the GTSRI tag. It has the main and backup server address text boxes, port
        /// inputs, SMS gateway text box and report mode combo box, and the heartbeat interval,
        /// buffer mode, SMS ACK check box, super password, protocol format and SACK enable inputs
        /// declared later. Controls with the same setting names exist under the GTQSS tag. They are
        /// separate instances, so a value entered on one page does not appear in the other's
        /// control unless code copies it.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTSRI;
        private Panel panel5;
        private CollapsableGroup GB_GTSRI_OtherSetting;
        private Label label14;
        private Label LB_HeartbeatInterval_GB_GTSRI_OtherSetting;
        private CollapsableGroup GB_GTSRI_BackendServerSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_MainServerPort_GB_GTSRI_BackendServerSetting;
        private TextBox TB_SMSGateway_GB_GTSRI_OtherSetting;
        private Label LB_SMSGateway_GB_GTSRI_OtherSetting;
        private TextBox TB_MainServerIP_GB_GTSRI_BackendServerSetting;
        private Label LB_MainServerPort_GB_GTSRI_BackendServerSetting;
        private Label LB_MainServerIP_GB_GTSRI_BackendServerSetting;
        private CollapsableGroup GB_GTSRI_BasicSetting;
        private ComboBox CB_ReportMode_GB_GTSRI_BasicSetting;
        private Label LB_ReportMode_GB_GTSRI_BasicSetting;
        private Panel panel4;
        private Label LB2_PL_GTQSS;
        private Label LB1_PL_GTQSS;
        /// <summary>
        /// Page for the GTBSI tag. It holds six TextBoxes: APN, APN user name and APN password for
        /// the primary GPRS group, and the same three for the backup group declared near the end of
        /// the field list as GB_GTBSI_BackupGPSRSettings.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTBSI;
        private Panel panel7;
        private CollapsableGroup GB_GTBSI_GPRSSetting;
        private TextBox TB_APNPassword_GB_GTBSI_GPRSSetting;
        private TextBox TB_APNUserName_GB_GTBSI_GPRSSetting;
        private TextBox TB_APN_GB_GTBSI_GPRSSetting;
        private Label LB_APNPassword_GB_GTBSI_GPRSSetting;
        private Label LB_APNUserName_GB_GTBSI_GPRSSetting;
        private Label LB_APN_GB_GTBSI_GPRSSetting;
        private Panel panel6;
        private Label LB2_PL_GTBSI;
        private Label LB1_PL_GTBSI;
        /// <summary>
        /// Page for the GTCFG tag and the densest settings page. It has text boxes for device name
        /// and new password, and check boxes for LED, AGPS, ODO enable, info report enable and a
        /// Pin15 mode. Combo boxes cover power saving, backup battery charge mode, echo
        /// suppression, GSM report, location by call and another Pin15 mode control.
        /// AdvanceNumericUpDown inputs hold the initial mileage, info report interval and GPS lost
        /// time. Three CheckedListBoxes hold the event mask, report composition mask and GSM report
        /// mask.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTCFG;
        private Panel panel9;
        private CollapsableGroup GB_GTCFG_OtherFunctionSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_InfoReportInterval_GB_GTCFG_OtherSetting;
        /// <summary>
        /// Setting Checked from code raises CheckedChanged exactly as a click does. A handler that
        /// changes other controls in response therefore also runs while a page is being filled from
        /// stored or read values, unless the code guards against that.
        /// </summary>
        private CheckBox CB_InfoReportEnable_GB_GTCFG_OtherSetting;
        private Label LB_InfoReportInterval_GB_GTCFG_OtherSetting;
        private CollapsableGroup GB_GTCFG_OtherSetting;
        private Label LB_EventMask_GB_GTCFG_MaskSetting;
        /// <summary>
        /// CheckedIndices lists checked item positions in ascending order, counting from 0 for the
        /// first item added. Inserting, removing or reordering Items shifts the index that every
        /// later entry has, and any value built from those indices shifts with it.
        /// </summary>
        private CheckedListBox CLB_EventMask_GB_GTCFG_MaskSetting;
        private Label LB_ReportCompositionMask_GB_GTCFG_MaskSetting;
        private CheckedListBox CLB_ReportCompositionMask_GB_GTCFG_MaskSetting;
        private CollapsableGroup GB_GTCFG_BooleanSetting;
        private CheckBox CB_LEDOn_GB_GTCFG_BooleanSetting;
        private Label LB_PowerSavingEnable_GB_GTCFG_BooleanSetting;
        private ComboBox CB_PowerSavingEnable_GB_GTCFG_BooleanSetting;
        private CheckBox CB_Pin15Mode_GB_GTCFG_BooleanSetting;
        private Label LB_BackupBatteryChargeMode_GB_GTCFG_BooleanSetting;
        private ComboBox CB_EchoSuppression_GB_GTCFG_OtherSetting;
        private Label LB_EchoSuppression_GB_GTCFG_OtherSetting;
        private ComboBox CB_BackupBatteryChargeMode_GB_GTCFG_BooleanSetting;
        private CollapsableGroup GB_GTCFG_MaskSetting;
        private CheckBox CB_ODOEnable_GB_GTCFG_OdographSetting;
        private Label label26;
        private Label LB_ODOInitialMileage_GB_GTCFG_OdographSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ODOInitialMileage_GB_GTCFG_OdographSetting;
        private CollapsableGroup GB_GTCFG_OdographSetting;
        private TextBox TB_NewPassword_GB_GTCFG_OtherSetting;
        private TextBox TB_DeviceName_GB_GTCFG_OtherSetting;
        private Label LB_NewPassword_GB_GTCFG_OtherSetting;
        private Label LB_DeviceName_GB_GTCFG_OtherSetting;
        private Panel panel8;
        private Label LB2_PL_GTCFG;
        private Label LL1_PL_GTCFG;
        /// <summary>
        /// Page for the GTPIN tag, with only a check box for auto unlock and one TextBox for the
        /// PIN.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTPIN;
        private Panel panel11;
        private CollapsableGroup GB_GTPIN_BasicSetting;
        private Label LB_SIMPIN_GB_GTPIN_BasicSettings;
        private CheckBox CB_EnableAutoUnlockPIN_GB_GTPIN_BasicSetting;
        private TextBox TB_PIN_GB_GTPIN_BasicSetting;
        private Panel panel10;
        private Label LB2_PL_GTPIN;
        private Label LB1_PL_GTPIN;
        /// <summary>
        /// Page for the GTDOG tag. A mode combo box and time text box sit beside
        /// AdvanceNumericUpDown inputs for interval and ignition frequency, each with a unit label,
        /// plus an input ID combo and a report-before-reboot check box. GSM interval and PDP
        /// interval inputs, declared further down with OtherSettings in their names, also carry
        /// this tag.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTDOG;
        private Panel panel13;
        private CollapsableGroup GB_GTDOG_OtherSetting;
        private CheckBox CB_ReportBeforeReboot_GB_GTDOG_OtherSetting;
        private CollapsableGroup GB_GTDOG_BasicSetting;
        private TextBox TB_Time_GB_GTDOG_BasicSetting;
        private ComboBox CB_InputID_GB_GTDOG_OtherSetting;
        private Label LB_Interval_Unit_GB_GTDOG_BasicSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Interval_GB_GTDOG_BasicSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_IgnitionFrequency_GB_GTDOG_BasicSetting;
        private Label LB_InputID_GB_GTDOG_BasicSettings;
        private Label LB_IgnitionFrequency_Unit_GB_GTDOG_BasicSetting;
        private Label LB_Interval_GB_GTDOG_BasicSetting;
        private Label LB_Time_GB_GTDOG_BasicSetting;
        private Label LB_IgnitionFrequency_GB_GTDOG_BasicSetting;
        private ComboBox CB_Mode_GB_GTDOG_BasicSetting;
        private Label LB_Mode_GB_GTDOG_BasicSettings;
        private Panel panel12;
        private Label LB2_PL_GTDOG;
        private Label LB1_PL_GTDOG;
        /// <summary>
        /// Page for the GTOWH tag. The working hours are four TextBoxes, two start and end pairs,
        /// rather than a time picker, so nothing in the control rejects text that is not a time. It
        /// also has a mode combo, a day-of-work CheckedListBox, a digital input ID combo, and
        /// output ID, status, duration and toggle-count inputs.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTOWH;
        private Panel panel15;
        private CollapsableGroup GB_GTOWH_IOSetting;
        private ComboBox CB_OutputID_GB_GTOWH_IOSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimes_GB_GTOWH_IOSetting;
        private Label LB_ToggleTimes_GB_GTOWH_IOSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_GB_GTOWH_IOSetting;
        private Label LB_Duration_GB_GTOWH_IOSetting;
        private CheckBox CB_OutputStatus_GB_GTOWH_IOSetting;
        private Label LB_OutputID_GB_GTOWH_IOSetting;
        private CollapsableGroup GB_GTOWH_BasicSetting;
        /// <summary>
        /// The check-all box for this list is CB_CheckAll_DayOfWork_GB_GTOWH_BasicSetting, declared
        /// later with the other check-all boxes.
        /// </summary>
        private CheckedListBox CLB_DayOfWork_GB_GTOWH_BasicSetting;
        private TextBox TB_WorkingHoursEnd2_GB_GTOWH_BasicSetting;
        private TextBox TB_WorkingHoursStart2_GB_GTOWH_BasicSetting;
        private Label LB_WorkingHoursEnd2_GB_GTOWH_BasicSetting;
        private TextBox TB_WorkingHoursEnd1_GB_GTOWH_BasicSetting;
        private Label LB_WorkingHoursStart2_GB_GTOWH_BasicSetting;
        private Label LB_WorkingHoursEnd1_GB_GTOWH_BasicSetting;
        private TextBox TB_WorkingHoursStart1_GB_GTOWH_BasicSetting;
        private ComboBox CB_DigitalInputID_GB_GTOWH_IOSetting;
        private Label LB_WorkingHoursStart1_GB_GTOWH_BasicSetting;
        private Label LB_DigitalInputID_GB_GTOWH_IOSetting;
        private Label LB_DayOfWork_GB_GTOWH_BasicSetting;
        private Label LB_Mode_GB_GTOWH_BasicSettings;
        private ComboBox CB_Mode_GB_GTOWH_BasicSetting;
        private Panel panel14;
        private Label LB2_PL_GTOWH;
        private Label LB1_PL_GTOWH;
        /// <summary>
        /// Page for the GTTMA tag. The time offset is split across a sign combo box and separate
        /// hour and minute AdvanceNumericUpDown inputs, with a daylight saving check box and a UTC
        /// time TextBox. Code that reads or writes the offset has to handle all three pieces
        /// together, because none of them holds the whole value.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTTMA;
        private Panel panel17;
        private CollapsableGroup GB_GTTMA_BasicSetting;
        private CheckBox CB_DaylightSaving_GB_GTTMA_BasicSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_MinuteOffset_GB_GTTMA_BasicSetting;
        private Label LB_MinuteOffset_GB_GTTMA_BasicSetting;
        private TextBox TB_UTCTime_GB_GTTMA_BasicSetting;
        private Label LB_UTCTime_GB_GTTMA_BasicSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_HourOffset_GB_GTTMA_BasicSetting;
        private Label LB_HourOffset_GB_GTTMA_BasicSetting;
        private ComboBox CB_Sign_GB_GTTMA_BasicSetting;
        private Label LB_Sign_GB_GTTMA_BasicSettings;
        private Panel panel16;
        private Label LB2_PL_GTTMA;
        private Label LB1_PL_GTTMA;
        /// <summary>
        /// Page for the GTFRI tag. It has a mode combo, start and end time text boxes, send
        /// interval and IGF report interval inputs, and corner report, distance and mileage inputs
        /// with unit labels. Period-enable and discard-no-fix check boxes sit beside it, along with
        /// numericUpDown2 inside GB_GTFRI_ReportPeriodSettings. An ERI mask CheckedListBox in
        /// GB_ERIMask_GB_GTFRI_OtherSettings is declared much later.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTFRI;
        private Panel panel19;
        private CollapsableGroup GB_GTFRI_BasicSetting;
        private Label LB_SendInterval_GB_GTFRI_BasicSetting;
        private Label LB_SendInterval_Unit_GB_GTFRI_BasicSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_SendInterval_GB_GTFRI_BasicSetting;
        private TextBox TB_EndTime_GB_GTFRI_BasicSetting;
        private Label LB_IGFReportInterval_Unit_GB_GTFRI_OtherSetting;
        private Label LB_EndTime_GB_GTFRI_BasicSetting;
        private Label LB_IGFReportInterval_GB_GTFRI_OtherSetting;
        private TextBox TB_StartTime_GB_GTFRI_BasicSetting;
        private Label LB_StartTime_GB_GTFRI_BasicSetting;
        private Label LB_Mode_GB_GTFRI_BasicSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_IGFReportInterval_GB_GTFRI_OtherSetting;
        private ComboBox CB_Mode_GB_GTFRI_BasicSetting;
        private Panel panel18;
        private Label LB2_PL_GTFRI;
        private Label LB1_PL_GTFRI;
        /// <summary>
        /// Page for the GTRTO tag. A sub-command combo and a single-AT-command combo come first.
        /// Later come a mask CheckedListBox with its own check-all box and a warning panel made of
        /// a Label and two PictureBoxes.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTRTO;
        private Panel panel21;
        private CollapsableGroup GB_GTRTO_BasicSetting;
        private ComboBox CB_SubCommand_GB_GTRTO_BasicSetting;
        private Label LB_SubCommand_GB_GTRTO_BasicSetting;
        private Panel panel20;
        private Label LB2_PL_GTRTO;
        private Label LB1_PL_GTRTO;
        /// <summary>
        /// Page for the GTGEO tag. It has a fence ID combo, mode combo, trigger report and trigger
        /// mode combos, and AdvanceNumericUpDown inputs for latitude, longitude, radius and check
        /// interval. Output ID, output status, duration and toggle-count inputs sit in a second
        /// group.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTGEO;
        private Panel panel23;
        private CollapsableGroup collapsableGroup9;
        private ComboBox CB_OutputID_GB_GTGEO_GeoFenceSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_GB_GTGEO_GeoFenceSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimes_GB_GTGEO_GeoFenceSetting;
        private Label label96;
        private Label label97;
        private CheckBox CB_OutputStatus_GB_GTGEO_GeoFenceSetting;
        private Label label99;
        private Label label98;
        private CollapsableGroup GB_GTGEO_GeoFenceSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Longitude_GB_GTGEO_GeoFenceSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Latitude_GB_GTGEO_GeoFenceSetting;
        private Label label95;
        private Label label94;
        private Label label93;
        private GV200MT.Component.AdvanceNumericUpDown NUD_CheckInterval_GB_GTGEO_GeoFenceSetting;
        private Label label89;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Radius_GB_GTGEO_GeoFenceSetting;
        private Label label92;
        private Label label88;
        private ComboBox CB_GEOID_GB_GTGEO_GeoFenceSetting;
        private Label LB_GEOID_GB_GTGEO_GeoFenceSetting;
        private ComboBox CB_Mode_GB_GTGEO_GeoFenceSetting;
        private Label label86;
        private Panel panel22;
        private Label LB2_PL_GTGEO;
        private Label LB1_PL_GTGEO;
        /// <summary>
        /// Page for the GTTOW tag. Three groups cover the tow enable check box with
        /// engine-off-to-tow, fake tow delay and tow interval inputs, then output ID, status,
        /// duration and toggle count, then rest duration, motion duration and a motion threshold
        /// combo.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTTOW;
        private Panel panel25;
        private CollapsableGroup GB_GTTOW_OtherSetting;
        private Label label17;
        private Label label16;
        private Label label117;
        private GV200MT.Component.AdvanceNumericUpDown NUD_MotionDuration_GB_GTTOW_OtherSetting;
        private ComboBox CB_MotionThreshold_GB_GTTOW_OtherSetting;
        private Label label113;
        private Label label116;
        private GV200MT.Component.AdvanceNumericUpDown NUD_RestDuration_GB_GTTOW_OtherSetting;
        private CollapsableGroup GB_GTTOW_OutputSetting;
        private ComboBox CB_TowOutputID_GB_GTTOW_OutputSetting;
        private Label label108;
        private Label label10;
        private Label label115;
        private GV200MT.Component.AdvanceNumericUpDown NUD_TowOutputDuration_GB_GTTOW_OutputSetting;
        private CheckBox CB_TowOutputStatus_GB_GTTOW_OutputSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_TowOutputToggleTimes_GB_GTTOW_OutputSetting;
        private Label label114;
        private CollapsableGroup GB_GTTOW_BasicSetting;
        private Label label107;
        private Label label106;
        private GV200MT.Component.AdvanceNumericUpDown NUD_TowInterval_GB_GTTOW_BasicSetting;
        private Label label103;
        private Label label105;
        private GV200MT.Component.AdvanceNumericUpDown NUD_EngineOfftoTow_GB_GTTOW_BasicSetting;
        private Label label104;
        private GV200MT.Component.AdvanceNumericUpDown NUD_FakeTowDelay_GB_GTTOW_BasicSetting;
        private Label label102;
        private CheckBox CB_TowEnable_GB_GTTOW_BasicSetting;
        private Panel panel24;
        private Label label251;
        private Label label252;
        /// <summary>
        /// Page for the GTSPD tag. It has a mode combo and AdvanceNumericUpDown inputs for minimum
        /// speed, maximum speed, duration and send interval, plus the usual output ID, status,
        /// duration and toggle-count group.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTSPD;
        private Panel panel27;
        private CollapsableGroup GB_GTSPD_OutputSetting;
        private ComboBox CB_OutputID_GB_GTSPD_OutputSetting;
        private Label label118;
        private Label label120;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_GB_GTSPD_OutputSetting;
        private Label label119;
        private Label label121;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimes_GB_GTSPD_OutputSetting;
        private CheckBox CB_OutputStatus_GB_GTSPD_OutputSetting;
        private CollapsableGroup GB_GTSPD_BasicSetting;
        private ComboBox CB_Mode_GB_GTSPD_BasicSetting;
        private Label label131;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_GB_GTSPD_BasicSetting;
        private Label label129;
        private GV200MT.Component.AdvanceNumericUpDown NUD_SendInterval_GB_GTSPD_BasicSetting;
        private Label label130;
        private Label label122;
        private Label label123;
        private Label label124;
        private GV200MT.Component.AdvanceNumericUpDown NUD_MinSpeed_GB_GTSPD_BasicSetting;
        private Label label125;
        private Label label127;
        private Label label126;
        private GV200MT.Component.AdvanceNumericUpDown NUD_MaxSpeed_GB_GTSPD_BasicSetting;
        private Panel panel26;
        private Label label253;
        private Label label254;
        /// <summary>
        /// Page for the GTSOS tag. It has a mode combo, an SOS number TextBox and a digital input
        /// ID combo, an output group, and microphone and speaker level inputs in a third group.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTSOS;
        private Panel panel29;
        private CollapsableGroup collapsableGroup2;
        private Label label277;
        private Label label74;
        private GV200MT.Component.AdvanceNumericUpDown NUD_SOSMicrophone_GB_GTSOS_OtherSetting;
        private Label label278;
        private Label label101;
        private GV200MT.Component.AdvanceNumericUpDown NUD_SOSSpeaker_GB_GTSOS_OtherSetting;
        private CollapsableGroup GB_GTSOS_OutputSetting;
        private ComboBox CB_OutputID_GB_GTSOS_OutputSetting;
        private Label label132;
        private Label label134;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_GB_GTSOS_OutputSetting;
        private Label label133;
        private Label label135;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimes_GB_GTSOS_OutputSetting;
        private CheckBox CB_OutputStatus_GB_GTSOS_OutputSetting;
        private CollapsableGroup GB_GTSOS_BasicSetting;
        private ComboBox CB_Mode_GB_GTSOS_BasicSetting;
        private TextBox TB_SOSNumber_GB_GTSOS_BasicSetting;
        private Label label136;
        private Label label146;
        private ComboBox CB_DigitalInputID_GB_GTSOS_BasicSetting;
        private Label label144;
        private Panel panel28;
        private Label label255;
        private Label label256;
        /// <summary>
        /// Page for the GTEPS tag. It has a mode combo and AdvanceNumericUpDown inputs for minimum
        /// and maximum threshold, sample period and debounce time, plus an output group. A
        /// sync-with-FRI check box is declared later.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTEPS;
        private Panel panel31;
        private CollapsableGroup GB_GTEPS_OutputSetting;
        private ComboBox CB_OutputID_GB_GTEPS_OutputSetting;
        private Label label137;
        private Label label139;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_GB_GTEPS_OutputSetting;
        private Label label138;
        private Label label140;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimes_GB_GTEPS_OutputSetting;
        private CheckBox CB_OutputStatus_GB_GTEPS_OutputSetting;
        private CollapsableGroup GB_GTEPS_BasicSetting;
        private ComboBox CB_Mode_GB_GTEPS_BasicSetting;
        private Label label141;
        private GV200MT.Component.AdvanceNumericUpDown NUD_SamplePeriod_GB_GTEPS_BasicSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_DebounceTime_GB_GTEPS_BasicSetting;
        private Label label142;
        private Label label37;
        private Label label30;
        private Label label149;
        private Label label143;
        private Label label147;
        private Label label148;
        private Label label152;
        private GV200MT.Component.AdvanceNumericUpDown NUD_MinThreshold_GB_GTEPS_BasicSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_MaxThreshold_GB_GTEPS_BasicSetting;
        private Panel panel30;
        private Label label257;
        private Label label258;
        /// <summary>
        /// Page for the GTDIS tag. Its group boxes hold an enable check box and debounce time for
        /// inputs 2 and 3, and a sample period for inputs 1 and 4. A no-ignition combo, validity
        /// mode combo and validity time inputs 1 and 2 are declared much later with the same tag.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTDIS;
        private Panel panel33;
        private CollapsableGroup GB_GTDIS_InputSetting;
        private GroupBox groupBox28;
        private CheckBox CB_EnableThisInput_2_GB_GTDIS_InputSetting;
        private Label label162;
        private GV200MT.Component.AdvanceNumericUpDown NUD_DebounceTime_2_GB_GTDIS_InputSetting;
        private Label label163;
        private GroupBox groupBox26;
        private GV200MT.Component.AdvanceNumericUpDown NUD_SamplePeriod_1_GB_GTDIS_InputSetting;
        private Label label150;
        private Label label160;
        private GroupBox groupBox27;
        private GV200MT.Component.AdvanceNumericUpDown NUD_SamplePeriod_4_GB_GTDIS_InputSetting;
        private Label label151;
        private Label label154;
        private GroupBox groupBox29;
        private CheckBox CB_EnableThisInput_3_GB_GTDIS_InputSetting;
        private Label label157;
        private GV200MT.Component.AdvanceNumericUpDown NUD_DebounceTime_3_GB_GTDIS_InputSetting;
        private Label label158;
        private Panel panel32;
        private Label label259;
        private Label label260;
        /// <summary>
        /// Page for the GTAIS tag, with one group per analog input. The first group's name carries
        /// GTMAI rather than GTAIS. Each holds a mode combo, minimum and maximum thresholds, sample
        /// rate, output ID, output active check box, duration and toggle count. Each analog input
        /// also has a sync-with-FRI check box declared later. A data-process group near the end
        /// adds a change threshold and fuel debounce, delay, lost-alarm and sample-count inputs.
        /// The fuel debounce input is a plain NumericUpDown and the rest are AdvanceNumericUpDown.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTAIS;
        private Panel panel35;
        private CollapsableGroup GB_GTMAI_AnalogInputID2;
        private ComboBox CB_OutputID_GB_GTAIS_InputSetting2;
        private Label label110;
        private Label label112;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimes_GB_GTAIS_InputSetting2;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_GB_GTAIS_InputSetting2;
        private Label label128;
        private GV200MT.Component.AdvanceNumericUpDown NUD_SampleRate_GB_GTAIS_InputSetting2;
        private Label label145;
        private CheckBox CB_OutputActive_GB_GTAIS_InputSetting2;
        private GV200MT.Component.AdvanceNumericUpDown NUD_MinThreshold_GB_GTAIS_InputSetting2;
        private Label label153;
        private Label label159;
        private Label label170;
        private Label label177;
        private Label label186;
        private ComboBox CB_Mode_GB_GTAIS_InputSetting2;
        private GV200MT.Component.AdvanceNumericUpDown NUD_MaxThreshold_GB_GTAIS_InputSetting2;
        private Label label190;
        private Label label191;
        private CollapsableGroup GB_GTAIS_AnalogInputID1;
        private ComboBox CB_OutputID_GB_GTAIS_InputSetting1;
        private Label label167;
        private Label label168;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimes_GB_GTAIS_InputSetting1;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_GB_GTAIS_InputSetting1;
        private Label label175;
        private GV200MT.Component.AdvanceNumericUpDown NUD_SampleRate_GB_GTAIS_InputSetting1;
        private Label label176;
        private CheckBox CB_OutputActive_GB_GTAIS_InputSetting1;
        private GV200MT.Component.AdvanceNumericUpDown NUD_MinThreshold_GB_GTAIS_InputSetting1;
        private Label label165;
        private Label label166;
        private Label label171;
        private Label label172;
        private Label label173;
        private ComboBox CB_Mode_GB_GTAIS_InputSetting1;
        private GV200MT.Component.AdvanceNumericUpDown NUD_MaxThreshold_GB_GTAIS_InputSetting1;
        private Label label174;
        private Label label169;
        private Panel panel34;
        private Label label261;
        private Label label262;
        /// <summary>
        /// Page for the GTIOB tag. It has an ID combo, a sample period input, and input mask and
        /// trigger mask CheckedListBoxes with no check-all box among these fields. An output group
        /// holds ID, active state, duration and toggle count.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTIOB;
        private Panel panel37;
        private CollapsableGroup GB_GTIOB_InputSetting;
        private GroupBox groupBox31;
        private CheckedListBox CLB_TriggerMask_GB_GTIOB_InputSetting;
        private Label label185;
        private CheckedListBox CLB_InputMask_GB_GTIOB_InputSetting;
        private Label label184;
        private Label label182;
        private Label label183;
        private GV200MT.Component.AdvanceNumericUpDown NUD_SamplePeriod_GB_GTIOB_InputSetting;
        private ComboBox CB_IOBID_GB_GTIOB_InputSetting;
        private Label label188;
        private GroupBox groupBox30;
        private ComboBox CB_OutputID_GB_GTIOB_InputSetting;
        private Label label178;
        private Label label179;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_GB_GTIOB_InputSetting;
        private Label label180;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimes_GB_GTIOB_InputSetting;
        private Label label181;
        private CheckBox CB_OutputActive_GB_GTIOB_InputSetting;
        private Panel panel36;
        private Label label263;
        private Label label264;
        /// <summary>
        /// Page for the GTMON tag. It has a mode combo, a stealthy phone number TextBox, microphone
        /// and speaker inputs, and a send-alarm-message combo. An output ID combo and status check
        /// box sit in collapsableGroup20 further down.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTMON;
        private Panel panel39;
        private CollapsableGroup GB_GTMON_StealthySetting;
        private TextBox TB_StealthyPhoneNumber_GB_GTMON_StealthySetting;
        private Label label275;
        private ComboBox CB_Mode_GB_GTMON_StealthySetting;
        private Label label276;
        private Label label91;
        private Label label189;
        private Label label87;
        private Label label187;
        private GV200MT.Component.AdvanceNumericUpDown NUD_StealthyMicrophone_GB_GTMON_StealthySetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_StealthySpeaker_GB_GTMON_StealthySetting;
        private Panel panel38;
        private Label label265;
        private Label label266;
        /// <summary>
        /// Page for the GTDAT tag, with only a command type combo and a data TextBox.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTDAT;
        private Panel panel41;
        private CollapsableGroup GB_GTDAT_MainSetting;
        private TextBox TB_Data_GB_GTDAT_MainSetting;
        private Label label194;
        private Label label192;
        private ComboBox CB_CommandType_GB_GTDAT_MainSetting;
        private Panel panel40;
        private Label label267;
        private Label label268;
        /// <summary>
        /// Page for the GTOUT tag. Its output groups, long operation inputs and DOS report
        /// CheckedListBox are declared further down, starting at collapsableGroup3.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTOUT;
        private Panel panel43;
        private Panel panel42;
        private Label label269;
        private Label label270;
        /// <summary>
        /// Page for the GTIDL tag. It has a mode combo and AdvanceNumericUpDown inputs for time to
        /// stationary and time to movement, plus an output group.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTIDL;
        private Panel panel45;
        private CollapsableGroup collapsableGroup5;
        private ComboBox CB_OutputID_GB_GTIDL_OutputSetting;
        private Label label219;
        private Label label220;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_GB_GTIDL_OutputSetting;
        private Label label221;
        private Label label222;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimes_GB_GTIDL_OutputSetting;
        private CheckBox CB_OutputStatus_GB_GTIDL_OutputSetting;
        private CollapsableGroup collapsableGroup6;
        private ComboBox CB_Mode_GB_GTIDL_BasicSetting;
        private Label label223;
        private GV200MT.Component.AdvanceNumericUpDown NUD_TimeToStationary_GB_GTIDL_BasicSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_TimeToMovement_GB_GTIDL_BasicSetting;
        private Label label225;
        private Label label224;
        private Label label226;
        private Label label227;
        private Panel panel44;
        private Label label271;
        private Label label272;
        /// <summary>
        /// Page for the GTHMC tag, with an hour meter enable check box and the initial hour meter
        /// count as free text in a TextBox. Text boxes named with GTHMC and PhoneNumber are
        /// declared among the GTWLT page's fields further down.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTHMC;
        private Panel panel47;
        private CollapsableGroup collapsableGroup7;
        private CheckBox CB_HourMeterEnable_GB_GTHMC_BasicSetting;
        private Label label228;
        private TextBox TB_InitialHourMeterCount_GB_GTHMC_BasicSetting;
        private Panel panel46;
        private Label label273;
        private Label label274;
        /// <summary>
        /// Page for the GTHBM tag. Speed bands are split into high, medium and low group boxes,
        /// each with AdvanceNumericUpDown threshold inputs. Acceleration and turn-and-brake
        /// threshold and duration inputs, and an enable combo, are declared near the end. An output
        /// group holds ID, status, duration and toggle count.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTHBM;
        private CollapsableGroup collapsableGroup11;
        private ComboBox CB_OutputID_GB_GTHBM_OutputSetting;
        private Label label293;
        private Label label298;
        private Label label299;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_GB_GTHBM_OutputSetting;
        private Label label300;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimes_GB_GTHBM_OutputSetting;
        private CheckBox CB_OutputStatus_GB_GTHBM_OutputSetting;
        private CollapsableGroup collapsableGroup10;
        private GroupBox groupBox5;
        private Label label281;
        private Label label286;
        private Label label282;
        private Label label285;
        private Label label283;
        private Label label284;
        private GV200MT.Component.AdvanceNumericUpDown NUD_HighSpeedVha_GB_GTHBM_BasicSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_HighSpeedVhb_GB_GTHBM_BasicSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_HighSpeed_GB_GTHBM_BasicSetting;
        private GroupBox groupBox6;
        private Label label287;
        private Label label288;
        private Label label289;
        private Label label290;
        private Label label291;
        private Label label292;
        private GV200MT.Component.AdvanceNumericUpDown NUD_MediumSpeedVma_GB_GTHBM_BasicSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_MediumSpeedVmb_GB_GTHBM_BasicSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_MediumSpeed_GB_GTHBM_BasicSetting;
        private GroupBox groupBox7;
        private Label label294;
        private Label label295;
        private Label label296;
        private Label label297;
        private GV200MT.Component.AdvanceNumericUpDown NUD_LowSpeedVla_GB_GTHBM_BasicSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_LowSpeedVlb_GB_GTHBM_BasicSetting;
        private Panel panel48;
        private Label label279;
        private Label label280;
        /// <summary>
        /// Bottom command area. TB_Command is a TextBox, btnRead and btnExecuteCmd are Buttons, and
        /// TC_Bottom is a second TabControl whose TP_FormatView page carries the LV_ATLog list.
        /// </summary>
        private Panel PL_CommandRegion;
        private TextBox TB_Command;
        private Panel panel2;
        /// <summary>
        /// A disabled Button raises no Click from mouse or keyboard, and PerformClick on it does
        /// nothing. Greying these buttons therefore blocks their handlers entirely, not just their
        /// look.
        /// </summary>
        private Button btnRead;
        private Button btnExecuteCmd;
        private TabControl TC_Bottom;
        private TabPage TP_FormatView;
        /// <summary>
        /// In Details view the first column shows each ListViewItem's Text and later columns show
        /// its SubItems by position. Column order follows the order headers were added to Columns,
        /// not the numbers in columnHeader1, 5, 4 and 3. An item with fewer SubItems than columns
        /// leaves the extra cells blank.
        /// </summary>
        private ListView LV_ATLog;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader3;
        private Panel panel49;
        /// <summary>
        /// Each LinkLabel raises LinkClicked when its link text is clicked. The page or action that
        /// follows is decided by the handler attached to it, not by the tag in its name.
        /// </summary>
        private LinkLabel LL_ConnectionSetting;
        private Panel panel50;
        private LinkLabel LL_GTBSI;
        private LinkLabel LL_GTSRI;
        private LinkLabel LL_GTQSS;
        private Panel panel51;
        private LinkLabel LL_GTTMA;
        private LinkLabel LL_GTOWH;
        private LinkLabel LL_GTDOG;
        private LinkLabel LL_GTPIN;
        private LinkLabel LL_GTCFG;
        private Panel panel52;
        private LinkLabel LL_GTFRI;
        private Panel panel53;
        private LinkLabel LL_HarshBehaviorMonitoring;
        private LinkLabel LL_ExcessiveIdlingDetection;
        private LinkLabel LL_GTSOS;
        private LinkLabel LL_GTSPD;
        private LinkLabel LL_GTTOW;
        private LinkLabel LL_GTGEO;
        private Panel panel54;
        private LinkLabel LL_GTOUT;
        private LinkLabel LL_GTIOB;
        private LinkLabel LL_GTAIS;
        private LinkLabel LL_GTDIS;
        private LinkLabel LL_GTEPS;
        private Panel panel55;
        private LinkLabel LL_GTRTO;
        private LinkLabel LL_HourMeterCounter;
        private LinkLabel LL_GTDAT;
        private LinkLabel LL_GTMON;
        private ToolStripButton TSSB_ExecuteAll;
        /// <summary>
        /// Check-all boxes for the GTCFG masks and the GTOWH day list. CheckedListBox raises
        /// ItemCheck before an item's state changes, so inside that handler CheckedItems and
        /// CheckedIndices still show the old state and e.NewValue holds the new one. If a check-all
        /// CheckBox sets every item while an ItemCheck handler updates the CheckBox, each side's
        /// change events trigger the other unless one is guarded.
        /// </summary>
        private CheckBox CB_CheckAll_ReportItemsMask_GB_GTCFG_MaskSetting;
        private CheckBox CB_CheckAll_EventMask_GB_GTCFG_MaskSetting;
        private CheckBox CB_CheckAll_DayOfWork_GB_GTOWH_BasicSetting;
        private ToolStripButton TSB_WarningCount;
        private Label LB_InfoReportInterval_Unit_GB_GTCFG_OtherSetting;
        private Label label302;
        private Label LB_WorkingHoursStart1_Unit_GB_GTOWH_BasicSetting;
        private Label label304;
        private Label LB_WorkingHoursEnd1_Unit_GB_GTOWH_BasicSetting;
        private Label label306;
        private Label label308;
        private Label label307;
        private Label label309;
        private Label label310;
        private Label LB_Time_Unit_GB_GTDOG_BasicSetting;
        /// <summary>
        /// A report-period group for GTFRI that holds numericUpDown2, whose name keeps its default
        /// form.
        /// </summary>
        private CollapsableGroup GB_GTFRI_ReportPeriodSettings;
        private Label label313;
        private GV200MT.Component.AdvanceNumericUpDown numericUpDown2;
        private Label label315;
        private CollapsableGroup GB_GTFRI_OtherSetting;
        private Label LB_CornerReport_Unit_GB_GTFRI_OtherSetting;
        private CheckBox CB_PeriodEnable_GB_GTFRI_OtherSetting;
        private CheckBox CB_DiscardNoFix_GB_GTFRI_OtherSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_CornerReport_GB_GTFRI_OtherSetting;
        private Label LB_CornerReport_GB_GTFRI_OtherSetting;
        private CollapsableGroup GB_GTFRI_MileageSetting;
        private Label LB_Mileage_Unit_GB_GTFRI_MileageSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Mileage_GB_GTFRI_MileageSetting;
        private Label LB_Distance_Unit_GB_GTFRI_MileageSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Distance_GB_GTFRI_MileageSetting;
        private Label LB_Mileage_GB_GTFRI_MileageSetting;
        private Label LB_Distance_GB_GTFRI_MileageSetting;
        private Panel panel56;
        private PictureBox pictureBox1;
        private Label LB_ToolTip_GB_GTQSS_BasicSetting;
        private Panel panel57;
        private PictureBox pictureBox2;
        private Label LB_ToolTip_GB_GTSRI_BasicSetting;
        private Panel panel59;
        private Label label317;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private Panel panel60;
        private Label label316;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private Panel panel61;
        private Label label314;
        private PictureBox pictureBox9;
        private PictureBox pictureBox10;
        /// <summary>
        /// Calling Start on a WinForms timer that is already enabled does not restart its
        /// countdown. With Interval 5000, a Start at 0 ms and another at 3000 ms still tick at 5000
        /// ms. Only Stop followed by Start resets the wait, which matters if a timer is meant to
        /// fire after a quiet period.
        /// </summary>
        private Timer TIMER_MessageHangup;
        private GV200MT.Component.AdvanceNumericUpDown NUD_HeartbeatInterval_GB_GTSRI_OtherSetting;
        /// <summary>
        /// Stopping a timer from inside its own Tick handler prevents any later tick. Disabling it
        /// from another handler takes effect at once, because everything runs on the same UI
        /// thread.
        /// </summary>
        private Timer TIMER_COMHangup;
        private ComboBox CB_BufferMode_GB_GTSRI_OtherSetting;
        private Label LB_BufferMode_GB_GTSRI_OtherSetting;
        private CollapsableGroup collapsableGroup3;
        private GroupBox groupBox3;
        private CheckBox CB_Enable_Output3_GB_GTOUT_MainSetting;
        private Label label211;
        private Label label212;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_Output3_GB_GTOUT_MainSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimes_Output3_GB_GTOUT_MainSetting;
        private Label label213;
        private GroupBox groupBox2;
        private CheckBox CB_Enable_Output2_GB_GTOUT_MainSetting;
        private Label label208;
        private Label label209;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_Output2_GB_GTOUT_MainSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimes_Output2_GB_GTOUT_MainSetting;
        private Label label210;
        private GroupBox groupBox1;
        private CheckBox CB_Enable_Output1_GB_GTOUT_MainSetting;
        private ComboBox CB_SendAlarmMessage_GB_GTMON_StealthySetting;
        private Label label205;
        private LinkLabel LL_GTURT;
        /// <summary>
        /// Page for the GTURT tag. It has mode, baud rate index, parity, wake-up input ID and
        /// sleep-enable combos, plus data bits and stop bits inputs. Separate CollapsableGroup
        /// containers named for modes 4, 6, 7, 8 and 12 hold further inputs. Among them are a fuel
        /// sensor type combo, a format combo, terminator character, length and interval inputs, and
        /// a CANBUS device type combo with its warning panel.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTURT;
        private CollapsableGroup collapsableGroup4;
        private Label label155;
        private Label label156;
        private ComboBox CB_Mode_GB_GTURT_MainSetting;
        private ComboBox CB_BaudrateIndex_GB_GTURT_MainSetting;
        private Panel panel62;
        private Label label82;
        private Label label85;
        /// <summary>
        /// Page for the GTJDC tag. It has a mode combo and AdvanceNumericUpDown inputs for signal
        /// threshold, enter jamming timer, quit jamming timer and jamming cell number, plus an
        /// output group.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTJDC;
        private CollapsableGroup collapsableGroup14;
        private ComboBox CB_OutputID_GB_GTJDC_OutputSettings;
        private Label label203;
        private Label label204;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_GB_GTJDC_OutputSettings;
        private Label label206;
        private Label label207;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimes_GB_GTJDC_OutputSettings;
        private CheckBox CB_OutputStatus_GB_GTJDC_OutputSettings;
        private CollapsableGroup collapsableGroup13;
        private ComboBox CB_Mode_GB_GTJDC_BasicSetting;
        private Label label193;
        private GV200MT.Component.AdvanceNumericUpDown NUD_SignalThreshold_GB_GTJDC_BasicSetting;
        private Label label201;
        private Panel panel63;
        private Label label161;
        private Label label164;
        private Label LB_GSMReport_GB_GTCFG_MaskSetting;
        private CheckedListBox CLB_GSMReport_GB_GTCFG_MaskSetting;
        private ComboBox CB_GSMReport_GB_GTCFG_MaskSetting;
        private CheckBox CB_AgpsMode_GB_GTCFG_BooleanSetting;
        private LinkLabel LL_GTACJ;
        /// <summary>
        /// Page for the GTACJ tag. It has a command type combo, trigger mode and time trigger
        /// combos, and AdvanceNumericUpDown inputs for hijack button timeout, valet time trigger
        /// and LED slow and fast flash.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTACJ;
        private CollapsableGroup GB_GTACJ_MainSetting;
        private ComboBox CB_TriggerMode_GB_GTACJ_MainSetting;
        private Label label196;
        private Label label197;
        private GV200MT.Component.AdvanceNumericUpDown NUD_HijackButtonTimeout_GB_GTACJ_MainSetting;
        private Label label198;
        private Label label199;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ValetTimeTrigger_GB_GTACJ_MainSetting;
        private CollapsableGroup GB_GTACJ_BasicSetting;
        private ComboBox CB_CommandType_GB_GTACJ_BasicSetting;
        private Label label214;
        private GV200MT.Component.AdvanceNumericUpDown NUD_LEDSlowFlash_GB_GTACJ_MainSetting;
        private Label label215;
        private GV200MT.Component.AdvanceNumericUpDown NUD_LEDFastFlash_GB_GTACJ_MainSetting;
        private Label label216;
        private Panel panel64;
        private Label LB_Brief_TP_GTACJ;
        private Label LB_Caption_TP_GTACJ;
        private Label label202;
        private ComboBox CB_TimeTrigger_GB_GTACJ_MainSetting;
        private Label label217;
        private Label label218;
        private Label label321;
        private Label label322;
        /// <summary>
        /// Page for the GTWLT tag. It has a call filter combo, start and end index inputs, and a
        /// phone number list TextBox. Ten single phone number text boxes sit in two group boxes of
        /// five, numbered 1 to 10, and their names carry GTHMC.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTWLT;
        private Panel panel65;
        private CollapsableGroup GB_GTWTL_MainSetting;
        private Label label341;
        private Label label340;
        private ComboBox CB_CallFilter_GB_GTWLT_MainSetting;
        private Label label342;
        private LinkLabel LL_GTWLT;
        private GV200MT.Component.AdvanceNumericUpDown NUD_EndIndex_GB_GTWLT_MainSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_StartIndex_GB_GTWLT_MainSetting;
        private Label label345;
        private TextBox TB_PhoneNumberList_GB_GTHMC_MainSetting;
        private Label label343;
        private Label label344;
        private CollapsableGroup collapsableGroup15;
        private GroupBox groupBox4;
        private TextBox TB_PhoneNumber5_GB_GTHMC_PhoneNumberListSetting;
        private Label label327;
        private TextBox TB_PhoneNumber4_GB_GTHMC_PhoneNumberListSetting;
        private Label label326;
        private TextBox TB_PhoneNumber3_GB_GTHMC_PhoneNumberListSetting;
        private Label label325;
        private TextBox TB_PhoneNumber2_GB_GTHMC_PhoneNumberListSetting;
        private Label label324;
        private TextBox TB_PhoneNumber1_GB_GTHMC_PhoneNumberListSetting;
        private Label label323;
        private GroupBox groupBox8;
        private TextBox TB_PhoneNumber10_GB_GTHMC_PhoneNumberListSetting;
        private Label label328;
        private TextBox TB_PhoneNumber9_GB_GTHMC_PhoneNumberListSetting;
        private Label label329;
        private TextBox TB_PhoneNumber8_GB_GTHMC_PhoneNumberListSetting;
        private Label label330;
        private TextBox TB_PhoneNumber7_GB_GTHMC_PhoneNumberListSetting;
        private Label label331;
        private TextBox TB_PhoneNumber6_GB_GTHMC_PhoneNumberListSetting;
        private Label label332;
        private ComboBox CHB_Pin15Mode_GB_GTCFG_BooleanSetting;
        private Label LB_Pin15Mode_GB_GTCFG_BooleanSetting;
        private Panel panel66;
        private Label label334;
        private PictureBox pictureBox11;
        private PictureBox pictureBox12;
        private GV200MT.Component.AdvanceNumericUpDown NUD_StopBits_GB_GTURT_MainSetting;
        private ComboBox CB_InputIDOfWakeup_GB_GTURT_MainSetting;
        private ComboBox CB_ParityBits_GB_GTURT_MainSetting;
        private Label label338;
        private Label label336;
        private Label label337;
        private GV200MT.Component.AdvanceNumericUpDown NUD_DataBits_GB_GTURT_MainSetting;
        private Label label335;
        /// <summary>
        /// Page for the GTHRM tag, made almost entirely of mask lists. Nine CheckedListBoxes carry
        /// GTHRM in their names: response, HBD, ACK, information, event, expand INF, DAT, crash
        /// data packet and CAN. Seven check-all boxes go with them; HBD and ACK have none among
        /// these fields.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTHRM;
        private CollapsableGroup collapsableGroup16;
        private GroupBox groupBox10;
        private CheckBox CB_CheckAllResponseMask_GB_GTHRM_MaskSettings;
        private CheckedListBox CLB_ResponseMask_GB_GTHRM_MaskSettings;
        private GroupBox groupBox9;
        private Label label364;
        private CheckedListBox CLB_HBDMask_GB_GTHRM_MaskSettings;
        private CheckedListBox CLB_ACKMask_GB_GTHRM_MaskSettings;
        private Label label368;
        private Panel panel67;
        private Label label363;
        private Label label362;
        private LinkLabel LL_GTHRM;
        private GroupBox groupBox12;
        private CheckBox CB_CheckAllInformationMask_GB_GTHRM_MaskSettings;
        private CheckedListBox CLB_InformationMask_GB_GTHRM_MaskSettings;
        private Label label367;
        private GroupBox groupBox11;
        private CheckBox CB_CheckAllEventMask_GB_GTHRM_MaskSettings;
        private CheckedListBox CLB_EventMask_GB_GTHRM_MaskSettings;
        private GroupBox groupBox13;
        /// <summary>
        /// Location-by-call combo and GPS lost time input for the GTCFG page, declared apart from
        /// that page's other fields.
        /// </summary>
        private ComboBox CB_LocationByCall_CB_GTCFG_OtherFunctionSettings;
        private Label LB_LocationByCall_CB_GTCFG_OtherFunctionSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_GPSLostTime_GB_GTCFG_OtherFunctionSettings;
        private Label LB_GPSLostTime_GB_GTCFG_OtherFunctionSettings;
        private Label LB_GPSLostTime_Unit_GB_GTCFG_OtherFunctionSettings;
        private CheckBox CB_SMSACKEnable_GB_GTSRI_OtherSettings;
        /// <summary>
        /// Page for the GTFFC tag. It has priority mode and priority combos, a FRI mode combo, and
        /// AdvanceNumericUpDown inputs for the IGN and IGF report intervals, report distance and
        /// report mileage.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTFFC;
        private Panel panel69;
        private CollapsableGroup GB_GTFFC_ProritSettings;
        private Panel panel68;
        private Label label347;
        private Label label348;
        private Label label353;
        private ComboBox CB_Mode_GB_GTFFC_PrioritySettings;
        private Label label354;
        private CollapsableGroup collapsableGroup17;
        private GV200MT.Component.AdvanceNumericUpDown NUD_FRIIGFReportInterval_GB_GTFFC_FRISettings;
        private Label label355;
        private GV200MT.Component.AdvanceNumericUpDown NUD_FRIReportDistance_GB_GTFFC_FRISettings;
        private Label label358;
        private GV200MT.Component.AdvanceNumericUpDown NUD_FRIReportMileage_GB_GTFFC_FRISettings;
        private Label label359;
        private GV200MT.Component.AdvanceNumericUpDown NUD_FRIIGNReportInterval_GB_GTFFC_FRISettings;
        private Label label357;
        private ComboBox CB_FRIMode_GB_GTFFC_FRISettings;
        private Label label356;
        private LinkLabel LL_GTFFC;
        private ComboBox CB_Priotity_GB_GTFFC_PrioritySettings;
        /// <summary>
        /// Page for the GTSSR tag. It has a mode combo and inputs for time to stop, time to start
        /// and start speed, with a long stop input declared further down.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTSSR;
        private Panel panel71;
        private CollapsableGroup GB_GTSSR_MainSettings;
        private Label label369;
        private Label label371;
        private ComboBox CB_Mode_GB_GTSSR_MainSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_TimeToStop_GB_GTSSR_MainSettings;
        private Label label373;
        private GV200MT.Component.AdvanceNumericUpDown NUD_TimeToStart_GB_GTSSR_MainSettings;
        private Label label375;
        private GV200MT.Component.AdvanceNumericUpDown NUD_StartSpeed_GB_GTSSR_MainSettings;
        private Label label374;
        private Label label372;
        private Label label370;
        private Panel panel70;
        private Label label365;
        private Label label366;
        private LinkLabel LL_GTSSR;
        /// <summary>
        /// Page for the GTJBS tag. It has a mode combo, siren up and down timers, a cut fuel timer,
        /// an output 1 initial state combo, a speed limit with its check-speed box and a siren
        /// enable box. A need-judge-motion-sensor combo and GPS timeout input are declared later.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTJBS;
        private Panel panel73;
        private CollapsableGroup GB_GTJBS_MainSettings;
        private Label label378;
        private GV200MT.Component.AdvanceNumericUpDown NUD_CutFuelTimer_GB_GTJBS_MainSettings;
        private Label label381;
        private GV200MT.Component.AdvanceNumericUpDown NUD_SirenDownTimer_GB_GTJBS_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_SirenUpTimer_GB_GTJBS_MainSettings;
        private Label label379;
        private ComboBox CB_Mode_GB_GTJBS_MainSettings;
        private Label label380;
        private Panel panel72;
        private Label label376;
        private Label label377;
        private Label label382;
        private Label label383;
        private Label label384;
        private Label label385;
        private ComboBox CB_Output1InitState_GB_GTJBS_MainSettings;
        private Label label388;
        private Label label387;
        private GV200MT.Component.AdvanceNumericUpDown NUD_SpeedLimit_GB_GTJBS_MainSettings;
        private Label label386;
        private CheckBox CB_CheckSpeed_GB_GTJBS_MainSettings;
        private CollapsableGroup collapsableGroup18;
        private Label label352;
        private Label label351;
        private Label label350;
        /// <summary>
        /// GSM and PDP interval inputs with unit labels for the GTDOG tag, declared apart from that
        /// page's main fields.
        /// </summary>
        private GV200MT.Component.AdvanceNumericUpDown NUD_GSMInterval_GB_GTDOG_OtherSettings;
        private Label LB_GSMInterval_GB_GTDOG_OtherSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_PDPInterval_GB_GTDOG_OtherSettings;
        private Label LB_PDPInterval_GB_GTDOG_OtherSettings;
        private Label LB_PDPInterval_Unit_GB_GTDOG_OtherSettings;
        private Label LB_GSMInterval_Unit_GB_GTDOG_OtherSettings;
        private GroupBox GB_ERIMask_GB_GTFRI_OtherSettings;
        private CheckedListBox CLB_ERIMask_GB_GTFRI_OtherSettings;
        /// <summary>
        /// Page for the GTACD tag. It has iButton timer and temperature timer inputs, plus an
        /// output group whose toggle input is named ToggleTimer.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTACD;
        private CollapsableGroup collapsableGroup1;
        private ComboBox CB_OutputID_GB_GTACD_MainSettings;
        private Label LB_ToggleTimer_GB_GTACD_OutputSettings;
        private Label LB_OutputID_GB_GTACD_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_GB_GTACD_MainSettings;
        private Label label6;
        private Label LB_Duration_GB_GTACD_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimer_GB_GTACD_OutputSettings;
        private CheckBox CB_OutputStatus_GB_GTACD_OutputSettings;
        private CollapsableGroup GB_GTACD_MainSettings;
        private Label label5;
        private Label LB_IButtonTimer_GB_GTACD_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_TemperatureTimer_GB_GTACD_MainSettings;
        private Label LB_TemperatureTimer_GB_GTACD_MainSettings;
        private Label label3;
        private GV200MT.Component.AdvanceNumericUpDown NUD_IButtonTimer_GB_GTACD_MainSettings;
        private Panel panel74;
        private Label label1;
        private Label label2;
        private LinkLabel LL_GTACD;
        /// <summary>
        /// Page for the GTEFS tag. It has detect frequency, fuel lost alarm and fuel sensor delay
        /// inputs, and an unsolicited enable check box. A filter factor combo and a full value
        /// input are declared later.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTEFS;
        private CollapsableGroup collapsableGroup19;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ExDetectFrequency_GB_GTEFS_MainSettings;
        private Label label397;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ExFuelLostAlarm_GB_GTEFS_MainSettings;
        private Label label395;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ExFuelSensorDelay_GTEFS_MainSettings;
        private Label label394;
        private Label label398;
        private CheckBox CB_ExUnsolicitedEnable_GB_GTEFS_MainSettings;
        private Label label396;
        private Panel panel76;
        private Label label4;
        private Label label7;
        private LinkLabel LL_GTEFS;
        /// <summary>
        /// Page for the GTIDA tag. Its main group has mode and report mode combos and inputs for
        /// start index, end index, ID validity time and timeout after ignition off. Its ID list is
        /// 250 text boxes, TB_PhoneNumber1 through TB_PhoneNumber250 with the GTIDA suffix,
        /// declared further up in runs of eight after each group box, with 249 and 250 in the last
        /// run.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTIDA;
        private Panel panel75;
        private Label label9;
        private Label label11;
        private LinkLabel LL_GTIDA;
        private ComboBox CB_Noignition_GB_GTDIS_DigitalInputSettings;
        private Label label399;
        /// <summary>
        /// Page for the GTPDS tag, with a mode combo and a mask CheckedListBox in a group whose
        /// name carries GTPSD.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTPDS;
        private CollapsableGroup GB_GTPDS_MainSettings;
        private Label label402;
        private ComboBox CB_Mode_GB_GTPDS_MainSettings;
        private Label label403;
        private Panel panel77;
        private Label label400;
        private Label label401;
        private LinkLabel LL_GTPDS;
        private CollapsableGroup GB_GTPSD_MaskSettings;
        private CheckedListBox CLB_Mask_GB_GTPSD_MaskSettings;
        private Label label405;
        private ComboBox CB_DigitFuelSensorType_GTURT_OtherSettings;
        private CollapsableGroup GB_GTOUT_OtherSettings;
        private GroupBox GB_GTOUT_GOSREPORT;
        private CheckedListBox CLB_DosReport_GB_GTOUT_OtherSettings;
        /// <summary>
        /// GTGEO trigger report and trigger mode combos, and GTDIS validity mode and validity
        /// times, declared apart from their pages' main fields.
        /// </summary>
        private ComboBox COB_TriggerReport_GTGEO;
        private Label label36;
        private ComboBox COB_TriggerMode_GTGEO;
        private Label label35;
        private Label label40;
        private GV200MT.Component.AdvanceNumericUpDown NUM_ValidityTime2_GTDIS_Input2;
        private Label label41;
        private Label label38;
        private GV200MT.Component.AdvanceNumericUpDown NUM_ValidityTime1_GTDIS_Input1;
        private Label label39;
        private ComboBox COB_ValidityMode_GTDIS;
        private Label label42;
        private ComboBox COB_ExFilterFactor_GTEFS;
        private Label label43;
        /// <summary>
        /// Page for the GTBZA tag. It has an output ID combo and four alarm group boxes numbered 1
        /// to 4, each with a status check box, duration and toggle count.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTBZA;
        private Panel panel78;
        private Label label44;
        private Label label50;
        private CollapsableGroup collapsableGroup8;
        private Label label53;
        private ComboBox COB_OutputID_GTBZA;
        private GroupBox groupBox19;
        private GV200MT.Component.AdvanceNumericUpDown NUM_ToggleTimes2_GTBZA;
        private Label label55;
        private CheckBox CB_Alarm2Status_GTBZA;
        private Label label59;
        private GV200MT.Component.AdvanceNumericUpDown NUM_Duration2_GTBZA;
        private Label label60;
        private GroupBox groupBox14;
        private GV200MT.Component.AdvanceNumericUpDown NUM_ToggleTimes1_GTBZA;
        private Label label56;
        private CheckBox CB_Alarm1Status_GTBZA;
        private Label label57;
        private GV200MT.Component.AdvanceNumericUpDown NUM_Duration1_GTBZA;
        private Label label58;
        private GroupBox groupBox20;
        private GV200MT.Component.AdvanceNumericUpDown NUM_ToggleTimes3_GTBZA;
        private Label label61;
        private CheckBox CB_Alarm3Status_GTBZA;
        private Label label62;
        private GV200MT.Component.AdvanceNumericUpDown NUM_Duration3_GTBZA;
        private Label label63;
        private GroupBox groupBox21;
        private GV200MT.Component.AdvanceNumericUpDown NUM_ToggleTimes4_GTBZA;
        private Label label64;
        private CheckBox CB_Alarm4Status_GTBZA;
        private Label label65;
        private GV200MT.Component.AdvanceNumericUpDown NUM_Duration4_GTBZA;
        private Label label66;
        private LinkLabel LL_GTSPA;
        private LinkLabel LL_GTBZA;
        /// <summary>
        /// Page for the GTSPA tag. It has a mode combo and four group boxes numbered 1 to 4, each
        /// with a speed threshold, an alarm type and a validity input.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTSPA;
        private CollapsableGroup collapsableGroup12;
        private GroupBox groupBox22;
        private GroupBox groupBox23;
        private GroupBox groupBox24;
        private GroupBox groupBox25;
        private GV200MT.Component.AdvanceNumericUpDown NUM_AlarmType1_GTSPA;
        private Label label79;
        private Label label80;
        private GV200MT.Component.AdvanceNumericUpDown NUM_Validity1_GTSPA;
        private Label label81;
        private Label label90;
        private ComboBox COB_Mode_GTSPA;
        private Panel panel79;
        private Label label67;
        private Label label68;
        private Label label100;
        private GV200MT.Component.AdvanceNumericUpDown NUM_SpeedThreshold1_GTSPA;
        private Label label233;
        private Label label76;
        private GV200MT.Component.AdvanceNumericUpDown NUM_SpeedThreshold2_GTSPA;
        private Label label77;
        private GV200MT.Component.AdvanceNumericUpDown NUM_AlarmType2_GTSPA;
        private Label label78;
        private Label label234;
        private GV200MT.Component.AdvanceNumericUpDown NUM_Validity2_GTSPA;
        private Label label237;
        private Label label69;
        private GV200MT.Component.AdvanceNumericUpDown NUM_SpeedThreshold3_GTSPA;
        private Label label70;
        private GV200MT.Component.AdvanceNumericUpDown NUM_AlarmType3_GTSPA;
        private Label label71;
        private Label label72;
        private GV200MT.Component.AdvanceNumericUpDown NUM_Validity3_GTSPA;
        private Label label73;
        private Label label75;
        private GV200MT.Component.AdvanceNumericUpDown NUM_SpeedThreshold4_GTSPA;
        private Label label238;
        private GV200MT.Component.AdvanceNumericUpDown NUM_AlarmType4_GTSPA;
        private Label label239;
        private Label label240;
        private GV200MT.Component.AdvanceNumericUpDown NUM_Validity4_GTSPA;
        private Label label241;
        private Label label242;
        private TextBox TB_SuperPassword_GTSRI;
        private Label label244;
        private GroupBox GroupExpandINFMask_GTHRM;
        private CheckBox CB_CheckAllExpandINFMask_GTHRM;
        private CheckedListBox CLB_ExpandINFMask_GTHRM;
        private Label label245;
        private Label label246;
        private GV200MT.Component.AdvanceNumericUpDown NUM_LongStop_GTSSR;
        private Label label247;
        private ComboBox COB_NeedJudgeMontionSensor_GTJBS;
        private Label label248;
        private Label label249;
        private Label label250;
        private GV200MT.Component.AdvanceNumericUpDown NUM_GPSTimeoutTimer_GTJBS;
        /// <summary>
        /// These fields are typed with fully qualified System.Windows.Forms names, but they are the
        /// same control types as the short-named fields around them.
        /// </summary>
        private System.Windows.Forms.ComboBox CB_MaskChoice_BaseChoice;
        private System.Windows.Forms.Label label481;
        private System.Windows.Forms.Label label482;
        private System.Windows.Forms.CheckedListBox CLB_Mask_GTRTO_MaskSettings;
        private Panel PL_WaringPanel_GB_GTRTO_BasicSetting;
        private Label LB_Waring_GB_GTRTO_BasicSetting;
        private PictureBox pictureBox19;
        private PictureBox pictureBox20;
        private ComboBox CB_SingleATcommand_GB_GTRTO_BasicSetting;
        private Label LB_SingleATcommand_GB_GTRTO_BasicSetting;
        private CheckBox CB_CheckAll_GTRTO_MaskSettings;
        private Label label301;
        private ComboBox CB_SleepEnable_GB_GTURT_MainSetting;
        private CollapsableGroup GB_GTQSS_OtherSetting;
        private TextBox TB_SuperPassword_GTQSS;
        private Label label243;
        private GV200MT.Component.AdvanceNumericUpDown NUD_HeartbeatInterval_GB_GTQSS_OtherSetting;
        private ComboBox CB_BufferMode_GB_GTQSS_OtherSetting;
        private Label label8;
        private Label LB_HeartbeatInterval_GB_GTQSS_OtherSetting;
        private Label LB_BufferMode_GB_GTQSS_OtherSetting;
        /// <summary>
        /// Page for the GTCRA tag. It has a mode combo, a sensitivity input and a report ACC combo,
        /// plus an output group.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTCRA;
        private CollapsableGroup collapsableGroup24;
        private ComboBox CB_OutputID_GB_GTCRA_OutputSettings;
        private Label label389;
        private Label label390;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_GB_GTCRA_OutputSettings;
        private Label label391;
        private Label label392;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimes_GB_GTCRA_OutputSettings;
        private CheckBox CB_OutputStatus_GB_GTCRA_OutputSettings;
        private CollapsableGroup collapsableGroup23;
        private ComboBox CB_Mode_GB_GTCRA_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Sensitivity_GB_GTCRA_MainSettings;
        private Label label393;
        private ComboBox CB_ReportACC_GB_GTCRA_MainSettings;
        private Label label346;
        private Label label339;
        private Panel panel81;
        private Label label305;
        private Label label311;
        private ComboBox CB_ProtocolFormat_GB_GTSRI_OtherSetting;
        private Label label312;
        private ComboBox CB_ProtocolFormat_GB_GTQSS_OtherSetting;
        private Label label349;
        private CollapsableGroup collapsableGroup25;
        private CheckBox CB_SyncWithFRI_GB_GTEPS_OtherSetting;
        private CheckBox CB_SyncWithFRI_GB_GTAIS_InputSetting2;
        private CheckBox CB_SyncWithFRI_GB_GTAIS_InputSetting1;
        private CheckBox CB_EnableSiren_GB_GTJBS_MainSettings;
        private GroupBox groupBox32;
        private CheckBox CB_CheckAllDATMask_GTHRM;
        private CheckedListBox CLB_DATMask_GTHRM;
        private Label label412;
        private CollapsableGroup GB_GTURT_Mode4_OtherSettings;
        private ComboBox CB_SACKEnable_GB_GTSRI_OtherSetting;
        private Label label333;
        private ComboBox CB_SACKEnable_GB_GTQSS_OtherSetting;
        private Label label360;
        private Label LB_QuitThreshold_Unit_GB_GTJDC_OutputSettings;
        private Label LB_EnterThreshold_Unit_GB_GTJDC_OutputSettings;
        private Label CB_EnterThreshold_GB_GTJDC_OutputSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_EnterJammerTimerThre_GB_GTJDC_BasicSetting;
        private Label Lb_QuitJammingTimerThre_GB_GTJDC_BasicSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_QuitJammingTimerThre_GB_GTJDC_BasicSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_JammingCellNumThre_GB_GTJDC_BasicSetting;
        private Label CB_JammingThreshold_GB_GTJDC_OutputSettings;
        private Label LB_LongOperation2_Unit_GB_GTOUT_MainSetting;
        private Label LB_LongOperation3_Unit_GB_GTOUT_MainSetting;
        private Label LB_LongOperation3_GB_GTOUT_MainSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_LongOperation3_GB_GTOUT_OtherSetting;
        private Label LB_LongOperation2_GB_GTOUT_MainSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_LongOperation2_GB_GTOUT_OtherSetting;
        private CollapsableGroup GB_GTURT_Mode6_OtherSettings;
        private ComboBox CB_Format_GTURT_OtherSettings;
        private Label LB_Format_GTURT_Mode6OtherSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_TerminatorCharacter_GB_GTURT_OtherSetting;
        private Label LB_TerminatorCharacter_GTURT_Mode6OtherSetting;
        private CollapsableGroup GB_GTURT_Mode8_OtherSettings;
        private Label LB_Interval_Unit_GB_GTURT_Mode8OtherSetting;
        private Label LB_Interval_GTURT_Mode8OtherSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Mode8Length_GB_GTURT_OtherSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Mode8Interval_GB_GTURT_OtherSetting;
        private Label LB_Length_GTURT_Mode8OtherSetting;
        /// <summary>
        /// Output group for the GTIDA page: output ID combo, status check box, duration with its
        /// unit label, and toggle count.
        /// </summary>
        private CollapsableGroup GB_GTIDA_OutputSettings;
        private ComboBox CB_OutputID_GB_GTIDA_OutputSettings;
        private Label LB_ToggleTimes_GB_GTIDA_OutputSettings;
        private Label LB_OutputID_GB_GTIDA_OutputSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_GB_GTIDA_OutputSettings;
        private Label LB_Duration_Unit_GB_GTIDA_OutputSettings;
        private Label LB_Duration_GB_GTIDA_OutputSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimes_GB_GTIDA_OutputSettings;
        private CheckBox CB_OutputStatus_GB_GTIDA_OutputSettings;
        private CollapsableGroup GB_GTIDA_IDNumberList;
        private GroupBox groupBox61;
        /// <summary>
        /// The GTIDA ID text boxes begin here. Their declaration order inside a run does not follow
        /// their numbers, so code that walks them in number order has to look them up by name or
        /// through an array filled in that order, not rely on field order.
        /// </summary>
        private TextBox TB_PhoneNumber247_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber244_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber241_GB_GTIDA_PhoneNumberListSetting;
        private Label label713;
        private Label label714;
        private Label label715;
        private TextBox TB_PhoneNumber246_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber243_GB_GTIDA_PhoneNumberListSetting;
        private Label label716;
        private Label label717;
        private Label label718;
        private TextBox TB_PhoneNumber242_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber248_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber245_GB_GTIDA_PhoneNumberListSetting;
        private Label label719;
        private Label label720;
        private GroupBox groupBox57;
        private TextBox TB_PhoneNumber215_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber212_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber209_GB_GTIDA_PhoneNumberListSetting;
        private Label label681;
        private Label label682;
        private Label label683;
        private TextBox TB_PhoneNumber214_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber211_GB_GTIDA_PhoneNumberListSetting;
        private Label label684;
        private Label label685;
        private Label label686;
        private TextBox TB_PhoneNumber210_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber216_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber213_GB_GTIDA_PhoneNumberListSetting;
        private Label label687;
        private Label label688;
        private GroupBox groupBox53;
        private TextBox TB_PhoneNumber183_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber180_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber177_GB_GTIDA_PhoneNumberListSetting;
        private Label label649;
        private Label label650;
        private Label label651;
        private TextBox TB_PhoneNumber182_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber179_GB_GTIDA_PhoneNumberListSetting;
        private Label label652;
        private Label label653;
        private Label label654;
        private TextBox TB_PhoneNumber178_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber184_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber181_GB_GTIDA_PhoneNumberListSetting;
        private Label label655;
        private Label label656;
        private GroupBox groupBox49;
        private TextBox TB_PhoneNumber151_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber148_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber145_GB_GTIDA_PhoneNumberListSetting;
        private Label label617;
        private Label label618;
        private Label label619;
        private TextBox TB_PhoneNumber150_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber147_GB_GTIDA_PhoneNumberListSetting;
        private Label label620;
        private Label label621;
        private Label label622;
        private TextBox TB_PhoneNumber146_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber152_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber149_GB_GTIDA_PhoneNumberListSetting;
        private Label label623;
        private Label label624;
        private GroupBox groupBox60;
        private TextBox TB_PhoneNumber229_GB_GTIDA_PhoneNumberListSetting;
        private Label label705;
        private TextBox TB_PhoneNumber228_GB_GTIDA_PhoneNumberListSetting;
        private Label label706;
        private TextBox TB_PhoneNumber232_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber227_GB_GTIDA_PhoneNumberListSetting;
        private Label label707;
        private Label label708;
        private TextBox TB_PhoneNumber231_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber226_GB_GTIDA_PhoneNumberListSetting;
        private Label label709;
        private Label label710;
        private TextBox TB_PhoneNumber230_GB_GTIDA_PhoneNumberListSetting;
        private Label label711;
        private TextBox TB_PhoneNumber225_GB_GTIDA_PhoneNumberListSetting;
        private Label label712;
        private GroupBox groupBox59;
        private TextBox TB_PhoneNumber249_GB_GTIDA_PhoneNumberListSetting;
        private Label label699;
        private Label label700;
        private TextBox TB_PhoneNumber250_GB_GTIDA_PhoneNumberListSetting;
        private GroupBox groupBox56;
        private TextBox TB_PhoneNumber197_GB_GTIDA_PhoneNumberListSetting;
        private Label label673;
        private TextBox TB_PhoneNumber196_GB_GTIDA_PhoneNumberListSetting;
        private Label label674;
        private TextBox TB_PhoneNumber200_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber195_GB_GTIDA_PhoneNumberListSetting;
        private Label label675;
        private Label label676;
        private TextBox TB_PhoneNumber199_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber194_GB_GTIDA_PhoneNumberListSetting;
        private Label label677;
        private Label label678;
        private TextBox TB_PhoneNumber198_GB_GTIDA_PhoneNumberListSetting;
        private Label label679;
        private TextBox TB_PhoneNumber193_GB_GTIDA_PhoneNumberListSetting;
        private Label label680;
        private GroupBox groupBox55;
        private TextBox TB_PhoneNumber223_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber220_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber217_GB_GTIDA_PhoneNumberListSetting;
        private Label label665;
        private Label label666;
        private Label label667;
        private TextBox TB_PhoneNumber222_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber219_GB_GTIDA_PhoneNumberListSetting;
        private Label label668;
        private Label label669;
        private Label label670;
        private TextBox TB_PhoneNumber218_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber224_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber221_GB_GTIDA_PhoneNumberListSetting;
        private Label label671;
        private Label label672;
        private GroupBox groupBox48;
        private TextBox TB_PhoneNumber133_GB_GTIDA_PhoneNumberListSetting;
        private Label label609;
        private TextBox TB_PhoneNumber132_GB_GTIDA_PhoneNumberListSetting;
        private Label label610;
        private TextBox TB_PhoneNumber136_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber131_GB_GTIDA_PhoneNumberListSetting;
        private Label label611;
        private Label label612;
        private TextBox TB_PhoneNumber135_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber130_GB_GTIDA_PhoneNumberListSetting;
        private Label label613;
        private Label label614;
        private TextBox TB_PhoneNumber134_GB_GTIDA_PhoneNumberListSetting;
        private Label label615;
        private TextBox TB_PhoneNumber129_GB_GTIDA_PhoneNumberListSetting;
        private Label label616;
        private GroupBox groupBox58;
        private TextBox TB_PhoneNumber239_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber234_GB_GTIDA_PhoneNumberListSetting;
        private Label label689;
        private Label label690;
        private TextBox TB_PhoneNumber238_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber233_GB_GTIDA_PhoneNumberListSetting;
        private Label label691;
        private Label label692;
        private TextBox TB_PhoneNumber240_GB_GTIDA_PhoneNumberListSetting;
        private Label label693;
        private TextBox TB_PhoneNumber237_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber235_GB_GTIDA_PhoneNumberListSetting;
        private Label label694;
        private Label label695;
        private TextBox TB_PhoneNumber236_GB_GTIDA_PhoneNumberListSetting;
        private Label label696;
        private GroupBox groupBox52;
        private TextBox TB_PhoneNumber165_GB_GTIDA_PhoneNumberListSetting;
        private Label label641;
        private TextBox TB_PhoneNumber164_GB_GTIDA_PhoneNumberListSetting;
        private Label label642;
        private TextBox TB_PhoneNumber168_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber163_GB_GTIDA_PhoneNumberListSetting;
        private Label label643;
        private Label label644;
        private TextBox TB_PhoneNumber167_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber162_GB_GTIDA_PhoneNumberListSetting;
        private Label label645;
        private Label label646;
        private TextBox TB_PhoneNumber166_GB_GTIDA_PhoneNumberListSetting;
        private Label label647;
        private TextBox TB_PhoneNumber161_GB_GTIDA_PhoneNumberListSetting;
        private Label label648;
        private GroupBox groupBox54;
        private TextBox TB_PhoneNumber207_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber202_GB_GTIDA_PhoneNumberListSetting;
        private Label label657;
        private Label label658;
        private TextBox TB_PhoneNumber206_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber201_GB_GTIDA_PhoneNumberListSetting;
        private Label label659;
        private Label label660;
        private TextBox TB_PhoneNumber208_GB_GTIDA_PhoneNumberListSetting;
        private Label label661;
        private TextBox TB_PhoneNumber205_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber203_GB_GTIDA_PhoneNumberListSetting;
        private Label label662;
        private Label label663;
        private TextBox TB_PhoneNumber204_GB_GTIDA_PhoneNumberListSetting;
        private Label label664;
        private GroupBox groupBox51;
        private TextBox TB_PhoneNumber191_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber188_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber185_GB_GTIDA_PhoneNumberListSetting;
        private Label label633;
        private Label label634;
        private Label label635;
        private TextBox TB_PhoneNumber190_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber187_GB_GTIDA_PhoneNumberListSetting;
        private Label label636;
        private Label label637;
        private Label label638;
        private TextBox TB_PhoneNumber186_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber192_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber189_GB_GTIDA_PhoneNumberListSetting;
        private Label label639;
        private Label label640;
        private GroupBox groupBox47;
        private TextBox TB_PhoneNumber159_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber156_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber153_GB_GTIDA_PhoneNumberListSetting;
        private Label label601;
        private Label label602;
        private Label label603;
        private TextBox TB_PhoneNumber158_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber155_GB_GTIDA_PhoneNumberListSetting;
        private Label label604;
        private Label label605;
        private Label label606;
        private TextBox TB_PhoneNumber154_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber160_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber157_GB_GTIDA_PhoneNumberListSetting;
        private Label label607;
        private Label label608;
        private GroupBox groupBox46;
        private TextBox TB_PhoneNumber143_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber138_GB_GTIDA_PhoneNumberListSetting;
        private Label label593;
        private Label label594;
        private TextBox TB_PhoneNumber142_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber137_GB_GTIDA_PhoneNumberListSetting;
        private Label label595;
        private Label label596;
        private TextBox TB_PhoneNumber144_GB_GTIDA_PhoneNumberListSetting;
        private Label label597;
        private TextBox TB_PhoneNumber141_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber139_GB_GTIDA_PhoneNumberListSetting;
        private Label label598;
        private Label label599;
        private TextBox TB_PhoneNumber140_GB_GTIDA_PhoneNumberListSetting;
        private Label label600;
        private GroupBox groupBox50;
        private TextBox TB_PhoneNumber175_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber170_GB_GTIDA_PhoneNumberListSetting;
        private Label label625;
        private Label label626;
        private TextBox TB_PhoneNumber174_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber169_GB_GTIDA_PhoneNumberListSetting;
        private Label label627;
        private Label label628;
        private TextBox TB_PhoneNumber176_GB_GTIDA_PhoneNumberListSetting;
        private Label label629;
        private TextBox TB_PhoneNumber173_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber171_GB_GTIDA_PhoneNumberListSetting;
        private Label label630;
        private Label label631;
        private TextBox TB_PhoneNumber172_GB_GTIDA_PhoneNumberListSetting;
        private Label label632;
        private GroupBox groupBox45;
        private TextBox TB_PhoneNumber119_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber116_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber113_GB_GTIDA_PhoneNumberListSetting;
        private Label label585;
        private Label label586;
        private Label label587;
        private TextBox TB_PhoneNumber118_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber115_GB_GTIDA_PhoneNumberListSetting;
        private Label label588;
        private Label label589;
        private Label label590;
        private TextBox TB_PhoneNumber114_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber120_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber117_GB_GTIDA_PhoneNumberListSetting;
        private Label label591;
        private Label label592;
        private GroupBox groupBox44;
        private TextBox TB_PhoneNumber101_GB_GTIDA_PhoneNumberListSetting;
        private Label label577;
        private TextBox TB_PhoneNumber100_GB_GTIDA_PhoneNumberListSetting;
        private Label label578;
        private TextBox TB_PhoneNumber104_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber99_GB_GTIDA_PhoneNumberListSetting;
        private Label label579;
        private Label label580;
        private TextBox TB_PhoneNumber103_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber98_GB_GTIDA_PhoneNumberListSetting;
        private Label label581;
        private Label label582;
        private TextBox TB_PhoneNumber102_GB_GTIDA_PhoneNumberListSetting;
        private Label label583;
        private TextBox TB_PhoneNumber97_GB_GTIDA_PhoneNumberListSetting;
        private Label label584;
        private GroupBox groupBox43;
        private TextBox TB_PhoneNumber127_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber124_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber121_GB_GTIDA_PhoneNumberListSetting;
        private Label label569;
        private Label label570;
        private Label label571;
        private TextBox TB_PhoneNumber126_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber123_GB_GTIDA_PhoneNumberListSetting;
        private Label label572;
        private Label label573;
        private Label label574;
        private TextBox TB_PhoneNumber122_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber128_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber125_GB_GTIDA_PhoneNumberListSetting;
        private Label label575;
        private Label label576;
        private GroupBox groupBox42;
        private TextBox TB_PhoneNumber111_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber106_GB_GTIDA_PhoneNumberListSetting;
        private Label label561;
        private Label label562;
        private TextBox TB_PhoneNumber110_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber105_GB_GTIDA_PhoneNumberListSetting;
        private Label label563;
        private Label label564;
        private TextBox TB_PhoneNumber112_GB_GTIDA_PhoneNumberListSetting;
        private Label label565;
        private TextBox TB_PhoneNumber109_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber107_GB_GTIDA_PhoneNumberListSetting;
        private Label label566;
        private Label label567;
        private TextBox TB_PhoneNumber108_GB_GTIDA_PhoneNumberListSetting;
        private Label label568;
        private GroupBox groupBox41;
        private TextBox TB_PhoneNumber87_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber84_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber81_GB_GTIDA_PhoneNumberListSetting;
        private Label label553;
        private Label label554;
        private Label label555;
        private TextBox TB_PhoneNumber86_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber83_GB_GTIDA_PhoneNumberListSetting;
        private Label label556;
        private Label label557;
        private Label label558;
        private TextBox TB_PhoneNumber82_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber88_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber85_GB_GTIDA_PhoneNumberListSetting;
        private Label label559;
        private Label label560;
        private GroupBox groupBox40;
        private TextBox TB_PhoneNumber69_GB_GTIDA_PhoneNumberListSetting;
        private Label label545;
        private TextBox TB_PhoneNumber68_GB_GTIDA_PhoneNumberListSetting;
        private Label label546;
        private TextBox TB_PhoneNumber72_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber67_GB_GTIDA_PhoneNumberListSetting;
        private Label label547;
        private Label label548;
        private TextBox TB_PhoneNumber71_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber66_GB_GTIDA_PhoneNumberListSetting;
        private Label label549;
        private Label label550;
        private TextBox TB_PhoneNumber70_GB_GTIDA_PhoneNumberListSetting;
        private Label label551;
        private TextBox TB_PhoneNumber65_GB_GTIDA_PhoneNumberListSetting;
        private Label label552;
        private GroupBox groupBox39;
        private TextBox TB_PhoneNumber95_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber92_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber89_GB_GTIDA_PhoneNumberListSetting;
        private Label label537;
        private Label label538;
        private Label label539;
        private TextBox TB_PhoneNumber94_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber91_GB_GTIDA_PhoneNumberListSetting;
        private Label label540;
        private Label label541;
        private Label label542;
        private TextBox TB_PhoneNumber90_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber96_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber93_GB_GTIDA_PhoneNumberListSetting;
        private Label label543;
        private Label label544;
        private GroupBox groupBox38;
        private TextBox TB_PhoneNumber79_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber74_GB_GTIDA_PhoneNumberListSetting;
        private Label label529;
        private Label label530;
        private TextBox TB_PhoneNumber78_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber73_GB_GTIDA_PhoneNumberListSetting;
        private Label label531;
        private Label label532;
        private TextBox TB_PhoneNumber80_GB_GTIDA_PhoneNumberListSetting;
        private Label label533;
        private TextBox TB_PhoneNumber77_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber75_GB_GTIDA_PhoneNumberListSetting;
        private Label label534;
        private Label label535;
        private TextBox TB_PhoneNumber76_GB_GTIDA_PhoneNumberListSetting;
        private Label label536;
        private GroupBox groupBox37;
        private TextBox TB_PhoneNumber55_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber52_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber49_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber55_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber52_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber49_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber54_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber51_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber50_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber54_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber51_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber50_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber56_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber53_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber56_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber53_GB_GTIDA_PhoneNumberListSetting;
        private GroupBox groupBox36;
        private TextBox TB_PhoneNumber37_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber37_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber36_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber36_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber40_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber35_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber40_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber35_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber39_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber34_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber39_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber34_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber38_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber38_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber33_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber33_GB_GTIDA_PhoneNumberListSetting;
        private GroupBox groupBox35;
        private TextBox TB_PhoneNumber63_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber60_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber57_GB_GTIDA_PhoneNumberListSetting;
        private Label label505;
        private Label label506;
        private Label label507;
        private TextBox TB_PhoneNumber62_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber59_GB_GTIDA_PhoneNumberListSetting;
        private Label label508;
        private Label label509;
        private Label label510;
        private TextBox TB_PhoneNumber58_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber64_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber61_GB_GTIDA_PhoneNumberListSetting;
        private Label label511;
        private Label label512;
        private GroupBox groupBox34;
        private TextBox TB_PhoneNumber47_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber42_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber47_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber42_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber46_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber41_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber46_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber41_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber48_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber48_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber45_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber43_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber45_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber43_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber44_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber44_GB_GTIDA_PhoneNumberListSetting;
        private GroupBox groupBox17;
        private TextBox TB_PhoneNumber23_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber20_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber17_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber23_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber20_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber17_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber22_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber19_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber18_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber22_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber19_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber18_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber24_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber21_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber24_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber21_GB_GTIDA_PhoneNumberListSetting;
        private GroupBox groupBox15;
        private Label LB_PhoneNumber5_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber4_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber3_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber2_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber8_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber1_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber5_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber7_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber4_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber8_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber6_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber3_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber7_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber2_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber6_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber1_GB_GTIDA_PhoneNumberListSetting;
        private GroupBox groupBox18;
        private TextBox TB_PhoneNumber31_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber28_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber25_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber31_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber28_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber25_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber30_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber27_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber26_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber30_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber27_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber26_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber32_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber29_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber32_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber29_GB_GTIDA_PhoneNumberListSetting;
        private GroupBox groupBox16;
        private Label LB_PhoneNumber16_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber15_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber14_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber13_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber12_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber11_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber10_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber15_GB_GTIDA_PhoneNumberListSetting;
        private Label LB_PhoneNumber9_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber10_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber14_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber9_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber16_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber13_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber11_GB_GTIDA_PhoneNumberListSetting;
        private TextBox TB_PhoneNumber12_GB_GTIDA_PhoneNumberListSetting;
        /// <summary>
        /// Main settings group for GTIDA. Start index and end index are two separate inputs, so
        /// nothing in the declarations keeps the start at or below the end.
        /// </summary>
        private CollapsableGroup GB_GTIDA_MainSettings;
        private Label LB_IDValidityTime_Unit_GB_GTIDA_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_IDValidityTime_GB_GTIDA_MainSettings;
        private Label LB_IDValidityTime_GB_GTIDA_MainSettings;
        private Label label231;
        private Label label404;
        private ComboBox CB_ReportMode_GB_GTIDA_MainSettings;
        private Label label320;
        private GV200MT.Component.AdvanceNumericUpDown NUD_TimeoutAfterIgnitionOff_GB_GTIDA_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_EndIndex_GB_GTIDA_MainSettings;
        private Label label18;
        private Label label13;
        private Label label15;
        private GV200MT.Component.AdvanceNumericUpDown NUD_StartIndex_GB_GTIDA_MainSettings;
        private ComboBox CB_Mode_GB_GTIDA_MainSettings;
        /// <summary>
        /// Page for the GTTMP tag. It has mode and alarm ID combos, a sensor ID TextBox and an
        /// output group. Send interval, validity, high temperature and low temperature use the
        /// plain WinForms NumericUpDown instead of AdvanceNumericUpDown.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTTMP;
        private CollapsableGroup GB_GTTMP_OutputSettings;
        private Label LL_OutputID_GTTMP;
        private ComboBox CB_OutputID_GB_GTTMP_OutputSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimes_GTTMP_OutputSetting;
        private Label LL_ToggleTimes_GTTMP;
        private CheckBox CHB_OutputStatus_GTTMP_OutputSetting;
        private Label LL_DurationUnit_GTTMP;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_GTTMP_OutputSetting;
        private Label LL_Duration_GTTMP;
        private CollapsableGroup GB_GTTMP_MainSettings;
        private Label label432;
        private Label label431;
        private Label LL_SensorID_GTTMP;
        private Label LL_SendInterval_GTTMP;
        /// <summary>
        /// A plain NumericUpDown holds its Value as decimal. Setting Value from code outside
        /// Minimum through Maximum throws ArgumentOutOfRangeException instead of clamping, while
        /// typed text is clamped when the control validates. Loading a device reading of 150 into a
        /// control whose Maximum is 100 therefore throws unless the number is checked first.
        /// Casting the decimal to int drops the fraction toward zero, so 2.7 becomes 2.
        /// </summary>
        private NumericUpDown NUD_SendInterval_GTTMP_MainSetting;
        private NumericUpDown NUD_Validity_GTTMP_MainSetting;
        private NumericUpDown NUD_HighTmp_GTTMP_MainSetting;
        private Label LL_Validity_GTTMP;
        private NumericUpDown NUD_LowTmp_GTTMP_MainSetting;
        private Label LL_HighTmp_GTTMP;
        private TextBox TB_SensorID_GB_GTTMP_MainSetting;
        private Label LL_LowTmp_GTTMP;
        private Label LL_AlarmID_GTTMP;
        private Label LL_Mode_GTTMP;
        private ComboBox CB_AlarmID_GB_GTTMP_MainSettings;
        private ComboBox CB_Mode_GB_GTTMP_MainSettings;
        private Panel panel83;
        private Label LB2_PL_GTTMP;
        private Label LB1_PL_GTTMP;
        /// <summary>
        /// Page for the GTUDT tag. It has a mode combo, an ignition send enable check box with a
        /// plain NumericUpDown interval, and event mask and report composition mask
        /// CheckedListBoxes. Only the report mask has a check-all box.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTUDT;
        private CollapsableGroup GB_GTUDT_MainSettings;
        private Label LL_IgnSendIntervalUnit_GTUDT;
        private GroupBox LL_EventMask_GTUDT;
        private CheckedListBox CLB_EventMask_GB_GTUDT_MaskSettings;
        private NumericUpDown NUD_IgnSendInterval_GTUDT_MainSetting;
        private GroupBox LL_ReportMask_GTUDT;
        private CheckBox CB_CheckAll_ReportMask_GB_GTUDT_MaskSetting;
        private CheckedListBox CLB_ReportCompositionMask_GB_GTUDT_MaskSettings;
        private Label LL_IgnSendInterval_GTUDT;
        private ComboBox CB_Mode_GB_GTUDT_MainSettings;
        private CheckBox CHB_IgnSendEnable_GTUDT_MainSetting;
        private Label LL_Mode_GTUDT;
        private Panel panel82;
        private Label LB2_PL_GTUDT;
        private Label LB1_PL_GTUDT;
        private LinkLabel LL_GTTMP;
        private LinkLabel LL_GTUDT;
        private LinkLabel LL_GTFSC;
        /// <summary>
        /// Page for the GTFSC tag. It has an enable check box, sensor type and table ID combos, a
        /// number-of-nodes input and a maximum tank volume input declared later. Eleven group
        /// boxes, Node1 to Node11, each hold a value input and a percent input.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTFSC;
        private CollapsableGroup GB_GTFSC_MainSettings;
        private GroupBox GB_Node11_GB_GTFSC_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Percent11_GB_GTFSC_MainSettings;
        private Label label19;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Value11_GB_GTFSC_MainSettings;
        private Label LL_Percentage11_GTFSC;
        private Label LL_Value11_GTFSC;
        private GroupBox GB_Node9_GB_GTFSC_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Percent9_GB_GTFSC_MainSettings;
        private Label label20;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Value9_GB_GTFSC_MainSettings;
        private Label LL_Percentage9_GTFSC;
        private Label LL_Value9_GTFSC;
        /// <summary>
        /// Number of nodes and the eleven node groups are independent controls. Nothing declared
        /// here hides or disables node groups beyond the chosen count.
        /// </summary>
        private GV200MT.Component.AdvanceNumericUpDown NUD_NumberOfNode_GB_GTFSC_MainSettings;
        private GroupBox GB_Node10_GB_GTFSC_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Percent10_GB_GTFSC_MainSettings;
        private Label label21;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Value10_GB_GTFSC_MainSettings;
        private Label LL_Percentage10_GTFSC;
        private Label LL_Value10_GTFSC;
        private GroupBox GB_Node8_GB_GTFSC_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Percent8_GB_GTFSC_MainSettings;
        private Label label22;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Value8_GB_GTFSC_MainSettings;
        private Label LL_Percentage8_GTFSC;
        private Label LL_Value8_GTFSC;
        private GroupBox GB_Node6_GB_GTFSC_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Percent6_GB_GTFSC_MainSettings;
        private Label label23;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Value6_GB_GTFSC_MainSettings;
        private Label LL_Percentage6_GTFSC;
        private Label LL_Value6_GTFSC;
        private GroupBox GB_Node7_GB_GTFSC_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Percent7_GB_GTFSC_MainSettings;
        private Label label24;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Value7_GB_GTFSC_MainSettings;
        private Label LL_Percentage7_GTFSC;
        private Label LL_Value7_GTFSC;
        private GroupBox GB_Node5_GB_GTFSC_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Percent5_GB_GTFSC_MainSettings;
        private Label label25;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Value5_GB_GTFSC_MainSettings;
        private Label LL_Percentage5_GTFSC;
        private Label LL_Value5_GTFSC;
        private GroupBox GB_Node4_GB_GTFSC_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Percent4_GB_GTFSC_MainSettings;
        private Label label27;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Value4_GB_GTFSC_MainSettings;
        private Label LL_Percentage4_GTFSC;
        private Label LL_Value4_GTFSC;
        private GroupBox GB_Node3_GB_GTFSC_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Percent3_GB_GTFSC_MainSettings;
        private Label label28;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Value3_GB_GTFSC_MainSettings;
        private Label LL_Percentage3_GTFSC;
        private Label LL_Value3_GTFSC;
        private GroupBox GB_Node2_GB_GTFSC_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Percent2_GB_GTFSC_MainSettings;
        private Label label29;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Value2_GB_GTFSC_MainSettings;
        private Label LL_Percentage2_GTFSC;
        private Label LL_Value2_GTFSC;
        private GroupBox GB_Node1_GB_GTFSC_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Percent1_GB_GTFSC_MainSettings;
        private Label label31;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Value1_GB_GTFSC_MainSettings;
        private Label LL_Percentage1_GTFSC;
        private Label LL_Value1_GTFSC;
        private Label LL_NumberOfNode_GTFSC;
        private ComboBox CB_TableID_GB_GTFSC_MainSettings;
        private ComboBox CB_SensorType_GB_GTFSC_MainSettings;
        private Label LL_TableID_GTFSC;
        private CheckBox CB_Enable_GB_GTFSC_MainSettings;
        private Label LL_SensorType_GTFSC;
        private Panel panel84;
        private Label LB2_PL_GTFSC;
        private Label LB1_PL_GTFSC;
        /// <summary>
        /// Page for the GTCMS tag. It has camera ID and digital input ID combos, number, interval,
        /// photo resolution and compression ratio inputs, and an attribute mask CheckedListBox,
        /// plus an output group.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTCMS;
        private CollapsableGroup GB_GTCMS_OutputSettings;
        private ComboBox CB_OutputID_GB_GTCMS_OutputSettings;
        private Label LL_ToggleTimes_GTCMS;
        private Label LL_OutputID_GTCMS;
        private Label LL_Duration_Unit_GTCMS;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_GB_GTCMS_OutputSettings;
        private Label LL_Duration_GTCMS;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimes_GB_GTCMS_OutputSettings;
        private CheckBox CB_OutputStatus_GB_GTCMS_OutputSetting;
        private CollapsableGroup GB_GTCMS_MainSettings;
        private CheckedListBox CLB_AttributeMask_GB_GTCMS_MaskSettings;
        private ComboBox CB_DigitalInputID_GB_GTCMS_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_PhotoResolution_GB_GTCMS_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_PhotoCompressionRatio_GB_GTCMS_MainSettings;
        private Label LL_Interval_Unit_GTCMS;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Interval_GB_GTCMS_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Number_GB_GTCMS_MainSettings;
        private Label LL_PhotoCompressionRatio_GTCMS;
        private Label LL_PhotoResolution_GTCMS;
        private Label LL_AttributeMask_GTCMS;
        private Label LL_CameraID_GTCMS;
        private ComboBox CB_CameraID_GB_GTCMS_MainSettings;
        private Label LL_DigitalInputID_GTCMS;
        private Label LL_Interval_GTCMS;
        private Label LL_Number_GTCMS;
        private Panel panel88;
        private Label LB2_PL_GTCMS;
        private Label LB1_PL_GTCMS;
        private LinkLabel LL_GTTAP;
        private LinkLabel LL_GTCMS;
        /// <summary>
        /// Page for the GTTAP tag, with only a camera ID combo and a photo resolution input.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTTAP;
        private CollapsableGroup GB_GTTAP_MainSettings;
        private Label LL_CameraID_GTTAP;
        private GV200MT.Component.AdvanceNumericUpDown NUD_PhotoResolution_GB_GTTAP_MainSettings;
        private Label LL_PhotoResolution_GTTAP;
        private ComboBox CB_CameraID_GB_GTTAP_MainSettings;
        private Panel panel89;
        private Label LB2_PL_GTTAP;
        private Label LB1_PL_GTTAP;
        /// <summary>
        /// Page for the GTPEO tag. It has a fence ID combo, mode combo, check interval, and start
        /// and end index inputs. Ten group boxes, EndPonit1 to EndPonit10, each hold a latitude and
        /// a longitude as plain NumericUpDown controls, plus an output group.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTPEO;
        private CollapsableGroup GB_GTPEO_OutputSettings;
        private Label LL_Duration_Unit_GTPE;
        private Label LL_outputID_GTPEO;
        private Label LL_Duration_GTPEO;
        private Label LL_ToggleTimes_GTPEO;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Duration_GB_GTPEO_GeoFenceSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ToggleTimes_GB_GTPEO_GeoFenceSetting;
        private CheckBox CB_OutputStatus_GB_GTPEO_GeoFenceSetting;
        private ComboBox CB_OutputID_GB_GTPEO_GeoFenceSetting;
        private CollapsableGroup GB_GTPEO_PonitsSettings;
        private GroupBox GB_EndPonit9_GB_GTPEO_PointsSettings;
        /// <summary>
        /// These coordinate values are decimals. Formatting them with ToString() uses the current
        /// culture, so 121.5 becomes "121,5" on a system with a comma decimal separator. Text built
        /// for a command needs CultureInfo.InvariantCulture to keep the point.
        /// </summary>
        private NumericUpDown NUD_Latitude9_GB_GTPEO_GeoFenceSetting;
        private NumericUpDown NUD_Longitude9_GB_GTPEO_GeoFenceSetting;
        private Label LL_Latitude9_GTPEO;
        private Label LL_Longitude9_GTPEO;
        private GroupBox GB_EndPonit10_GB_GTPEO_PointsSettings;
        private NumericUpDown NUD_Latitude10_GB_GTPEO_GeoFenceSetting;
        private NumericUpDown NUD_Longitude10_GB_GTPEO_GeoFenceSetting;
        private Label LL_Longitude10_GTPEO;
        private Label LL_Latitude10_GTPEO;
        private GroupBox GB_EndPonit3_GB_GTPEO_PointsSettings;
        private NumericUpDown NUD_Latitude3_GB_GTPEO_GeoFenceSetting;
        private NumericUpDown NUD_Longitude3_GB_GTPEO_GeoFenceSetting;
        private Label LL_Latitude3_GTPEO;
        private Label LL_Longitude3_GTPEO;
        private GroupBox GB_EndPonit2_GB_GTPEO_PointsSettings;
        private NumericUpDown NUD_Latitude2_GB_GTPEO_GeoFenceSetting;
        private NumericUpDown NUD_Longitude2_GB_GTPEO_GeoFenceSetting;
        private Label LL_Longitude2_GTPEO;
        private Label LL_Latitude2_GTPEO;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Startindex_GB_GTPEO_GeoFenceSetting;
        private GroupBox GB_EndPonit1_GB_GTPEO_PointsSettings;
        private NumericUpDown NUD_Latitude1_GB_GTPEO_GeoFenceSetting;
        private NumericUpDown NUD_Longitude1_GB_GTPEO_GeoFenceSetting;
        private Label LL_Latitude1_GTPEO;
        private Label LL_Longitude1_GTPEO;
        private GroupBox GB_EndPonit5_GB_GTPEO_PointsSettings;
        private NumericUpDown NUD_Latitude5_GB_GTPEO_GeoFenceSetting;
        private NumericUpDown NUD_Longitude5_GB_GTPEO_GeoFenceSetting;
        private Label LL_Latitude5_GTPEO;
        private Label LL_Longitude5_GTPEO;
        private Label LL_StartPoint_GTPEO;
        private GroupBox GB_EndPonit6_GB_GTPEO_PointsSettings;
        private NumericUpDown NUD_Latitude6_GB_GTPEO_GeoFenceSetting;
        private NumericUpDown NUD_Longitude6_GB_GTPEO_GeoFenceSetting;
        private Label LL_Latitude6_GTPEO;
        private Label LL_Longitude6_GTPEO;
        private Label LL_EndPoint_GTPEO;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Endindex_GB_GTPEO_GeoFenceSetting;
        private GroupBox GB_EndPonit7_GB_GTPEO_PointsSettings;
        private NumericUpDown NUD_Latitude7_GB_GTPEO_GeoFenceSetting;
        private NumericUpDown NUD_Longitude7_GB_GTPEO_GeoFenceSetting;
        private Label LL_Latitude7_GTPEO;
        private Label LL_Longitude7_GTPEO;
        private GroupBox GB_EndPonit4_GB_GTPEO_PointsSettings;
        private NumericUpDown NUD_Latitude4_GB_GTPEO_GeoFenceSetting;
        private NumericUpDown NUD_Longitude4_GB_GTPEO_GeoFenceSetting;
        private Label LL_Longitude4_GTPEO;
        private Label LL_Latitude4_GTPEO;
        private GroupBox GB_EndPonit8_GB_GTPEO_PointsSettings;
        private NumericUpDown NUD_Latitude8_GB_GTPEO_GeoFenceSetting;
        private NumericUpDown NUD_Longitude8_GB_GTPEO_GeoFenceSetting;
        private Label LL_Latitude8_GTPEO;
        private Label LL_Longitude8_GTPEO;
        private CollapsableGroup GB_GTPEO_PolygonFenceSettings;
        private ComboBox CB_GEOID_GB_GTPEO_GeoFenceSetting;
        private Label LB_GEOID_GB_GTPEO_GeoFenceSetting;
        private Label LL_CheckInterval_Unit_GTPEO;
        private ComboBox CB_Mode_GB_GTPEO_GeoFenceSetting;
        private Label LL_CheckInterval_GTPEO;
        private GV200MT.Component.AdvanceNumericUpDown NUD_CheckInterval_GB_GTPEO_GeoFenceSetting;
        private Label LL_Mode_GTPEO;
        private Panel panel86;
        private Label LB2_PL_GTPEO;
        private Label LB1_PL_GTPEO;
        /// <summary>
        /// Page for the GTRMD tag. It has a mode combo, known and unknown roaming mask
        /// CheckedListBoxes with a check-all box each, and an output group. Three operator lists
        /// have start and end index inputs and a warning label and picture: 20 black list text
        /// boxes, 100 roaming list text boxes and 10 home list text boxes.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTRMD;
        private CollapsableGroup GB_GTRMD_MaskSettings;
        private Label label_RMD_MskSet_UnKR;
        private CheckedListBox CLB_RMD_MskSet_KnR;
        private CheckBox CB_RMD_MskSet_UnKR_All;
        private CheckBox CB_RMD_MskSet_KnR_All;
        private Label label_RMD_MskSet_KnR;
        private CheckedListBox CLB_RMD_MskSet_UnKR;
        private CollapsableGroup GB_GTRMD_FeatureSettings;
        private Label label_RMD_Mode;
        private ComboBox CB_GTRMD_FeatureSet_Mode;
        private Panel panel87;
        private Label LB2_PL_GTRMD;
        private Label LB1_PL_GTRMD;
        private LinkLabel LL_GTRMD;
        private LinkLabel LL_GTPEO;
        private CollapsableGroup GB_GTRMD_OutputSettings;
        private Label label_RMD_OutputSet_ID;
        private CheckBox ChB_RMD_Outputset_Stat;
        private ComboBox CB_GTRMD_OutputSet_ID;
        private Label labellabel_RMD_OutputSet_Tog;
        private GV200MT.Component.AdvanceNumericUpDown NUD_RMD_Outputset_Tog;
        private GV200MT.Component.AdvanceNumericUpDown NUD_RMD_Outputset_Dur;
        private Label label_RMD_OutputSet_Dur;
        private Label label_RMD_OutputSet_ms;
        /// <summary>
        /// Black list group: TB_RMD_BlackLst_1 to 20 in four group boxes of five, with
        /// NUD_RMD_BlackList_Start and NUD_RMD_BlackList_End selecting a range.
        /// </summary>
        private CollapsableGroup GB_GTRMD_BlackOperator;
        private PictureBox pictureBox16;
        private GV200MT.Component.AdvanceNumericUpDown NUD_RMD_BlackList_End;
        private PictureBox PB_RMD_BlackList_warn;
        private GV200MT.Component.AdvanceNumericUpDown NUD_RMD_BlackList_Start;
        private Label label_RMD_BlackLst_End;
        private Label label_RMD_BlackLst_Start;
        private GroupBox groupBox_RMD_BlackLst_g1;
        private TextBox TB_RMD_BlackLst_5;
        private Label label_RMD_BlackLst_5;
        private TextBox TB_RMD_BlackLst_4;
        private Label label_RMD_BlackLst_4;
        private TextBox TB_RMD_BlackLst_3;
        private Label label_RMD_BlackLst_3;
        private TextBox TB_RMD_BlackLst_2;
        private Label label_RMD_BlackLst_2;
        private TextBox TB_RMD_BlackLst_1;
        private Label label_RMD_BlackLst_1;
        private GroupBox groupBox_RMD_BlackLst_g3;
        private TextBox TB_RMD_BlackLst_15;
        private Label label_RMD_BlackLst_15;
        private TextBox TB_RMD_BlackLst_14;
        private Label label_RMD_BlackLst_14;
        private TextBox TB_RMD_BlackLst_13;
        private Label label_RMD_BlackLst_13;
        private TextBox TB_RMD_BlackLst_12;
        private Label label_RMD_BlackLst_12;
        private TextBox TB_RMD_BlackLst_11;
        private Label label_RMD_BlackLst_11;
        private Label label_RMD_BlackList_Warn;
        private GroupBox groupBox_RMD_BlackLst_g4;
        private TextBox TB_RMD_BlackLst_20;
        private Label label_RMD_BlackLst_20;
        private TextBox TB_RMD_BlackLst_19;
        private Label label_RMD_BlackLst_19;
        private TextBox TB_RMD_BlackLst_18;
        private Label label_RMD_BlackLst_18;
        private TextBox TB_RMD_BlackLst_17;
        private Label label_RMD_BlackLst_17;
        private TextBox TB_RMD_BlackLst_16;
        private Label label_RMD_BlackLst_16;
        private GroupBox groupBox13groupBox_RMD_BlackLst_g2;
        private TextBox TB_RMD_BlackLst_10;
        private Label label_RMD_BlackLst_10;
        private TextBox TB_RMD_BlackLst_9;
        private Label label_RMD_BlackLst_9;
        private TextBox TB_RMD_BlackLst_8;
        private Label label_RMD_BlackLst_8;
        private TextBox TB_RMD_BlackLst_7;
        private Label label_RMD_BlackLst_7;
        private TextBox TB_RMD_BlackLst_6;
        private Label label_RMD_BlackLst_6;
        /// <summary>
        /// Roaming list group: TB_RMD_RoamLst_1 to 100 in twenty group boxes of five, g1 to g20.
        /// The group boxes are declared out of numeric order, so field order says nothing about
        /// on-screen order.
        /// </summary>
        private CollapsableGroup GB_GTRMD_RoamingOperator;
        private PictureBox pictureBox15;
        private GV200MT.Component.AdvanceNumericUpDown NUD_RMD_RoamList_End;
        private PictureBox PB_RMD_RoamList_Warn;
        private GV200MT.Component.AdvanceNumericUpDown NUD_RMD_RoamList_Start;
        private GroupBox groupBox_RMD_RoamLst_g1;
        private TextBox TB_RMD_RoamLst_5;
        private Label label_RMD_RoamLst_5;
        private TextBox TB_RMD_RoamLst_4;
        private Label label_RMD_RoamLst_4;
        private TextBox TB_RMD_RoamLst_3;
        private Label label_RMD_RoamLst_3;
        private TextBox TB_RMD_RoamLst_2;
        private Label label_RMD_RoamLst_2;
        private TextBox TB_RMD_RoamLst_1;
        private Label label_RMD_RoamLst_1;
        private GroupBox groupBox_RMD_RoamLst_g5;
        private TextBox TB_RMD_RoamLst_25;
        private Label label_RMD_RoamLst_25;
        private TextBox TB_RMD_RoamLst_24;
        private Label label_RMD_RoamLst_24;
        private TextBox TB_RMD_RoamLst_23;
        private Label label_RMD_RoamLst_23;
        private TextBox TB_RMD_RoamLst_22;
        private Label label_RMD_RoamLst_22;
        private TextBox TB_RMD_RoamLst_21;
        private Label label_RMD_RoamLst_21;
        private GroupBox groupBox_RMD_RoamLst_g9;
        private TextBox TB_RMD_RoamLst_45;
        private Label label_RMD_RoamLst_45;
        private TextBox TB_RMD_RoamLst_44;
        private Label label_RMD_RoamLst_44;
        private TextBox TB_RMD_RoamLst_43;
        private Label label_RMD_RoamLst_43;
        private TextBox TB_RMD_RoamLst_42;
        private Label label_RMD_RoamLst_42;
        private TextBox TB_RMD_RoamLst_41;
        private Label label_RMD_RoamLst_41;
        private GroupBox groupBox_RMD_RoamLst_g13;
        private TextBox TB_RMD_RoamLst_65;
        private Label label_RMD_RoamLst_65;
        private TextBox TB_RMD_RoamLst_64;
        private Label label_RMD_RoamLst_64;
        private TextBox TB_RMD_RoamLst_63;
        private Label label_RMD_RoamLst_63;
        private TextBox TB_RMD_RoamLst_62;
        private Label label_RMD_RoamLst_62;
        private TextBox TB_RMD_RoamLst_61;
        private Label label_RMD_RoamLst_61;
        private GroupBox groupBox_RMD_RoamLst_g17;
        private TextBox TB_RMD_RoamLst_85;
        private Label label_RMD_RoamLst_85;
        private TextBox TB_RMD_RoamLst_84;
        private Label label_RMD_RoamLst_84;
        private TextBox TB_RMD_RoamLst_83;
        private Label label_RMD_RoamLst_83;
        private TextBox TB_RMD_RoamLst_82;
        private Label label_RMD_RoamLst_82;
        private TextBox TB_RMD_RoamLst_81;
        private Label label_RMD_RoamLst_81;
        private GroupBox groupBox_RMD_RoamLst_g3;
        private TextBox TB_RMD_RoamLst_15;
        private Label label_RMD_RoamLst_15;
        private TextBox TB_RMD_RoamLst_14;
        private Label label_RMD_RoamLst_14;
        private TextBox TB_RMD_RoamLst_13;
        private Label label_RMD_RoamLst_13;
        private TextBox TB_RMD_RoamLst_12;
        private Label label_RMD_RoamLst_12;
        private TextBox TB_RMD_RoamLst_11;
        private Label label_RMD_RoamLst_11;
        private GroupBox groupBox_RMD_RoamLst_g7;
        private TextBox TB_RMD_RoamLst_35;
        private Label label_RMD_RoamLst_35;
        private TextBox TB_RMD_RoamLst_34;
        private Label label_RMD_RoamLst_34;
        private TextBox TB_RMD_RoamLst_33;
        private Label label_RMD_RoamLst_33;
        private TextBox TB_RMD_RoamLst_32;
        private Label label_RMD_RoamLst_32;
        private TextBox TB_RMD_RoamLst_31;
        private Label label_RMD_RoamLst_31;
        private GroupBox groupBox_RMD_RoamLst_g19;
        private TextBox TB_RMD_RoamLst_95;
        private Label label_RMD_RoamLst_95;
        private TextBox TB_RMD_RoamLst_94;
        private Label label_RMD_RoamLst_94;
        private TextBox TB_RMD_RoamLst_93;
        private Label label_RMD_RoamLst_93;
        private TextBox TB_RMD_RoamLst_92;
        private Label label_RMD_RoamLst_92;
        private TextBox TB_RMD_RoamLst_91;
        private Label label_RMD_RoamLst_91;
        private GroupBox groupBox_RMD_RoamLst_g15;
        private TextBox TB_RMD_RoamLst_75;
        private Label label_RMD_RoamLst_75;
        private TextBox TB_RMD_RoamLst_74;
        private Label label_RMD_RoamLst_74;
        private TextBox TB_RMD_RoamLst_73;
        private Label label_RMD_RoamLst_73;
        private TextBox TB_RMD_RoamLst_72;
        private Label label_RMD_RoamLst_72;
        private TextBox TB_RMD_RoamLst_71;
        private Label label_RMD_RoamLst_71;
        private GroupBox groupBox_RMD_RoamLst_g11;
        private TextBox TB_RMD_RoamLst_55;
        private Label label_RMD_RoamLst_55;
        private TextBox TB_RMD_RoamLst_54;
        private Label label_RMD_RoamLst_54;
        private TextBox TB_RMD_RoamLst_53;
        private Label label_RMD_RoamLst_53;
        private TextBox TB_RMD_RoamLst_52;
        private Label label_RMD_RoamLst_52;
        private TextBox TB_RMD_RoamLst_51;
        private Label label_RMD_RoamLst_51;
        private Label label_RMD_RoamLst_Start;
        private Label label_RMD_RoamLst_End;
        private GroupBox groupBox_RMD_RoamLst_g2;
        private TextBox TB_RMD_RoamLst_10;
        private Label label_RMD_RoamLst_10;
        private TextBox TB_RMD_RoamLst_9;
        private Label label_RMD_RoamLst_9;
        private TextBox TB_RMD_RoamLst_8;
        private Label label_RMD_RoamLst_8;
        private TextBox TB_RMD_RoamLst_7;
        private Label label_RMD_RoamLst_7;
        private TextBox TB_RMD_RoamLst_6;
        private Label label_RMD_RoamLst_6;
        private GroupBox groupBox_RMD_RoamLst_g18;
        private TextBox TB_RMD_RoamLst_90;
        private Label label_RMD_RoamLst_90;
        private TextBox TB_RMD_RoamLst_89;
        private Label label_RMD_RoamLst_89;
        private TextBox TB_RMD_RoamLst_88;
        private Label label_RMD_RoamLst_88;
        private TextBox TB_RMD_RoamLst_87;
        private Label label_RMD_RoamLst_87;
        private TextBox TB_RMD_RoamLst_86;
        private Label label_RMD_RoamLst_86;
        private GroupBox groupBox_RMD_RoamLst_g14;
        private TextBox TB_RMD_RoamLst_70;
        private Label label_RMD_RoamLst_70;
        private TextBox TB_RMD_RoamLst_69;
        private Label label_RMD_RoamLst_69;
        private TextBox TB_RMD_RoamLst_68;
        private Label label_RMD_RoamLst_68;
        private TextBox TB_RMD_RoamLst_67;
        private Label label_RMD_RoamLst_67;
        private TextBox TB_RMD_RoamLst_66;
        private Label label_RMD_RoamLst_66;
        private GroupBox groupBox_RMD_RoamLst_g10;
        private TextBox TB_RMD_RoamLst_50;
        private Label label_RMD_RoamLst_50;
        private TextBox TB_RMD_RoamLst_49;
        private Label label_RMD_RoamLst_49;
        private TextBox TB_RMD_RoamLst_48;
        private Label label_RMD_RoamLst_48;
        private TextBox TB_RMD_RoamLst_47;
        private Label label_RMD_RoamLst_47;
        private TextBox TB_RMD_RoamLst_46;
        private Label label_RMD_RoamLst_46;
        private GroupBox groupBox_RMD_RoamLst_g6;
        private TextBox TB_RMD_RoamLst_30;
        private Label label_RMD_RoamLst_30;
        private TextBox TB_RMD_RoamLst_29;
        private Label label_RMD_RoamLst_29;
        private TextBox TB_RMD_RoamLst_28;
        private Label label_RMD_RoamLst_28;
        private TextBox TB_RMD_RoamLst_27;
        private Label label_RMD_RoamLst_27;
        private TextBox TB_RMD_RoamLst_26;
        private Label label_RMD_RoamLst_26;
        private GroupBox groupBox_RMD_RoamLst_g4;
        private TextBox TB_RMD_RoamLst_20;
        private Label label_RMD_RoamLst_20;
        private TextBox TB_RMD_RoamLst_19;
        private Label label_RMD_RoamLst_19;
        private TextBox TB_RMD_RoamLst_18;
        private Label label_RMD_RoamLst_18;
        private TextBox TB_RMD_RoamLst_17;
        private Label label_RMD_RoamLst_17;
        private TextBox TB_RMD_RoamLst_16;
        private Label label_RMD_RoamLst_16;
        private GroupBox groupBox_RMD_RoamLst_g20;
        private TextBox TB_RMD_RoamLst_100;
        private Label label_RMD_RoamLst_100;
        private TextBox TB_RMD_RoamLst_99;
        private Label label_RMD_RoamLst_99;
        private TextBox TB_RMD_RoamLst_98;
        private Label label_RMD_RoamLst_98;
        private TextBox TB_RMD_RoamLst_97;
        private Label label_RMD_RoamLst_97;
        private TextBox TB_RMD_RoamLst_96;
        private Label label_RMD_RoamLst_96;
        private GroupBox groupBox_RMD_RoamLst_g16;
        private TextBox TB_RMD_RoamLst_80;
        private Label label_RMD_RoamLst_80;
        private TextBox TB_RMD_RoamLst_79;
        private Label label_RMD_RoamLst_79;
        private TextBox TB_RMD_RoamLst_78;
        private Label label_RMD_RoamLst_78;
        private TextBox TB_RMD_RoamLst_77;
        private Label label_RMD_RoamLst_77;
        private TextBox TB_RMD_RoamLst_76;
        private Label label_RMD_RoamLst_76;
        private GroupBox groupBox_RMD_RoamLst_g12;
        private TextBox TB_RMD_RoamLst_60;
        private Label label_RMD_RoamLst_60;
        private TextBox TB_RMD_RoamLst_59;
        private Label label_RMD_RoamLst_59;
        private TextBox TB_RMD_RoamLst_58;
        private Label label_RMD_RoamLst_58;
        private TextBox TB_RMD_RoamLst_57;
        private Label label_RMD_RoamLst_57;
        private TextBox TB_RMD_RoamLst_56;
        private Label label_RMD_RoamLst_56;
        private GroupBox groupBox_RMD_RoamLst_g8;
        private TextBox TB_RMD_RoamLst_40;
        private Label label_RMD_RoamLst_40;
        private TextBox TB_RMD_RoamLst_39;
        private Label label_RMD_RoamLst_39;
        private TextBox TB_RMD_RoamLst_38;
        private Label label_RMD_RoamLst_38;
        private TextBox TB_RMD_RoamLst_37;
        private Label label_RMD_RoamLst_37;
        private TextBox TB_RMD_RoamLst_36;
        private Label label_RMD_RoamLst_36;
        private Label label_RMD_RoamList_Warn;
        /// <summary>
        /// Home list group: TB_RMD_HomeLst_1 to 10 in two group boxes of five, with start and end
        /// index inputs.
        /// </summary>
        private CollapsableGroup GB_GTRMD_HomeOperator;
        private PictureBox pictureBox14;
        private GV200MT.Component.AdvanceNumericUpDown NUD_RMD_HomeList_End;
        private GV200MT.Component.AdvanceNumericUpDown NUD_RMD_HomeList_Start;
        private Label label_RMD_HomeLst_End;
        private PictureBox PB_RMD_HomeList_warn;
        private GroupBox groupBox_RMD_HomeLst_g1;
        private TextBox TB_RMD_HomeLst_5;
        private Label label_RMD_HomeLst_5;
        private TextBox TB_RMD_HomeLst_4;
        private Label label_RMD_HomeLst_4;
        private TextBox TB_RMD_HomeLst_3;
        private Label label_RMD_HomeLst_3;
        private TextBox TB_RMD_HomeLst_2;
        private Label label_RMD_HomeLst_2;
        private TextBox TB_RMD_HomeLst_1;
        private Label label_RMD_HomeLst_1;
        private Label label_RMD_HomeLst_Start;
        private Label label_RMD_HomeList_Warn;
        private GroupBox groupBox_RMD_HomeLst_g2;
        private TextBox TB_RMD_HomeLst_10;
        private Label label_RMD_HomeLst_10;
        private TextBox TB_RMD_HomeLst_9;
        private Label label_RMD_HomeLst_9;
        private TextBox TB_RMD_HomeLst_8;
        private Label label_RMD_HomeLst_8;
        private TextBox TB_RMD_HomeLst_7;
        private Label label_RMD_HomeLst_7;
        private TextBox TB_RMD_HomeLst_6;
        private Label label_RMD_HomeLst_6;
        /// <summary>
        /// Backup GPRS group for the GTBSI page, holding APN, user name and password text boxes.
        /// </summary>
        private CollapsableGroup GB_GTBSI_BackupGPSRSettings;
        private TextBox TB_BackupUserName_GB_GTBSI_BackupGPRSSettings;
        private TextBox TB_BackupPassword_GB_GTBSI_BackupGPRSSettings;
        private TextBox TB_BackupAPN_GB_GTBSI_BackupGPRSSettings;
        private Label LB_BackupPassword_GB_GTBSI_BackupGPRSSettings;
        private Label LB_BackupUserName_GB_GTBSI_BackupGPRSSettings;
        private Label LB_BackupAPN_GB_GTBSI_BackupGPRSSettings;
        /// <summary>
        /// Backup server address and port for GTSRI and GTQSS. The address fields are TextBoxes
        /// despite the IPC prefix, so the typed text is not restricted to an address.
        /// </summary>
        private TextBox IPC_BackupServerIP_GB_GTSRI_BackendServerSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_BackupServerPort_GB_GTSRI_BackendServerSetting;
        private Label LB_BackupServerPort_GB_GTSRI_BackendServerSetting;
        private Label LB_BackupServerIP_GB_GTSRI_BackendServerSetting;
        private TextBox IPC_BackupServerIP_GB_GTQSS_BackendServerSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_BackupServerPort_GB_GTQSS_BackendServerSetting;
        private Label LB_BackupServerPort_GB_GTQSS_BackendServerSetting;
        private Label LB_BackupServerIP_GB_GTQSS_BackendServerSetting;
        private LinkLabel LL_GTJBS;
        private LinkLabel LL_GTJDC;
        private CollapsableGroup collapsableGroup20;
        private Label label33;
        private ComboBox CB_OutputID_GB_GTIMON_OutputSetting;
        private CheckBox CB_OutputStatus_GB_GTMON_OutputSetting;
        private LinkLabel LL_GTMUT;
        /// <summary>
        /// Page for the GTMUT tag. It has mode, baud rate index, parity and sleep combos, data bits
        /// and stop bits inputs, and a warning panel with three PictureBoxes and a Label.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTMUT;
        private CollapsableGroup collapsableGroup21;
        private Panel panel90;
        private PictureBox pictureBox21;
        private Label LB_WorkingMode_Ex_GB_GTMUT_MainSettings;
        private PictureBox pictureBox17;
        private PictureBox pictureBox18;
        private Label LL_Baudrate_GTMUT;
        private ComboBox CB_Sleep_GB_GTMUT_MainSettings;
        private Label LL_SleepControl_GTMUT;
        private GV200MT.Component.AdvanceNumericUpDown NUD_StopBits_GB_GTMUT_MainSetting;
        private ComboBox CB_ParityBits_GB_GTMUT_MainSetting;
        private Label LL_ParityBits_GTMUT;
        private Label LL_StopBits_GTMUT;
        private Label LL_WorkingMode_GTMUT;
        private GV200MT.Component.AdvanceNumericUpDown NUD_DataBits_GB_GTMUT_MainSetting;
        private Label LL_DataBits_GTMUT;
        private ComboBox CB_BaudrateIndex_GB_GTMUT_MainSetting;
        private ComboBox CB_Mode_GB_GTMUT_MainSettings;
        private Panel panel85;
        private Label label32;
        private Label label34;
        private GV200MT.Component.AdvanceNumericUpDown NUD_ExFullValue_GTEFS_MainSettings;
        private Label label54;
        private CollapsableGroup GB_GTAIS_DataProcess;
        private Label LB_FuelDataDebounce_GB_GTAIS_AnalogInput2Settings;
        private Label label483;
        private Label label480;
        private Label LB_FuelSensorDelay_GB_GTAIS_AnalogInput2Settings;
        private Label LB_FuelSensorSampleCount_GTAIS_AnalogInput2Settings;
        private NumericUpDown NUD_FuelDataDebounce_GB_GTAIS_InputSetting2;
        private Label LB_FuelLostAlarm_GB_GTAIS_AnalogInput2Settings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_FuelSensorDelay_GB_GTAIS_InputSetting2;
        private GV200MT.Component.AdvanceNumericUpDown NUD_FuelLostAlarm_GB_GTAIS_InputSetting2;
        private GV200MT.Component.AdvanceNumericUpDown NUM_ChangeThreshold_GTAIS;
        private Label LL_ChangeThreshold_GTAIS;
        private GV200MT.Component.AdvanceNumericUpDown NUD_FuelSensorSampleCount_GTAIS_AnalogInput2Settings;
        private Label LB_FuelSensorDelay_Unit_GB_GTAIS_AnalogInput2Settings;
        private Panel panel92;
        private PictureBox pictureBox43;
        private PictureBox pictureBox36;
        private PictureBox pictureBox56;
        private PictureBox pictureBox41;
        private PictureBox pictureBox25;
        private Label LB_Points_Ex_GB_GTPEO_PointsSettings;
        private PictureBox pictureBox26;
        private PictureBox pictureBox27;
        private CollapsableGroup collapsableGroup32;
        private Label label109;
        private Label label496;
        private Label label497;
        /// <summary>
        /// Harsh-behaviour threshold and duration inputs for acceleration and for turning and
        /// braking, carrying the GTHBM tag.
        /// </summary>
        private GV200MT.Component.AdvanceNumericUpDown NUD_AccelerateThreshold_GB_GTHBM_OtherSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_AccelerateDuration_GB_GTHBM_OtherSetting;
        private Label label495;
        private Label label494;
        private Label label493;
        private GV200MT.Component.AdvanceNumericUpDown NUD_TurnandBreakThreshold_GB_GTHBM_OtherSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_TurnandBreakDuration_GB_GTHBM_OtherSetting;

        private LinkLabel LL_GTCRA;
        private System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.CheckBox CB_CheckAllCrashDataPacket_GTHRM;
        private System.Windows.Forms.CheckedListBox CLB_CrashDataPacket_GTHRM;
        private System.Windows.Forms.Label label111;
        private GV200MT.Component.AdvanceNumericUpDown NUD_MaxTankVolume_GB_GTFSC_MainSettings;
        private System.Windows.Forms.Label LB_MaxTankVolume_GB_GTFSC_MainSettings;
        private System.Windows.Forms.ComboBox CB_HarshBehaviorMonitoringEnable_GB_GTHBM_BasicSetting;
        private System.Windows.Forms.Label label195;
        /// <summary>
        /// Page for the GTCMD tag, with a mode combo, a stored command ID input and a command
        /// string TextBox.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTCMD;
        private CollapsableGroup collapsableGroup22;
        private System.Windows.Forms.TextBox TB_CommandString_GB_GTCMD_MainSettings;
        private System.Windows.Forms.ComboBox CB_Mode_GB_GTCMD_MainSettings;
        private System.Windows.Forms.Label label773;
        private System.Windows.Forms.Label label770;
        private GV200MT.Component.AdvanceNumericUpDown NUD_StoreCMDID_GB_GTCMD_MainSettings;
        private System.Windows.Forms.Label label771;
        private System.Windows.Forms.Panel panel58;
        private System.Windows.Forms.Label label767;
        private System.Windows.Forms.Label label768;
        private System.Windows.Forms.LinkLabel LL_GTCMD;
        private System.Windows.Forms.LinkLabel LL_GTUDF;
        /// <summary>
        /// Page for the GTUDF tag. It has mode and stocmdack combos, and group ID and debounce time
        /// inputs. Four mask CheckedListBoxes, named input ID, inzizo, outzizo and stocmdId, each
        /// have a check-all box, with a warning panel of picture boxes beside them.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTUDF;
        private CollapsableGroup collapsableGroup27;
        private System.Windows.Forms.CheckedListBox CLB_StocmdIdMask_GB_GTUDF_MaskSettings;
        private System.Windows.Forms.Label label777;
        private System.Windows.Forms.CheckedListBox CLB_OutzizoMask_GB_GTUDF_MaskSettings;
        private System.Windows.Forms.Label label779;
        private System.Windows.Forms.CheckBox CB_CheckAllOutzizoMask_GB_GTUDF_MaskSettings;
        private System.Windows.Forms.Label label781;
        private System.Windows.Forms.CheckBox CB_CheckAllStocmdIdMask_GB_GTUDF_MaskSettings;
        private System.Windows.Forms.CheckedListBox CLB_InzizoMask_GB_GTUDF_MaskSettings;
        private System.Windows.Forms.CheckedListBox CLB_InputIdMask_GB_GTUDF_MaskSettings;
        private System.Windows.Forms.CheckBox CB_CheckAllInzizoMask_GB_GTUDF_MaskSettings;
        private System.Windows.Forms.CheckBox CB_CheckAllInputIdMask_GB_GTUDF_MaskSettings;
        private System.Windows.Forms.Label label778;
        private CollapsableGroup collapsableGroup26;
        private System.Windows.Forms.ComboBox CB_Stocmdack_GB_GTUDF_MainSettings;
        private System.Windows.Forms.Label label782;
        private System.Windows.Forms.Label label780;
        private System.Windows.Forms.ComboBox CB_Mode_GB_GTUDF_MainSettings;
        private System.Windows.Forms.Label label774;
        private System.Windows.Forms.Label label775;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Groupid_GB_GTUDF_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Debouncetime_GB_GTUDF_MainSettings;
        private System.Windows.Forms.Label label776;
        private System.Windows.Forms.Panel panel80;
        private System.Windows.Forms.Label label769;
        private System.Windows.Forms.Label label772;
        private System.Windows.Forms.LinkLabel LL_GTCAN;
        /// <summary>
        /// Page for the GTCAN tag. It has mode and additional event combos, report interval and IGF
        /// report interval inputs, and a CAN report mask CheckedListBox with its check-all box.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTCAN;
        private CollapsableGroup collapsableGroup31;
        private System.Windows.Forms.ComboBox CB_AdditionalEvent_GB_GTCAN_MainSettings;
        private System.Windows.Forms.ComboBox CB_Mode_GB_GTCAN_MainSettings;
        private System.Windows.Forms.Label label791;
        private System.Windows.Forms.Label label790;
        private System.Windows.Forms.CheckBox CB_CheckAllCANReportMask_GB_GTCAN_MaskSettings;
        private System.Windows.Forms.CheckedListBox CLB_CANReportMask_GB_GTCAN_MaskSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_CANReportIntervalIGF_GB_GTCAN_MainSetting;
        private System.Windows.Forms.Label label797;
        private System.Windows.Forms.Label label789;
        private System.Windows.Forms.Label label793;
        private System.Windows.Forms.Label label792;
        private GV200MT.Component.AdvanceNumericUpDown NUD_CANReportInterval_GB_GTCAN_MainSetting;
        private System.Windows.Forms.Label label794;
        private Panel panel91;
        private Label label787;
        private Label label788;
        private LinkLabel LL_GTUFS;
        /// <summary>
        /// Page for the GTUFS tag. It has server URL, user name and password TextBoxes, protocol
        /// type and retry times combos, and a timeout input with its unit label.
        /// </summary>
        private System.Windows.Forms.TabPage TP_GTUFS;
        private CollapsableGroup GB_GTUFS_MainSettings;
        private Label LL_ServerURL_GB_GTUFS_MainSettings;
        private Label LL_ServerPassword_GB_GTUFS_MainSettings;
        private Label LL_ProtocolType_GB_GTUFS_MainSettings;
        private Label LL_Timeout_Unit_GTUFS;
        private TextBox TB_ServerURL_GB_GTUFS_MainSettings;
        private TextBox TB_ServerPassword_GB_GTUFS_MainSettings;
        private Label LL_ServerUserName_GB_GTUFS_MainSettings;
        private TextBox TB_ServerUserName_GB_GTUFS_MainSettings;
        private Label LL_RetryTimes_GB_GTUFS_MainSettings;
        private Label LL_Timeout_GB_GTUFS_MainSettings;
        private ComboBox CB_RetryTimes_GB_GTUFS_MainSettings;
        private ComboBox CB_ProtocolType_GB_GTUFS_MainSettings;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Timeout_GB_GTUFS_MainSettings;
        private Panel panel93;
        private Label LB2_PL_GTUFS;
        private Label LB1_PL_GTUFS;
        private CollapsableGroup GB_GTURT_Mode7_OtherSettings;
        private System.Windows.Forms.Label LB_Interval_Unit_GB_GTURT_Mode7OtherSetting;
        private System.Windows.Forms.Label LB_Length_GTURT_Mode7OtherSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Mode7Length_GB_GTURT_OtherSetting;
        private GV200MT.Component.AdvanceNumericUpDown NUD_Mode7Interval_GB_GTURT_OtherSetting;
        private System.Windows.Forms.Label LB_Interval_GTURT_Mode7OtherSetting;
        private CollapsableGroup GB_GTURT_Mode12_OtherSettings;
        private Panel panel94;
        private PictureBox pictureBox47;
        private PictureBox pictureBox48;
        private PictureBox pictureBox49;
        private PictureBox pictureBox50;
        private Label LB_Warm_CANBUSDeviceType_GTURT_OtherSettings;
        private PictureBox pictureBox51;
        private ComboBox CB_CANBUSDeviceType_GTURT_OtherSettings;
        private Label LB_CANBUSDeviceType_GTURT_OtherSettings;
        private GroupBox groupBox62;
        private CheckBox CB_CheckAllCANMask_GTHRM;
        private CheckedListBox CLB_CANMask_GTHRM;
        private Label label200;
        private Panel panel96;
        private PictureBox pictureBox52;
        private PictureBox pictureBox53;
        private PictureBox pictureBox54;
        private PictureBox pictureBox55;
        private PictureBox pictureBox57;
        private Label LB_StocmdIDMask_Ex_GB_GTUDF_PointsSettings;
        private PictureBox pictureBox58;
        private PictureBox pictureBox59;
        /// <summary>
        /// A ManagementEventWatcher delivers nothing until Start is called. Its EventArrived event
        /// then runs on a thread that is not the UI thread, so a handler that touches controls must
        /// go through Invoke or BeginInvoke. Events keep arriving until Stop is called, including
        /// after the form closes, and Stop or Dispose releases the WMI subscription.
        /// </summary>
        public ManagementEventWatcher MEW_WatchCreation;
        /// <summary>
        /// Works like the watcher above and is independent of it. A creation event and a deletion
        /// event can be handled on different threads with no fixed order between them.
        /// </summary>
        public ManagementEventWatcher MEW_WatchDeletion;
        /// <summary>
        /// Parity is an enum whose value 0 is Parity.None, so this field holds None until assigned.
        /// The other members are Odd, Even, Mark and Space.
        /// </summary>
        private Parity parityMode;
        /// <summary>
        /// Null until created. A new SerialPort defaults to 9600 baud, 8 data bits, no parity and
        /// one stop bit. Open throws UnauthorizedAccessException if another process holds the port,
        /// and reads or writes throw IOException once a USB adapter is unplugged. DataReceived runs
        /// on a secondary thread. If Close is called on the UI thread while a DataReceived handler
        /// waits in Invoke for that same thread, both can hang, which BeginInvoke avoids.
        /// </summary>
        public SerialPort spCOM;
        /// <summary>
        /// Starts false; a plain bool with no lock or volatile marking.
        /// </summary>
        private bool m_IsTryToClosePort;
        /// <summary>
        /// Starts null, so reading a member through it before the first assignment throws
        /// NullReferenceException.
        /// </summary>
        private ATCommand atLastCommand;
        /// <summary>
        /// Public and null until assigned, so callers outside the form must check it before use.
        /// </summary>
        public RawComView rcvForm;
        /// <summary>
        /// Public, starts false, and readable and writable by any code holding the form.
        /// </summary>
        public bool bInitComplete;
        /// <summary>
        /// Starts false.
        /// </summary>
        private bool bExecuting;
        /// <summary>
        /// Starts null, so using it before assignment throws NullReferenceException.
        /// </summary>
        private UpdateATCommand executeATCommandHandlers;
        /// <summary>
        /// A ListViewItem can belong to only one ListView at a time. Adding an instance that is
        /// still in a list to another list throws ArgumentException. After the item is removed, its
        /// ListView property is null while this field still holds the object.
        /// </summary>
        private ListViewItem LVI_lastVisible;
        /// <summary>
        /// Starts at 0. C# int arithmetic is unchecked by default, so incrementing past 2147483647
        /// wraps to -2147483648 without an error.
        /// </summary>
        private int iExecutiveCommandCounter;
        /// <summary>
        /// Starts at 0.
        /// </summary>
        private int iWarningCount;
        /// <summary>
        /// Starts null until a ConnectionSetting instance is assigned.
        /// </summary>
        private ConnectionSetting FormCS;
        /// <summary>
        /// Starts at 0. Both counters are int, so a ratio between them computed in int arithmetic
        /// truncates: 3 out of 8 gives 3 * 100 / 8 = 37, not 37.5. A total of 0 throws
        /// DivideByZeroException.
        /// </summary>
        private int iTotalExecutiveCommandCounter;
        /// <summary>
        /// Starts false; separate from bExecuting, and nothing in the declarations ties the two
        /// flags together.
        /// </summary>
        private bool bBATExecuting;
        /// <summary>
        /// Null until an array is created. An array's length is fixed when it is created and its
        /// indices start at 0, so an array of 250 boxes has valid indices 0 to 249.
        /// </summary>
        private TextBox[] GTIDATextBoxPhoneList;
        /// <summary>
        /// Starts false.
        /// </summary>
        private bool bChangePasswordByGTCFG;
    
        #endregion Private Fields
    }
}
