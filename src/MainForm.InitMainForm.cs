/*
 * Wires the main form's controls to their event handlers, then registers many of those controls in
 * dictControlToolTips under string keys. InitMainForm first gives every link label its own
 * LinkClicked handler. It then goes through one region per command code and subscribes nearly
 * every setting control's change event to the single shared handler CommandInput_TextChanged, so
 * an edit on any page ends up in one method. A small set of selectors, the check-all boxes, the
 * main tab control and the read and execute buttons get dedicated handlers instead. The method
 * sets no control values, so none of these events fires while it runs; they start with the first
 * user edit or programmatic assignment afterwards.
 */
using System;
using System.Windows.Forms;
using System.Management;


namespace GV300MT
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Every statement below is either an event subscription with += or a
        /// dictControlToolTips.Add call. Because += appends to a delegate's invocation list,
        /// running this method a second time would attach every handler again, and each later
        /// change would run its handler twice. It would also repeat every Add. Nothing here assigns
        /// Text, Value, Checked or SelectedIndex, so no subscribed event can fire during the method
        /// itself, whatever order the lines are in.
        /// </summary>
        private void InitMainForm()
        {
            // The connection-settings link is wired on its own before the command links, and every
            // link label gets its own LinkClicked handler. The explicit new
            // LinkLabelLinkClickedEventHandler(...) form builds the same delegate as the bare
            // method-group form used further down. Both styles appear in this method and behave
            // the same.
            LL_ConnectionSetting.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_ConnectionSetting_LinkClicked);

            // There is one link per command page, and each handler's name repeats its label's
            // name, from GTEPS here to GTUFS at the end. A LinkLabel does nothing on click without
            // a subscriber. So a new command page needs both a line here and a matching
            // LL_..._LinkClicked method, or its link stays inert.
            LL_GTEPS.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTEPS_LinkClicked);
            LL_GTBSI.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTBSI_LinkClicked);
            LL_GTCFG.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTCFG_LinkClicked);
            LL_GTDAT.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTDAT_LinkClicked);
            LL_GTDIS.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTDIS_LinkClicked);
            LL_GTDOG.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTDOG_LinkClicked);
            LL_GTFRI.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTFRI_LinkClicked);
            LL_GTGEO.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTGEO_LinkClicked);
            LL_GTIOB.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTIOB_LinkClicked);
            LL_GTAIS.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTAIS_LinkClicked);
            LL_GTMON.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTMON_LinkClicked);
            LL_GTOWH.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTOWH_LinkClicked);
            LL_GTPIN.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTPIN_LinkClicked);
            LL_GTQSS.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTQSS_LinkClicked);
            LL_GTRTO.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTRTO_LinkClicked);
            LL_GTSOS.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTSOS_LinkClicked);
            LL_GTSPD.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTSPD_LinkClicked);
            LL_GTSRI.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTSRI_LinkClicked);
            LL_GTTMA.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTTMA_LinkClicked);
            LL_GTTOW.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTTOW_LinkClicked);
            // These four labels use descriptive names instead of a command code. Their handlers
            // follow the same LL_<name>_LinkClicked pattern, so renaming one of these labels in
            // the designer means renaming its handler here as well.
            LL_ExcessiveIdlingDetection.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_ExcessiveIdlingDetection_LinkClicked);
            LL_HarshBehaviorMonitoring.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_HarshBehaviorMonitoring_LinkClicked);
            LL_GTOUT.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTOUT_LinkClicked);
            LL_HourMeterCounter.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_HourMeterCounter_LinkClicked);
            LL_GTURT.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTURT_LinkClicked);
            LL_GTJDC.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTJDC_LinkClicked);
            LL_GTWLT.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTWLT_LinkClicked);
            LL_GTHRM.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTHRM_LinkClicked);
            LL_GTFFC.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTFFC_LinkClicked);
            LL_GTSSR.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTSSR_LinkClicked);
            LL_GTJBS.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTJBS_LinkClicked);
            LL_GTACD.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTACD_LinkClicked);
            LL_GTEFS.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTEFS_LinkClicked);
            LL_GTIDA.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTIDA_LinkClicked);
            LL_GTPDS.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTPDS_LinkClicked);
            LL_GTBZA.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTBZA_LinkClicked);
            LL_GTSPA.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTSPA_LinkClicked);
            LL_GTCRA.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTCRA_LinkClicked);
            LL_GTTMP.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTTMP_LinkClicked);
            LL_GTUDT.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTUDT_LinkClicked);
            LL_GTFSC.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTFSC_LinkClicked);
            LL_GTCMS.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTCMS_LinkClicked);
            LL_GTTAP.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTTAP_LinkClicked);
            LL_GTPEO.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTPEO_LinkClicked);
            LL_GTRMD.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTRMD_LinkClicked);
            LL_GTMUT.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTMUT_LinkClicked);
            LL_GTCMD.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTCMD_LinkClicked);
            LL_GTUDF.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTUDF_LinkClicked);
            LL_GTCAN.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTCAN_LinkClicked);
            // This is the last link label. Everything after this line wires the setting controls
            // inside the command pages, the buttons and the dictionary entries.
            LL_GTUFS.LinkClicked += new LinkLabelLinkClickedEventHandler(LL_GTUFS_LinkClicked);

            #region GTBSI

            // Every GTBSI field is a text box bound through TextChanged. That event fires on each
            // keystroke and whenever code assigns Text. So typing a ten-character APN calls
            // CommandInput_TextChanged ten times, and loading a value into the box from code calls
            // it once more.
            TB_APN_GB_GTBSI_GPRSSetting.TextChanged += CommandInput_TextChanged;
            TB_APNUserName_GB_GTBSI_GPRSSetting.TextChanged += CommandInput_TextChanged;
            TB_APNPassword_GB_GTBSI_GPRSSetting.TextChanged += CommandInput_TextChanged;
            // The backup trio is subscribed in the order APN, password, user name, unlike the
            // primary trio above. The order of these lines has no effect, because each event gets
            // exactly one subscriber from this method.
            TB_BackupAPN_GB_GTBSI_BackupGPRSSettings.TextChanged += CommandInput_TextChanged;
            TB_BackupPassword_GB_GTBSI_BackupGPRSSettings.TextChanged += CommandInput_TextChanged;
            TB_BackupUserName_GB_GTBSI_BackupGPRSSettings.TextChanged += CommandInput_TextChanged;

            #endregion

            #region GTSRI

            // GTSRI mixes event kinds. Combo boxes report through SelectedIndexChanged, which
            // fires only when the index actually changes, so picking the entry that is already
            // selected calls nothing. Numeric boxes use ValueChanged and text fields use
            // TextChanged. All of them go to the same CommandInput_TextChanged, so that handler
            // must keep a parameter list that accepts a plain EventArgs and the sender.
            CB_ReportMode_GB_GTSRI_BasicSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_BufferMode_GB_GTSRI_OtherSetting.SelectedIndexChanged += CommandInput_TextChanged;
            TB_MainServerIP_GB_GTSRI_BackendServerSetting.TextChanged += CommandInput_TextChanged;
            // NumericUpDown.ValueChanged fires when Value changes, not on each keystroke. Digits
            // typed into the box reach the handler only after the control commits its edit text,
            // for example on Enter, an arrow step or losing focus. It also fires whenever code
            // assigns Value.
            NUD_MainServerPort_GB_GTSRI_BackendServerSetting.ValueChanged += CommandInput_TextChanged;
            // TextChanged is declared on Control. This subscription therefore compiles and fires
            // for this IPC_ control whatever its concrete type, on any change to its Text.
            IPC_BackupServerIP_GB_GTSRI_BackendServerSetting.TextChanged += CommandInput_TextChanged;
            NUD_BackupServerPort_GB_GTSRI_BackendServerSetting.ValueChanged += CommandInput_TextChanged;
            TB_SMSGateway_GB_GTSRI_OtherSetting.TextChanged += CommandInput_TextChanged;
            NUD_HeartbeatInterval_GB_GTSRI_OtherSetting.ValueChanged += CommandInput_TextChanged;
            CB_SACKEnable_GB_GTSRI_OtherSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_ProtocolFormat_GB_GTSRI_OtherSetting.SelectedIndexChanged += CommandInput_TextChanged;

            // This control has a CB_ prefix but raises CheckedChanged, so it is a check box.
            // Throughout this method the CB_ prefix covers both combo boxes and check boxes, and
            // the event used tells which one a control is. CheckedChanged fires on user clicks and
            // when code sets Checked.
            CB_SMSACKEnable_GB_GTSRI_OtherSettings.CheckedChanged += CommandInput_TextChanged;

            #endregion

            #region GTQSS

            // GTQSS repeats the GTSRI server, buffer, heartbeat and protocol fields, plus its own
            // APN trio, on separate control instances. Editing a GTSRI field leaves these controls
            // untouched and the other way round, even though both sets feed the same shared
            // handler.
            TB_APN_GB_GTQSS_GPRSSetting.TextChanged += CommandInput_TextChanged;
            TB_APNUserName_GB_GTQSS_GPRSSetting.TextChanged += CommandInput_TextChanged;
            TB_APNPassword_GB_GTQSS_GPRSSetting.TextChanged += CommandInput_TextChanged;
            CB_ReportMode_GB_GTQSS_BasicSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_BufferMode_GB_GTQSS_OtherSetting.SelectedIndexChanged += CommandInput_TextChanged;
            TB_MainServerIP_GB_GTQSS_BackendServerSetting.TextChanged += CommandInput_TextChanged;
            NUD_MainServerPort_GB_GTQSS_BackendServerSetting.ValueChanged += CommandInput_TextChanged;
            IPC_BackupServerIP_GB_GTQSS_BackendServerSetting.TextChanged += CommandInput_TextChanged;
            NUD_BackupServerPort_GB_GTQSS_BackendServerSetting.ValueChanged += CommandInput_TextChanged;
            TB_SMSGateway_GB_GTQSS_OtherSetting.TextChanged += CommandInput_TextChanged;
            NUD_HeartbeatInterval_GB_GTQSS_OtherSetting.ValueChanged += CommandInput_TextChanged;
            CB_SACKEnable_GB_GTQSS_OtherSetting.SelectedIndexChanged += CommandInput_TextChanged;
            // This is the last GTQSS binding. Unlike the GTSRI block above, there is no SMS ACK
            // check box in this region.
            CB_ProtocolFormat_GB_GTQSS_OtherSetting.SelectedIndexChanged += CommandInput_TextChanged; 

            #endregion

            #region GTCFG

            // GTCFG binds the widest mix of control kinds in one region: text boxes, check boxes,
            // numeric boxes, combo boxes and checked lists. All of them go to the shared handler,
            // which has to cope with each of these senders.
            TB_NewPassword_GB_GTCFG_OtherSetting.TextChanged += CommandInput_TextChanged;
            TB_DeviceName_GB_GTCFG_OtherSetting.TextChanged += CommandInput_TextChanged;
            CB_ODOEnable_GB_GTCFG_OdographSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_ODOInitialMileage_GB_GTCFG_OdographSetting.ValueChanged += CommandInput_TextChanged;
            // CheckedListBox.ItemCheck is raised before the item's check state changes, and the
            // new state travels in ItemCheckEventArgs.NewValue. CommandInput_TextChanged gets it
            // only as EventArgs. Anything it reads from CheckedItems or GetItemChecked during this
            // call still shows the state from before the click. The binding compiles because
            // delegate variance lets a method taking EventArgs serve an ItemCheckEventHandler.
            CLB_ReportCompositionMask_GB_GTCFG_MaskSetting.ItemCheck += CommandInput_TextChanged;
            CB_PowerSavingEnable_GB_GTCFG_BooleanSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CLB_EventMask_GB_GTCFG_MaskSetting.ItemCheck += CommandInput_TextChanged;
            // This control is named CHB_ but is wired through SelectedIndexChanged, so it is a
            // list-style selector and not a check box. Go by the event, not the prefix.
            CHB_Pin15Mode_GB_GTCFG_BooleanSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_LEDOn_GB_GTCFG_BooleanSetting.CheckedChanged += CommandInput_TextChanged;
            CB_InfoReportEnable_GB_GTCFG_OtherSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_InfoReportInterval_GB_GTCFG_OtherSetting.ValueChanged += CommandInput_TextChanged;
            CB_LocationByCall_CB_GTCFG_OtherFunctionSettings.SelectedIndexChanged += CommandInput_TextChanged;
            CB_EchoSuppression_GB_GTCFG_OtherSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_BackupBatteryChargeMode_GB_GTCFG_BooleanSetting.SelectedIndexChanged += CommandInput_TextChanged;

            // The AGPS control is bound through CheckedChanged, so it is a check box, even though
            // the boolean-setting group around it holds combo boxes.
            CB_AgpsMode_GB_GTCFG_BooleanSetting.CheckedChanged += CommandInput_TextChanged;

            // GSM reporting is edited through two controls, a combo box and a checked list. Both
            // go to the shared handler, so a change to either one triggers it. The list still
            // reports before its toggled item is applied.
            CB_GSMReport_GB_GTCFG_MaskSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CLB_GSMReport_GB_GTCFG_MaskSetting.ItemCheck += CommandInput_TextChanged;

            // This is the last GTCFG setting in this region. The two GTCFG check-all boxes are
            // wired later, in a second GTCFG region after the read and execute buttons.
            NUD_GPSLostTime_GB_GTCFG_OtherFunctionSettings.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTTOW

            // GTTOW has basic, output and other-setting groups, eleven controls in all. Every one
            // of them goes to the shared handler; no control on this page has a dedicated one.
            CB_TowEnable_GB_GTTOW_BasicSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_EngineOfftoTow_GB_GTTOW_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_FakeTowDelay_GB_GTTOW_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_TowInterval_GB_GTTOW_BasicSetting.ValueChanged += CommandInput_TextChanged;
            // The output ID, output status, duration and toggle-times quartet recurs in many
            // regions below, including GTEPS, GTGEO, GTSPD and GTSOS. Each page has its own four
            // controls, so changing this page's output does not alter another page's output
            // controls.
            CB_TowOutputID_GB_GTTOW_OutputSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_TowOutputStatus_GB_GTTOW_OutputSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_TowOutputDuration_GB_GTTOW_OutputSetting.ValueChanged += CommandInput_TextChanged;
            NUD_TowOutputToggleTimes_GB_GTTOW_OutputSetting.ValueChanged += CommandInput_TextChanged;
            NUD_RestDuration_GB_GTTOW_OtherSetting.ValueChanged += CommandInput_TextChanged;
            NUD_MotionDuration_GB_GTTOW_OtherSetting.ValueChanged += CommandInput_TextChanged;
            // The motion threshold is picked from a combo box rather than typed, so only a change
            // of selected index reaches the handler.
            CB_MotionThreshold_GB_GTTOW_OtherSetting.SelectedIndexChanged += CommandInput_TextChanged;

            #endregion

            #region GTOUT

            // Output 1 has only an enable check box. Outputs 2 and 3 each add a duration and a
            // toggle-times box. A change to any of these seven controls calls the shared handler
            // on its own, with no grouping by output.
            CB_Enable_Output1_GB_GTOUT_MainSetting.CheckedChanged += CommandInput_TextChanged;
            CB_Enable_Output2_GB_GTOUT_MainSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_Duration_Output2_GB_GTOUT_MainSetting.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimes_Output2_GB_GTOUT_MainSetting.ValueChanged += CommandInput_TextChanged;
            CB_Enable_Output3_GB_GTOUT_MainSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_Duration_Output3_GB_GTOUT_MainSetting.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimes_Output3_GB_GTOUT_MainSetting.ValueChanged += CommandInput_TextChanged;

            // The DOS report list and the long-operation values for outputs 2 and 3 sit in a
            // separate group. The list reports through ItemCheck, so the handler runs before the
            // toggled item changes.
            CLB_DosReport_GB_GTOUT_OtherSettings.ItemCheck += CommandInput_TextChanged;
            NUD_LongOperation2_GB_GTOUT_OtherSetting.ValueChanged += CommandInput_TextChanged;
            NUD_LongOperation3_GB_GTOUT_OtherSetting.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTEPS

            // GTEPS binds a minimum and a maximum threshold separately, and nothing in this wiring
            // relates the two. Each one's ValueChanged calls the handler by itself, so setting the
            // minimum to 30 while the maximum is 20 still produces a call, just as a valid pair
            // would.
            CB_Mode_GB_GTEPS_BasicSetting.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_MinThreshold_GB_GTEPS_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_MaxThreshold_GB_GTEPS_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_SamplePeriod_GB_GTEPS_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_DebounceTime_GB_GTEPS_BasicSetting.ValueChanged += CommandInput_TextChanged;
            CB_OutputID_GB_GTEPS_OutputSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_OutputStatus_GB_GTEPS_OutputSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_Duration_GB_GTEPS_OutputSetting.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimes_GB_GTEPS_OutputSetting.ValueChanged += CommandInput_TextChanged;
            // The sync option is a check box and reports through CheckedChanged. It closes the ten
            // GTEPS bindings, which match the ten GTEPS dictionary entries below.
            CB_SyncWithFRI_GB_GTEPS_OtherSetting.CheckedChanged += CommandInput_TextChanged;

            #endregion

            #region GTDIS

            // The digital inputs are not uniform. Inputs 1 and 4 expose only a sample period,
            // while inputs 2 and 3 each have an enable box and a debounce time. The no-ignition
            // combo sits between them in the same region.
            NUD_SamplePeriod_1_GB_GTDIS_InputSetting.ValueChanged += CommandInput_TextChanged;
            CB_Noignition_GB_GTDIS_DigitalInputSettings.SelectedIndexChanged += CommandInput_TextChanged;
            CB_EnableThisInput_2_GB_GTDIS_InputSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_DebounceTime_2_GB_GTDIS_InputSetting.ValueChanged += CommandInput_TextChanged;
            CB_EnableThisInput_3_GB_GTDIS_InputSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_DebounceTime_3_GB_GTDIS_InputSetting.ValueChanged += CommandInput_TextChanged;
            NUD_SamplePeriod_4_GB_GTDIS_InputSetting.ValueChanged += CommandInput_TextChanged;

            // The NUM_ and COB_ prefixes used here and later name numeric and combo controls, as
            // NUD_ and CB_ do elsewhere; the ValueChanged and SelectedIndexChanged events show
            // which is which. These controls also lack the GB_ group part found in most names.
            NUM_ValidityTime1_GTDIS_Input1.ValueChanged += CommandInput_TextChanged;
            NUM_ValidityTime2_GTDIS_Input2.ValueChanged += CommandInput_TextChanged;
            COB_ValidityMode_GTDIS.SelectedIndexChanged += CommandInput_TextChanged; 
            #endregion

            #region GTIOB

            // The IOB ID selector is the only GTIOB control not bound to CommandInput_TextChanged;
            // its changes go to CB_IOBID_GB_GTIOB_InputSetting_SelectedIndexChanged. The same
            // split recurs for the selectors of GTGEO, GTPEO, GTTMP, GTFSC, GTFFC, GTURT, GTCMD
            // and GTUDF. In each case one key control has its own handler and the rest of the page
            // uses the shared one.
            CB_IOBID_GB_GTIOB_InputSetting.SelectedIndexChanged += CB_IOBID_GB_GTIOB_InputSetting_SelectedIndexChanged;
            // The input and trigger masks are both checked lists bound through ItemCheck. Each
            // tick calls the handler before the tick is applied to the list.
            CLB_InputMask_GB_GTIOB_InputSetting.ItemCheck += CommandInput_TextChanged;
            CLB_TriggerMask_GB_GTIOB_InputSetting.ItemCheck += CommandInput_TextChanged;
            NUD_SamplePeriod_GB_GTIOB_InputSetting.ValueChanged += CommandInput_TextChanged;
            CB_OutputID_GB_GTIOB_InputSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_OutputActive_GB_GTIOB_InputSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_Duration_GB_GTIOB_InputSetting.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimes_GB_GTIOB_InputSetting.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTTMA

            // The time offset is split into a sign selector and separate hour and minute boxes,
            // each firing on its own. Going from +1:30 to -2:00 by changing all three calls the
            // handler three times. Between those calls the controls hold mixed values such as
            // -1:30 and -2:30.
            CB_Sign_GB_GTTMA_BasicSetting.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_HourOffset_GB_GTTMA_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_MinuteOffset_GB_GTTMA_BasicSetting.ValueChanged += CommandInput_TextChanged;
            CB_DaylightSaving_GB_GTTMA_BasicSetting.CheckedChanged += CommandInput_TextChanged;
            // The UTC time is free text, so each keystroke calls the handler with a partly typed
            // value. Nothing in this binding waits for a complete time.
            TB_UTCTime_GB_GTTMA_BasicSetting.TextChanged += CommandInput_TextChanged;

            #endregion

            #region GTFRI

            // GTFRI spreads over basic, mileage and other-setting groups, eleven controls in all,
            // every one on the shared handler.
            CB_Mode_GB_GTFRI_BasicSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_DiscardNoFix_GB_GTFRI_OtherSetting.CheckedChanged += CommandInput_TextChanged;
            CB_PeriodEnable_GB_GTFRI_OtherSetting.CheckedChanged += CommandInput_TextChanged;
            // Start and end time are text boxes bound through TextChanged. As with the UTC time, a
            // half-typed value like 08:3 reaches the handler before the user finishes typing.
            TB_StartTime_GB_GTFRI_BasicSetting.TextChanged += CommandInput_TextChanged;
            TB_EndTime_GB_GTFRI_BasicSetting.TextChanged += CommandInput_TextChanged;
            NUD_SendInterval_GB_GTFRI_BasicSetting.ValueChanged += CommandInput_TextChanged;

            // Distance and mileage are separate numeric boxes. Each calls the handler only when
            // its own committed value changes.
            NUD_Distance_GB_GTFRI_MileageSetting.ValueChanged += CommandInput_TextChanged;
            NUD_Mileage_GB_GTFRI_MileageSetting.ValueChanged += CommandInput_TextChanged;

            NUD_CornerReport_GB_GTFRI_OtherSetting.ValueChanged += CommandInput_TextChanged;
            NUD_IGFReportInterval_GB_GTFRI_OtherSetting.ValueChanged += CommandInput_TextChanged;
            // The ERI mask list is the only checked list on this page. It follows the same
            // ItemCheck timing as the other mask lists.
            CLB_ERIMask_GB_GTFRI_OtherSettings.ItemCheck += CommandInput_TextChanged;

            #endregion

            #region GTGEO

            // GEO ID changes go to CB_GEOID_GB_GTGEO_GeoFenceSetting_SelectedIndexChanged rather
            // than the shared handler. Every other geofence field here, including mode,
            // coordinates, radius, check interval, output settings and trigger combos, uses
            // CommandInput_TextChanged.
            CB_GEOID_GB_GTGEO_GeoFenceSetting.SelectedIndexChanged += CB_GEOID_GB_GTGEO_GeoFenceSetting_SelectedIndexChanged;
            CB_Mode_GB_GTGEO_GeoFenceSetting.SelectedIndexChanged += CommandInput_TextChanged;
            // Latitude and longitude here are NumericUpDown controls bound through ValueChanged.
            // The GTPEO polygon points further down are bound through Leave instead, so the two
            // pages react to coordinate edits at different moments.
            NUD_Latitude_GB_GTGEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
            NUD_Longitude_GB_GTGEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
            NUD_Radius_GB_GTGEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
            NUD_CheckInterval_GB_GTGEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
            CB_OutputID_GB_GTGEO_GeoFenceSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_OutputStatus_GB_GTGEO_GeoFenceSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_Duration_GB_GTGEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimes_GB_GTGEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
            // The trigger mode and trigger report combos use the COB_ prefix and have no GB_ group
            // part in their names, but they bind the same way as the CB_ combos above.
            COB_TriggerMode_GTGEO.SelectedIndexChanged += CommandInput_TextChanged;
            COB_TriggerReport_GTGEO.SelectedIndexChanged += CommandInput_TextChanged;

            #endregion
            
            #region GTSPD

            // GTSPD has two duration controls, one in the basic group and one in the output group.
            // They are separate controls, both on the shared handler, and their dictionary keys
            // below keep them apart.
            CB_Mode_GB_GTSPD_BasicSetting.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_MinSpeed_GB_GTSPD_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_MaxSpeed_GB_GTSPD_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_Duration_GB_GTSPD_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_SendInterval_GB_GTSPD_BasicSetting.ValueChanged += CommandInput_TextChanged;
            CB_OutputID_GB_GTSPD_OutputSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_OutputStatus_GB_GTSPD_OutputSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_Duration_GB_GTSPD_OutputSetting.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimes_GB_GTSPD_OutputSetting.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTSOS

            // The SOS number is typed text, so each digit entered calls the handler. The
            // microphone and speaker levels are numeric and fire only on committed values.
            CB_Mode_GB_GTSOS_BasicSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_DigitalInputID_GB_GTSOS_BasicSetting.SelectedIndexChanged += CommandInput_TextChanged;
            TB_SOSNumber_GB_GTSOS_BasicSetting.TextChanged += CommandInput_TextChanged;
            CB_OutputID_GB_GTSOS_OutputSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_OutputStatus_GB_GTSOS_OutputSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_Duration_GB_GTSOS_OutputSetting.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimes_GB_GTSOS_OutputSetting.ValueChanged += CommandInput_TextChanged;
            NUD_SOSMicrophone_GB_GTSOS_OtherSetting.ValueChanged += CommandInput_TextChanged;
            NUD_SOSSpeaker_GB_GTSOS_OtherSetting.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTMON

            // GTMON binds a mode combo, a phone-number text box, microphone and speaker levels, an
            // alarm-message combo, and an output ID and status pair. This page has no duration or
            // toggle-times controls.
            CB_Mode_GB_GTMON_StealthySetting.SelectedIndexChanged += CommandInput_TextChanged;
            TB_StealthyPhoneNumber_GB_GTMON_StealthySetting.TextChanged += CommandInput_TextChanged;
            NUD_StealthyMicrophone_GB_GTMON_StealthySetting.ValueChanged += CommandInput_TextChanged;
            NUD_StealthySpeaker_GB_GTMON_StealthySetting.ValueChanged += CommandInput_TextChanged;
            CB_SendAlarmMessage_GB_GTMON_StealthySetting.SelectedIndexChanged += CommandInput_TextChanged;
            // The control name carries GTIMON rather than GTMON, but it sits in the GTMON region
            // and is registered below under the key GTMON_OutputID.
            CB_OutputID_GB_GTIMON_OutputSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_OutputStatus_GB_GTMON_OutputSetting.CheckedChanged += CommandInput_TextChanged;

            #endregion

            #region GTRTO

            // The single AT command control has a CB_ prefix but is bound through TextChanged. The
            // handler therefore runs on every change to its text rather than on a change of
            // selected index.
            CB_SubCommand_GB_GTRTO_BasicSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_SingleATcommand_GB_GTRTO_BasicSetting.TextChanged += CommandInput_TextChanged;
            CLB_Mask_GTRTO_MaskSettings.ItemCheck += CommandInput_TextChanged;
            // The mask-choice combo has no GTRTO in its name but belongs to this page, as its
            // dictionary key GTRTO_MaskChoice below shows.
            CB_MaskChoice_BaseChoice.SelectedIndexChanged += CommandInput_TextChanged;


            #endregion

            #region GTPIN

            // The PIN is a text box, so each digit typed calls the shared handler, just as each
            // toggle of the enable check box does through CheckedChanged.
            CB_EnableAutoUnlockPIN_GB_GTPIN_BasicSetting.CheckedChanged += CommandInput_TextChanged;
            TB_PIN_GB_GTPIN_BasicSetting.TextChanged += CommandInput_TextChanged;
            #endregion

            #region GTDAT

            // GTDAT has only a command-type combo and a free-text data box. Every character typed
            // in the data box calls the handler.
            CB_CommandType_GB_GTDAT_MainSetting.SelectedIndexChanged += CommandInput_TextChanged;
            TB_Data_GB_GTDAT_MainSetting.TextChanged += CommandInput_TextChanged;
            #endregion

            #region GTOWH

            // Working hours come as two start/end text pairs, and each of the four boxes fires
            // separately and per keystroke. The day-of-work list uses ItemCheck. Its check-all box
            // is wired further down, after the buttons.
            CB_Mode_GB_GTOWH_BasicSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CLB_DayOfWork_GB_GTOWH_BasicSetting.ItemCheck += CommandInput_TextChanged;
            TB_WorkingHoursStart1_GB_GTOWH_BasicSetting.TextChanged += CommandInput_TextChanged;
            TB_WorkingHoursEnd1_GB_GTOWH_BasicSetting.TextChanged += CommandInput_TextChanged;
            TB_WorkingHoursStart2_GB_GTOWH_BasicSetting.TextChanged += CommandInput_TextChanged;
            TB_WorkingHoursEnd2_GB_GTOWH_BasicSetting.TextChanged += CommandInput_TextChanged;
            CB_DigitalInputID_GB_GTOWH_IOSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_OutputID_GB_GTOWH_IOSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_OutputStatus_GB_GTOWH_IOSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_Duration_GB_GTOWH_IOSetting.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimes_GB_GTOWH_IOSetting.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTDOG

            // GTDOG combines a mode combo, numeric frequency and interval values, a time text box,
            // a report-before-reboot check box, an input ID combo and two more intervals. The time
            // box fires per keystroke, like the other time fields.
            CB_Mode_GB_GTDOG_BasicSetting.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_IgnitionFrequency_GB_GTDOG_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_Interval_GB_GTDOG_BasicSetting.ValueChanged += CommandInput_TextChanged;
            TB_Time_GB_GTDOG_BasicSetting.TextChanged += CommandInput_TextChanged;
            CB_ReportBeforeReboot_GB_GTDOG_OtherSetting.CheckedChanged += CommandInput_TextChanged;  
            CB_InputID_GB_GTDOG_OtherSetting.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_GSMInterval_GB_GTDOG_OtherSettings.ValueChanged += CommandInput_TextChanged;
            NUD_PDPInterval_GB_GTDOG_OtherSettings.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTAIS

            // GTAIS wires two parallel blocks, suffix 1 and suffix 2. Each block has a mode,
            // minimum and maximum thresholds, a sample rate, output ID and active state, duration,
            // toggle times and a sync check box.
            CB_Mode_GB_GTAIS_InputSetting1.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_MinThreshold_GB_GTAIS_InputSetting1.ValueChanged += CommandInput_TextChanged;
            NUD_MaxThreshold_GB_GTAIS_InputSetting1.ValueChanged += CommandInput_TextChanged;
            NUD_SampleRate_GB_GTAIS_InputSetting1.ValueChanged += CommandInput_TextChanged;
            CB_OutputID_GB_GTAIS_InputSetting1.SelectedIndexChanged += CommandInput_TextChanged;
            CB_OutputActive_GB_GTAIS_InputSetting1.CheckedChanged += CommandInput_TextChanged;
            NUD_Duration_GB_GTAIS_InputSetting1.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimes_GB_GTAIS_InputSetting1.ValueChanged += CommandInput_TextChanged;
            CB_SyncWithFRI_GB_GTAIS_InputSetting1.CheckedChanged += CommandInput_TextChanged;

            // The input 2 block matches input 1 control for control. It then adds fuel data
            // debounce, fuel sensor delay and fuel-lost alarm values, which input 1 does not have.
            CB_Mode_GB_GTAIS_InputSetting2.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_MinThreshold_GB_GTAIS_InputSetting2.ValueChanged += CommandInput_TextChanged;
            NUD_MaxThreshold_GB_GTAIS_InputSetting2.ValueChanged += CommandInput_TextChanged;
            NUD_SampleRate_GB_GTAIS_InputSetting2.ValueChanged += CommandInput_TextChanged;
            CB_OutputID_GB_GTAIS_InputSetting2.SelectedIndexChanged += CommandInput_TextChanged;
            CB_OutputActive_GB_GTAIS_InputSetting2.CheckedChanged += CommandInput_TextChanged;
            NUD_Duration_GB_GTAIS_InputSetting2.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimes_GB_GTAIS_InputSetting2.ValueChanged += CommandInput_TextChanged;
            CB_SyncWithFRI_GB_GTAIS_InputSetting2.CheckedChanged += CommandInput_TextChanged;
            NUD_FuelDataDebounce_GB_GTAIS_InputSetting2.ValueChanged += CommandInput_TextChanged;
            NUD_FuelSensorDelay_GB_GTAIS_InputSetting2.ValueChanged += CommandInput_TextChanged;
            NUD_FuelLostAlarm_GB_GTAIS_InputSetting2.ValueChanged += CommandInput_TextChanged;

            // The fuel sensor sample count and the change threshold sit outside both input groups
            // in the designer. They still call the same shared handler.
            NUD_FuelSensorSampleCount_GTAIS_AnalogInput2Settings.ValueChanged += CommandInput_TextChanged;
            NUM_ChangeThreshold_GTAIS.ValueChanged += CommandInput_TextChanged;
            #endregion

            #region GTIDL

            // GTIDL has a mode combo and two timing values, then the usual output quartet of ID,
            // status, duration and toggle times.
            CB_Mode_GB_GTIDL_BasicSetting.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_TimeToStationary_GB_GTIDL_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_TimeToMovement_GB_GTIDL_BasicSetting.ValueChanged += CommandInput_TextChanged;
            CB_OutputID_GB_GTIDL_OutputSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_OutputStatus_GB_GTIDL_OutputSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_Duration_GB_GTIDL_OutputSetting.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimes_GB_GTIDL_OutputSetting.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTHMC

            // GTHMC has only an enable check box and an initial count typed as text. The count
            // fires per keystroke, not on commit as a numeric box would.
            CB_HourMeterEnable_GB_GTHMC_BasicSetting.CheckedChanged += CommandInput_TextChanged;
            TB_InitialHourMeterCount_GB_GTHMC_BasicSetting.TextChanged += CommandInput_TextChanged;

            // Although placed in the GTHMC region, this line subscribes the main tab control.
            // Switching tabs runs TC_MainLayout_SelectedIndexChanged, which has nothing to do with
            // the hour-meter controls around it.
            TC_MainLayout.SelectedIndexChanged += new EventHandler(TC_MainLayout_SelectedIndexChanged);
            #endregion

            #region GTHBM

            // GTHBM binds three speed bands. The high and medium bands each have a speed value and
            // two thresholds, while the low band has only its two thresholds and no speed box.
            CB_HarshBehaviorMonitoringEnable_GB_GTHBM_BasicSetting.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_HighSpeed_GB_GTHBM_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_HighSpeedVhb_GB_GTHBM_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_HighSpeedVha_GB_GTHBM_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_MediumSpeed_GB_GTHBM_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_MediumSpeedVmb_GB_GTHBM_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_MediumSpeedVma_GB_GTHBM_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_LowSpeedVlb_GB_GTHBM_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_LowSpeedVla_GB_GTHBM_BasicSetting.ValueChanged += CommandInput_TextChanged;
            // Next come the output quartet and the other-setting values. Turn-and-brake and
            // accelerate each have a threshold and a duration, all on the shared handler.
            CB_OutputID_GB_GTHBM_OutputSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_OutputStatus_GB_GTHBM_OutputSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_Duration_GB_GTHBM_OutputSetting.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimes_GB_GTHBM_OutputSetting.ValueChanged += CommandInput_TextChanged;
            NUD_TurnandBreakThreshold_GB_GTHBM_OtherSetting.ValueChanged += CommandInput_TextChanged;
            NUD_TurnandBreakDuration_GB_GTHBM_OtherSetting.ValueChanged += CommandInput_TextChanged;
            NUD_AccelerateThreshold_GB_GTHBM_OtherSetting.ValueChanged += CommandInput_TextChanged;
            NUD_AccelerateDuration_GB_GTHBM_OtherSetting.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTURT

            // In GTURT only the mode combo goes to its own handler,
            // CB_Mode_GB_GTURT_MainSetting_SelectedIndexChanged. Baud rate, data, stop and parity
            // bits, sleep and wake-up input use the shared handler.
            CB_BaudrateIndex_GB_GTURT_MainSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_Mode_GB_GTURT_MainSetting.SelectedIndexChanged += new EventHandler(CB_Mode_GB_GTURT_MainSetting_SelectedIndexChanged);
            NUD_DataBits_GB_GTURT_MainSetting.ValueChanged += CommandInput_TextChanged;
            NUD_StopBits_GB_GTURT_MainSetting.ValueChanged += CommandInput_TextChanged;
            CB_ParityBits_GB_GTURT_MainSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_SleepEnable_GB_GTURT_MainSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_InputIDOfWakeup_GB_GTURT_MainSetting.SelectedIndexChanged += CommandInput_TextChanged;
            // The fuel sensor type is registered in dictControlToolTips. The format combo,
            // terminator character and the mode 7 and mode 8 length and interval boxes are wired
            // to the shared handler but get no dictionary entry, so they cannot be found there by
            // key.
            CB_DigitFuelSensorType_GTURT_OtherSettings.SelectedIndexChanged += CommandInput_TextChanged;
            CB_Format_GTURT_OtherSettings.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_TerminatorCharacter_GB_GTURT_OtherSetting.ValueChanged += CommandInput_TextChanged;
            NUD_Mode7Length_GB_GTURT_OtherSetting.ValueChanged += CommandInput_TextChanged;
            NUD_Mode7Interval_GB_GTURT_OtherSetting.ValueChanged += CommandInput_TextChanged;
            NUD_Mode8Length_GB_GTURT_OtherSetting.ValueChanged += CommandInput_TextChanged;
            NUD_Mode8Interval_GB_GTURT_OtherSetting.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTJDC

            // GTJDC binds its signal and cell-number thresholds, then the output quartet, then the
            // enter and quit timer thresholds. This source order has no effect on behaviour; each
            // control still fires on its own.
            CB_Mode_GB_GTJDC_BasicSetting.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_SignalThreshold_GB_GTJDC_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_JammingCellNumThre_GB_GTJDC_BasicSetting.ValueChanged += CommandInput_TextChanged;

            CB_OutputID_GB_GTJDC_OutputSettings.SelectedIndexChanged += CommandInput_TextChanged;
            CB_OutputStatus_GB_GTJDC_OutputSettings.CheckedChanged += CommandInput_TextChanged;
            NUD_Duration_GB_GTJDC_OutputSettings.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimes_GB_GTJDC_OutputSettings.ValueChanged += CommandInput_TextChanged;

            NUD_EnterJammerTimerThre_GB_GTJDC_BasicSetting.ValueChanged += CommandInput_TextChanged;
            NUD_QuitJammingTimerThre_GB_GTJDC_BasicSetting.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTWLT

            // GTWLT binds a call-filter combo, a start and end index, and ten phone-number boxes.
            // The indexes and the boxes are independent controls here; no binding enables or
            // disables boxes by the chosen range.
            CB_CallFilter_GB_GTWLT_MainSetting.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_EndIndex_GB_GTWLT_MainSetting.ValueChanged += CommandInput_TextChanged;
            NUD_StartIndex_GB_GTWLT_MainSetting.ValueChanged += CommandInput_TextChanged;

            // These ten boxes carry GTHMC in their names but are wired in the GTWLT region and
            // registered below as GTWLT_PhoneNumberList1 to 10. Each fires per keystroke.
            TB_PhoneNumber1_GB_GTHMC_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber2_GB_GTHMC_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber3_GB_GTHMC_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber4_GB_GTHMC_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber5_GB_GTHMC_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber6_GB_GTHMC_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber7_GB_GTHMC_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber8_GB_GTHMC_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber9_GB_GTHMC_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber10_GB_GTHMC_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;

            #endregion

            #region GTHRM

            // GTHRM wires nine checked lists: ACK, response, event, information, HBD, expand INF,
            // DAT, crash data packet and CAN masks. All of them go through ItemCheck, so the
            // handler always sees the list before the toggled item changes.
            CLB_ACKMask_GB_GTHRM_MaskSettings.ItemCheck += CommandInput_TextChanged;
            CLB_ResponseMask_GB_GTHRM_MaskSettings.ItemCheck += CommandInput_TextChanged;
            CLB_EventMask_GB_GTHRM_MaskSettings.ItemCheck += CommandInput_TextChanged;
            CLB_InformationMask_GB_GTHRM_MaskSettings.ItemCheck += CommandInput_TextChanged;
            CLB_HBDMask_GB_GTHRM_MaskSettings.ItemCheck += CommandInput_TextChanged;
            CLB_ExpandINFMask_GTHRM.ItemCheck += CommandInput_TextChanged;
            CLB_DATMask_GTHRM.ItemCheck += CommandInput_TextChanged;
            CLB_CrashDataPacket_GTHRM.ItemCheck += CommandInput_TextChanged;
            CLB_CANMask_GTHRM.ItemCheck += CommandInput_TextChanged;

            // The CAN check-all box is bound through CheckedChanged, while the crash-data
            // check-all uses Click. CheckedChanged also fires when code sets Checked, but Click
            // fires only on a user click or PerformClick. So code that sets Checked on the CAN box
            // runs its handler, while the same assignment on the crash-data box does not.
            CB_CheckAllCANMask_GTHRM.CheckedChanged += new EventHandler(CB_CheckAllCANMask_GTHRM_CheckedChanged);
            CB_CheckAllCrashDataPacket_GTHRM.Click += new EventHandler(CB_CheckAllCrashDataPacket_GTHRM_Click);
            
            #endregion

            #region GTFFC

            // Priority changes go to CB_Priotity_GB_GTFFC_PrioritySettings_SelectedIndexChanged.
            // Mode and the FRI mode, interval, distance and mileage controls use the shared
            // handler.
            CB_Priotity_GB_GTFFC_PrioritySettings.SelectedIndexChanged += new EventHandler(CB_Priotity_GB_GTFFC_PrioritySettings_SelectedIndexChanged);
            CB_Mode_GB_GTFFC_PrioritySettings.SelectedIndexChanged += CommandInput_TextChanged;
            CB_FRIMode_GB_GTFFC_FRISettings.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_FRIIGNReportInterval_GB_GTFFC_FRISettings.ValueChanged += CommandInput_TextChanged;
            NUD_FRIReportDistance_GB_GTFFC_FRISettings.ValueChanged += CommandInput_TextChanged;
            NUD_FRIReportMileage_GB_GTFFC_FRISettings.ValueChanged += CommandInput_TextChanged;
            NUD_FRIIGFReportInterval_GB_GTFFC_FRISettings.ValueChanged += CommandInput_TextChanged;
            #endregion

            #region GTSSR

            // GTSSR binds a mode combo, time-to-stop and time-to-start values, a start speed and a
            // long-stop value, all to the shared handler.
            CB_Mode_GB_GTSSR_MainSetting.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_TimeToStop_GB_GTSSR_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_TimeToStart_GB_GTSSR_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_StartSpeed_GB_GTSSR_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUM_LongStop_GTSSR.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTJBS

            // GTJBS binds a mode combo, three timers, a speed-check box with its speed limit, and
            // the output 1 initial-state combo.
            CB_Mode_GB_GTJBS_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_SirenDownTimer_GB_GTJBS_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_SirenUpTimer_GB_GTJBS_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_CutFuelTimer_GB_GTJBS_MainSettings.ValueChanged += CommandInput_TextChanged;
            CB_CheckSpeed_GB_GTJBS_MainSettings.CheckedChanged += CommandInput_TextChanged;
            NUD_SpeedLimit_GB_GTJBS_MainSettings.ValueChanged += CommandInput_TextChanged;
            CB_Output1InitState_GB_GTJBS_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            
            // The motion-sensor combo, GPS timeout and siren check box complete the ten GTJBS
            // controls. The first two use the COB_ and NUM_ naming, and the siren box uses the
            // CB_..._MainSettings form.
            COB_NeedJudgeMontionSensor_GTJBS.SelectedIndexChanged += CommandInput_TextChanged;
            NUM_GPSTimeoutTimer_GTJBS.ValueChanged += CommandInput_TextChanged;
            CB_EnableSiren_GB_GTJBS_MainSettings.CheckedChanged += CommandInput_TextChanged;
            #endregion

            #region GTACD

            // The GTACD names mix MainSettings and OutputSettings, even within the output group's
            // ID, status, duration and toggle controls. Every one of the six still goes to the
            // shared handler.
            NUD_IButtonTimer_GB_GTACD_MainSettings.ValueChanged += CommandInput_TextChanged;
            CB_OutputStatus_GB_GTACD_OutputSettings.CheckedChanged += CommandInput_TextChanged;
            CB_OutputID_GB_GTACD_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_Duration_GB_GTACD_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimer_GB_GTACD_OutputSettings.ValueChanged += CommandInput_TextChanged;
            NUD_TemperatureTimer_GB_GTACD_MainSettings.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTEFS

            // GTEFS binds full value, sensor delay, fuel-lost alarm and detect frequency as
            // numeric boxes, an unsolicited-report check box, and a filter-factor combo.
            NUD_ExFullValue_GTEFS_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_ExFuelSensorDelay_GTEFS_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_ExFuelLostAlarm_GB_GTEFS_MainSettings.ValueChanged += CommandInput_TextChanged;
            CB_ExUnsolicitedEnable_GB_GTEFS_MainSettings.CheckedChanged += CommandInput_TextChanged;

            NUD_ExDetectFrequency_GB_GTEFS_MainSettings.ValueChanged += CommandInput_TextChanged;
            COB_ExFilterFactor_GTEFS.SelectedIndexChanged += CommandInput_TextChanged;
            
            #endregion

            #region GTIDA

            // GTIDA starts with a mode combo and a start and end index pair. 250 phone-number text
            // boxes follow, then the remaining GTIDA settings.
            CB_Mode_GB_GTIDA_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_StartIndex_GB_GTIDA_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_EndIndex_GB_GTIDA_MainSettings.ValueChanged += CommandInput_TextChanged;

            // Boxes 1 to 250 each subscribe the shared handler through TextChanged, so every
            // keystroke in any of them calls it. None of these boxes is registered in
            // dictControlToolTips. This method names each box, so adding or removing boxes in the
            // designer means editing these lines by hand to match.
            TB_PhoneNumber1_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber2_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber3_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber4_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber5_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber6_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber7_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber8_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber9_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber10_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber11_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber12_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber13_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber14_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber15_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber16_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber17_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber18_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber19_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber20_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber21_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber22_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber23_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber24_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber25_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber26_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber27_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber28_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber29_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber30_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber31_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber32_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber33_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber34_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber35_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber36_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber37_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber38_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber39_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber40_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber41_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber42_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber43_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber44_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber45_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber46_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber47_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber48_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber49_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber50_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber51_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber52_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber53_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber54_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber55_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber56_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber57_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber58_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber59_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber60_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber61_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber62_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber63_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber64_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber65_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber66_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber67_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber68_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber69_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber70_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber71_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber72_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber73_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber74_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber75_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber76_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber77_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber78_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber79_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber80_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber81_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber82_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber83_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber84_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber85_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber86_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber87_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber88_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber89_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber90_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber91_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber92_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber93_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber94_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber95_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber96_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber97_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber98_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber99_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            // Each box's TextChanged fires once per change to its text. Pasting a whole 11-digit
            // number into one box calls the handler once, while typing the same number key by key
            // calls it 11 times.
            TB_PhoneNumber100_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber101_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber102_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber103_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber104_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber105_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber106_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber107_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber108_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber109_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber110_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber111_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber112_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber113_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber114_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber115_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber116_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber117_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber118_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber119_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber120_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber121_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber122_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber123_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber124_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber125_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber126_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber127_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber128_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber129_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber130_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber131_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber132_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber133_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber134_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber135_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber136_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber137_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber138_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber139_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber140_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber141_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber142_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber143_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber144_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber145_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber146_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber147_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber148_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber149_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber150_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber151_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber152_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber153_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber154_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber155_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber156_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber157_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber158_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber159_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber160_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber161_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber162_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber163_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber164_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber165_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber166_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber167_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber168_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber169_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber170_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber171_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber172_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber173_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber174_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber175_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber176_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber177_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber178_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber179_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber180_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber181_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber182_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber183_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber184_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber185_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber186_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber187_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber188_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber189_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber190_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber191_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber192_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber193_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber194_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber195_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber196_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber197_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber198_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber199_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber200_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber201_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber202_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber203_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber204_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber205_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber206_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber207_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber208_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber209_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber210_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber211_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber212_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber213_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber214_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber215_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber216_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber217_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber218_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber219_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber220_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber221_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber222_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber223_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber224_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber225_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber226_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber227_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber228_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber229_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber230_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber231_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber232_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber233_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber234_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber235_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber236_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber237_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber238_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber239_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber240_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber241_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber242_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber243_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber244_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber245_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber246_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber247_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber248_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber249_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            TB_PhoneNumber250_GB_GTIDA_PhoneNumberListSetting.TextChanged += CommandInput_TextChanged;
            // After the phone list the other GTIDA settings resume. First the timeout after
            // ignition off, then report mode, ID validity time and the output quartet below.
            NUD_TimeoutAfterIgnitionOff_GB_GTIDA_MainSettings.ValueChanged += CommandInput_TextChanged;
            
            CB_ReportMode_GB_GTIDA_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_IDValidityTime_GB_GTIDA_MainSettings.ValueChanged += CommandInput_TextChanged;
            CB_OutputID_GB_GTIDA_OutputSettings.SelectedIndexChanged += CommandInput_TextChanged;
            CB_OutputStatus_GB_GTIDA_OutputSettings.CheckedChanged += CommandInput_TextChanged;
            NUD_Duration_GB_GTIDA_OutputSettings.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimes_GB_GTIDA_OutputSettings.ValueChanged += CommandInput_TextChanged;
            #endregion

            #region GTPDS

            // GTPDS binds a mode combo and one mask list. The list's name contains GTPSD, while
            // its dictionary key below is GTPDS_Mask.
            CB_Mode_GB_GTPDS_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            CLB_Mask_GB_GTPSD_MaskSettings.ItemCheck += CommandInput_TextChanged;

            #endregion

            #region GTBZA

            // GTBZA has one output ID combo and four alarm slots. Each slot has its own status
            // check box, duration and toggle times, which makes 13 controls, and all 13 are
            // registered below.
            COB_OutputID_GTBZA.SelectedIndexChanged += CommandInput_TextChanged;
            CB_Alarm1Status_GTBZA.CheckedChanged += CommandInput_TextChanged;
            NUM_Duration1_GTBZA.ValueChanged += CommandInput_TextChanged;
            NUM_ToggleTimes1_GTBZA.ValueChanged += CommandInput_TextChanged;
            CB_Alarm2Status_GTBZA.CheckedChanged += CommandInput_TextChanged;
            NUM_Duration2_GTBZA.ValueChanged += CommandInput_TextChanged;
            NUM_ToggleTimes2_GTBZA.ValueChanged += CommandInput_TextChanged;
            CB_Alarm3Status_GTBZA.CheckedChanged += CommandInput_TextChanged;
            NUM_Duration3_GTBZA.ValueChanged += CommandInput_TextChanged;
            NUM_ToggleTimes3_GTBZA.ValueChanged += CommandInput_TextChanged;
            CB_Alarm4Status_GTBZA.CheckedChanged += CommandInput_TextChanged;
            NUM_Duration4_GTBZA.ValueChanged += CommandInput_TextChanged;
            NUM_ToggleTimes4_GTBZA.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTSPA

            // GTSPA has a mode combo and four slots of speed threshold, validity and alarm type.
            // The alarm type is a numeric box rather than a combo, so it reports through
            // ValueChanged.
            COB_Mode_GTSPA.SelectedIndexChanged += CommandInput_TextChanged;
            NUM_SpeedThreshold1_GTSPA.ValueChanged += CommandInput_TextChanged;
            NUM_Validity1_GTSPA.ValueChanged += CommandInput_TextChanged;
            NUM_AlarmType1_GTSPA.ValueChanged += CommandInput_TextChanged;
            NUM_SpeedThreshold2_GTSPA.ValueChanged += CommandInput_TextChanged;
            NUM_Validity2_GTSPA.ValueChanged += CommandInput_TextChanged;
            NUM_AlarmType2_GTSPA.ValueChanged += CommandInput_TextChanged;
            NUM_SpeedThreshold3_GTSPA.ValueChanged += CommandInput_TextChanged;
            NUM_Validity3_GTSPA.ValueChanged += CommandInput_TextChanged;
            NUM_AlarmType3_GTSPA.ValueChanged += CommandInput_TextChanged;
            NUM_SpeedThreshold4_GTSPA.ValueChanged += CommandInput_TextChanged;
            NUM_Validity4_GTSPA.ValueChanged += CommandInput_TextChanged;
            NUM_AlarmType4_GTSPA.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTTMP

            // Alarm ID changes go to CB_AlarmID_GB_GTTMP_MainSettings_SelectedIndexChanged. The
            // mode, sensor ID, temperatures, validity, send interval and output quartet use the
            // shared handler.
            CB_AlarmID_GB_GTTMP_MainSettings.SelectedIndexChanged += new EventHandler(CB_AlarmID_GB_GTTMP_MainSettings_SelectedIndexChanged);
            CB_Mode_GB_GTTMP_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            // The sensor ID is text and fires per keystroke. The low and high temperatures are
            // numeric and fire only on committed values.
            TB_SensorID_GB_GTTMP_MainSetting.TextChanged += CommandInput_TextChanged;
            NUD_LowTmp_GTTMP_MainSetting.ValueChanged += CommandInput_TextChanged;
            NUD_HighTmp_GTTMP_MainSetting.ValueChanged += CommandInput_TextChanged;
            NUD_Validity_GTTMP_MainSetting.ValueChanged += CommandInput_TextChanged;
            NUD_SendInterval_GTTMP_MainSetting.ValueChanged += CommandInput_TextChanged;
            CB_OutputID_GB_GTTMP_OutputSettings.SelectedIndexChanged += CommandInput_TextChanged;
            CHB_OutputStatus_GTTMP_OutputSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_Duration_GTTMP_OutputSetting.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimes_GTTMP_OutputSetting.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTFSC

            // Table ID changes go to CB_TableID_GB_GTFSC_MainSettings_SelectedIndexChanged. Sensor
            // type, enable, node count and maximum tank volume go to the shared handler.
            CB_TableID_GB_GTFSC_MainSettings.SelectedIndexChanged += new EventHandler(CB_TableID_GB_GTFSC_MainSettings_SelectedIndexChanged);
            CB_SensorType_GB_GTFSC_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            CB_Enable_GB_GTFSC_MainSettings.CheckedChanged += CommandInput_TextChanged;
            NUD_NumberOfNode_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_MaxTankVolume_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            // Eleven value/percent pairs follow, 22 numeric boxes in all, and each one fires by
            // itself. Setting one calibration point calls the handler twice, once for the value
            // and once for the percent. The node count is a separate box, and nothing in this
            // wiring ties how many pairs are filled to it.
            NUD_Value1_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Percent1_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Value2_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Percent2_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Value3_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Percent3_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Value4_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Percent4_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Value5_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Percent5_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Value6_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Percent6_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Value7_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Percent7_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Value8_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Percent8_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Value9_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Percent9_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Value10_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Percent10_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Value11_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Percent11_GB_GTFSC_MainSettings.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTUDT

            // GTUDT binds a mode combo, the ignition send interval and its enable check box, and
            // the event and report-composition mask lists through ItemCheck.
            CB_Mode_GB_GTUDT_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_IgnSendInterval_GTUDT_MainSetting.ValueChanged += CommandInput_TextChanged;
            CHB_IgnSendEnable_GTUDT_MainSetting.CheckedChanged += CommandInput_TextChanged;
            CLB_EventMask_GB_GTUDT_MaskSettings.ItemCheck += CommandInput_TextChanged;
            CLB_ReportCompositionMask_GB_GTUDT_MaskSettings.ItemCheck += CommandInput_TextChanged;
            // The report-mask check-all box uses Click. It reacts to user clicks and PerformClick,
            // but not to code assigning Checked.
            CB_CheckAll_ReportMask_GB_GTUDT_MaskSetting.Click += new EventHandler(CB_CheckAll_ReportMask_GB_GTUDT_MaskSetting_Click);
            #endregion
            
            #region GTCRA
            // GTCRA binds a mode combo, a sensitivity value, an ACC report combo and the output
            // quartet, all to the shared handler.
            CB_Mode_GB_GTCRA_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_Sensitivity_GB_GTCRA_MainSettings.ValueChanged += CommandInput_TextChanged;
            CB_ReportACC_GB_GTCRA_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            CB_OutputID_GB_GTCRA_OutputSettings.SelectedIndexChanged += CommandInput_TextChanged;
            CB_OutputStatus_GB_GTCRA_OutputSettings.CheckedChanged += CommandInput_TextChanged;
            NUD_Duration_GB_GTCRA_OutputSettings.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimes_GB_GTCRA_OutputSettings.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTCMS

            // GTCMS binds camera ID, photo count, interval, compression ratio, resolution, a
            // digital input ID, an attribute mask list and the output quartet.
            CB_CameraID_GB_GTCMS_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_Number_GB_GTCMS_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_Interval_GB_GTCMS_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_PhotoCompressionRatio_GB_GTCMS_MainSettings.ValueChanged += CommandInput_TextChanged;
            NUD_PhotoResolution_GB_GTCMS_MainSettings.ValueChanged += CommandInput_TextChanged;
            CB_DigitalInputID_GB_GTCMS_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            CLB_AttributeMask_GB_GTCMS_MaskSettings.ItemCheck += CommandInput_TextChanged;
            CB_OutputID_GB_GTCMS_OutputSettings.SelectedIndexChanged += CommandInput_TextChanged;
            CB_OutputStatus_GB_GTCMS_OutputSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_Duration_GB_GTCMS_OutputSettings.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimes_GB_GTCMS_OutputSettings.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTTAP

            // GTTAP binds only a camera ID combo and a photo resolution box.
            CB_CameraID_GB_GTTAP_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_PhotoResolution_GB_GTTAP_MainSettings.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTMUT

            // GTMUT binds the same serial settings as the GTURT main group (baud rate, data, stop
            // and parity bits) plus mode and sleep. Here the mode combo uses the shared handler
            // rather than a dedicated one.
            CB_Mode_GB_GTMUT_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            CB_BaudrateIndex_GB_GTMUT_MainSetting.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_DataBits_GB_GTMUT_MainSetting.ValueChanged += CommandInput_TextChanged;
            NUD_StopBits_GB_GTMUT_MainSetting.ValueChanged += CommandInput_TextChanged;
            CB_ParityBits_GB_GTMUT_MainSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_Sleep_GB_GTMUT_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;

            #endregion

            #region GTPEO

            // GEO ID changes go to CB_GEOID_GB_GTPEO_GeoFenceSetting_SelectedIndexChanged. Mode
            // and the start and end indexes go to the shared handler.
            CB_GEOID_GB_GTPEO_GeoFenceSetting.SelectedIndexChanged += CB_GEOID_GB_GTPEO_GeoFenceSetting_SelectedIndexChanged;
            CB_Mode_GB_GTPEO_GeoFenceSetting.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_Startindex_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
            NUD_Endindex_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
            // The ten latitude and ten longitude boxes subscribe Leave, not ValueChanged. The
            // shared handler runs whenever focus leaves one of them, even if the value did not
            // change, and never when code assigns Value. Tabbing through all 20 boxes without
            // editing calls it 20 times, and an edit is seen only once focus moves on.
            NUD_Latitude1_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            NUD_Latitude2_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            NUD_Latitude3_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            NUD_Latitude4_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            NUD_Latitude5_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            NUD_Latitude6_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            NUD_Latitude7_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            NUD_Latitude8_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            NUD_Latitude9_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            NUD_Latitude10_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            // Longitudes 1 to 10 are wired after all the latitudes, while the dictionary below
            // lists them interleaved by point. Neither order affects behaviour.
            NUD_Longitude1_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            NUD_Longitude2_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            NUD_Longitude3_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            NUD_Longitude4_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            NUD_Longitude5_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            NUD_Longitude6_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            NUD_Longitude7_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            NUD_Longitude8_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            NUD_Longitude9_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            NUD_Longitude10_GB_GTPEO_GeoFenceSetting.Leave += CommandInput_TextChanged;
            // From here GTPEO goes back to ValueChanged, CheckedChanged and SelectedIndexChanged
            // for the check interval and the output quartet.
            NUD_CheckInterval_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
            CB_OutputID_GB_GTPEO_GeoFenceSetting.SelectedIndexChanged += CommandInput_TextChanged;
            CB_OutputStatus_GB_GTPEO_GeoFenceSetting.CheckedChanged += CommandInput_TextChanged;
            NUD_Duration_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;
            NUD_ToggleTimes_GB_GTPEO_GeoFenceSetting.ValueChanged += CommandInput_TextChanged;

            #endregion

            #region GTRMD

            // GTRMD binds a feature-set mode combo, then three lists. Each list has its own start
            // and end index and its own text boxes: 10 home, 100 roam and 20 black-list entries.
            CB_GTRMD_FeatureSet_Mode.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_RMD_HomeList_Start.ValueChanged += CommandInput_TextChanged;
            NUD_RMD_HomeList_End.ValueChanged += CommandInput_TextChanged;
            // These are home list boxes 1 to 10, and each keystroke calls the shared handler. As
            // with every GTRMD list box, none is registered in dictControlToolTips; only the start
            // and end indexes are.
            TB_RMD_HomeLst_1.TextChanged += CommandInput_TextChanged;
            TB_RMD_HomeLst_2.TextChanged += CommandInput_TextChanged;
            TB_RMD_HomeLst_3.TextChanged += CommandInput_TextChanged;
            TB_RMD_HomeLst_4.TextChanged += CommandInput_TextChanged;
            TB_RMD_HomeLst_5.TextChanged += CommandInput_TextChanged;
            TB_RMD_HomeLst_6.TextChanged += CommandInput_TextChanged;
            TB_RMD_HomeLst_7.TextChanged += CommandInput_TextChanged;
            TB_RMD_HomeLst_8.TextChanged += CommandInput_TextChanged;
            TB_RMD_HomeLst_9.TextChanged += CommandInput_TextChanged;
            TB_RMD_HomeLst_10.TextChanged += CommandInput_TextChanged;

            // The roam list has its own start and end pair and 100 boxes, the longest of the three
            // GTRMD lists, all on TextChanged.
            NUD_RMD_RoamList_Start.ValueChanged += CommandInput_TextChanged;
            NUD_RMD_RoamList_End.ValueChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_1.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_2.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_3.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_4.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_5.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_6.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_7.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_8.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_9.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_10.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_11.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_12.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_13.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_14.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_15.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_16.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_17.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_18.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_19.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_20.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_21.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_22.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_23.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_24.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_25.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_26.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_27.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_28.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_29.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_30.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_31.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_32.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_33.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_34.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_35.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_36.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_37.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_38.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_39.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_40.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_41.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_42.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_43.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_44.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_45.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_46.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_47.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_48.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_49.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_50.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_51.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_52.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_53.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_54.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_55.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_56.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_57.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_58.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_59.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_60.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_61.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_62.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_63.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_64.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_65.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_66.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_67.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_68.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_69.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_70.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_71.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_72.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_73.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_74.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_75.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_76.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_77.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_78.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_79.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_80.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_81.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_82.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_83.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_84.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_85.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_86.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_87.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_88.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_89.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_90.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_91.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_92.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_93.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_94.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_95.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_96.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_97.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_98.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_99.TextChanged += CommandInput_TextChanged;
            TB_RMD_RoamLst_100.TextChanged += CommandInput_TextChanged;

            // The black list has its own start and end pair and 20 boxes, bound like the home and
            // roam lists.
            NUD_RMD_BlackList_Start.ValueChanged += CommandInput_TextChanged;
            NUD_RMD_BlackList_End.ValueChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_1.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_2.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_3.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_4.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_5.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_6.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_7.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_8.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_9.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_10.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_11.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_12.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_13.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_14.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_15.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_16.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_17.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_18.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_19.TextChanged += CommandInput_TextChanged;
            TB_RMD_BlackLst_20.TextChanged += CommandInput_TextChanged;

            // The GTRMD output controls use their own naming style (Outputset_Dur, Outputset_Tog,
            // and ChB_ for the status check box). They bind like the other output quartets.
            CB_GTRMD_OutputSet_ID.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_RMD_Outputset_Dur.ValueChanged += CommandInput_TextChanged;
            NUD_RMD_Outputset_Tog.ValueChanged += CommandInput_TextChanged;
            ChB_RMD_Outputset_Stat.CheckedChanged += CommandInput_TextChanged;

            // The KnR and UnKR mask lists report through ItemCheck. Their check-all boxes on the
            // next two lines report through Click.
            CLB_RMD_MskSet_KnR.ItemCheck += CommandInput_TextChanged;
            CLB_RMD_MskSet_UnKR.ItemCheck += CommandInput_TextChanged;
            // Both check-all boxes are bound to Click, not CheckedChanged, so assigning their
            // Checked from code does not run these handlers.
            CB_RMD_MskSet_KnR_All.Click += new EventHandler(CB_RMD_MskSet_KnR_All_Click);
            CB_RMD_MskSet_UnKR_All.Click += new EventHandler(CB_RMD_MskSet_UnKR_All_Click);
            #endregion
            
            #region GTCMD

            // StoreCMDID changes go to NUD_StoreCMDID_GB_GTCMD_MainSettings_ValueChanged instead
            // of the shared handler. Mode and the command string use the shared one, and the
            // command string fires per keystroke.
            CB_Mode_GB_GTCMD_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_StoreCMDID_GB_GTCMD_MainSettings.ValueChanged += new EventHandler(NUD_StoreCMDID_GB_GTCMD_MainSettings_ValueChanged);
            TB_CommandString_GB_GTCMD_MainSettings.TextChanged += CommandInput_TextChanged;
            #endregion

            #region GTUDF

            // Groupid changes go to NUD_Groupid_GB_GTUDF_MainSettings_ValueChanged. The mode
            // combo, debounce time, Stocmdack combo and four mask lists use the shared handler.
            CB_Mode_GB_GTUDF_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_Groupid_GB_GTUDF_MainSettings.ValueChanged += new EventHandler(NUD_Groupid_GB_GTUDF_MainSettings_ValueChanged);
            // The InputId, Inzizo, Outzizo and StocmdId mask lists all report through ItemCheck,
            // with the usual before-the-change timing.
            CLB_InputIdMask_GB_GTUDF_MaskSettings.ItemCheck += CommandInput_TextChanged;
            NUD_Debouncetime_GB_GTUDF_MainSettings.ValueChanged += CommandInput_TextChanged;
            CLB_InzizoMask_GB_GTUDF_MaskSettings.ItemCheck += CommandInput_TextChanged;
            CLB_OutzizoMask_GB_GTUDF_MaskSettings.ItemCheck += CommandInput_TextChanged;
            CLB_StocmdIdMask_GB_GTUDF_MaskSettings.ItemCheck += CommandInput_TextChanged;
            CB_Stocmdack_GB_GTUDF_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            // Each of the four GTUDF masks has a check-all box bound through Click. These boxes
            // get no dictControlToolTips entries below.
            CB_CheckAllInputIdMask_GB_GTUDF_MaskSettings.Click += new EventHandler(CB_CheckAllInputIdMask_GB_GTUDF_MaskSettings_Click);
            CB_CheckAllInzizoMask_GB_GTUDF_MaskSettings.Click += new EventHandler(CB_CheckAllInzizoMask_GB_GTUDF_MaskSettings_Click);
            CB_CheckAllOutzizoMask_GB_GTUDF_MaskSettings.Click += new EventHandler(CB_CheckAllOutzizoMask_GB_GTUDF_MaskSettings_Click);
            CB_CheckAllStocmdIdMask_GB_GTUDF_MaskSettings.Click += new EventHandler(CB_CheckAllStocmdIdMask_GB_GTUDF_MaskSettings_Click);

            #endregion

            #region GTCAN

            // GTCAN binds a mode combo, two report intervals, a report mask list and an
            // additional-event combo. The mask's check-all box is bound through Click.
            CB_Mode_GB_GTCAN_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_CANReportInterval_GB_GTCAN_MainSetting.ValueChanged += CommandInput_TextChanged;
            NUD_CANReportIntervalIGF_GB_GTCAN_MainSetting.ValueChanged += CommandInput_TextChanged;
            CLB_CANReportMask_GB_GTCAN_MaskSettings.ItemCheck += CommandInput_TextChanged;
            CB_AdditionalEvent_GB_GTCAN_MainSettings.SelectedIndexChanged += CommandInput_TextChanged; 
            CB_CheckAllCANReportMask_GB_GTCAN_MaskSettings.Click += new EventHandler(CB_CheckAllCANReportMask_GB_GTCAN_MaskSettings_Click);
            
            #endregion

            #region GTUFS

            // GTUFS binds retry-times and protocol-type combos, a timeout, and three text fields
            // for server user name, password and URL. Each text field fires per keystroke.
            CB_RetryTimes_GB_GTUFS_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            NUD_Timeout_GB_GTUFS_MainSettings.ValueChanged += CommandInput_TextChanged;
            CB_ProtocolType_GB_GTUFS_MainSettings.SelectedIndexChanged += CommandInput_TextChanged;
            TB_ServerUserName_GB_GTUFS_MainSettings.TextChanged += CommandInput_TextChanged;
            TB_ServerPassword_GB_GTUFS_MainSettings.TextChanged += CommandInput_TextChanged;
            TB_ServerURL_GB_GTUFS_MainSettings.TextChanged += CommandInput_TextChanged;

            #endregion

            // The read and execute buttons get their own Click handlers. They are the only
            // controls wired here outside any command region.
            btnRead.Click += new EventHandler(btnRead_Click);
            btnExecuteCmd.Click += new EventHandler(btnExecuteCmd_Click);

            
            #region GTCFG
            // A second GTCFG region wires the check-all boxes for the report-items and event
            // masks, both through Click. These two boxes are registered in the dictionary as well.
            CB_CheckAll_ReportItemsMask_GB_GTCFG_MaskSetting.Click += new EventHandler(CB_CheckAll_ReportItemsMask_GB_GTCFG_MaskSetting_Click);
            CB_CheckAll_EventMask_GB_GTCFG_MaskSetting.Click += new EventHandler(CB_CheckAll_EventMask_GB_GTCFG_MaskSetting_Click);

            #endregion

            #region GTOWH
            // The GTOWH day-of-work check-all box is bound through Click, so only user clicks or
            // PerformClick run its handler.
            CB_CheckAll_DayOfWork_GB_GTOWH_BasicSetting.Click += new EventHandler(CB_CheckAll_DayOfWork_GB_GTOWH_BasicSetting_Click);

            #endregion

            #region GTHRM

            // The check-all boxes for the GTHRM response, information, event, expand INF and DAT
            // masks all use Click. The CAN and crash-data check-all boxes were wired in the first
            // GTHRM region, the CAN one through CheckedChanged.
            CB_CheckAllResponseMask_GB_GTHRM_MaskSettings.Click += new EventHandler(CB_CheckAllResponseMask_GB_GTHRM_MaskSettings_Click);
            CB_CheckAllInformationMask_GB_GTHRM_MaskSettings.Click += new EventHandler(CB_CheckAllInformationMask_GB_GTHRM_MaskSettings_Click);
            CB_CheckAllEventMask_GB_GTHRM_MaskSettings.Click += new EventHandler(CB_CheckAllEventMask_GB_GTHRM_MaskSettings_Click);
            CB_CheckAllExpandINFMask_GTHRM.Click += new EventHandler(CB_CheckAllExpandINFMask_GTHRM_Click);
            CB_CheckAllDATMask_GTHRM.Click += new EventHandler(CB_CheckAllDATMask_GTHRM_Click);
            #endregion 

            #region GTRTO

            // The GTRTO mask check-all box is bound through Click. It is not registered in the
            // dictionary below.
            CB_CheckAll_GTRTO_MaskSettings.Click += new EventHandler(CB_CheckAll_GTRTO_MaskSettings_Click);
            
            #endregion

            #region dictcontroltooltips
            // From here on, controls are registered in dictControlToolTips under keys of the form
            // <command>_<field>. A lookup goes by the key string, not by the control's name. These
            // GTBSI keys spell APNUsername with a lowercase n.
            dictControlToolTips.Add("GTBSI_APN", TB_APN_GB_GTBSI_GPRSSetting);
            dictControlToolTips.Add("GTBSI_APNUsername", TB_APNUserName_GB_GTBSI_GPRSSetting);
            dictControlToolTips.Add("GTBSI_APNPassword", TB_APNPassword_GB_GTBSI_GPRSSetting);
            dictControlToolTips.Add("GTBSI_BackupAPN", TB_BackupAPN_GB_GTBSI_BackupGPRSSettings);
            dictControlToolTips.Add("GTBSI_BackupAPNUsername", TB_BackupUserName_GB_GTBSI_BackupGPRSSettings);
            dictControlToolTips.Add("GTBSI_BackupAPNPassword", TB_BackupPassword_GB_GTBSI_BackupGPRSSettings);

            // There are eleven GTSRI entries, one per control wired in the GTSRI region. That
            // includes the SMS ACK check box wired apart from the others.
            dictControlToolTips.Add("GTSRI_ReportMode", CB_ReportMode_GB_GTSRI_BasicSetting);
            dictControlToolTips.Add("GTSRI_BufferMode", CB_BufferMode_GB_GTSRI_OtherSetting);
            dictControlToolTips.Add("GTSRI_MainServerIP", TB_MainServerIP_GB_GTSRI_BackendServerSetting);
            dictControlToolTips.Add("GTSRI_MainServerPort", NUD_MainServerPort_GB_GTSRI_BackendServerSetting);
            dictControlToolTips.Add("GTSRI_BackupServerIP", IPC_BackupServerIP_GB_GTSRI_BackendServerSetting);
            dictControlToolTips.Add("GTSRI_BackupServerPort", NUD_BackupServerPort_GB_GTSRI_BackendServerSetting);
            dictControlToolTips.Add("GTSRI_SMSGateway", TB_SMSGateway_GB_GTSRI_OtherSetting);
            dictControlToolTips.Add("GTSRI_HeartbeatInterval", NUD_HeartbeatInterval_GB_GTSRI_OtherSetting);
            dictControlToolTips.Add("GTSRI_SACKEnable",CB_SACKEnable_GB_GTSRI_OtherSetting);
            dictControlToolTips.Add("GTSRI_ProtocolFormat", CB_ProtocolFormat_GB_GTSRI_OtherSetting);
            dictControlToolTips.Add("GTSRI_SMSACKEnable", CB_SMSACKEnable_GB_GTSRI_OtherSettings);

            // The GTQSS keys spell APNUserName with a capital N, unlike the GTBSI key. The two
            // spellings are distinct strings, so they match each other only if the dictionary
            // compares keys without regard to case.
            dictControlToolTips.Add("GTQSS_APN", TB_APN_GB_GTQSS_GPRSSetting);
            dictControlToolTips.Add("GTQSS_APNUserName", TB_APNUserName_GB_GTQSS_GPRSSetting);
            dictControlToolTips.Add("GTQSS_APNPassword", TB_APNPassword_GB_GTQSS_GPRSSetting);
            dictControlToolTips.Add("GTQSS_ReportMode", CB_ReportMode_GB_GTQSS_BasicSetting);
            dictControlToolTips.Add("GTQSS_BufferMode", CB_BufferMode_GB_GTQSS_OtherSetting);
            dictControlToolTips.Add("GTQSS_MainServerIP", TB_MainServerIP_GB_GTQSS_BackendServerSetting);
            dictControlToolTips.Add("GTQSS_MainServerPort", NUD_MainServerPort_GB_GTQSS_BackendServerSetting);
            dictControlToolTips.Add("GTQSS_BackupServerIP", IPC_BackupServerIP_GB_GTQSS_BackendServerSetting);
            dictControlToolTips.Add("GTQSS_BackupServerPort",NUD_BackupServerPort_GB_GTQSS_BackendServerSetting);
            dictControlToolTips.Add("GTQSS_SMSGateway", TB_SMSGateway_GB_GTQSS_OtherSetting);
            dictControlToolTips.Add("GTQSS_HeartbeatInterval", NUD_HeartbeatInterval_GB_GTQSS_OtherSetting);
            dictControlToolTips.Add("GTQSS_SACKEnable", CB_SACKEnable_GB_GTQSS_OtherSetting);
            dictControlToolTips.Add("GTQSS_ProtocolFormat", CB_ProtocolFormat_GB_GTQSS_OtherSetting);

            // GTCFG registers all eighteen of its wired setting controls, plus the two check-all
            // boxes from the second GTCFG region.
            dictControlToolTips.Add("GTCFG_NewPassword", TB_NewPassword_GB_GTCFG_OtherSetting);
            dictControlToolTips.Add("GTCFG_DeviceName", TB_DeviceName_GB_GTCFG_OtherSetting);
            dictControlToolTips.Add("GTCFG_ODOEnable", CB_ODOEnable_GB_GTCFG_OdographSetting);
            dictControlToolTips.Add("GTCFG_ODOInitialMileage", NUD_ODOInitialMileage_GB_GTCFG_OdographSetting);
            dictControlToolTips.Add("GTCFG_ReportCompositionMask",CLB_ReportCompositionMask_GB_GTCFG_MaskSetting);
            dictControlToolTips.Add("GTCFG_PowerSavingEnable", CB_PowerSavingEnable_GB_GTCFG_BooleanSetting);
            dictControlToolTips.Add("GTCFG_EventMask",CLB_EventMask_GB_GTCFG_MaskSetting);
            dictControlToolTips.Add("GTCFG_Pin15Mode", CHB_Pin15Mode_GB_GTCFG_BooleanSetting);
            dictControlToolTips.Add("GTCFG_LEDOn", CB_LEDOn_GB_GTCFG_BooleanSetting);
            dictControlToolTips.Add("GTCFG_InfoReportEnable", CB_InfoReportEnable_GB_GTCFG_OtherSetting);
            dictControlToolTips.Add("GTCFG_InfoReportInterval", NUD_InfoReportInterval_GB_GTCFG_OtherSetting);
            dictControlToolTips.Add("GTCFG_LocationByCall", CB_LocationByCall_CB_GTCFG_OtherFunctionSettings);
            dictControlToolTips.Add("GTCFG_EchoSuppression", CB_EchoSuppression_GB_GTCFG_OtherSetting);
            dictControlToolTips.Add("GTCFG_BackupBatteryChargeMode",CB_BackupBatteryChargeMode_GB_GTCFG_BooleanSetting);
            // These two entries register check-all boxes rather than setting controls. They are
            // bound through Click, not to the shared handler.
            dictControlToolTips.Add("GTCFG_CheckAllReportMask", CB_CheckAll_ReportItemsMask_GB_GTCFG_MaskSetting);
            dictControlToolTips.Add("GTCFG_CheckAllEventMask", CB_CheckAll_EventMask_GB_GTCFG_MaskSetting);
            dictControlToolTips.Add("GTCFG_AgpsMode", CB_AgpsMode_GB_GTCFG_BooleanSetting);
            // The GSM report combo and list get separate keys ending in CB and CLB, after their
            // control prefixes.
            dictControlToolTips.Add("GTCFG_GSMReportCB", CB_GSMReport_GB_GTCFG_MaskSetting);
            dictControlToolTips.Add("GTCFG_GSMReportCLB", CLB_GSMReport_GB_GTCFG_MaskSetting);
            dictControlToolTips.Add("GTCFG_GPSLostTime", NUD_GPSLostTime_GB_GTCFG_OtherFunctionSettings);

            // There are eleven GTTOW entries, one per control wired in the GTTOW region, with keys
            // that repeat the controls' field names.
            dictControlToolTips.Add("GTTOW_TowEnable", CB_TowEnable_GB_GTTOW_BasicSetting);
            dictControlToolTips.Add("GTTOW_EngineOfftoTow", NUD_EngineOfftoTow_GB_GTTOW_BasicSetting);
            dictControlToolTips.Add("GTTOW_FakeTowDelay", NUD_FakeTowDelay_GB_GTTOW_BasicSetting);
            dictControlToolTips.Add("GTTOW_TowInterval", NUD_TowInterval_GB_GTTOW_BasicSetting);
            dictControlToolTips.Add("GTTOW_TowOutputID", CB_TowOutputID_GB_GTTOW_OutputSetting);
            dictControlToolTips.Add("GTTOW_TowOutputStatus", CB_TowOutputStatus_GB_GTTOW_OutputSetting);
            dictControlToolTips.Add("GTTOW_TowOutputDuration", NUD_TowOutputDuration_GB_GTTOW_OutputSetting);
            dictControlToolTips.Add("GTTOW_TowOutputToggleTimes", NUD_TowOutputToggleTimes_GB_GTTOW_OutputSetting);
            dictControlToolTips.Add("GTTOW_RestDuration", NUD_RestDuration_GB_GTTOW_OtherSetting);
            dictControlToolTips.Add("GTTOW_MotionDuration", NUD_MotionDuration_GB_GTTOW_OtherSetting);
            dictControlToolTips.Add("GTTOW_MotionThreshold", CB_MotionThreshold_GB_GTTOW_OtherSetting);

            // There are ten GTOUT entries, one per wired control, including the DOS report list.
            dictControlToolTips.Add("GTOUT_Enable_Output1", CB_Enable_Output1_GB_GTOUT_MainSetting);
            dictControlToolTips.Add("GTOUT_Enable_Output2", CB_Enable_Output2_GB_GTOUT_MainSetting);
            dictControlToolTips.Add("GTOUT_Duration_Output2", NUD_Duration_Output2_GB_GTOUT_MainSetting);
            dictControlToolTips.Add("GTOUT_ToggleTimes_Output2", NUD_ToggleTimes_Output2_GB_GTOUT_MainSetting);
            dictControlToolTips.Add("GTOUT_Enable_Output3", CB_Enable_Output3_GB_GTOUT_MainSetting);
            dictControlToolTips.Add("GTOUT_Duration_Output3", NUD_Duration_Output3_GB_GTOUT_MainSetting);
            dictControlToolTips.Add("GTOUT_ToggleTimes_Output3", NUD_ToggleTimes_Output3_GB_GTOUT_MainSetting);
            dictControlToolTips.Add("GTOUT_DosReport", CLB_DosReport_GB_GTOUT_OtherSettings);
            dictControlToolTips.Add("GTOUT_LongOperation2", NUD_LongOperation2_GB_GTOUT_OtherSetting);
            dictControlToolTips.Add("GTOUT_LongOperation3", NUD_LongOperation3_GB_GTOUT_OtherSetting);

            // There are ten GTEPS entries, matching the ten GTEPS bindings.
            dictControlToolTips.Add("GTEPS_Mode", CB_Mode_GB_GTEPS_BasicSetting);
            dictControlToolTips.Add("GTEPS_MinThreshold", NUD_MinThreshold_GB_GTEPS_BasicSetting);
            dictControlToolTips.Add("GTEPS_MaxThreshold", NUD_MaxThreshold_GB_GTEPS_BasicSetting);
            dictControlToolTips.Add("GTEPS_SamplePeriod", NUD_SamplePeriod_GB_GTEPS_BasicSetting);
            dictControlToolTips.Add("GTEPS_DebounceTime", NUD_DebounceTime_GB_GTEPS_BasicSetting);
            dictControlToolTips.Add("GTEPS_OutputID", CB_OutputID_GB_GTEPS_OutputSetting);
            dictControlToolTips.Add("GTEPS_OutputStatus", CB_OutputStatus_GB_GTEPS_OutputSetting);
            dictControlToolTips.Add("GTEPS_Duration", NUD_Duration_GB_GTEPS_OutputSetting);
            dictControlToolTips.Add("GTEPS_ToggleTimes", NUD_ToggleTimes_GB_GTEPS_OutputSetting);
            dictControlToolTips.Add("GTEPS_SyncWithFRI", CB_SyncWithFRI_GB_GTEPS_OtherSetting);

            // The key GTDIS_NoIgnition capitalises the I, while the control is named
            // CB_Noignition. Lookups must use the key as written here.
            dictControlToolTips.Add("GTDIS_SamplePeriod_1", NUD_SamplePeriod_1_GB_GTDIS_InputSetting);
            dictControlToolTips.Add("GTDIS_NoIgnition", CB_Noignition_GB_GTDIS_DigitalInputSettings);
            dictControlToolTips.Add("GTDIS_EnableThisInput_2", CB_EnableThisInput_2_GB_GTDIS_InputSetting);
            dictControlToolTips.Add("GTDIS_DebounceTime_2", NUD_DebounceTime_2_GB_GTDIS_InputSetting);
            dictControlToolTips.Add("GTDIS_EnableThisInput_3", CB_EnableThisInput_3_GB_GTDIS_InputSetting);
            dictControlToolTips.Add("GTDIS_DebounceTime_3", NUD_DebounceTime_3_GB_GTDIS_InputSetting);
            dictControlToolTips.Add("GTDIS_SamplePeriod_4", NUD_SamplePeriod_4_GB_GTDIS_InputSetting);

            // The validity entries for inputs 1 and 2 and the validity-mode combo complete the ten
            // GTDIS entries.
            dictControlToolTips.Add("GTDIS_ValidityTime1", NUM_ValidityTime1_GTDIS_Input1);
            dictControlToolTips.Add("GTDIS_ValidityTime2", NUM_ValidityTime2_GTDIS_Input2);
            dictControlToolTips.Add("GTDIS_ValidityMode", COB_ValidityMode_GTDIS);

            // The IOB ID selector is registered alongside the other GTIOB controls, even though it
            // is bound to its own handler rather than the shared one.
            dictControlToolTips.Add("GTIOB_IOBID", CB_IOBID_GB_GTIOB_InputSetting);
            dictControlToolTips.Add("GTIOB_InputMask", CLB_InputMask_GB_GTIOB_InputSetting);
            dictControlToolTips.Add("GTIOB_TriggerMask", CLB_TriggerMask_GB_GTIOB_InputSetting);
            dictControlToolTips.Add("GTIOB_SamplePeriod", NUD_SamplePeriod_GB_GTIOB_InputSetting);
            dictControlToolTips.Add("GTIOB_OutputID", CB_OutputID_GB_GTIOB_InputSetting);
            dictControlToolTips.Add("GTIOB_OutputActive", CB_OutputActive_GB_GTIOB_InputSetting);
            dictControlToolTips.Add("GTIOB_Duration", NUD_Duration_GB_GTIOB_InputSetting);
            dictControlToolTips.Add("GTIOB_ToggleTimes", NUD_ToggleTimes_GB_GTIOB_InputSetting);

            // There are five GTTMA entries, covering the sign, both offsets, daylight saving and
            // UTC time.
            dictControlToolTips.Add("GTTMA_Sign", CB_Sign_GB_GTTMA_BasicSetting);
            dictControlToolTips.Add("GTTMA_HourOffset", NUD_HourOffset_GB_GTTMA_BasicSetting);
            dictControlToolTips.Add("GTTMA_MinuteOffset", NUD_MinuteOffset_GB_GTTMA_BasicSetting);
            dictControlToolTips.Add("GTTMA_DaylightSaving", CB_DaylightSaving_GB_GTTMA_BasicSetting);
            dictControlToolTips.Add("GTTMA_UTCTime", TB_UTCTime_GB_GTTMA_BasicSetting);

            // There are eleven GTFRI entries, one for each control wired in the GTFRI region.
            dictControlToolTips.Add("GTFRI_Mode", CB_Mode_GB_GTFRI_BasicSetting);
            dictControlToolTips.Add("GTFRI_DiscardNoFix", CB_DiscardNoFix_GB_GTFRI_OtherSetting);
            dictControlToolTips.Add("GTFRI_PeriodEnable", CB_PeriodEnable_GB_GTFRI_OtherSetting);
            dictControlToolTips.Add("GTFRI_StartTime", TB_StartTime_GB_GTFRI_BasicSetting);
            dictControlToolTips.Add("GTFRI_EndTime", TB_EndTime_GB_GTFRI_BasicSetting);
            dictControlToolTips.Add("GTFRI_SendInterval", NUD_SendInterval_GB_GTFRI_BasicSetting);
            dictControlToolTips.Add("GTFRI_Distance", NUD_Distance_GB_GTFRI_MileageSetting);
            dictControlToolTips.Add("GTFRI_Mileage", NUD_Mileage_GB_GTFRI_MileageSetting);
            dictControlToolTips.Add("GTFRI_CornerReport", NUD_CornerReport_GB_GTFRI_OtherSetting);
            dictControlToolTips.Add("GTFRI_IGFReportInterval", NUD_IGFReportInterval_GB_GTFRI_OtherSetting);
            dictControlToolTips.Add("GTFRI_ERIMask", CLB_ERIMask_GB_GTFRI_OtherSettings);

            // There are twelve GTGEO entries, including the GEO ID selector that has its own
            // handler.
            dictControlToolTips.Add("GTGEO_GEOID", CB_GEOID_GB_GTGEO_GeoFenceSetting);
            dictControlToolTips.Add("GTGEO_Mode", CB_Mode_GB_GTGEO_GeoFenceSetting);
            dictControlToolTips.Add("GTGEO_Latitude", NUD_Latitude_GB_GTGEO_GeoFenceSetting);
            dictControlToolTips.Add("GTGEO_Longitude", NUD_Longitude_GB_GTGEO_GeoFenceSetting);
            dictControlToolTips.Add("GTGEO_Radius", NUD_Radius_GB_GTGEO_GeoFenceSetting);
            dictControlToolTips.Add("GTGEO_CheckInterval", NUD_CheckInterval_GB_GTGEO_GeoFenceSetting);
            dictControlToolTips.Add("GTGEO_OutputID", CB_OutputID_GB_GTGEO_GeoFenceSetting);
            dictControlToolTips.Add("GTGEO_OutputStatus", CB_OutputStatus_GB_GTGEO_GeoFenceSetting);
            dictControlToolTips.Add("GTGEO_Duration", NUD_Duration_GB_GTGEO_GeoFenceSetting);
            dictControlToolTips.Add("GTGEO_ToggleTimes", NUD_ToggleTimes_GB_GTGEO_GeoFenceSetting);
            dictControlToolTips.Add("GTGEO_TriggerMode", COB_TriggerMode_GTGEO);
            dictControlToolTips.Add("GTGEO_TriggerReport", COB_TriggerReport_GTGEO);

            // GTSPD registers its mode, speed limits, basic-group duration, send interval and
            // output quartet.
            dictControlToolTips.Add("GTSPD_Mode", CB_Mode_GB_GTSPD_BasicSetting);
            dictControlToolTips.Add("GTSPD_MinSpeed", NUD_MinSpeed_GB_GTSPD_BasicSetting);
            dictControlToolTips.Add("GTSPD_MaxSpeed", NUD_MaxSpeed_GB_GTSPD_BasicSetting);
            dictControlToolTips.Add("GTSPD_Duration", NUD_Duration_GB_GTSPD_BasicSetting);
            dictControlToolTips.Add("GTSPD_SendInterval", NUD_SendInterval_GB_GTSPD_BasicSetting);
            dictControlToolTips.Add("GTSPD_OutputID", CB_OutputID_GB_GTSPD_OutputSetting);
            dictControlToolTips.Add("GTSPD_OutputStatus", CB_OutputStatus_GB_GTSPD_OutputSetting);
            // GTSPD_DurationOutput keeps the output-group duration apart from GTSPD_Duration
            // above, since both controls share the field name Duration.
            dictControlToolTips.Add("GTSPD_DurationOutput", NUD_Duration_GB_GTSPD_OutputSetting);
            dictControlToolTips.Add("GTSPD_ToggleTimes", NUD_ToggleTimes_GB_GTSPD_OutputSetting);

            // There are nine GTSOS entries, matching the nine wired controls.
            dictControlToolTips.Add("GTSOS_Mode", CB_Mode_GB_GTSOS_BasicSetting);
            dictControlToolTips.Add("GTSOS_DigitalInputID", CB_DigitalInputID_GB_GTSOS_BasicSetting);
            dictControlToolTips.Add("GTSOS_SOSNumber", TB_SOSNumber_GB_GTSOS_BasicSetting);
            dictControlToolTips.Add("GTSOS_OutputID", CB_OutputID_GB_GTSOS_OutputSetting);
            dictControlToolTips.Add("GTSOS_OutputStatus", CB_OutputStatus_GB_GTSOS_OutputSetting);
            dictControlToolTips.Add("GTSOS_Duration", NUD_Duration_GB_GTSOS_OutputSetting);
            dictControlToolTips.Add("GTSOS_ToggleTimes", NUD_ToggleTimes_GB_GTSOS_OutputSetting);
            dictControlToolTips.Add("GTSOS_SOSMicrophone", NUD_SOSMicrophone_GB_GTSOS_OtherSetting);
            dictControlToolTips.Add("GTSOS_SOSSpeaker", NUD_SOSSpeaker_GB_GTSOS_OtherSetting);

            // There are seven GTMON entries; the GTIMON-named output ID control is registered
            // under a GTMON key.
            dictControlToolTips.Add("GTMON_Mode", CB_Mode_GB_GTMON_StealthySetting);
            dictControlToolTips.Add("GTMON_StealthyPhoneNumber", TB_StealthyPhoneNumber_GB_GTMON_StealthySetting);
            dictControlToolTips.Add("GTMON_StealthyMicrophone", NUD_StealthyMicrophone_GB_GTMON_StealthySetting);
            dictControlToolTips.Add("GTMON_StealthySpeaker", NUD_StealthySpeaker_GB_GTMON_StealthySetting);
            dictControlToolTips.Add("GTMON_SendAlarmMessage", CB_SendAlarmMessage_GB_GTMON_StealthySetting);
            dictControlToolTips.Add("GTMON_OutputID", CB_OutputID_GB_GTIMON_OutputSetting);
            dictControlToolTips.Add("GTMON_OutputStatus", CB_OutputStatus_GB_GTMON_OutputSetting);

            // The four GTRTO entries include the mask-choice combo whose control name lacks GTRTO.
            dictControlToolTips.Add("GTRTO_SubCommand", CB_SubCommand_GB_GTRTO_BasicSetting);
            dictControlToolTips.Add("GTRTO_SingleATCommand", CB_SingleATcommand_GB_GTRTO_BasicSetting);
            dictControlToolTips.Add("GTRTO_MaskChoice", CB_MaskChoice_BaseChoice);
            dictControlToolTips.Add("GTRTO_Mask", CLB_Mask_GTRTO_MaskSettings);
            
            // GTPIN and GTDAT each register both of their controls.
            dictControlToolTips.Add("GTPIN_EnableAutoUnlockPIN", CB_EnableAutoUnlockPIN_GB_GTPIN_BasicSetting);
            dictControlToolTips.Add("GTPIN_PIN", TB_PIN_GB_GTPIN_BasicSetting);

            dictControlToolTips.Add("GTDAT_CommandType", CB_CommandType_GB_GTDAT_MainSetting);
            dictControlToolTips.Add("GTDAT_Data", TB_Data_GB_GTDAT_MainSetting);

            // GTOWH registers its eleven wired controls plus the day-of-work check-all box.
            dictControlToolTips.Add("GTOWH_Mode", CB_Mode_GB_GTOWH_BasicSetting);
            dictControlToolTips.Add("GTOWH_DayOfWork", CLB_DayOfWork_GB_GTOWH_BasicSetting);
            dictControlToolTips.Add("GTOWH_WorkingHoursStart1", TB_WorkingHoursStart1_GB_GTOWH_BasicSetting);
            dictControlToolTips.Add("GTOWH_WorkingHoursEnd1", TB_WorkingHoursEnd1_GB_GTOWH_BasicSetting);
            dictControlToolTips.Add("GTOWH_WorkingHoursStart2", TB_WorkingHoursStart2_GB_GTOWH_BasicSetting);
            dictControlToolTips.Add("GTOWH_WorkingHoursEnd2", TB_WorkingHoursEnd2_GB_GTOWH_BasicSetting);
            dictControlToolTips.Add("GTOWH_DigitalInputID",CB_DigitalInputID_GB_GTOWH_IOSetting);
            dictControlToolTips.Add("GTOWH_OutputID",CB_OutputID_GB_GTOWH_IOSetting);
            dictControlToolTips.Add("GTOWH_OutputStatus", CB_OutputStatus_GB_GTOWH_IOSetting);
            dictControlToolTips.Add("GTOWH_Duration",NUD_Duration_GB_GTOWH_IOSetting);
            dictControlToolTips.Add("GTOWH_ToggleTimes", NUD_ToggleTimes_GB_GTOWH_IOSetting);
            dictControlToolTips.Add("GTOWH_CheckAllDayOfWork",CB_CheckAll_DayOfWork_GB_GTOWH_BasicSetting);
            
            // There are eight GTDOG entries, one per wired control.
            dictControlToolTips.Add("GTDOG_Mode", CB_Mode_GB_GTDOG_BasicSetting);
            dictControlToolTips.Add("GTDOG_IgnitionFrequency", NUD_IgnitionFrequency_GB_GTDOG_BasicSetting);
            dictControlToolTips.Add("GTDOG_Interval", NUD_Interval_GB_GTDOG_BasicSetting);
            dictControlToolTips.Add("GTDOG_Time", TB_Time_GB_GTDOG_BasicSetting);
            dictControlToolTips.Add("GTDOG_ReportBeforeReboot", CB_ReportBeforeReboot_GB_GTDOG_OtherSetting);
            dictControlToolTips.Add("GTDOG_InputID", CB_InputID_GB_GTDOG_OtherSetting);
            dictControlToolTips.Add("GTDOG_GSMInterval", NUD_GSMInterval_GB_GTDOG_OtherSettings);
            dictControlToolTips.Add("GTDOG_PDPInterval", NUD_PDPInterval_GB_GTDOG_OtherSettings);

            // Keys for the first analog block end in 1, and the block of entries starting at
            // GTAIS_Mode2 ends in 2.
            dictControlToolTips.Add("GTAIS_Mode1", CB_Mode_GB_GTAIS_InputSetting1);
            dictControlToolTips.Add("GTAIS_MinThreshold1", NUD_MinThreshold_GB_GTAIS_InputSetting1);
            dictControlToolTips.Add("GTAIS_MaxThreshold1", NUD_MaxThreshold_GB_GTAIS_InputSetting1);
            dictControlToolTips.Add("GTAIS_SampleRate1", NUD_SampleRate_GB_GTAIS_InputSetting1);
            dictControlToolTips.Add("GTAIS_OutputID1", CB_OutputID_GB_GTAIS_InputSetting1);
            dictControlToolTips.Add("GTAIS_OutputActive1", CB_OutputActive_GB_GTAIS_InputSetting1);
            dictControlToolTips.Add("GTAIS_Duration1", NUD_Duration_GB_GTAIS_InputSetting1);
            dictControlToolTips.Add("GTAIS_ToggleTimes1", NUD_ToggleTimes_GB_GTAIS_InputSetting1);
            dictControlToolTips.Add("GTAIS_SyncWithFRI1", CB_SyncWithFRI_GB_GTAIS_InputSetting1);

            // The three fuel keys carry no number suffix, since only the input 2 block has those
            // controls.
            dictControlToolTips.Add("GTAIS_Mode2", CB_Mode_GB_GTAIS_InputSetting2);
            dictControlToolTips.Add("GTAIS_MinThreshold2", NUD_MinThreshold_GB_GTAIS_InputSetting2);
            dictControlToolTips.Add("GTAIS_MaxThreshold2", NUD_MaxThreshold_GB_GTAIS_InputSetting2);
            dictControlToolTips.Add("GTAIS_SampleRate2", NUD_SampleRate_GB_GTAIS_InputSetting2);
            dictControlToolTips.Add("GTAIS_OutputID2", CB_OutputID_GB_GTAIS_InputSetting2);
            dictControlToolTips.Add("GTAIS_OutputActive2", CB_OutputActive_GB_GTAIS_InputSetting2);
            dictControlToolTips.Add("GTAIS_Duration2", NUD_Duration_GB_GTAIS_InputSetting2);
            dictControlToolTips.Add("GTAIS_ToggleTimes2", NUD_ToggleTimes_GB_GTAIS_InputSetting2);
            dictControlToolTips.Add("GTAIS_SyncWithFRI2", CB_SyncWithFRI_GB_GTAIS_InputSetting2);
            dictControlToolTips.Add("GTAIS_FuelDataDebounce", NUD_FuelDataDebounce_GB_GTAIS_InputSetting2);
            dictControlToolTips.Add("GTAIS_FuelSensorDelay", NUD_FuelSensorDelay_GB_GTAIS_InputSetting2);
            dictControlToolTips.Add("GTAIS_FuelLostAlarm", NUD_FuelLostAlarm_GB_GTAIS_InputSetting2);

            // These last two GTAIS entries bring the total to 23, matching the 23 GTAIS bindings.
            dictControlToolTips.Add("GTAIS_FuelSensorSampleCount", NUD_FuelSensorSampleCount_GTAIS_AnalogInput2Settings);
            dictControlToolTips.Add("GTAIS_ChangeThreshold",NUM_ChangeThreshold_GTAIS);

            // There are seven GTIDL entries, matching its seven bindings.
            dictControlToolTips.Add("GTIDL_Mode", CB_Mode_GB_GTIDL_BasicSetting);
            dictControlToolTips.Add("GTIDL_TimeToStationary", NUD_TimeToStationary_GB_GTIDL_BasicSetting);
            dictControlToolTips.Add("GTIDL_TimeToMovement", NUD_TimeToMovement_GB_GTIDL_BasicSetting);
            dictControlToolTips.Add("GTIDL_OutputID", CB_OutputID_GB_GTIDL_OutputSetting);
            dictControlToolTips.Add("GTIDL_OutputStatus", CB_OutputStatus_GB_GTIDL_OutputSetting);
            dictControlToolTips.Add("GTIDL_Duration", NUD_Duration_GB_GTIDL_OutputSetting);
            dictControlToolTips.Add("GTIDL_ToggleTimes", NUD_ToggleTimes_GB_GTIDL_OutputSetting);

            // The GTHMC entries cover only the enable box and the initial count. The tab control
            // wired in that region is not registered.
            dictControlToolTips.Add("GTHMC_HourMeterEnable", CB_HourMeterEnable_GB_GTHMC_BasicSetting);
            dictControlToolTips.Add("GTHMC_InitialHourMeterCount", TB_InitialHourMeterCount_GB_GTHMC_BasicSetting);

            // The key GTHBM_Mode maps to the control named HarshBehaviorMonitoringEnable, so the
            // key and the control name differ here.
            dictControlToolTips.Add("GTHBM_Mode", CB_HarshBehaviorMonitoringEnable_GB_GTHBM_BasicSetting);
            dictControlToolTips.Add("GTHBM_HighSpeed", NUD_HighSpeed_GB_GTHBM_BasicSetting);
            dictControlToolTips.Add("GTHBM_HighSpeedVhb", NUD_HighSpeedVhb_GB_GTHBM_BasicSetting);
            dictControlToolTips.Add("GTHBM_HighSpeedVha", NUD_HighSpeedVha_GB_GTHBM_BasicSetting);
            dictControlToolTips.Add("GTHBM_MediumSpeed", NUD_MediumSpeed_GB_GTHBM_BasicSetting);
            dictControlToolTips.Add("GTHBM_MediumSpeedVmb", NUD_MediumSpeedVmb_GB_GTHBM_BasicSetting);
            dictControlToolTips.Add("GTHBM_MediumSpeedVma", NUD_MediumSpeedVma_GB_GTHBM_BasicSetting);
            dictControlToolTips.Add("GTHBM_LowSpeedVlb", NUD_LowSpeedVlb_GB_GTHBM_BasicSetting);
            dictControlToolTips.Add("GTHBM_LowSpeedVla", NUD_LowSpeedVla_GB_GTHBM_BasicSetting);
            dictControlToolTips.Add("GTHBM_OutputID", CB_OutputID_GB_GTHBM_OutputSetting);
            dictControlToolTips.Add("GTHBM_OutputStatus", CB_OutputStatus_GB_GTHBM_OutputSetting);
            dictControlToolTips.Add("GTHBM_Duration", NUD_Duration_GB_GTHBM_OutputSetting);
            dictControlToolTips.Add("GTHBM_ToggleTimes", NUD_ToggleTimes_GB_GTHBM_OutputSetting);
            dictControlToolTips.Add("GTHBM_TurnandBreakThreshold", NUD_TurnandBreakThreshold_GB_GTHBM_OtherSetting);
            dictControlToolTips.Add("GTHBM_TurnandBreakDuration", NUD_TurnandBreakDuration_GB_GTHBM_OtherSetting);
            dictControlToolTips.Add("GTHBM_AccelerateThreshold", NUD_AccelerateThreshold_GB_GTHBM_OtherSetting);
            dictControlToolTips.Add("GTHBM_AccelerateDuration", NUD_AccelerateDuration_GB_GTHBM_OtherSetting);

            // There are eight GTURT entries: the seven main-group controls, including the mode
            // combo with its own handler, plus the fuel sensor type.
            dictControlToolTips.Add("GTURT_BaudrateIndex", CB_BaudrateIndex_GB_GTURT_MainSetting);
            dictControlToolTips.Add("GTURT_Mode", CB_Mode_GB_GTURT_MainSetting);
            dictControlToolTips.Add("GTURT_DataBits", NUD_DataBits_GB_GTURT_MainSetting);
            dictControlToolTips.Add("GTURT_StopBits", NUD_StopBits_GB_GTURT_MainSetting);
            dictControlToolTips.Add("GTURT_ParityBits", CB_ParityBits_GB_GTURT_MainSetting);
            dictControlToolTips.Add("GTURT_SleepEnable", CB_SleepEnable_GB_GTURT_MainSetting);
            dictControlToolTips.Add("GTURT_InputIDOfWakeup", CB_InputIDOfWakeup_GB_GTURT_MainSetting);
            dictControlToolTips.Add("GTURT_DigitFuelSensorType", CB_DigitFuelSensorType_GTURT_OtherSettings);

            // The GTJDC keys list the enter and quit thresholds before the output quartet. The key
            // for the quit threshold reads QuitJammerTimerThre, while the control is named
            // QuitJammingTimerThre.
            dictControlToolTips.Add("GTJDC_Mode", CB_Mode_GB_GTJDC_BasicSetting);
            dictControlToolTips.Add("GTJDC_SignalThreshold", NUD_SignalThreshold_GB_GTJDC_BasicSetting);
            dictControlToolTips.Add("GTJDC_JammingCellNumThre", NUD_JammingCellNumThre_GB_GTJDC_BasicSetting);
            dictControlToolTips.Add("GTJDC_EnterJammerTimerThre", NUD_EnterJammerTimerThre_GB_GTJDC_BasicSetting);
            dictControlToolTips.Add("GTJDC_QuitJammerTimerThre", NUD_QuitJammingTimerThre_GB_GTJDC_BasicSetting);
            dictControlToolTips.Add("GTJDC_OutputID", CB_OutputID_GB_GTJDC_OutputSettings);
            dictControlToolTips.Add("GTJDC_OutputStatus", CB_OutputStatus_GB_GTJDC_OutputSettings);
            dictControlToolTips.Add("GTJDC_Duration", NUD_Duration_GB_GTJDC_OutputSettings);
            dictControlToolTips.Add("GTJDC_ToggleTimes", NUD_ToggleTimes_GB_GTJDC_OutputSettings);

            // GTWLT registers the call filter, both indexes and the ten phone-number boxes,
            // matching what its region wires.
            dictControlToolTips.Add("GTWLT_CallFilter", CB_CallFilter_GB_GTWLT_MainSetting);
            dictControlToolTips.Add("GTWLT_StartIndex", NUD_StartIndex_GB_GTWLT_MainSetting);
            dictControlToolTips.Add("GTWLT_EndIndex", NUD_EndIndex_GB_GTWLT_MainSetting);
            // These GTWLT keys map to the TB_PhoneNumber..._GB_GTHMC_... boxes, so the key and the
            // control name carry different command codes.
            dictControlToolTips.Add("GTWLT_PhoneNumberList1", TB_PhoneNumber1_GB_GTHMC_PhoneNumberListSetting);
            dictControlToolTips.Add("GTWLT_PhoneNumberList2", TB_PhoneNumber2_GB_GTHMC_PhoneNumberListSetting);
            dictControlToolTips.Add("GTWLT_PhoneNumberList3", TB_PhoneNumber3_GB_GTHMC_PhoneNumberListSetting);
            dictControlToolTips.Add("GTWLT_PhoneNumberList4", TB_PhoneNumber4_GB_GTHMC_PhoneNumberListSetting);
            dictControlToolTips.Add("GTWLT_PhoneNumberList5", TB_PhoneNumber5_GB_GTHMC_PhoneNumberListSetting);
            dictControlToolTips.Add("GTWLT_PhoneNumberList6", TB_PhoneNumber6_GB_GTHMC_PhoneNumberListSetting);
            dictControlToolTips.Add("GTWLT_PhoneNumberList7", TB_PhoneNumber7_GB_GTHMC_PhoneNumberListSetting);
            dictControlToolTips.Add("GTWLT_PhoneNumberList8", TB_PhoneNumber8_GB_GTHMC_PhoneNumberListSetting);
            dictControlToolTips.Add("GTWLT_PhoneNumberList9", TB_PhoneNumber9_GB_GTHMC_PhoneNumberListSetting);
            dictControlToolTips.Add("GTWLT_PhoneNumberList10", TB_PhoneNumber10_GB_GTHMC_PhoneNumberListSetting);

            // GTHRM registers all nine mask lists and seven check-all boxes. Some check-all keys
            // use short forms such as GTHRM_CheckAllResponse and GTHRM_CheckAllEvent.
            dictControlToolTips.Add("GTHRM_ACKMask", CLB_ACKMask_GB_GTHRM_MaskSettings);
            dictControlToolTips.Add("GTHRM_ResponseMask", CLB_ResponseMask_GB_GTHRM_MaskSettings);
            dictControlToolTips.Add("GTHRM_EventMask", CLB_EventMask_GB_GTHRM_MaskSettings);
            dictControlToolTips.Add("GTHRM_InformationMask", CLB_InformationMask_GB_GTHRM_MaskSettings);
            dictControlToolTips.Add("GTHRM_HBDMask", CLB_HBDMask_GB_GTHRM_MaskSettings);
            dictControlToolTips.Add("GTHRM_CheckAllResponse",CB_CheckAllResponseMask_GB_GTHRM_MaskSettings);
            dictControlToolTips.Add("GTHRM_CheckAllEvent", CB_CheckAllEventMask_GB_GTHRM_MaskSettings);
            dictControlToolTips.Add("GTHRM_CheckAllInformation", CB_CheckAllInformationMask_GB_GTHRM_MaskSettings);
            dictControlToolTips.Add("GTHRM_ExpandINFMask", CLB_ExpandINFMask_GTHRM);
            dictControlToolTips.Add("GTHRM_CheckAllExpandINFMask",CB_CheckAllExpandINFMask_GTHRM);
            dictControlToolTips.Add("GTHRM_DATMask", CLB_DATMask_GTHRM);
            dictControlToolTips.Add("GTHRM_CheckAllCRDMask", CB_CheckAllDATMask_GTHRM);
            dictControlToolTips.Add("GTHRM_CANMask", CLB_CANMask_GTHRM);
            dictControlToolTips.Add("GTHRM_CheckAllCANMask", CB_CheckAllCANMask_GTHRM);
            dictControlToolTips.Add("GTHRM_CrashDataPacket", CLB_CrashDataPacket_GTHRM);
            dictControlToolTips.Add("GTHRM_CheckAllCrashDataPacket",CB_CheckAllCrashDataPacket_GTHRM);

            // There are seven GTFFC entries, including the priority selector that has its own
            // handler.
            dictControlToolTips.Add("GTFFC_Priority", CB_Priotity_GB_GTFFC_PrioritySettings);
            dictControlToolTips.Add("GTFFC_Mode", CB_Mode_GB_GTFFC_PrioritySettings);
            dictControlToolTips.Add("GTFFC_FRIMode", CB_FRIMode_GB_GTFFC_FRISettings);
            dictControlToolTips.Add("GTFFC_FRIIGNReportInterval", NUD_FRIIGNReportInterval_GB_GTFFC_FRISettings);
            dictControlToolTips.Add("GTFFC_FRIReportDistance", NUD_FRIReportDistance_GB_GTFFC_FRISettings);
            dictControlToolTips.Add("GTFFC_FRIReportMileage", NUD_FRIReportMileage_GB_GTFFC_FRISettings);
            dictControlToolTips.Add("GTFFC_FRIIGFReportInterval", NUD_FRIIGFReportInterval_GB_GTFFC_FRISettings);
            
            // There are five GTSSR entries, one per wired control.
            dictControlToolTips.Add("GTSSR_Mode", CB_Mode_GB_GTSSR_MainSetting);
            dictControlToolTips.Add("GTSSR_TimeToStop", NUD_TimeToStop_GB_GTSSR_MainSettings);
            dictControlToolTips.Add("GTSSR_TimeToStart", NUD_TimeToStart_GB_GTSSR_MainSettings);
            dictControlToolTips.Add("GTSSR_StartSpeed", NUD_StartSpeed_GB_GTSSR_MainSettings);
            dictControlToolTips.Add("GTSSR_LongStop", NUM_LongStop_GTSSR);

            // There are ten GTJBS entries; the siren-up key is added before siren-down, the
            // reverse of the wiring order, which has no effect.
            dictControlToolTips.Add("GTJBS_Mode", CB_Mode_GB_GTJBS_MainSettings);
            dictControlToolTips.Add("GTJBS_SirenUpTimer", NUD_SirenUpTimer_GB_GTJBS_MainSettings);
            dictControlToolTips.Add("GTJBS_SirenDownTimer", NUD_SirenDownTimer_GB_GTJBS_MainSettings);
            dictControlToolTips.Add("GTJBS_CutFuelTimer", NUD_CutFuelTimer_GB_GTJBS_MainSettings);
            dictControlToolTips.Add("GTJBS_CheckSpeed", CB_CheckSpeed_GB_GTJBS_MainSettings);
            dictControlToolTips.Add("GTJBS_SpeedLimit", NUD_SpeedLimit_GB_GTJBS_MainSettings);
            dictControlToolTips.Add("GTJBS_Output1InitState", CB_Output1InitState_GB_GTJBS_MainSettings);
            dictControlToolTips.Add("GTJBS_NeedJudgeMontionSensor", COB_NeedJudgeMontionSensor_GTJBS);
            dictControlToolTips.Add("GTJBS_GPSTimeoutTimer", NUM_GPSTimeoutTimer_GTJBS);
            dictControlToolTips.Add("GTJBS_EnableSiren", CB_EnableSiren_GB_GTJBS_MainSettings);

            // The GTACD keys use shortened forms, GTACD_OutStatus and GTACD_Toggle, for the output
            // status and toggle controls.
            dictControlToolTips.Add("GTACD_IButtonTimer", NUD_IButtonTimer_GB_GTACD_MainSettings);
            dictControlToolTips.Add("GTACD_OutputID", CB_OutputID_GB_GTACD_MainSettings);
            dictControlToolTips.Add("GTACD_OutStatus", CB_OutputStatus_GB_GTACD_OutputSettings);
            dictControlToolTips.Add("GTACD_Duration", NUD_Duration_GB_GTACD_MainSettings);
            dictControlToolTips.Add("GTACD_Toggle", NUD_ToggleTimer_GB_GTACD_OutputSettings);
            dictControlToolTips.Add("GTACD_TemperatureTimer", NUD_TemperatureTimer_GB_GTACD_MainSettings);

            // There are six GTEFS entries, one per wired control.
            dictControlToolTips.Add("GTEFS_ExFullValue", NUD_ExFullValue_GTEFS_MainSettings);
            dictControlToolTips.Add("GTEFS_ExFuelSensorDelay", NUD_ExFuelSensorDelay_GTEFS_MainSettings);
            dictControlToolTips.Add("GTEFS_ExFuelLostAlarm", NUD_ExFuelLostAlarm_GB_GTEFS_MainSettings);
            dictControlToolTips.Add("GTEFS_ExUnsolicitedEnable", CB_ExUnsolicitedEnable_GB_GTEFS_MainSettings);
            dictControlToolTips.Add("GTEFS_ExDetectFrequency", NUD_ExDetectFrequency_GB_GTEFS_MainSettings);
            dictControlToolTips.Add("GTEFS_ExFilterFactor", COB_ExFilterFactor_GTEFS);

            // There are ten GTIDA entries for the settings around the phone list; none of the 250
            // phone-number boxes is registered.
            dictControlToolTips.Add("GTIDA_Mode", CB_Mode_GB_GTIDA_MainSettings);
            dictControlToolTips.Add("GTIDA_StartIndex", NUD_StartIndex_GB_GTIDA_MainSettings);
            dictControlToolTips.Add("GTIDA_EndIndex", NUD_EndIndex_GB_GTIDA_MainSettings);
            dictControlToolTips.Add("GTIDA_TimeoutAfterIgnitionOff", NUD_TimeoutAfterIgnitionOff_GB_GTIDA_MainSettings);
            dictControlToolTips.Add("GTIDA_ReportMode", CB_ReportMode_GB_GTIDA_MainSettings);
            dictControlToolTips.Add("GTIDA_IDValidityTime", NUD_IDValidityTime_GB_GTIDA_MainSettings);
            dictControlToolTips.Add("GTIDA_OutputID", CB_OutputID_GB_GTIDA_OutputSettings);
            dictControlToolTips.Add("GTIDA_OutputStatus", CB_OutputStatus_GB_GTIDA_OutputSettings);
            dictControlToolTips.Add("GTIDA_Duration", NUD_Duration_GB_GTIDA_OutputSettings);
            dictControlToolTips.Add("GTIDA_ToggleTimes", NUD_ToggleTimes_GB_GTIDA_OutputSettings);

            // GTPDS registers its mode combo and its single mask list.
            dictControlToolTips.Add("GTPDS_Mode", CB_Mode_GB_GTPDS_MainSettings);
            dictControlToolTips.Add("GTPDS_Mask", CLB_Mask_GB_GTPSD_MaskSettings);

            // There are thirteen GTBZA entries: the shared output ID and the four alarm slots.
            dictControlToolTips.Add("GTBZA_OutputID", COB_OutputID_GTBZA);
            dictControlToolTips.Add("GTBZA_Alarm1Status", CB_Alarm1Status_GTBZA);
            dictControlToolTips.Add("GTBZA_Duration1", NUM_Duration1_GTBZA);
            dictControlToolTips.Add("GTBZA_ToggleTimes1", NUM_ToggleTimes1_GTBZA);
            dictControlToolTips.Add("GTBZA_Alarm2Status", CB_Alarm2Status_GTBZA);
            dictControlToolTips.Add("GTBZA_Duration2", NUM_Duration2_GTBZA);
            dictControlToolTips.Add("GTBZA_ToggleTimes2", NUM_ToggleTimes2_GTBZA);
            dictControlToolTips.Add("GTBZA_Alarm3Status", CB_Alarm3Status_GTBZA);
            dictControlToolTips.Add("GTBZA_Duration3", NUM_Duration3_GTBZA);
            dictControlToolTips.Add("GTBZA_ToggleTimes3", NUM_ToggleTimes3_GTBZA);
            dictControlToolTips.Add("GTBZA_Alarm4Status", CB_Alarm4Status_GTBZA);
            dictControlToolTips.Add("GTBZA_Duration4", NUM_Duration4_GTBZA);
            dictControlToolTips.Add("GTBZA_ToggleTimes4", NUM_ToggleTimes4_GTBZA);

            // There are thirteen GTSPA entries; the threshold keys use the plural SpeedThresholds
            // while the controls are named SpeedThreshold.
            dictControlToolTips.Add("GTSPA_Mode", COB_Mode_GTSPA);
            dictControlToolTips.Add("GTSPA_SpeedThresholds1", NUM_SpeedThreshold1_GTSPA);
            dictControlToolTips.Add("GTSPA_Validity1", NUM_Validity1_GTSPA);
            dictControlToolTips.Add("GTSPA_AlarmType1", NUM_AlarmType1_GTSPA);
            dictControlToolTips.Add("GTSPA_SpeedThresholds2", NUM_SpeedThreshold2_GTSPA);
            dictControlToolTips.Add("GTSPA_Validity2", NUM_Validity2_GTSPA);
            dictControlToolTips.Add("GTSPA_AlarmType2", NUM_AlarmType2_GTSPA);
            dictControlToolTips.Add("GTSPA_SpeedThresholds3", NUM_SpeedThreshold3_GTSPA);
            dictControlToolTips.Add("GTSPA_Validity3", NUM_Validity3_GTSPA);
            dictControlToolTips.Add("GTSPA_AlarmType3", NUM_AlarmType3_GTSPA);
            dictControlToolTips.Add("GTSPA_SpeedThresholds4", NUM_SpeedThreshold4_GTSPA);
            dictControlToolTips.Add("GTSPA_Validity4", NUM_Validity4_GTSPA);
            dictControlToolTips.Add("GTSPA_AlarmType4", NUM_AlarmType4_GTSPA);

            // There are eleven GTTMP entries, including the alarm ID selector that has its own
            // handler.
            dictControlToolTips.Add("GTTMP_AlarmID", CB_AlarmID_GB_GTTMP_MainSettings);
            dictControlToolTips.Add("GTTMP_SensorID", TB_SensorID_GB_GTTMP_MainSetting);
            dictControlToolTips.Add("GTTMP_Mode", CB_Mode_GB_GTTMP_MainSettings);
            dictControlToolTips.Add("GTTMP_LowTemperature", NUD_LowTmp_GTTMP_MainSetting);
            dictControlToolTips.Add("GTTMP_HighTemperature", NUD_HighTmp_GTTMP_MainSetting);
            dictControlToolTips.Add("GTTMP_Validity", NUD_Validity_GTTMP_MainSetting);
            dictControlToolTips.Add("GTTMP_SendInterval", NUD_SendInterval_GTTMP_MainSetting);
            dictControlToolTips.Add("GTTMP_OutputID", CB_OutputID_GB_GTTMP_OutputSettings);
            dictControlToolTips.Add("GTTMP_OutputStatus", CHB_OutputStatus_GTTMP_OutputSetting);
            dictControlToolTips.Add("GTTMP_Duration", NUD_Duration_GTTMP_OutputSetting);
            dictControlToolTips.Add("GTTMP_ToggleTimes", NUD_ToggleTimes_GTTMP_OutputSetting);

            // There are twenty-seven GTFSC entries: table ID, sensor type, enable, tank volume,
            // node count and the 22 value/percent boxes.
            dictControlToolTips.Add("GTFSC_TableID", CB_TableID_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_SensorType", CB_SensorType_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Enable", CB_Enable_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_MaxTankVolume", NUD_MaxTankVolume_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_NumOfNode", NUD_NumberOfNode_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Value1", NUD_Value1_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Percent1", NUD_Percent1_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Value2", NUD_Value2_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Percent2", NUD_Percent2_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Value3", NUD_Value3_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Percent3", NUD_Percent3_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Value4", NUD_Value4_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Percent4", NUD_Percent4_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Value5", NUD_Value5_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Percent5", NUD_Percent5_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Value6", NUD_Value6_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Percent6", NUD_Percent6_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Value7", NUD_Value7_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Percent7", NUD_Percent7_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Value8", NUD_Value8_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Percent8", NUD_Percent8_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Value9", NUD_Value9_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Percent9", NUD_Percent9_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Value10", NUD_Value10_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Percent10", NUD_Percent10_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Value11", NUD_Value11_GB_GTFSC_MainSettings);
            dictControlToolTips.Add("GTFSC_Percent11", NUD_Percent11_GB_GTFSC_MainSettings);

            // There are five GTUDT entries. Its Click-bound check-all box is not registered.
            dictControlToolTips.Add("GTUDT_Mode", CB_Mode_GB_GTUDT_MainSettings);
            dictControlToolTips.Add("GTUDT_IGNSendInterval", NUD_IgnSendInterval_GTUDT_MainSetting);
            dictControlToolTips.Add("GTUDT_IGFSendEnable", CHB_IgnSendEnable_GTUDT_MainSetting);
            dictControlToolTips.Add("GTUDT_EventMask", CLB_EventMask_GB_GTUDT_MaskSettings);
            dictControlToolTips.Add("GTUDT_CompositionMask", CLB_ReportCompositionMask_GB_GTUDT_MaskSettings);

            // There are seven GTCRA entries, matching its seven bindings.
            dictControlToolTips.Add("GTCRA_Mode", CB_Mode_GB_GTCRA_MainSettings);
            dictControlToolTips.Add("GTCRA_Sensitivity", NUD_Sensitivity_GB_GTCRA_MainSettings);
            dictControlToolTips.Add("GTCRA_ReportACC", CB_ReportACC_GB_GTCRA_MainSettings);
            dictControlToolTips.Add("GTCRA_OutputID", CB_OutputID_GB_GTCRA_OutputSettings);
            dictControlToolTips.Add("GTCRA_OutputStatus", CB_OutputStatus_GB_GTCRA_OutputSettings);
            dictControlToolTips.Add("GTCRA_Duration", NUD_Duration_GB_GTCRA_OutputSettings);
            dictControlToolTips.Add("GTCRA_ToggleTimes", NUD_ToggleTimes_GB_GTCRA_OutputSettings);

            // There are eleven GTCMS entries, one per wired control, including the attribute mask
            // list.
            dictControlToolTips.Add("GTCMS_CameraID", CB_CameraID_GB_GTCMS_MainSettings);
            dictControlToolTips.Add("GTCMS_Number", NUD_Number_GB_GTCMS_MainSettings);
            dictControlToolTips.Add("GTCMS_Interval", NUD_Interval_GB_GTCMS_MainSettings);
            dictControlToolTips.Add("GTCMS_PhotoCompressionRatio", NUD_PhotoCompressionRatio_GB_GTCMS_MainSettings);
            dictControlToolTips.Add("GTCMS_PhotoResolution", NUD_PhotoResolution_GB_GTCMS_MainSettings);
            dictControlToolTips.Add("GTCMS_DigitalInputID", CB_DigitalInputID_GB_GTCMS_MainSettings);
            dictControlToolTips.Add("GTCMS_AttributeMask", CLB_AttributeMask_GB_GTCMS_MaskSettings);
            dictControlToolTips.Add("GTCMS_OutputID", CB_OutputID_GB_GTCMS_OutputSettings);
            dictControlToolTips.Add("GTCMS_OutputStatus", CB_OutputStatus_GB_GTCMS_OutputSetting);
            dictControlToolTips.Add("GTCMS_Duration", NUD_Duration_GB_GTCMS_OutputSettings);
            dictControlToolTips.Add("GTCMS_ToggleTimes", NUD_ToggleTimes_GB_GTCMS_OutputSettings);

            // GTTAP registers both of its controls.
            dictControlToolTips.Add("GTTAP_CameraID", CB_CameraID_GB_GTTAP_MainSettings);
            dictControlToolTips.Add("GTTAP_PhotoResolution", NUD_PhotoResolution_GB_GTTAP_MainSettings);

            // There are six GTMUT entries; the keys GTMUT_Baudrate and GTMUT_SleepControl differ
            // from their controls' names.
            dictControlToolTips.Add("GTMUT_Mode", CB_Mode_GB_GTMUT_MainSettings);
            dictControlToolTips.Add("GTMUT_Baudrate", CB_BaudrateIndex_GB_GTMUT_MainSetting);
            dictControlToolTips.Add("GTMUT_ParityBits", CB_ParityBits_GB_GTMUT_MainSetting);
            dictControlToolTips.Add("GTMUT_DataBits", NUD_DataBits_GB_GTMUT_MainSetting);
            dictControlToolTips.Add("GTMUT_StopBits", NUD_StopBits_GB_GTMUT_MainSetting);
            dictControlToolTips.Add("GTMUT_SleepControl", CB_Sleep_GB_GTMUT_MainSettings);

            // There are fifteen GTRMD entries: mode, the output controls, the six list indexes,
            // both mask lists and both check-all boxes. None of the 130 list text boxes is
            // registered.
            dictControlToolTips.Add("GTRMD_Feat_Mode", CB_GTRMD_FeatureSet_Mode);
            dictControlToolTips.Add("GTRMD_Outputset_Tog", NUD_RMD_Outputset_Tog);
            dictControlToolTips.Add("GTRMD_Outputset_Dur", NUD_RMD_Outputset_Dur);
            dictControlToolTips.Add("GTRMD_OutputSet_ID", CB_GTRMD_OutputSet_ID);
            dictControlToolTips.Add("GTRMD_OutputStatus", ChB_RMD_Outputset_Stat);
            dictControlToolTips.Add("GTRMD_RoamList_Start", NUD_RMD_RoamList_Start);
            dictControlToolTips.Add("GTRMD_RoamList_End", NUD_RMD_RoamList_End);
            dictControlToolTips.Add("GTRMD_HomeList_End", NUD_RMD_HomeList_End);
            dictControlToolTips.Add("GTRMD_HomeList_Start", NUD_RMD_HomeList_Start);
            dictControlToolTips.Add("GTRMD_BlackList_Start", NUD_RMD_BlackList_Start);
            dictControlToolTips.Add("GTRMD_BlackList_End", NUD_RMD_BlackList_End);
            dictControlToolTips.Add("GTRMD_MskSet_UnKR", CLB_RMD_MskSet_UnKR);
            dictControlToolTips.Add("GTRMD_MskSet_KnR", CLB_RMD_MskSet_KnR);
            dictControlToolTips.Add("GTRMD_MskSet_UnKR_All", CB_RMD_MskSet_UnKR_All);
            dictControlToolTips.Add("GTRMD_MskSet_KnR_All", CB_RMD_MskSet_KnR_All);

            // There are twenty-nine GTPEO entries: nine settings, then the twenty Leave-bound
            // coordinate boxes, paired by point number.
            dictControlToolTips.Add("GTPEO_GEOID", CB_GEOID_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Mode", CB_Mode_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Startindex", NUD_Startindex_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Endindex", NUD_Endindex_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_CheckInterval", NUD_CheckInterval_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_OutputID", CB_OutputID_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_OutputStatus", CB_OutputStatus_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Duration", NUD_Duration_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_ToggleTimes", NUD_ToggleTimes_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Latitude1", NUD_Latitude1_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Longitude1", NUD_Longitude1_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Latitude2", NUD_Latitude2_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Longitude2", NUD_Longitude2_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Latitude3", NUD_Latitude3_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Longitude3", NUD_Longitude3_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Latitude4", NUD_Latitude4_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Longitude4", NUD_Longitude4_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Latitude5", NUD_Latitude5_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Longitude5", NUD_Longitude5_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Latitude6", NUD_Latitude6_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Longitude6", NUD_Longitude6_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Latitude7", NUD_Latitude7_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Longitude7", NUD_Longitude7_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Latitude8", NUD_Latitude8_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Longitude8", NUD_Longitude8_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Latitude9", NUD_Latitude9_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Longitude9", NUD_Longitude9_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Latitude10", NUD_Latitude10_GB_GTPEO_GeoFenceSetting);
            dictControlToolTips.Add("GTPEO_Longitude10", NUD_Longitude10_GB_GTPEO_GeoFenceSetting);

            // GTCMD registers mode, the StoreCMDID box that has its own handler, and the command
            // string.
            dictControlToolTips.Add("GTCMD_Mode", CB_Mode_GB_GTCMD_MainSettings);
            dictControlToolTips.Add("GTCMD_StoreCMDID", NUD_StoreCMDID_GB_GTCMD_MainSettings);
            dictControlToolTips.Add("GTCMD_CommandString", TB_CommandString_GB_GTCMD_MainSettings);

            // There are eight GTUDF entries, covering every wired setting control. Its four
            // Click-bound check-all boxes are not registered.
            dictControlToolTips.Add("GTUDF_Mode", CB_Mode_GB_GTUDF_MainSettings);
            dictControlToolTips.Add("GTUDF_Groupid", NUD_Groupid_GB_GTUDF_MainSettings);
            dictControlToolTips.Add("GTUDF_InputIdMask", CLB_InputIdMask_GB_GTUDF_MaskSettings);
            dictControlToolTips.Add("GTUDF_Debouncetime", NUD_Debouncetime_GB_GTUDF_MainSettings);
            dictControlToolTips.Add("GTUDF_InzizoMask", CLB_InzizoMask_GB_GTUDF_MaskSettings);
            dictControlToolTips.Add("GTUDF_OutzizoMask", CLB_OutzizoMask_GB_GTUDF_MaskSettings);
            dictControlToolTips.Add("GTUDF_StocmdIdMask", CLB_StocmdIdMask_GB_GTUDF_MaskSettings);
            dictControlToolTips.Add("GTUDF_Stocmdack", CB_Stocmdack_GB_GTUDF_MainSettings);

            // There are five GTCAN entries; its check-all box is not registered.
            dictControlToolTips.Add("GTCAN_Mode", CB_Mode_GB_GTCAN_MainSettings);
            dictControlToolTips.Add("GTCAN_CANReportInterval", NUD_CANReportInterval_GB_GTCAN_MainSetting);
            dictControlToolTips.Add("GTCAN_CANReportIntervalIGF", NUD_CANReportIntervalIGF_GB_GTCAN_MainSetting);
            dictControlToolTips.Add("GTCAN_CANReportMask", CLB_CANReportMask_GB_GTCAN_MaskSettings);
            dictControlToolTips.Add("GTCAN_AdditionalEvent", CB_AdditionalEvent_GB_GTCAN_MainSettings);

            // GTUFS registers all six of its controls, which closes the dictionary registration
            // and the method.
            dictControlToolTips.Add("GTUFS_RetryTimes", CB_RetryTimes_GB_GTUFS_MainSettings);
            dictControlToolTips.Add("GTUFS_Timeout", NUD_Timeout_GB_GTUFS_MainSettings);
            dictControlToolTips.Add("GTUFS_ProtocolType", CB_ProtocolType_GB_GTUFS_MainSettings);
            dictControlToolTips.Add("GTUFS_ServerUserName", TB_ServerUserName_GB_GTUFS_MainSettings);
            dictControlToolTips.Add("GTUFS_ServerPassword", TB_ServerPassword_GB_GTUFS_MainSettings);
            dictControlToolTips.Add("GTUFS_ServerURL", TB_ServerURL_GB_GTUFS_MainSettings);
            #endregion

        }
    }
}
