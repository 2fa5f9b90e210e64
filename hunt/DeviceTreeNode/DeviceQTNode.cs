/*
 * Builds the settings tree for one camera device and the shared pages that show that device's
 * settings. The static constructor creates the page controls once. It registers each page under a
 * function string, and most pages also get a background loader and a refresher that fills the
 * controls. Each instance adds leaf tree nodes that carry the same function strings plus the
 * device GUID. GetCurrentNodePage uses that string to find the page, records the selected device
 * and camera in base-class statics, and runs the loader on a BackgroundWorker while a modal wait
 * form is shown. Because every page, control and helper form is static, all instances share them,
 * and the page shows whichever device was selected last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using hunt;
using hunt.NetControl;

namespace hunt.DeviceTreeNode
{
	using DeviceTreeNode = hunt.NetControl.DeviceTreeNode;

	/// <summary>
	/// One instance per connected device node. Instance state is limited to the tree nodes built in
	/// the constructor; everything else below is static and shared by every DeviceQTNode.
	/// </summary>
	internal class DeviceQTNode : IDeviceNode
	{
		/// <summary>
		/// Maps a tree node's NodeFunction string to the page shown for it. Keys must match the
		/// NodeFunction strings set in the instance constructor exactly, or the node gets a blank
		/// page.
		/// </summary>
		protected static Dictionary<string, DBLayoutPanel> m_DicFuncToTLB;

		/// <summary>
		/// Loaders run on a BackgroundWorker thread, keyed like m_DicFuncToTLB. Each puts its data
		/// into e.Result, usually as a List&lt;object&gt; whose item order its refresher depends
		/// on. "Recording Schedule" and "Event Settings" have no entry here, so selecting them
		/// starts no load.
		/// </summary>
		protected static Dictionary<string,DoWorkEventHandler> m_DicFuncToDelegateGetSetting;

	/// <summary>
	/// Refreshers run as RunWorkerCompleted handlers, so they may touch the shared controls. Each
	/// reads e.Result by index in the order its matching loader built it.
	/// </summary>
	protected static Dictionary<string, RunWorkerCompletedEventHandler> m_DicFuncToDelegateRefresh;

	private static LiveAPType m_iLiveType;

		private static int m_iAreaIndex = 0;

		private static bool m_bMaskLiveOpen = false;

		private static unsafe void* m_hMapFile = (void*)IntPtr.Zero;

		/// <summary>
		/// Created on the first Copy Schedule click and then reused for every later click and every
		/// device. Its weekday check boxes keep their state between uses.
		/// </summary>
		private static SchduleCopyForm m_ScheduleCopyForm = null;

		private static DBLayoutPanel tableLayoutPanelMainForm;

		private static DBLayoutPanel tableLayoutPanelNetwork_Setup;

		private static DBLayoutPanel tableLayoutPanelDynamic_DNS_Settings;

		private static DBLayoutPanel tableLayoutPanelSNMP;

		private static DBLayoutPanel tableLayoutPanelIP_Filter;

		private static DBLayoutPanel tableLayoutPanelAudio_and_Video;

		private static DBLayoutPanel tableLayoutPanelRecording_Schedule;

		private static DBLayoutPanel tableLayoutPanelE_Mail_Settings;

		private static DBLayoutPanel tableLayoutPanelE_Map_Settings;

		private static DBLayoutPanel tableLayoutPanelEvent_Settings;

		private static DBLayoutPanel tableLayoutPanelLogs;

		private static DBLayoutPanel tableLayoutPanelDisplay_and_Language;

		private static DBLayoutPanel tableLayoutPanelUser_Account;

		private static DBLayoutPanel tableLayoutPanelSystem;

		private static DBLayoutPanel tableLayoutPanelTime_and_Date;

		private static DBLayoutPanel tableLayoutPanelFirmware_Upgrade;

		private static DBLayoutPanel tableLayoutPanelHard_Drive;

		private static DBLayoutPanel tableLayoutPanelNetwork_Setup_Network_Setup;

		private static DBLayoutPanel tableLayoutPanelNetwork_Setup_DHCP_Server;

		private static DBLayoutPanel tableLayoutPanelNetwork_Setup_Apple;

		private static DBLayoutPanel tableLayoutPanelNetwork_Setup_UPnP;

		private static DBLayoutPanel tableLayoutPanelNetwork_Setup_UPnP_Port_Forwarding;

		private static DBLayoutPanel tableLayoutPanelIP_Filter_Allowed_Blocked_List;

		private static DBLayoutPanel tableLayoutPanelSNMP_SNMP;

		private static DBLayoutPanel tableLayoutPanel_tabPageVideo;

		private static DBLayoutPanel tableLayoutPanel_tabPageAudio;

		private static DBLayoutPanel tableLayoutPanel_tabPageImage;

		private static DBLayoutPanel tableLayoutPanel_tabPageMotion;

		private static DBLayoutPanel tableLayoutPanel_tabPageMask;

		private static DBLayoutPanel tableLayoutPanelRecording_Schedule_Schedule_Enable_Settings;

		private static DBLayoutPanel tableLayoutPanelRecording_Schedule_Recording_Settings;

		private static DBLayoutPanel tableLayoutPanelRecording_Schedule_Schedule_Settings;

		private static DBLayoutPanel tableLayoutPanelE_Mail_Settings_SMTP_Settings;

		private static DBLayoutPanel tableLayoutPanelE_Mail_Settings_Contact;

		private static DBLayoutPanel tableLayoutPanelE_Map_Settings_E_Map_Settings;

		private static DBLayoutPanel tableLayoutPanelEvent_Settings_CH01;

		private static DBLayoutPanel tableLayoutPanelEvent_Settings_System_Event_Settings;

		private static DBLayoutPanel tableLayoutPanelLogs_System_Log;

		private static DBLayoutPanel tableLayoutPanelLogs_NVR_Log;

		private static DBLayoutPanel tableLayoutPanelLogs_Event_Log;

		private static DBLayoutPanel tableLayoutPanelDisplay_and_Language_Language;

		private static DBLayoutPanel tableLayoutPanelDisplay_and_Language_Display;

		private static DBLayoutPanel tableLayoutPanelDisplay_and_Language_OSD;

		private static DBLayoutPanel tableLayoutPanelUser_Account_User_Account;

		private static DBLayoutPanel tableLayoutPanelSystem_System;

		private static DBLayoutPanel tableLayoutPanelTime_and_Date_Time_and_Date;

		private static DBLayoutPanel tableLayoutPanelTime_and_Date_NTP_Server;

		private static DBLayoutPanel tableLayoutPanelTime_and_Date_Time_Zone;

		private static DBLayoutPanel tableLayoutPanelTime_and_Date_Daylight_Saving_Time;

		private static DBLayoutPanel tableLayoutPanelFirmware_Upgrade_Firmware_Information;

		private static DBLayoutPanel tableLayoutPanelHard_Drive_Hard_Drive_Information;

		private static DBLayoutPanel tableLayoutPanelDynamic_DNS_Settings_DDNS;

		private static DBLayoutPanel tableLayoutPanelDHCP_Static_IP;

		private static DBLayoutPanel tableLayoutPanelDDNS_Enable_Disable;

		private static DBLayoutPanel tableLayoutPaneltabPageVideoFormat_1;

		private static DBLayoutPanel tableLayoutPaneltabPageVideoFormat_2;

		private static DBLayoutPanel tableLayoutPaneltabPageAudioFormat;

		private static DBLayoutPanel tableLayoutPanelRecording_Schedule_Type;

		private static DBLayoutPanel tableLayoutPanelSystem_Buzzer;

		private static DBLayoutPanel tableLayoutPanelDaylight_Saving_Time;

		/// <summary>
		/// The single schedule editor shared by all devices. Its Schedules list holds uint[]
		/// entries: index 0 is the day (0 to 6) and indexes 1 to 3 are passed back to SetSchedule
		/// when copying.
		/// </summary>
		private static ScheduleSettingPanel m_ScheduleSettingPanel = null;

		protected static GroupBox groupBoxNetwork_Setup;

		protected static GroupBox groupBoxDHCP_Server;

		protected static GroupBox groupBoxApple;

		protected static GroupBox groupBoxUPnP;

		protected static GroupBox groupBoxUPnP_Port_Forwarding;

		protected static GroupBox groupBoxDDNS;

		private static GroupBox groupBoxAllowed_Blocked_List;

		private static GroupBox groupBoxSNMP;

		protected static GroupBox groupBoxAudio_and_Video_Parameters;

		protected static GroupBox groupBoxSchedule_Enable_Settings;

		private static GroupBox groupBoxRecording_Settings;

		private static GroupBox groupBoxSchedule_Settings;

		private static GroupBox groupBoxSMTP_Settings;

		private static GroupBox groupBoxContact;

		private static GroupBox groupBoxE_Map_Settings;

		private static GroupBox groupBoxEvent_Settings_Camera_Event_Settings;

		private static GroupBox groupBoxEvent_Settings_System_Event_Settings;

		private static GroupBox groupBoxLogs_System_Log;

		private static GroupBox groupBoxLogs_NVR_Log;

		private static GroupBox groupBoxLogs_Event_Log;

		protected static GroupBox groupBoxDisplay_and_Language_Language;

		protected static GroupBox groupBoxDisplay_and_Language_Display;

		protected static GroupBox groupBoxDisplay_and_Language_OSD;

		protected static GroupBox groupBoxUser_Account;

		private static GroupBox groupBoxSystem;

		protected static GroupBox groupBoxTime_and_Date;

		protected static GroupBox groupBoxNTP_Server;

		protected static GroupBox groupBoxTime_Zone;

		protected static GroupBox groupBoxDaylight_Saving_Time;

		protected static GroupBox groupBoxFirmware_Information;

		private static GroupBox groupBoxHard_Drive_Information;

		/// <summary>
		/// DHCP and Static IP are set as an exclusive pair by RefreshNetworkSetup, which derives
		/// Static IP as the negation of DHCP.
		/// </summary>
		protected static HuntRadioButton radioButtonDHCP;

		protected static HuntRadioButton radioButtonStatic_IP;

		private static HuntRadioButton radioButtonDDNS_Disable;

		private static HuntRadioButton radioButtonDDNS_Enable;

		private static HuntRadioButton radioButtontabPageVideo_Quality_2;

		private static HuntRadioButton radioButtontabPageVideo_Bitrate_2;

		private static HuntRadioButton radioButtontabPageVideo_H_265_1;

		private static HuntRadioButton radioButtontabPageVideo_H_265_2;

		private static HuntRadioButton radioButtontabPageVideo_MJPEG_2;

		private static HuntRadioButton radioButtontabPageVideo_H_264_2;

		private static HuntRadioButton radioButtontabPageVideo_MPEG4_2;

		private static HuntRadioButton radioButtontabPageVideo_Quality;

		private static HuntRadioButton radioButtontabPageVideo_Bitrate;

		private static HuntRadioButton radioButtontabPageVideo_H_264;

		private static HuntRadioButton radioButtontabPageVideo_MPEG4;

		private static HuntRadioButton radioButtontabPageVideo_MJPEG;

		private static HuntRadioButton radioButtontabPageAudio_Audio_format_PCM;

		private static HuntRadioButton radioButtontabPageAudio_Audio_format_AAC;

		private static HuntRadioButton radioButtontabPageAudio_Audio_format_G726;

		private static HuntRadioButton radioButtontabPageAudio_Audio_format_G711;

		private static HuntRadioButton radioButtonSchedule_Settings_Record_on_digital_in;

		private static HuntRadioButton radioButtonSchedule_Settings_Record_on_motion;

		private static HuntRadioButton radioButtonSchedule_Settings_Record_on_event;

		private static HuntRadioButton radioButtonSchedule_Settings_Continuous_recording;

		private static HuntRadioButton radioButtonSystem_Buzzer_Off;

		private static HuntRadioButton radioButtonSystem_Buzzer_On;

		protected static HuntRadioButton radioButtonDaylight_Saving_Time_Daylight_Saving_Time_has_been_manually_set;

		private static HuntRadioButton radioButtonDaylight_Saving_Time_Auto_Daylight_Saving;

		protected static Label labelNetwork_Setup_Status;

		protected static Label labelNetwork_Setup_Confirm_Password;

		protected static Label labelNetwork_Setup_Password;

		protected static Label labelNetwork_Setup_User_Name;

		private static Label labelNetwork_Setup_Http_Port;

		private static Label labelDNS2;

		private static Label labelDNS1;

		private static Label labelGateway;

		private static Label labelSubnet_Mask;

		private static Label labelIP_Address;

		protected static Label labelNetwork_Setup_Status_Value;

		private static Label labelDHCP_IP_address_range_end;

		private static Label labelDHCP_Server_to;

		private static Label labelHour;

		private static Label labelDHCP_IP_address_range_begin;

		private static Label labelDHCP_lease_time;

		private static Label labelDHCP_IP_address_range;

		private static Label labelBonjour_Name;

		private static Label labelUPnP;

		private static Label labelUPnP_Port_Forwarding_HTTP_port;

		private static Label labelDDNS_Server_address_Symbol;

		private static Label labelDDNS_Port_Value;

		private static Label labelDDNS_Status_Value;

		private static Label labelMinute;

		private static Label labelDDNS_Port;

		private static Label labelDDNS_Status;

		private static Label labelTimeout;

		private static Label labelDDNS_Confirm_Password;

		private static Label labelDDNS_Password;

		private static Label labelDDNS_User_Name;

		private static Label labelHost_Name;

		private static Label labelServer_address;

		private static Label labelDynamic_DNS;

		private static Label labelHost_Name_Example;

		private static Label labelDDNS_Note;

		private static Label labelAllowed_Blocked_List_to;

		private static Label labelTrap_event;

		private static Label labelTrap_community;

		private static Label labelTrap_address;

		private static Label labelEncryption_password_2;

		private static Label labelsnmpv3_enc_type_2;

		private static Label labelAuthentication_password_2;

		private static Label labelAuthentication_type_2;

		private static Label labelRead_only_security_name;

		private static Label labelEncryption_password;

		private static Label labelsnmpv3_enc_type;

		private static Label labelAuthentication_password;

		private static Label labelAuthentication_type;

		private static Label labelRead_Write_Security_name;

		private static Label labelRead_only_community;

		private static Label labelRead_Write_community;

		private static Label labeltabPageVideo_Resolution_2;

		private static Label labeltabPageVideo_Frame_Rate_2;

		private static Label labeltabPageVideo_Video_Format_2;

		private static Label labeltabPageVideo_Sub_Profile;

		private static Label labeltabPageVideo_Resolution;

		private static Label labeltabPageVideo_Frame_Rate;

		private static Label labeltabPageVideo_Video_Format;

		private static Label labeltabPageVideo_Main_Profile;

		private static Label labeltabPageVideo_Camera_Name;

		private static Label labeltabPageAudio_Audio_out_volume_level;

		private static Label labeltabPageAudio_Audio_in_gain_level;

		private static Label labeltabPageAudio_Audio_format;

		private static Label labeltabPageAudio_Camera_Name;

		private static Label labeltabPageImage_Camera_Preview;

		private static Label labeltabPageImage_Sharpness;

		private static Label labeltabPageImage_Saturation;

		private static Label labeltabPageImage_Hue;

		private static Label labeltabPageImage_Contrast;

		private static Label labeltabPageImage_Brightness;

		private static Label labeltabPageImage_Camera_Name;

		private static Label labeltabPageMotion_Camera_Preview;

		private static Label labeltabPageMask_Camera_Preview;

		private static Label labelRecording_Settings_Post_record_Second;

		private static Label labelRecording_Settings_Pre_record_Second;

		private static Label labelRecording_Settings_Post_record;

		private static Label labelRecording_Settings_Pre_record;

		private static Label labelSchedule_Settings_Camera_List;

		private static Label labelSMTP_Settings_Port;

		private static Label labelSMTP_Settings_Password;

		private static Label labelSMTP_Settings_User_name;

		private static Label labelSMTP_Settings_Server_address;

		private static Label labelSMTP_Settings_Sender_email_address;

		private static Label labelContact_Email_Address;

		private static Label labelContact_User_name;

		private static Label labelCamera_Event_Settings_CH01_Event_Action;

		private static Label labelCamera_Event_Settings_CH01_Event;

		private static Label labelSystem_Event_Settings_Event_Action;

		private static Label labelSystem_Event_Settings_Event;

		private static Label labelLogs_System_Log;

		private static Label labelLogs_NVR_Log;

		private static Label labelLogs_Event_Log;

		private static Label labelDisplay_and_Language_Language;

		protected static Label labelDisplay_and_Language_Display_Auto_scan_interval_sec;

		protected static Label labelDisplay_and_Language_Display_Auto_scan_interval;

		protected static Label labelDisplay_and_Language_Display_Resolution;

		private static Label labelDisplay_and_Language_Display_Device_Name;

		private static Label labelDisplay_and_Language_OSD_Color;

		private static Label labelDisplay_and_Language_OSD_Size;

		private static Label labelUser_Account_Miscellaneous;

		private static Label labelUser_Account_Playback_privileges;

		private static Label labelUser_Account_Live_privileges;

		private static Label labelUser_Account_User_Name;

		private static Label labelSystem_Idle_time_Off;

		private static Label labelSystem_Buzzer;

		private static Label labelSystem_Idle_time_Minutes;

		private static Label labelSystem_Load_Configuration_Settings;

		private static Label labelSystem_Save_Configuration_Settings;

		private static Label labelSystem_Restore_To_Factory_Default_Settings;

		private static Label labelSystem_System_Shutdown;

		private static Label labelSystem_System_Restart;

		private static Label labelTime_and_Date_Symbol_2;

		private static Label labelTime_and_Date_Symbol;

		private static Label labelTime_and_Date_Date_format;

		private static Label labelTime_and_Date_Time;

		private static Label labelTime_and_Date_Date;

		private static Label labelTime_and_Date_Set_date_and_time_manually;

		private static Label labelNTP_Server_Symbol;

		private static Label labelNTP_Server_NTP_Server;

		private static Label labelTime_Zone_Time_Zone;

		protected static Label labelDaylight_Saving_Time_Minutes;

		protected static Label labelDaylight_Saving_Time_Hour;

		protected static Label labelDaylight_Saving_Time_Day_of_week;

		protected static Label labelDaylight_Saving_Time_Week;

		protected static Label labelDaylight_Saving_Time_Month;

		protected static Label labelDaylight_Saving_Time_Offset;

		protected static Label labelDaylight_Saving_Time_End_time;

		protected static Label labelDaylight_Saving_Time_Start_time;

		private static Label labelFirmware_Information_Device_Pack_Date_Value;

		private static Label labelFirmware_Information_Current_NVR_Device_Pack_Value;

		private static Label labelFirmware_Information_Firmware_Date_Value;

		private static Label labelFirmware_Information_Current_NVR_Firmware_Version_Value;

		private static Label labelFirmware_Information_Plug_in_Version_Value;

		private static Label labelFirmware_Information_Firmware_Device_Pack_Path;

		private static Label labelFirmware_Information_Device_Pack_Date;

		private static Label labelFirmware_Information_Current_NVR_Device_Pack;

		private static Label labelFirmware_Information_Firmware_Date;

		private static Label labelFirmware_Information_Current_NVR_Firmware_Version;

		private static Label labelFirmware_Information_Plug_in_Version;

		private static Label labelHard_Drive_Storage_Device;

		protected static HuntCheckBox checkBoxEnable_PPPOE;

		private static HuntCheckBox checkBoxEnable_DHCP_server;

		private static HuntCheckBox checkBoxEnable_Bonjour;

		private static HuntCheckBox checkBoxUPnP_Enable;

		private static HuntCheckBox checkBoxUPnP_Port_Forwarding_Enable;

		private static HuntCheckBox checkBoxEnable_allowed_list;

		private static HuntCheckBox checkBoxEnable_blocked_list;

		private static HuntCheckBox checkBoxNetwork_Disconnected;

		private static HuntCheckBox checkBoxHard_Disk_Error;

		private static HuntCheckBox checkBoxSNMP_v1_v2c_trap;

		private static HuntCheckBox checkBoxEnable_SNMPv3;

		private static HuntCheckBox checkBoxEnable_SNMPv1_SNMPv2c;

		private static HuntCheckBox checkBoxtabPageAudio_Enable_Speaker;

		private static HuntCheckBox checkBoxtabPageAudio_Enable_Microphone;

		private static HuntCheckBox checkBoxtabPageMotion_Area3;

		private static HuntCheckBox checkBoxtabPageMotion_Area2;

		private static HuntCheckBox checkBoxtabPageMotion_Area1;

		private static HuntCheckBox checkBoxtabPageMask_Area3;

		private static HuntCheckBox checkBoxtabPageMask_Area2;

		private static HuntCheckBox checkBoxtabPageMask_Area1;

		private static HuntCheckBox checkBoxSchedule_Enable_Settings_Enable_audio_recording;

		protected static HuntCheckBox checkBoxSchedule_Enable_Settings_Enable_Automatic_Overwrite;

		protected static HuntCheckBox checkBoxSchedule_Enable_Settings_Enable_scheduled_recording;

		private static HuntCheckBox checkBoxSMTP_Settings_Port_StartTLS;

		private static HuntCheckBox checkBoxCamera_Event_Settings_CH01_E_Mail;

		private static HuntCheckBox checkBoxCamera_Event_Settings_CH01_E_Map;

		private static HuntCheckBox checkBoxCamera_Event_Settings_CH01_Buzzer;

		private static HuntCheckBox checkBoxCamera_Event_Settings_CH01_Digital_Input;

		private static HuntCheckBox checkBoxCamera_Event_Settings_CH01_Motion_Detected;

		private static HuntCheckBox checkBoxCamera_Event_Settings_CH01_Connection_Lost;

		private static HuntCheckBox checkBoxSystem_Event_Settings_Buzzer;

		private static HuntCheckBox checkBoxSystem_Event_Settings_E_Mail;

		private static HuntCheckBox checkBoxSystem_Event_Settings_Network_Disconnected;

		private static HuntCheckBox checkBoxSystem_Event_Settings_Hard_Disk_Error;

		private static HuntCheckBox checkBoxSystem_Event_Settings_Hard_Disk_Space_Full;

		private static HuntCheckBox checkBoxDisplay_and_Language_OSD_Frame_Rate;

		private static HuntCheckBox checkBoxDisplay_and_Language_OSD_Bit_Rate;

		private static HuntCheckBox checkBoxDisplay_and_Language_OSD_Camera_Number;

		private static HuntCheckBox checkBoxDisplay_and_Language_OSD_Camera_Name;

		private static HuntCheckBox checkBoxNTP_Server_Synchronize_with_NTP_Server;

		private static HuntCheckBox checkBoxDaylight_Saving_Time_Enable_Daylight_Saving;

		protected static TextBox textBoxSubnet_Mask;

		protected static TextBox textBoxGateway;

		protected static TextBox textBoxDNS1;

		protected static TextBox textBoxDNS2;

		private static TextBox textBoxNetwork_Setup_Http_Port;

		protected static TextBox textBoxUser_Name;

		protected static TextBox textBoxPassword;

		protected static TextBox textBoxConfirm_Password;

		protected static TextBox textBoxIP_Address;

		private static TextBox textBoxHour;

		private static TextBox textBoxDHCP_IP_address_range_end;

		private static TextBox textBoxDHCP_IP_address_range_begin;

		private static TextBox textBoxBonjour_Name;

		private static TextBox textBoxUPnP;

		private static TextBox textBoxUPnP_Port_Forwarding_HTTP_port;

		private static TextBox textBoxTimeout;

		private static TextBox textBoxDDNS_Confirm_Password;

		private static TextBox textBoxDDNS_Password;

		private static TextBox textBoxDDNS_User_Name;

		private static TextBox textBoxHost_Name;

		private static TextBox textBoxServer_address;

		private static TextBox textBoxEnable_allowed_list;

		private static TextBox textBoxEnable_blocked_list;

		private static TextBox textBoxTrap_community;

		private static TextBox textBoxTrap_address;

		private static TextBox textBoxEncryption_password_2;

		private static TextBox textBoxAuthentication_password_2;

		private static TextBox textBoxRead_only_security_name;

		private static TextBox textBoxEncryption_password;

		private static TextBox textBoxAuthentication_password;

		private static TextBox textBoxRead_Write_Security_name;

		private static TextBox textBoxRead_only_community;

		private static TextBox textBoxRead_Write_community;

		private static TextBox textBoxLogs_System_Log;

		private static TextBox textBoxLogs_NVR_Log;

		private static TextBox textBoxLogs_Event_Log;

		protected static TextBox textBoxDisplay_and_Language_Display_Auto_scan_interval;

		private static TextBox textBoxDisplay_and_Language_Display_Device_Name;

		private static TextBox textBoxSystem_Idle_time_Minutes;

		private static TextBox textBoxSystem_Browse_Directory;

		private static TextBox textBoxTime_and_Date_Date;

		private static TextBox textBoxFirmware_Information_Path;

		private static TextBox textBoxSMTP_Settings_Sender_email_address;

		private static TextBox textBoxSMTP_Settings_Server_address;

		private static TextBox textBoxSMTP_Settings_User_name;

		private static TextBox textBoxSMTP_Settings_Password;

		private static TextBox textBoxSMTP_Settings_Port;

		private static TextBox textBoxContact_User_name;

		private static TextBox textBoxContact_Email_Address;

		private static HuntComboBox comboBoxServer_address;

		private static HuntComboBox comboBoxsnmpv3_enc_type_2;

		private static HuntComboBox comboBoxAuthentication_type_2;

		private static HuntComboBox comboBoxsnmpv3_enc_type;

		private static HuntComboBox comboBoxAuthentication_type;

		private static HuntComboBox comboBoxtabPageVideo_Quality_2;

		private static HuntComboBox comboBoxtabPageVideo_Bitrate_2;

		private static HuntComboBox comboBoxtabPageVideo_Resolution_2;

		private static HuntComboBox comboBoxtabPageVideo_Frame_Rate_2;

		private static HuntComboBox comboBoxtabPageVideo_Sub_Profile;

		private static HuntComboBox comboBoxtabPageVideo_Quality;

		private static HuntComboBox comboBoxtabPageVideo_Bitrate;

		private static HuntComboBox comboBoxtabPageVideo_Resolution;

		private static HuntComboBox comboBoxtabPageVideo_Frame_Rate;

		private static HuntComboBox comboBoxtabPageVideo_Main_Profile;

		private static HuntComboBox comboBoxtabPageAudio_Audio_out_volume_level;

		private static HuntComboBox comboBoxtabPageAudio_Audio_in_gain_level;

		private static HuntComboBox comboBoxtabPageImage_Sharpness;

		private static HuntComboBox comboBoxtabPageImage_Saturation;

		private static HuntComboBox comboBoxtabPageImage_Hue;

		private static HuntComboBox comboBoxtabPageImage_Contrast;

		private static HuntComboBox comboBoxtabPageImage_Brightness;

		private static HuntComboBox comboBoxtabPageMotion_Area3;

		private static HuntComboBox comboBoxtabPageMotion_Area2;

		private static HuntComboBox comboBoxtabPageMotion_Area1;

		private static HuntComboBox comboBoxRecording_Settings_Post_record;

		private static HuntComboBox comboBoxRecording_Settings_Pre_record;

		private static HuntComboBox comboBoxDisplay_and_Language_Language;

		protected static HuntComboBox comboBoxDisplay_and_Language_Display_Resolution;

		private static HuntComboBox comboBoxDisplay_and_Language_OSD_Color;

		private static HuntComboBox comboBoxDisplay_and_Language_OSD_Size;

		private static HuntComboBox comboBoxTime_and_Date_Date_format;

		/// <summary>
		/// These three combos are filled so that item i has the text of i with two digits.
		/// RefreshTimeAndDate relies on this when it selects by index.
		/// </summary>
		private static HuntComboBox comboBoxTime_and_Date_Time_Sec;

		private static HuntComboBox comboBoxTime_and_Date_Time_Min;

		private static HuntComboBox comboBoxTime_and_Date_Time_Hour;

		private static HuntComboBox comboBoxNTP_Server_NTP_Server;

		private static HuntComboBox comboBoxNTP_Server_Address;

		private static HuntComboBox comboBoxTime_Zone_Time_Zone;

		protected static HuntComboBox comboBoxDaylight_Saving_Time_End_time_Minutes;

		protected static HuntComboBox comboBoxDaylight_Saving_Time_Start_time_Minutes;

		protected static HuntComboBox comboBoxDaylight_Saving_Time_End_time_Hour;

		protected static HuntComboBox comboBoxDaylight_Saving_Time_Start_time_Hour;

		protected static HuntComboBox comboBoxDaylight_Saving_Time_End_time_Day_of_week;

		protected static HuntComboBox comboBoxDaylight_Saving_Time_Start_time_Day_of_week;

		protected static HuntComboBox comboBoxDaylight_Saving_Time_End_time_Week;

		protected static HuntComboBox comboBoxDaylight_Saving_Time_Start_time_Week;

		protected static HuntComboBox comboBoxDaylight_Saving_Time_Offset;

		protected static HuntComboBox comboBoxDaylight_Saving_Time_End_time_Month;

		protected static HuntComboBox comboBoxDaylight_Saving_Time_Start_time_Month;

		private static Button buttonAdd_to_Allowed_List;

		private static Button buttonAdd_to_Blocked_List;

		private static Button buttontabPageMotion_Area3_Select_Max_Area;

		private static Button buttontabPageMotion_Area3_Motion_Area_Setup;

		private static Button buttontabPageMotion_Area2_Select_Max_Area;

		private static Button buttontabPageMotion_Area2_Motion_Area_Setup;

		private static Button buttontabPageMotion_Area1_Select_Max_Area;

		private static Button buttontabPageMotion_Area1_Motion_Area_Setup;

		private static Button buttontabPageMask_Area3_Mask_Area_Setup;

		private static Button buttontabPageMask_Area2_Mask_Area_Setup;

		private static Button buttontabPageMask_Area1_Mask_Area_Setup;

		private static Button buttonSchedule_Settings_Copy_Schedule;

		private static Button buttonSchedule_Settings_Delete_Schedule;

		private static Button buttonSchedule_Settings_Add_Edit_Schedule;

		private static Button buttonSchedule_Settings_Always_Record;

		private static Button buttonMTP_Settings_Test;

		private static Button buttonContact_Add;

		private static Button buttonE_Map_Settings_Delete;

		private static Button buttonE_Map_Settings_Add;

		private static Button buttonCamera_Event_Settings_CH01_Copy;

		private static Button buttonLogs_System_Log_Clear;

		private static Button buttonLogs_System_Log_Download;

		private static Button buttonLogs_System_Log_Final_Page;

		private static Button buttonLogs_System_Log_Next_Page;

		private static Button buttonLogs_System_Log_Last_Page;

		private static Button buttonLogs_System_Log_First_Page;

		private static Button buttonLogs_NVR_Log_Clear;

		private static Button buttonLogs_NVR_Log_Download;

		private static Button buttonLogs_NVR_Log_Final_Page;

		private static Button buttonLogs_NVR_Log_Next_Page;

		private static Button buttonLogs_NVR_Log_Last_Page;

		private static Button buttonLogs_NVR_Log_First_Page;

		private static Button buttonLogs_Event_Log_Clear;

		private static Button buttonLogs_Event_Log_Download;

		private static Button buttonLogs_Event_Log_Final_Page;

		private static Button buttonLogs_Event_Log_Next_Page;

		private static Button buttonLogs_Event_Log_Last_Page;

		private static Button buttonLogs_Event_Log_First_Page;

		private static Button buttonUser_Account_Delete;

		private static Button buttonUser_Account_Add;

		private static Button buttonSystem_Browse;

		private static Button buttonSystem_Save;

		private static Button buttonSystem_Restore;

		private static Button buttonSystem_System_Shutdown;

		private static Button buttonSystem_Restart;

		private static Button buttonSystem_Load;

		protected static Button buttonTime_and_Date_Set_Time_From_My_Computer;

		private static Button buttonFirmware_Information_Load;

		private static Button buttonFirmware_Information_Browse;

		private static Button buttonHard_Drive_Format;

		private static ListView listViewAllowed_Blocked_List;

		private static ListView listViewCamera;

		private static ListView listViewSchedule_Settings;

		private static ListView listViewContact;

		private static ListView listViewCamera_Event_Settings_CH01;

		private static ListView listViewSystem_Event_Settings;

		private static ListView listViewLogs_System_Log;

		private static ListView listViewLogs_NVR_Log;

		private static ListView listViewLogs_Event_Log;

		private static ListView listViewHard_Drive_Storage_Device;

		private static ColumnHeader columnHeaderDelete;

		private static ColumnHeader columnHeaderAccess;

		private static ColumnHeader columnHeaderIP_Range;

		private static ColumnHeader columnHeaderChannel;

		private static ColumnHeader columnHeaderCamera_Name;

		private static ColumnHeader columnHeaderAddress;

		private static ColumnHeader columnHeaderVendor;

		private static ColumnHeader columnHeaderModel;

		private static ColumnHeader columnHeaderSchedule_Settings_Start_time;

		private static ColumnHeader columnHeaderSchedule_Settings_End_time;

		private static ColumnHeader columnHeaderSchedule_Settings_Record;

		private static ColumnHeader columnHeaderSchedule_Settings_Pre;

		private static ColumnHeader columnHeaderSchedule_Settings_Post;

		private static ColumnHeader columnHeaderSchedule_Settings_Audio;

		private static ColumnHeader columnHeaderContact_Delete;

		private static ColumnHeader columnHeaderContact_User_name;

		private static ColumnHeader columnHeaderContact_Email_Address;

		private static ColumnHeader columnHeaderCamera_Event_Settings_CH01_User_name;

		private static ColumnHeader columnHeaderCamera_Event_Settings_CH01_Email_Address;

		private static ColumnHeader columnHeaderSystem_Event_Settings_User_name;

		private static ColumnHeader columnHeaderSystem_Event_Settings_Email_Address;

		private static ColumnHeader columnHeaderLogs_System_Log_Date;

		private static ColumnHeader columnHeaderLogs_System_Log_Time;

		private static ColumnHeader columnHeaderLogs_System_Log_Info;

		private static ColumnHeader columnHeaderLogs_NVR_Log_Date;

		private static ColumnHeader columnHeaderLogs_NVR_Log_Time;

		private static ColumnHeader columnHeaderLogs_NVR_Log_Info;

		private static ColumnHeader columnHeaderLogs_Event_Log_Date;

		private static ColumnHeader columnHeaderLogs_Event_Log_Time;

		private static ColumnHeader columnHeaderLogs_Event_Log_Info;

		private static ColumnHeader columnHeaderHard_Drive_Storage_Device_Vendor;

		private static ColumnHeader columnHeaderHard_Drive_Storage_Device_Model;

		private static ColumnHeader columnHeaderHard_Drive_Storage_Device_Size;

		private static ColumnHeader columnHeaderHard_Drive_Storage_Device_SMART;

		private static ColumnHeader columnHeaderHard_Drive_Storage_Device_Type;

		private static ColumnHeader columnHeaderHard_Drive_Storage_Device;

		private static TabControl tabControlAudio_and_Video_Parameters;

		private static TabControl tabControlSystem_Event_Settings;

		private static TabControl tabControlCamera_Event_Settings_CH;

		private static TabPage tabPageVideo;

		private static TabPage tabPageAudio;

		private static TabPage tabPageImage;

		private static TabPage tabPageMotion;

		private static TabPage tabPageMask;

		private static TabPage tabPageSystem_Event_Settings;

		private static TabPage tabPageCamera_Event_Settings_CH01;

		private static ListBox listBoxSchedule_Settings_Camera_List;

		private static ListBox listBoxUser_Account_User_Name;

		private static PictureBox pictureBoxpictureBoxE_Map_Settings;

		private static CheckedListBox checkedListBoxUser_Account_Miscellaneous;

		private static CheckedListBox checkedListBoxUser_Account_Playback_privileges;

		private static CheckedListBox checkedListBoxUser_Account_Live_privileges;

		/// <summary>
		/// These two nodes are created once in the static constructor. Each instance constructor
		/// re-points their DeviceGUID at its own device, so they carry the most recently built
		/// device's GUID.
		/// </summary>
		private static DeviceTreeNode treeNodeE_map_Settings_E_map;

		private static DeviceTreeNode treeNodeE_map_Settings_Camera;

		private static TreeView treeView_QTSetup;

		private static TreeView treeViewE_Map_Settings;

		protected static DBLayoutPanel tlbIPCamQuickSetup;

		protected static DataGridView dgvListCamera;

		protected static Label lbCameraList;

		protected static unsafe std.aod* setTempAddedPassiveMAC = null;

		private static ListView ListSearchDevice;

		private static Label lbSearchList;

		private static ImageButton BtnQuickSearchCamera;

		private static Control[] Editors;

		private static ComboBox ComboConnectMode;

		private static TextBox CamName;

		private static TextBox CamIP;

		private static TextBox CamPort;

		private static TextBox CamUser;

		private static TextBox CamPass;

		/// <summary>
		/// Day used as the source when copying a schedule. It is reset to 0 by every instance
		/// constructor and changes only when a schedule is selected at the moment Copy Schedule is
		/// clicked.
		/// </summary>
		private static uint m_iSelectedScheduleDay = 0;

		/// <summary>
		/// Runs once, before the first DeviceQTNode is used. It builds eight pages and registers
		/// six of them with loaders through AddPage; "Recording Schedule" and "Event Settings" are
		/// added to m_DicFuncToTLB directly, with no loader or refresher. A duplicate key in any
		/// Add throws, and a throw here becomes a TypeInitializationException that makes the class
		/// unusable.
		/// </summary>
		static DeviceQTNode()
		{
			// The three dictionaries must exist before any AddPage call below, which writes into
			// all of them.
			m_DicFuncToTLB = new Dictionary<string, DBLayoutPanel>();
			m_DicFuncToDelegateGetSetting = new Dictionary<string, DoWorkEventHandler>();
			m_DicFuncToDelegateRefresh = new Dictionary<string, RunWorkerCompletedEventHandler>();
			// These group boxes are created here only so each instance constructor can set their
			// Visible flag; no page below contains them.
			groupBoxDisplay_and_Language_Language = new GroupBox();
			groupBoxDisplay_and_Language_OSD = new GroupBox();
			treeNodeE_map_Settings_E_map = new DeviceTreeNode("E-map");
			treeNodeE_map_Settings_Camera = new DeviceTreeNode("Camera");

			radioButtonDHCP = new HuntRadioButton() { Text = "DHCP" };
			radioButtonStatic_IP = new HuntRadioButton() { Text = "Static IP" };
			labelIP_Address = new Label() { Text = "IP Address" };
			textBoxIP_Address = new TextBox();
			labelSubnet_Mask = new Label() { Text = "Subnet Mask" };
			textBoxSubnet_Mask = new TextBox();
			labelGateway = new Label() { Text = "Gateway" };
			textBoxGateway = new TextBox();
			labelDNS1 = new Label() { Text = "DNS1" };
			textBoxDNS1 = new TextBox();
			labelDNS2 = new Label() { Text = "DNS2" };
			textBoxDNS2 = new TextBox();
			labelNetwork_Setup_Http_Port = new Label() { Text = "HTTP Port" };
			textBoxNetwork_Setup_Http_Port = new TextBox();
			// NewPage receives the page name followed by its controls in the order listed. The
			// layout and the refresher both work with the same fields, so a control replaced here
			// must also be the one RefreshNetworkSetup writes.
			tableLayoutPanelNetwork_Setup = NewPage("tableLayoutPanelNetwork_Setup", radioButtonDHCP, radioButtonStatic_IP, labelIP_Address, textBoxIP_Address, labelSubnet_Mask, textBoxSubnet_Mask, labelGateway, textBoxGateway, labelDNS1, textBoxDNS1, labelDNS2, textBoxDNS2, labelNetwork_Setup_Http_Port, textBoxNetwork_Setup_Http_Port);
			// Loader and refresher for this key trade seven strings in a fixed order: IP, mask,
			// gateway, DNS1, DNS2, port, DHCP flag.
			AddPage("Network Setup", tableLayoutPanelNetwork_Setup, GetNetworkSetupSetting, RefreshNetworkSetup);

			labeltabPageVideo_Camera_Name = new Label() { Text = "Camera" };
			labeltabPageVideo_Resolution = new Label() { Text = "Resolution" };
			comboBoxtabPageVideo_Resolution = new HuntComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
			// RefreshCameraVideoAndAudioTab selects by matching the device's value against these
			// exact texts. A value not in this list, such as "800x600", falls back to index 0,
			// "1920x1080".
			comboBoxtabPageVideo_Resolution.Items.AddRange(new object[] { "1920x1080", "1280x720", "640x480" });
			labeltabPageVideo_Frame_Rate = new Label() { Text = "Frame Rate" };
			comboBoxtabPageVideo_Frame_Rate = new HuntComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
			// Frame rate is matched the same way. A device value outside "30", "15" and "5" shows
			// as "30".
			comboBoxtabPageVideo_Frame_Rate.Items.AddRange(new object[] { "30", "15", "5" });
			// The unnamed Label fills the cell beside the camera name so the following label/combo
			// pairs keep their layout.
			tableLayoutPanelAudio_and_Video = NewPage("tableLayoutPanelAudio_and_Video", labeltabPageVideo_Camera_Name, new Label(), labeltabPageVideo_Resolution, comboBoxtabPageVideo_Resolution, labeltabPageVideo_Frame_Rate, comboBoxtabPageVideo_Frame_Rate);
			AddPage("Audio and Video", tableLayoutPanelAudio_and_Video, GetCamAudioVideoSetupSetting, RefreshCameraVideoAndAudioTab);

			// Created before the page so it can be placed into the page after NewPage returns.
			m_ScheduleSettingPanel = new ScheduleSettingPanel();
			buttonSchedule_Settings_Add_Edit_Schedule = new Button() { Text = "Add/Edit" };
			buttonSchedule_Settings_Add_Edit_Schedule.Click += BtnAddSchedule_Clicked;
			buttonSchedule_Settings_Delete_Schedule = new Button() { Text = "Delete" };
			buttonSchedule_Settings_Delete_Schedule.Click += BtnDeleteSchedule_Clicked;
			buttonSchedule_Settings_Always_Record = new Button() { Text = "Always Record" };
			buttonSchedule_Settings_Always_Record.Click += BtnScheduleAlwaysRecording_Clicked;
			buttonSchedule_Settings_Copy_Schedule = new Button() { Text = "Copy Schedule" };
			buttonSchedule_Settings_Copy_Schedule.Click += BtnCopySchedule_Clicked;
			tableLayoutPanelRecording_Schedule = NewPage("tableLayoutPanelRecording_Schedule", buttonSchedule_Settings_Add_Edit_Schedule, buttonSchedule_Settings_Delete_Schedule, buttonSchedule_Settings_Always_Record, buttonSchedule_Settings_Copy_Schedule);
			m_ScheduleSettingPanel.Dock = DockStyle.Fill;
			// Added after NewPage so it occupies cell (0, 2) and spans 5 columns by 8 rows, below
			// the button row(s) that NewPage laid out.
			tableLayoutPanelRecording_Schedule.Controls.Add(m_ScheduleSettingPanel, 0, 2);
			tableLayoutPanelRecording_Schedule.SetColumnSpan(m_ScheduleSettingPanel, 5);
			tableLayoutPanelRecording_Schedule.SetRowSpan(m_ScheduleSettingPanel, 8);
			// Registered without a loader. GetCurrentNodePage returns this page as it stands, so
			// the schedule panel keeps whatever was last edited, whichever device is selected.
			m_DicFuncToTLB.Add("Recording Schedule", tableLayoutPanelRecording_Schedule);

			labelCamera_Event_Settings_CH01_Event = new Label() { Text = "Event" };
			labelCamera_Event_Settings_CH01_Event_Action = new Label() { Text = "Event Action" };
			checkBoxCamera_Event_Settings_CH01_Connection_Lost = new HuntCheckBox() { Text = "Connection Lost" };
			checkBoxCamera_Event_Settings_CH01_Buzzer = new HuntCheckBox() { Text = "Buzzer" };
			checkBoxCamera_Event_Settings_CH01_Motion_Detected = new HuntCheckBox() { Text = "Motion Detected" };
			checkBoxCamera_Event_Settings_CH01_E_Map = new HuntCheckBox() { Text = "E-Map" };
			checkBoxCamera_Event_Settings_CH01_Digital_Input = new HuntCheckBox() { Text = "Digital Input" };
			checkBoxCamera_Event_Settings_CH01_E_Mail = new HuntCheckBox() { Text = "E-Mail" };
			tableLayoutPanelEvent_Settings = NewPage("tableLayoutPanelEvent_Settings", labelCamera_Event_Settings_CH01_Event, labelCamera_Event_Settings_CH01_Event_Action, checkBoxCamera_Event_Settings_CH01_Connection_Lost, checkBoxCamera_Event_Settings_CH01_Buzzer, checkBoxCamera_Event_Settings_CH01_Motion_Detected, checkBoxCamera_Event_Settings_CH01_E_Map, checkBoxCamera_Event_Settings_CH01_Digital_Input, checkBoxCamera_Event_Settings_CH01_E_Mail);
			// Also registered without a loader, so the check boxes keep their last state across
			// devices.
			m_DicFuncToTLB.Add("Event Settings", tableLayoutPanelEvent_Settings);

			labelUser_Account_User_Name = new Label() { Text = "User Name" };
			listBoxUser_Account_User_Name = new ListBox();
			tableLayoutPanelUser_Account = NewPage("tableLayoutPanelUser_Account", labelUser_Account_User_Name, listBoxUser_Account_User_Name);
			AddPage("User Account", tableLayoutPanelUser_Account, GetUserAccountSetting, RefreshUserAccount);

			labelTime_and_Date_Date = new Label() { Text = "Date" };
			textBoxTime_and_Date_Date = new TextBox();
			labelTime_and_Date_Time = new Label() { Text = "Time" };
			comboBoxTime_and_Date_Time_Hour = new HuntComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
			comboBoxTime_and_Date_Time_Min = new HuntComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
			comboBoxTime_and_Date_Time_Sec = new HuntComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
			// A single pass fills all three combos: i from 0 to 59 gives Min and Sec items "00" to
			// "59", and Hour stops at "23" through the i < 24 test.
			for (int i = 0; i < 60; i++)
			{
				if (i < 24)
				{
					comboBoxTime_and_Date_Time_Hour.Items.Add(i.ToString("00"));
				}
				comboBoxTime_and_Date_Time_Min.Items.Add(i.ToString("00"));
				comboBoxTime_and_Date_Time_Sec.Items.Add(i.ToString("00"));
			}
			// Only the hour combo goes through NewPage. Minutes and seconds are added by hand so
			// they sit in columns 2 and 3 of row 1, beside the hour.
			tableLayoutPanelTime_and_Date = NewPage("tableLayoutPanelTime_and_Date", labelTime_and_Date_Date, textBoxTime_and_Date_Date, labelTime_and_Date_Time, comboBoxTime_and_Date_Time_Hour);
			tableLayoutPanelTime_and_Date.Controls.Add(comboBoxTime_and_Date_Time_Min, 2, 1);
			tableLayoutPanelTime_and_Date.Controls.Add(comboBoxTime_and_Date_Time_Sec, 3, 1);
			AddPage("Time and Date", tableLayoutPanelTime_and_Date, GetTimeAndDateSetting, RefreshTimeAndDate);

			labelFirmware_Information_Plug_in_Version = new Label() { Text = "Plug-in Version" };
			labelFirmware_Information_Plug_in_Version_Value = new Label();
			labelFirmware_Information_Current_NVR_Firmware_Version = new Label() { Text = "Firmware Version" };
			labelFirmware_Information_Current_NVR_Firmware_Version_Value = new Label();
			labelFirmware_Information_Firmware_Date = new Label() { Text = "Firmware Date" };
			labelFirmware_Information_Firmware_Date_Value = new Label();
			labelFirmware_Information_Current_NVR_Device_Pack = new Label() { Text = "Device Pack" };
			labelFirmware_Information_Current_NVR_Device_Pack_Value = new Label();
			labelFirmware_Information_Device_Pack_Date = new Label() { Text = "Device Pack Date" };
			labelFirmware_Information_Device_Pack_Date_Value = new Label();
			labelFirmware_Information_Firmware_Device_Pack_Path = new Label() { Text = "Device Pack Path" };
			textBoxFirmware_Information_Path = new TextBox();
			buttonFirmware_Information_Browse = new Button() { Text = "Browse" };
			buttonFirmware_Information_Load = new Button() { Text = "Load" };
			// The refresher shows or hides groups of these controls depending on whether the
			// firmware and device pack strings contain a space.
			tableLayoutPanelFirmware_Upgrade = NewPage("tableLayoutPanelFirmware_Upgrade", labelFirmware_Information_Plug_in_Version, labelFirmware_Information_Plug_in_Version_Value, labelFirmware_Information_Current_NVR_Firmware_Version, labelFirmware_Information_Current_NVR_Firmware_Version_Value, labelFirmware_Information_Firmware_Date, labelFirmware_Information_Firmware_Date_Value, labelFirmware_Information_Current_NVR_Device_Pack, labelFirmware_Information_Current_NVR_Device_Pack_Value, labelFirmware_Information_Device_Pack_Date, labelFirmware_Information_Device_Pack_Date_Value, labelFirmware_Information_Firmware_Device_Pack_Path, textBoxFirmware_Information_Path, buttonFirmware_Information_Browse, buttonFirmware_Information_Load);
			AddPage("Firmware Upgrade", tableLayoutPanelFirmware_Upgrade, GetFirmwareUpgradeSetting, RefreshFirmwareUpgrade);

			labelSystem_Idle_time_Minutes = new Label() { Text = "Idle Time (Minutes)" };
			textBoxSystem_Idle_time_Minutes = new TextBox();
			radioButtonSystem_Buzzer_On = new HuntRadioButton() { Text = "Buzzer On" };
			radioButtonSystem_Buzzer_Off = new HuntRadioButton() { Text = "Buzzer Off" };
			labelSystem_Save_Configuration_Settings = new Label() { Text = "Backup Folder" };
			textBoxSystem_Browse_Directory = new TextBox();
			buttonSystem_Browse = new Button() { Text = "Browse" };
			// Browse opens a directory chooser for the selected device. The chosen path lands in
			// textBoxSystem_Browse_Directory.
			buttonSystem_Browse.Click += BtnSystemBrowse_Clicked;
			tableLayoutPanelSystem = NewPage("tableLayoutPanelSystem", labelSystem_Idle_time_Minutes, textBoxSystem_Idle_time_Minutes, radioButtonSystem_Buzzer_On, radioButtonSystem_Buzzer_Off, labelSystem_Save_Configuration_Settings, textBoxSystem_Browse_Directory, buttonSystem_Browse);
			AddPage("System", tableLayoutPanelSystem, GetSystemSetting, RefreshSystem);
		}

		/// <summary>
		/// Registers a page and its two delegates under one key. GetCurrentNodePage starts a load
		/// only when both delegates are found, so all three entries are added together.
		/// Dictionary.Add throws ArgumentException on a repeated function name.
		/// </summary>
		private static void AddPage(string sFunction, DBLayoutPanel Page, DoWorkEventHandler GetSetting, RunWorkerCompletedEventHandler Refresh)
		{
			m_DicFuncToTLB.Add(sFunction, Page);
			m_DicFuncToDelegateGetSetting.Add(sFunction, GetSetting);
			m_DicFuncToDelegateRefresh.Add(sFunction, Refresh);
		}

		/// <summary>
		/// Builds this device's subtree with six top-level groups. Leaves get a NodeFunction equal
		/// to a page key plus this device's GUID, which GetCurrentNodePage reads when the leaf is
		/// selected. Leaves whose function has no registered page (such as Camera Setup, IP Filter,
		/// Logs or Hard Drive) receive a new empty panel.
		/// </summary>
		public DeviceQTNode(string sDeviceGUID, DeviceAuth In_DeviceAuth)
			: base(sDeviceGUID, In_DeviceAuth)
		{
			// Set only after the last step. If anything above throws, the finally block disposes
			// the half-built node while the exception still propagates to the caller.
			bool flag = false;
			try
			{
				DeviceTreeNode deviceTreeNode = new DeviceTreeNode("Camera Setup");
				deviceTreeNode.NodeFunction = "Camera Setup";
				deviceTreeNode.DeviceGUID = sDeviceGUID;
				DeviceTreeNode deviceTreeNode2 = new DeviceTreeNode("Network Setup");
				deviceTreeNode2.NodeFunction = "Network Setup";
				deviceTreeNode2.DeviceGUID = sDeviceGUID;
				deviceTreeNode2.ImageIndex = 51;
				deviceTreeNode2.SelectedImageIndex = 52;
				DeviceTreeNode deviceTreeNode3 = new DeviceTreeNode("Dynamic DNS Settings");
				deviceTreeNode3.NodeFunction = "Dynamic DNS Settings";
				deviceTreeNode3.DeviceGUID = sDeviceGUID;
				DeviceTreeNode deviceTreeNode4 = new DeviceTreeNode("IP Filter");
				deviceTreeNode4.NodeFunction = "IP Filter";
				deviceTreeNode4.DeviceGUID = sDeviceGUID;
				DeviceTreeNode deviceTreeNode5 = new DeviceTreeNode("SNMP");
				deviceTreeNode5.NodeFunction = "SNMP";
				deviceTreeNode5.DeviceGUID = sDeviceGUID;
				// Network group: Network Setup, Dynamic DNS Settings, IP Filter and SNMP, in that
				// order.
				DeviceTreeNode[] a2 = new DeviceTreeNode[4] { deviceTreeNode2, deviceTreeNode3, deviceTreeNode4, deviceTreeNode5 };
				DeviceTreeNode deviceTreeNode6 = new DeviceTreeNode("Network", a2);
				deviceTreeNode6.DeviceGUID = sDeviceGUID;
				deviceTreeNode6.ImageIndex = 51;
				deviceTreeNode6.SelectedImageIndex = 52;
				DeviceTreeNode deviceTreeNode7 = new DeviceTreeNode("Audio and Video");
				deviceTreeNode7.DeviceGUID = sDeviceGUID;
				deviceTreeNode7.NodeFunction = "Audio and Video";
				DeviceTreeNode[] a3 = new DeviceTreeNode[1] { deviceTreeNode7 };
				DeviceTreeNode deviceTreeNode8 = new DeviceTreeNode("Camera", a3);
				// Created before the Camera group's properties are set. The order does not matter
				// because nothing is attached until the Nodes.AddRange call further down.
				DeviceTreeNode deviceTreeNode9 = new DeviceTreeNode("Recording Schedule");
				deviceTreeNode8.DeviceGUID = sDeviceGUID;
				deviceTreeNode8.ImageIndex = 15;
				deviceTreeNode8.SelectedImageIndex = 16;
				deviceTreeNode9.NodeFunction = "Recording Schedule";
				deviceTreeNode9.DeviceGUID = sDeviceGUID;
				DeviceTreeNode[] a4 = new DeviceTreeNode[1] { deviceTreeNode9 };
				DeviceTreeNode deviceTreeNode10 = new DeviceTreeNode("Schedule", a4);
				DeviceTreeNode deviceTreeNode11 = new DeviceTreeNode("E-Mail Settings");
				deviceTreeNode10.DeviceGUID = sDeviceGUID;
				deviceTreeNode10.ImageIndex = 60;
				deviceTreeNode10.SelectedImageIndex = 61;
				deviceTreeNode11.DeviceGUID = sDeviceGUID;
				deviceTreeNode11.NodeFunction = "E-Mail Settings";
				DeviceTreeNode deviceTreeNode12 = new DeviceTreeNode("E-Map Settings");
				deviceTreeNode12.DeviceGUID = sDeviceGUID;
				deviceTreeNode12.NodeFunction = "E-Map Settings";
				DeviceTreeNode deviceTreeNode13 = new DeviceTreeNode("Event Settings");
				deviceTreeNode13.DeviceGUID = sDeviceGUID;
				deviceTreeNode13.NodeFunction = "Event Settings";
				DeviceTreeNode deviceTreeNode14 = new DeviceTreeNode("Logs");
				deviceTreeNode14.DeviceGUID = sDeviceGUID;
				deviceTreeNode14.NodeFunction = "Logs";
				// Event group: E-Mail Settings, E-Map Settings, Event Settings and Logs.
				DeviceTreeNode[] a5 = new DeviceTreeNode[4] { deviceTreeNode11, deviceTreeNode12, deviceTreeNode13, deviceTreeNode14 };
				DeviceTreeNode deviceTreeNode22 = new DeviceTreeNode("Event", a5);
				deviceTreeNode22.DeviceGUID = sDeviceGUID;
				DeviceTreeNode deviceTreeNode15 = new DeviceTreeNode("Display and Language");
				deviceTreeNode15.NodeFunction = "Display and Language";
				deviceTreeNode15.DeviceGUID = sDeviceGUID;
				DeviceTreeNode deviceTreeNode16 = new DeviceTreeNode("User Account");
				deviceTreeNode16.NodeFunction = "User Account";
				deviceTreeNode16.DeviceGUID = sDeviceGUID;
				DeviceTreeNode deviceTreeNode17 = new DeviceTreeNode("System");
				deviceTreeNode17.NodeFunction = "System";
				deviceTreeNode17.DeviceGUID = sDeviceGUID;
				DeviceTreeNode deviceTreeNode18 = new DeviceTreeNode("Time and Date");
				deviceTreeNode18.NodeFunction = "Time and Date";
				deviceTreeNode18.DeviceGUID = sDeviceGUID;
				DeviceTreeNode deviceTreeNode19 = new DeviceTreeNode("Firmware Upgrade");
				deviceTreeNode19.NodeFunction = "Firmware Upgrade";
				deviceTreeNode19.DeviceGUID = sDeviceGUID;
				DeviceTreeNode deviceTreeNode20 = new DeviceTreeNode("Hard Drive");
				deviceTreeNode20.NodeFunction = "Hard Drive";
				deviceTreeNode20.DeviceGUID = sDeviceGUID;
				// Maintenance group: six leaves, in the order they will appear under it.
				DeviceTreeNode[] a6 = new DeviceTreeNode[6] { deviceTreeNode15, deviceTreeNode16, deviceTreeNode17, deviceTreeNode18, deviceTreeNode19, deviceTreeNode20 };
				DeviceTreeNode deviceTreeNode21 = new DeviceTreeNode("Maintenance", a6);
				deviceTreeNode21.DeviceGUID = sDeviceGUID;
				deviceTreeNode21.ImageIndex = 63;
				deviceTreeNode21.SelectedImageIndex = 64;
				// The shared E-map nodes are re-pointed at this device, replacing the GUID set by
				// any earlier instance.
				treeNodeE_map_Settings_E_map.DeviceGUID = sDeviceGUID;
				treeNodeE_map_Settings_Camera.DeviceGUID = sDeviceGUID;
				base.Name = "QTNode";
				base.Text = "QTNode";
				// Order of this array is the display order of the top-level groups under the
				// device node.
				base.Nodes.AddRange(new TreeNode[] { deviceTreeNode, deviceTreeNode6, deviceTreeNode8, deviceTreeNode10, deviceTreeNode22, deviceTreeNode21 });
				base.ImageIndex = 12;
				base.SelectedImageIndex = 13;
				// Copying a schedule after building a new device node starts from day 0 unless a
				// schedule is selected first.
				m_iSelectedScheduleDay = 0u;
				// These group boxes are static, so hiding them here hides them for every
				// DeviceQTNode, not just this one.
				groupBoxDisplay_and_Language_Language.Visible = false;
				groupBoxDisplay_and_Language_OSD.Visible = false;
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					// Releases whatever the base constructor acquired when construction fails. The
					// exception is not swallowed.
					base.Dispose(true);
				}
			}
		}

		private void ReleaseResources()
		{
		}
		
		/// <summary>
		/// Returns the page for the selected leaf and, if the page has a loader, fills it before
		/// returning. The selected GUID and camera index go into IDeviceNode statics, where the
		/// loaders read them on the worker thread. A function with no page yields a new empty
		/// DBLayoutPanel each call. Either way the result becomes IDeviceNode.m_CurrentTLB.
		/// </summary>
		public override DBLayoutPanel GetCurrentNodePage(DeviceTreeNode node)
		{
			DBLayoutPanel result = null;
			RunWorkerCompletedEventHandler handler = null;
			if (m_DicFuncToTLB.TryGetValue(node.NodeFunction, out result))
			{
				IDeviceNode.m_sSelectedDeviceGUID = node.DeviceGUID;
				// A negative CameraIndex leaves the previously selected camera in place, so a
				// device-level leaf does not reset the camera chosen earlier.
				if (node.CameraIndex >= 0)
				{
					IDeviceNode.m_iSelectCameraIndex = node.CameraIndex;
				}
				DoWorkEventHandler value = null;
				if (m_DicFuncToDelegateGetSetting.TryGetValue(node.NodeFunction, out value) && m_DicFuncToDelegateRefresh.TryGetValue(node.NodeFunction, out handler))
				{
					// The wait form tracks one job; BackgroundWorker_Complete reports it finished.
					IDeviceNode.m_FormWaitForProcessing.ResetJobs();
					IDeviceNode.m_FormWaitForProcessing.AddJobToDo();
					BackgroundWorker backgroundWorker = new BackgroundWorker();
					backgroundWorker.DoWork += value;
					// Completion handlers run in subscription order. FinishOneJob runs first, then
					// the page refresher, both on the UI thread while the wait form is up.
					backgroundWorker.RunWorkerCompleted += BackgroundWorker_Complete;
					backgroundWorker.RunWorkerCompleted += handler;
					// The worker is started before ShowDialog because ShowDialog does not return
					// until the wait form closes. The function name is passed as the argument; the
					// loaders shown here read the statics set above instead.
					backgroundWorker.RunWorkerAsync(node.NodeFunction);
					IDeviceNode.m_FormWaitForProcessing.ShowDialog();
				}
			}
			else
			{
				result = new DBLayoutPanel();
			}
			IDeviceNode.m_CurrentTLB = result;
			return result;
		}

		public override Dictionary<string, DBLayoutPanel> GetPageCollection()
		{
			// Returns the shared dictionary itself rather than a copy, so any change a caller
			// makes affects every instance.
			return m_DicFuncToTLB;
		}

		public override void UpdateUILanguage()
		{
		}

		public override ConnectDeviceType GetDeviceType()
		{
			// Every DeviceQTNode reports itself as a camera, whatever device its GUID refers to.
			return ConnectDeviceType.CONNECT_DEVICE_CAMERA;
		}

		private static void GetCameraSetupSetting(object sender, DoWorkEventArgs e)
		{
		}

		/// <summary>
		/// Runs on the worker thread. Setting keys use the zero-based camera index, while the
		/// display name is one-based. For index 2, the keys are "Resolution2" and "FrameRate2" and
		/// list[0] is "CH3".
		/// </summary>
		private static unsafe void GetCamAudioVideoSetupSetting(object sender, DoWorkEventArgs e)
		{
			string sChannel = Convert.ToString(IDeviceNode.m_iSelectCameraIndex);
			e.Result = new List<object> { "CH" + (IDeviceNode.m_iSelectCameraIndex + 1), IDeviceNode.m_pDeviceManager->GetSetting(IDeviceNode.m_sSelectedDeviceGUID, "Resolution" + sChannel), IDeviceNode.m_pDeviceManager->GetSetting(IDeviceNode.m_sSelectedDeviceGUID, "FrameRate" + sChannel) };
		}

		/// <summary>
		/// Expects the three-item list from GetCamAudioVideoSetupSetting. With index 2 the label
		/// reads "Camera CH3".
		/// </summary>
		private static void RefreshCameraVideoAndAudioTab(object sender, RunWorkerCompletedEventArgs e)
		{
			List<object> list = (List<object>)e.Result;
			labeltabPageVideo_Camera_Name.Text = "Camera " + (string)list[0];
			// IndexOf returns -1 for a value not in the items, and Math.Max turns that into 0, so
			// an unknown setting selects the first entry instead of throwing.
			comboBoxtabPageVideo_Resolution.SelectedIndex = Math.Max(0, comboBoxtabPageVideo_Resolution.Items.IndexOf(list[1]));
			comboBoxtabPageVideo_Frame_Rate.SelectedIndex = Math.Max(0, comboBoxtabPageVideo_Frame_Rate.Items.IndexOf(list[2]));
		}

		/// <summary>
		/// Reads seven settings in the fixed key order. RefreshNetworkSetup reads them back by
		/// position, so this array and the refresher's indexes must change together.
		/// </summary>
		private static unsafe void GetNetworkSetupSetting(object sender, DoWorkEventArgs e)
		{
			List<object> list = new List<object>();
			// "Port" is read here and fills the HTTP Port text box; "DHCP" is the last item and is
			// compared with "1".
			foreach (string sKey in new string[] { "IP", "SubnetMask", "Gateway", "DNS1", "DNS2", "Port", "DHCP" })
			{
				list.Add(IDeviceNode.m_pDeviceManager->GetSetting(IDeviceNode.m_sSelectedDeviceGUID, sKey));
			}
			e.Result = list;
		}

		private static void RefreshNetworkSetup(object sender, RunWorkerCompletedEventArgs e)
		{
			List<object> list = (List<object>)e.Result;
			textBoxIP_Address.Text = (string)list[0];
			textBoxSubnet_Mask.Text = (string)list[1];
			textBoxGateway.Text = (string)list[2];
			textBoxDNS1.Text = (string)list[3];
			textBoxDNS2.Text = (string)list[4];
			textBoxNetwork_Setup_Http_Port.Text = (string)list[5];
			// Only the exact string "1" selects DHCP. "0", empty text or any other value selects
			// Static IP.
			radioButtonDHCP.Checked = (string)list[6] == "1";
			radioButtonStatic_IP.Checked = !radioButtonDHCP.Checked;
		}

		private static unsafe void GetUserAccountSetting(object sender, DoWorkEventArgs e)
		{
			// The device's single "User" setting is the only value returned.
			e.Result = IDeviceNode.m_pDeviceManager->GetSetting(IDeviceNode.m_sSelectedDeviceGUID, "User");
		}

		private static void RefreshUserAccount(object sender, RunWorkerCompletedEventArgs e)
		{
			// The list is cleared first, so the page never shows more than that one user entry.
			listBoxUser_Account_User_Name.Items.Clear();
			listBoxUser_Account_User_Name.Items.Add(e.Result);
		}

		private static void GetTimeAndDateSetting(object sender, DoWorkEventArgs e)
		{
			// Returns the PC's own clock, not the device's; no device call is made.
			e.Result = DateTime.Now;
		}

		private static void RefreshTimeAndDate(object sender, RunWorkerCompletedEventArgs e)
		{
			DateTime Now = (DateTime)e.Result;
			// In .NET custom formats "/" becomes the current culture's date separator, so the text
			// can show '-' or '.' instead.
			textBoxTime_and_Date_Date.Text = Now.ToString("yyyy/MM/dd");
			// Index equals the clock value because item i holds i. For 14:05:09, the selected
			// indexes are 14, 5 and 9.
			comboBoxTime_and_Date_Time_Hour.SelectedIndex = Now.Hour;
			comboBoxTime_and_Date_Time_Min.SelectedIndex = Now.Minute;
			comboBoxTime_and_Date_Time_Sec.SelectedIndex = Now.Second;
		}

		private static unsafe void GetFirmwareUpgradeSetting(object sender, DoWorkEventArgs e)
		{
			// Three items in this order: the host application's ProductVersion, shown as the
			// plug-in version, then the raw firmware string, then the raw device pack string.
			// RefreshFirmwareUpgrade splits the last two at their final space.
			e.Result = new List<object> { Application.ProductVersion, IDeviceNode.m_pDeviceManager->GetSetting(IDeviceNode.m_sSelectedDeviceGUID, "Firmware"), IDeviceNode.m_pDeviceManager->GetSetting(IDeviceNode.m_sSelectedDeviceGUID, "DevicePack") };
		}

		private static unsafe void GetSystemSetting(object sender, DoWorkEventArgs e)
		{
			// An empty IdleTime becomes 0. Any other text goes to int.Parse, which throws on
			// non-numeric text. The worker then records the error, and reading e.Result in
			// RefreshSystem rethrows it.
			string sIdleTime = IDeviceNode.m_pDeviceManager->GetSetting(IDeviceNode.m_sSelectedDeviceGUID, "IdleTime");
			// Buzzer is true only when the setting is exactly "1".
			e.Result = new List<object> { (sIdleTime.Length == 0) ? 0 : int.Parse(sIdleTime), IDeviceNode.m_pDeviceManager->GetSetting(IDeviceNode.m_sSelectedDeviceGUID, "Buzzer") == "1" };
		}

		private static unsafe void BtnSystemBrowse_Clicked(object sender, EventArgs e)
		{
			// The selected device GUID is handed to the chooser before the form is constructed.
			ChooseDirectory.SetSelectedGUID(IDeviceNode.m_sSelectedDeviceGUID);
			ChooseDirectory ChooseDirForm = new ChooseDirectory(IDeviceNode.m_pDeviceManager, ref IDeviceNode.m_FormWaitForProcessing);
			if (ChooseDirForm.ShowDialog() == DialogResult.OK)
			{
				string sDirectory = ChooseDirForm.GetChoosenDirectory();
				// Keeps the text after the first backslash. "D:\rec\a" becomes "rec\a". With no
				// backslash, IndexOf gives -1, so Substring(0) keeps the whole string.
				textBoxSystem_Browse_Directory.Text = sDirectory.Substring(sDirectory.IndexOf('\\') + 1);
			}
			// Disposed by hand because a form shown with ShowDialog is not disposed when it
			// closes.
			ChooseDirForm.Dispose();
		}

		/// <summary>
		/// Copies every schedule entry of the source day onto each weekday ticked in the copy form.
		/// Each target day loses its own entries first. The source day is the day of the selected
		/// schedule, or m_iSelectedScheduleDay's last value when none is selected. Cancelling the
		/// dialog changes nothing.
		/// </summary>
		private static unsafe void BtnCopySchedule_Clicked(object sender, EventArgs e)
		{
			if (m_ScheduleCopyForm == null)
			{
				m_ScheduleCopyForm = new SchduleCopyForm();
			}
			// The copy form is given a channel count of 1 through a pointer to this local, which
			// is valid only during the SetMaxChannel call.
			int iMaxCh = 1;
			m_ScheduleCopyForm.SetMaxChannel(&iMaxCh);
			if (m_ScheduleSettingPanel.SelectedSchedule >= 0)
			{
				m_iSelectedScheduleDay = m_ScheduleSettingPanel.Schedules[m_ScheduleSettingPanel.SelectedSchedule][0];
			}
			if (m_ScheduleCopyForm.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// The source entries are collected once, before any removal, so clearing other days
			// cannot affect what is copied.
			List<uint[]> vDaySchedule = m_ScheduleSettingPanel.Schedules.FindAll(x => x[0] == m_iSelectedScheduleDay);
			for (uint iDay = 0; iDay < 7; iDay++)
			{
				CheckBox CheckDay = m_ScheduleCopyForm.arrayCheckWeekday[iDay];
				// The source day is skipped so it is not cleared and refilled with itself.
				// Disabled check boxes are ignored even if ticked.
				if (iDay != m_iSelectedScheduleDay && CheckDay.Checked && CheckDay.Enabled)
				{
					// Runs immediately, so the lambda sees the current iDay. For example, copying
					// day 1's two entries to days 3 and 5 leaves days 3 and 5 with exactly those
					// two entries each.
					m_ScheduleSettingPanel.Schedules.RemoveAll(x => x[0] == iDay);
					foreach (uint[] Schedule in vDaySchedule)
					{
						m_ScheduleSettingPanel.SetSchedule(iDay, Schedule[1], Schedule[2], Schedule[3]);
					}
				}
			}
		}

		private static void cb_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Commits the combo choice as soon as it changes, so the grid cell's value updates
			// without waiting for the user to leave the cell.
			dgvListCamera.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		private static void BackgroundGetIPCamSDCardFileList(object sender, DoWorkEventArgs e)
		{
			// Passes the worker argument straight through as its result.
			e.Result = e.Argument;
		}

		private static void BgkFinishGetIPCamSDCardFileList(object sender, RunWorkerCompletedEventArgs e)
		{
			// Closes the wait form directly instead of counting the job down through FinishOneJob.
			IDeviceNode.m_FormWaitForProcessing.Close();
		}

		private static void BackgroundBackupIPCamSDCard(object sender, DoWorkEventArgs e)
		{
			e.Result = e.Argument;
		}

		private static unsafe void GetSerachList(object sender, DoWorkEventArgs e)
		{
			// Runs on the worker thread; the raw search result is handed to ShowSearchResult on
			// completion.
			e.Result = IDeviceNode.m_pDeviceManager->SearchDevice();
		}

		private static void RefreshSerachList(object sender, RunWorkerCompletedEventArgs e)
		{
			ShowSearchResult(ListSearchDevice, e);
		}

		private static void GetCamAudioVideoSetupTabSetting(object sender, DoWorkEventArgs e)
		{
		}

		/// <summary>
		/// Expects ten items: [0] current language, [1] language list, [2] device name, [3] current
		/// resolution, [4] resolution list, [5] auto-scan interval (int), [6] to [9] OSD flags for
		/// camera name, camera number, bit rate and frame rate. The lists are loaded before
		/// selection because the SelectedIndex lookups search the freshly added items.
		/// </summary>
		private static void RefreshDisplayAndLanguage(object sender, RunWorkerCompletedEventArgs e)
		{
			List<object> list = (List<object>)e.Result;
			comboBoxDisplay_and_Language_Language.Items.Clear();
			int num = 0;
			List<string> list2 = (List<string>)list[1];
			num = 0;
			// Each do-while is guarded by the preceding if, so an empty list adds nothing.
			if (num < list2.Count)
			{
				do
				{
					comboBoxDisplay_and_Language_Language.Items.Add(list2[num]);
					int num2 = num + 1;
					num = num2;
				}
				while (num < list2.Count);
			}
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			int num3 = 0;
			string s = (string)list[0];
			HuntComboBox huntComboBox = comboBoxDisplay_and_Language_Language;
			ComboBox comboBox = huntComboBox;
			// Unlike the video combos, no fallback is applied: a language not in the list gives
			// IndexOf -1, which leaves the combo with no selection.
			comboBox.SelectedIndex = huntComboBox.Items.IndexOf(s);
			string value = (string)list[2];
			textBoxDisplay_and_Language_Display_Device_Name.Clear();
			textBoxDisplay_and_Language_Display_Device_Name.AppendText(value);
			comboBoxDisplay_and_Language_Display_Resolution.Items.Clear();
			List<string> list3 = (List<string>)list[4];
			num = 0;
			if (num < list3.Count)
			{
				do
				{
					comboBoxDisplay_and_Language_Display_Resolution.Items.Add(list3[num]);
					int num2 = num + 1;
					num = num2;
				}
				while (num < list3.Count);
			}
			string s2 = (string)list[3];
			HuntComboBox huntComboBox2 = comboBoxDisplay_and_Language_Display_Resolution;
			ComboBox comboBox2 = huntComboBox2;
			comboBox2.SelectedIndex = huntComboBox2.Items.IndexOf(s2);
			num3 = (int)list[5];
			textBoxDisplay_and_Language_Display_Auto_scan_interval.Clear();
			textBoxDisplay_and_Language_Display_Auto_scan_interval.AppendText(Convert.ToString(num3));
			flag4 = (bool)list[6];
			checkBoxDisplay_and_Language_OSD_Camera_Name.Checked = flag4;
			flag3 = (bool)list[7];
			checkBoxDisplay_and_Language_OSD_Camera_Number.Checked = flag3;
			flag2 = (bool)list[8];
			checkBoxDisplay_and_Language_OSD_Bit_Rate.Checked = flag2;
			flag = (bool)list[9];
			checkBoxDisplay_and_Language_OSD_Frame_Rate.Checked = flag;
		}

		/// <summary>
		/// Expects [0] idle minutes as int and [1] buzzer as bool, as GetSystemSetting builds them.
		/// A list of fewer than two items leaves the controls unchanged.
		/// </summary>
		private static void RefreshSystem(object sender, RunWorkerCompletedEventArgs e)
		{
			List<object> list = (List<object>)e.Result;
			if (1 < list.Count)
			{
				int num = (int)list[0];
				textBoxSystem_Idle_time_Minutes.Clear();
				textBoxSystem_Idle_time_Minutes.AppendText(Convert.ToString(num));
				bool flag = (bool)list[1];
				radioButtonSystem_Buzzer_On.Checked = flag;
				// Buzzer Off is set to the inverse of Buzzer On through a byte: true gives 0, so
				// Off is unchecked, and false gives 1, so Off is checked.
				byte b = (((byte)(flag ? 1u : 0u) == 0) ? ((byte)1) : ((byte)0));
				radioButtonSystem_Buzzer_Off.Checked = (uint)b != 0;
			}
		}

		/// <summary>
		/// Needs the three items from GetFirmwareUpgradeSetting and returns without changes when
		/// there are fewer. Firmware and device pack strings are each split at their last space
		/// into a version and a date.
		/// </summary>
		private static void RefreshFirmwareUpgrade(object sender, RunWorkerCompletedEventArgs e)
		{
			List<object> list = (List<object>)e.Result;
			if (2 >= list.Count)
			{
				return;
			}
			string text = (string)list[0];
			labelFirmware_Information_Plug_in_Version_Value.Text = text;
			string text2 = (string)list[1];
			// Splitting at the last space keeps earlier spaces in the version part. "A B C" gives
			// version "A B" and date "C"; a trailing space gives an empty date.
			int num = text2.LastIndexOf(" ");
			// Without a space the whole string is the version and both firmware date labels are
			// hidden.
			if (num < 0)
			{
				labelFirmware_Information_Current_NVR_Firmware_Version_Value.Text = text2;
				labelFirmware_Information_Firmware_Date_Value.Visible = false;
				labelFirmware_Information_Firmware_Date.Visible = false;
			}
			else
			{
				labelFirmware_Information_Current_NVR_Firmware_Version_Value.Text = text2.Substring(0, num);
				labelFirmware_Information_Firmware_Date_Value.Text = text2.Substring(num + 1, text2.Length - num - 1);
				labelFirmware_Information_Firmware_Date_Value.Visible = true;
				labelFirmware_Information_Firmware_Date.Visible = true;
			}
			string text3 = (string)list[2];
			int num2 = text3.LastIndexOf(" ");
			// A device pack string with no space hides the device pack rows together with the
			// plug-in version and the path, Browse and Load controls. The return skips the lines
			// below that would show them again.
			if (num2 < 0)
			{
				labelFirmware_Information_Current_NVR_Device_Pack_Value.Visible = false;
				labelFirmware_Information_Device_Pack_Date_Value.Visible = false;
				labelFirmware_Information_Current_NVR_Device_Pack.Visible = false;
				labelFirmware_Information_Device_Pack_Date.Visible = false;
				labelFirmware_Information_Plug_in_Version.Visible = false;
				labelFirmware_Information_Plug_in_Version_Value.Visible = false;
				labelFirmware_Information_Firmware_Device_Pack_Path.Visible = false;
				textBoxFirmware_Information_Path.Visible = false;
				buttonFirmware_Information_Browse.Visible = false;
				buttonFirmware_Information_Load.Visible = false;
				return;
			}
			// Same split as the firmware string. This branch makes every control hidden above
			// visible again, so switching devices restores them.
			labelFirmware_Information_Current_NVR_Device_Pack_Value.Text = text3.Substring(0, num2);
			labelFirmware_Information_Device_Pack_Date_Value.Text = text3.Substring(num2 + 1, text3.Length - num2 - 1);
			labelFirmware_Information_Current_NVR_Device_Pack_Value.Visible = true;
			labelFirmware_Information_Current_NVR_Device_Pack.Visible = true;
			labelFirmware_Information_Device_Pack_Date_Value.Visible = true;
			labelFirmware_Information_Device_Pack_Date.Visible = true;
			labelFirmware_Information_Plug_in_Version.Visible = true;
			labelFirmware_Information_Plug_in_Version_Value.Visible = true;
			labelFirmware_Information_Firmware_Device_Pack_Path.Visible = true;
			textBoxFirmware_Information_Path.Visible = true;
			buttonFirmware_Information_Browse.Visible = true;
			buttonFirmware_Information_Load.Visible = true;
		}

		private static void BtnQuickSetupCameraMode_Clicked(object sender, EventArgs e)
		{
		}

		private static void dgvListCamera_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// Only column 4 is treated as a combo column. The cast assumes its editing control is
			// a ComboBox.
			if (dgvListCamera.CurrentCell.ColumnIndex == 4)
			{
				ComboBox comboBox = (ComboBox)e.Control;
				// The grid reuses editing controls, so unsubscribing before subscribing keeps the
				// handler attached exactly once.
				comboBox.SelectedIndexChanged -= cb_SelectedIndexChanged;
				comboBox.SelectedIndexChanged += cb_SelectedIndexChanged;
			}
		}

		private static void dgvListCamera_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// When an edit in column 9 ends, the formatting handler is hooked so that column's
			// text is displayed masked.
			if (e.ColumnIndex == 9)
			{
				dgvListCamera.CellFormatting += dgvListCamera_CellFormatting;
			}
		}

		private static void dgvListCamera_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Commits the pending edit on a content click, so the cell's value is stored without
			// leaving the cell.
			dgvListCamera.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		private static void dgvListCamera_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// Masks only when the row index is in range, the column is 9 and named "Password", and
			// a value exists.
			if (((dgvListCamera.Rows.Count > e.RowIndex) && (e.RowIndex >= 0)) && ((e.ColumnIndex == 9) && (dgvListCamera.Columns[e.ColumnIndex].Name == "Password") && (e.Value != null)))
			{
				// Only the displayed text is replaced; the cell value is unchanged. "abc12" shows
				// as "*****".
				string value = new string('*', e.Value.ToString().Length);
				e.Value = value;
			}
		}

		private static void BtnBackupFormRemote_Clicked(object sender, EventArgs e)
		{
			BackgroundWorker backgroundWorker = new BackgroundWorker();
			backgroundWorker.DoWork += BackgroundGetIPCamSDCardFileList;
			backgroundWorker.RunWorkerCompleted += BgkFinishGetIPCamSDCardFileList;
			// Worker argument: [device GUID, camera index], taken from the shared selection at
			// click time.
			List<object> list = new List<object>();
			list.Add(IDeviceNode.m_sSelectedDeviceGUID);
			list.Add(IDeviceNode.m_iSelectCameraIndex);
			backgroundWorker.RunWorkerAsync(list);
			// Closed by BgkFinishGetIPCamSDCardFileList rather than through the job count.
			IDeviceNode.m_FormWaitForProcessing.ShowDialog();
		}

		private static void BtnBackupFromUSB_Clicked(object sender, EventArgs e)
		{
			// Lets the user pick one or more .mp4 files. Nothing happens if the dialog is
			// cancelled.
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "record file(*.mp4)|*.mp4";
			openFileDialog.FilterIndex = 1;
			openFileDialog.RestoreDirectory = true;
			openFileDialog.Multiselect = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				BackgroundWorker backgroundWorker = new BackgroundWorker();
				backgroundWorker.DoWork += BackgroundBackupIPCamSDCard;
				backgroundWorker.RunWorkerCompleted += BgkFinishAndShowMessage;
				List<object> list = new List<object>();
				string[] array = new string[openFileDialog.FileNames.Length];
				int num = 0;
				string[] fileNames = openFileDialog.FileNames;
				num = 0;
				if (num < fileNames.Length)
				{
					do
					{
						string text = fileNames[num];
						// Each file keeps its folder and name but drops the extension.
						// "C:\rec\a.mp4" becomes "C:\rec\a".
						array[num] = Path.GetDirectoryName(text) + "\\" + Path.GetFileNameWithoutExtension(text);
						int num2 = num + 1;
						num = num2;
					}
					while (num < fileNames.Length);
				}
				list.Add(IDeviceNode.m_sSelectedDeviceGUID);
				list.Add(IDeviceNode.m_iSelectCameraIndex);
				list.Add(array);
				// Worker argument: [device GUID, camera index, extension-less paths, true]. No
				// wait form is shown for this worker.
				list.Add(true);
				backgroundWorker.RunWorkerAsync(list);
			}
		}

		private static void BtnQuickSearchCamera_Clicked(object sender, EventArgs e)
		{
			BackgroundWorker backgroundWorker = new BackgroundWorker();
			DoWorkEventHandler value = GetSerachList;
			RunWorkerCompletedEventHandler value2 = RefreshSerachList;
			// Same wait-form pattern as GetCurrentNodePage, but only RefreshSerachList is attached
			// to completion; BackgroundWorker_Complete is not.
			IDeviceNode.m_FormWaitForProcessing.ResetJobs();
			IDeviceNode.m_FormWaitForProcessing.AddJobToDo();
			backgroundWorker.DoWork += value;
			backgroundWorker.RunWorkerCompleted += value2;
			backgroundWorker.RunWorkerAsync();
			IDeviceNode.m_FormWaitForProcessing.ShowDialog();
		}

		private static void BtnScheduleAlwaysRecording_Clicked(object sender, EventArgs e)
		{
			// The do-while runs seven times, for days 0 to 6. Each day gets one entry with
			// arguments 0, 1440 and 1.
			uint num = 0u;
			do
			{
				m_ScheduleSettingPanel.SetSchedule(num, 0u, 1440u, 1u);
				num = num + 1u;
			}
			while (num < 7);
		}

		private static void BtnAddSchedule_Clicked(object sender, EventArgs e)
		{
			// Opens the panel's own editor; its results stay in the shared panel.
			m_ScheduleSettingPanel.ShowSettingForm();
		}

		private static void BtnDeleteSchedule_Clicked(object sender, EventArgs e)
		{
			m_ScheduleSettingPanel.DeleteSelectedSchedule();
		}

		private static void BackgroundWorker_Complete(object sender, RunWorkerCompletedEventArgs e)
		{
			// Attached before each page refresher, so the wait form counts the job finished before
			// the controls are filled.
			IDeviceNode.m_FormWaitForProcessing.FinishOneJob();
		}

		private static void RecordingSchedule_SelectedIndexChanged(object sender, EventArgs e)
		{
			ListView listView = (ListView)sender;
			// SelectedIndexChanged also fires when the selection is cleared; the count check skips
			// that case.
			if (listView.SelectedItems.Count > 0)
			{
				ScheduleListViewItem scheduleListViewItem = (ScheduleListViewItem)listView.SelectedItems[0];
				// Items must be ScheduleListViewItem. The schedule is looked up by its StartTime
				// cast to int.
				m_ScheduleSettingPanel.SelectSchedule((int)scheduleListViewItem.StartTime);
			}
		}

		private static void Daylight_Saving_Time_Enable_Daylight_Saving_Checked(object sender, EventArgs e)
		{
			// Enables or disables both mode radio buttons together. The combos are updated only by
			// Radio_Auto_Daylight_Saving_Checked.
			radioButtonDaylight_Saving_Time_Auto_Daylight_Saving.Enabled = checkBoxDaylight_Saving_Time_Enable_Daylight_Saving.Checked;
			radioButtonDaylight_Saving_Time_Daylight_Saving_Time_has_been_manually_set.Enabled = checkBoxDaylight_Saving_Time_Enable_Daylight_Saving.Checked;
		}

		private static void Radio_Auto_Daylight_Saving_Checked(object sender, EventArgs e)
		{
			// The manual-time combos are enabled only when daylight saving is on and the manual
			// radio is chosen; auto mode or daylight saving off disables all eleven.
			bool enabled = ((checkBoxDaylight_Saving_Time_Enable_Daylight_Saving.Checked && radioButtonDaylight_Saving_Time_Daylight_Saving_Time_has_been_manually_set.Checked) ? true : false);
			comboBoxDaylight_Saving_Time_End_time_Minutes.Enabled = enabled;
			comboBoxDaylight_Saving_Time_Start_time_Minutes.Enabled = enabled;
			comboBoxDaylight_Saving_Time_End_time_Hour.Enabled = enabled;
			comboBoxDaylight_Saving_Time_Start_time_Hour.Enabled = enabled;
			comboBoxDaylight_Saving_Time_End_time_Day_of_week.Enabled = enabled;
			comboBoxDaylight_Saving_Time_Start_time_Day_of_week.Enabled = enabled;
			comboBoxDaylight_Saving_Time_End_time_Week.Enabled = enabled;
			comboBoxDaylight_Saving_Time_Start_time_Week.Enabled = enabled;
			comboBoxDaylight_Saving_Time_Offset.Enabled = enabled;
			comboBoxDaylight_Saving_Time_End_time_Month.Enabled = enabled;
			comboBoxDaylight_Saving_Time_Start_time_Month.Enabled = enabled;
		}

		private static void listViewCamera_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (listViewCamera.SelectedItems.Count > 0)
			{
				// The first selected row's position becomes the camera index read by
				// GetCamAudioVideoSetupSetting on the worker thread.
				IDeviceNode.m_iSelectCameraIndex = listViewCamera.SelectedIndices[0];
				IDeviceNode.m_FormWaitForProcessing.ResetJobs();
				IDeviceNode.m_FormWaitForProcessing.AddJobToDo();
				BackgroundWorker backgroundWorker = new BackgroundWorker();
				backgroundWorker.DoWork += GetCamAudioVideoSetupSetting;
				backgroundWorker.RunWorkerCompleted += BackgroundWorker_Complete;
				backgroundWorker.RunWorkerCompleted += RefreshCameraVideoAndAudioTab;
				// No argument is passed because the loader reads the static camera index and
				// device GUID.
				backgroundWorker.RunWorkerAsync();
				IDeviceNode.m_FormWaitForProcessing.ShowDialog();
			}
		}

		private static void BgkFinishAndShowMessage(object sender, RunWorkerCompletedEventArgs e)
		{
		}

		private static void OnItemDrag(object sender, ItemDragEventArgs e)
		{
			ListView listView = (ListView)sender;
			// Starts a copy drag carrying the dragged ListView item itself.
			listView.DoDragDrop(e.Item, DragDropEffects.Copy);
		}

		private static void OnDragEnter(object sender, DragEventArgs e)
		{
			// Accepts a copy for any dragged data; the payload type is not checked here.
			e.Effect = DragDropEffects.Copy;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// With disposing true, ReleaseResources runs first. The finally block makes sure
			// base.Dispose(true) still runs if it throws. The finalizer path, disposing false,
			// skips ReleaseResources.
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
