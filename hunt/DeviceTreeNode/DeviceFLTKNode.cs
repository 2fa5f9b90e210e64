/*
 * Builds one shared set of settings pages for a device tree node type and fills them from the
 * device manager for whichever device GUID and camera index were selected last. The static
 * constructor creates the pages once and registers each under a function name, together with an
 * optional background getter and a completion handler that fills the page. Each instance adds
 * child tree nodes carrying those function names, and GetCurrentNodePage uses the selected node's
 * function to pick a page, run its getter on a BackgroundWorker, and hold a modal wait form open
 * meanwhile. Network status is polled by a timer instead. A small state machine handles drag and
 * drop between the quick-setup camera and search lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using hunt.NetControl;
using System.Timers;
using System.Runtime.ExceptionServices;

namespace hunt.DeviceTreeNode
{
    using Module1 = SetupAP.Module1;

    /// <summary>
    /// Tree node for one device; every instance shares the static pages and controls below, so
    /// which device a page shows depends only on the GUID stored in
    /// IDeviceNode.m_sSelectedDeviceGUID.
    /// </summary>
    internal class DeviceFLTKNode : IDeviceNode
    {
        /// <summary>
        /// Runs once before first use of the type, so the pages exist before any instance is built
        /// and are reused for every device.
        /// </summary>
        static DeviceFLTKNode()
        {
            // All three function dictionaries are keyed by the same strings that the instance
            // constructor puts in NodeFunction; a key that does not match exactly makes
            // GetCurrentNodePage fall back to an empty panel.
            m_DicFuncToTLB = new Dictionary<string, DBLayoutPanel>();
            m_DicFuncToDelegateGetSetting = new Dictionary<string, DoWorkEventHandler>();
            m_DicFuncToDelegateRefresh = new Dictionary<string, RunWorkerCompletedEventHandler>();
            m_DicGUIDtoDeviceNode = new Dictionary<string, DeviceFLTKNode>();
            // Created here because GetCurrentNodePage reads tlbCameraSearch.Visible on every call.
            tlbCameraSearch = new DBLayoutPanel();

            LabelRecordMode = new Label() { Text = "Record Mode" };
            ComboRecordMode = new HuntComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
            // Item order fixes the value kept on the device: index 0 is Always, 1 Schedule, 2
            // Alarm, read back by RefreshRecordSetupTLB and written by SetRecordMode.
            ComboRecordMode.Items.AddRange(new object[] { "Always", "Schedule", "Alarm" });
            // Every change of index writes to the device, including a change made by
            // RefreshRecordSetupTLB while loading.
            ComboRecordMode.SelectedIndexChanged += ComboRecordMode_SelectedIndexChanged;
            tlbSetRecordSetup = NewPage("tlbSetRecordSetup", LabelRecordMode, ComboRecordMode);
            m_DicFuncToTLB.Add("Record Setup", tlbSetRecordSetup);
            // A page gets a background load only when both a getter and a refresher are registered
            // under its function name.
            m_DicFuncToDelegateGetSetting.Add("Record Setup", GetRecordSetupSetting);
            m_DicFuncToDelegateRefresh.Add("Record Setup", RefreshRecordSetupTLB);

            // Two columns, name and value; with no new-row line and read-only cells, the only rows
            // are the ones RefreshNetworkStatusTLB adds.
            NetworkStatusGrid = new DataGridView() { ColumnCount = 2, AllowUserToAddRows = false, ReadOnly = true };
            NetworkStatusGrid.CellPainting += NetworkStatusGridView_CellPainting;
            tlbNetworkStatus = NewPage("tlbNetworkStatus", NetworkStatusGrid);
            tlbNetworkStatus.SetColumnSpan(NetworkStatusGrid, 4);
            // Ties polling to visibility, so the device is queried only while the status page is
            // on screen.
            tlbNetworkStatus.VisibleChanged += NetStatus_VisibleChanged;
            // Fires every 1000 ms while started; with no SynchronizingObject set, Elapsed runs on
            // a thread pool thread, not the UI thread.
            m_TimerUpdateNetStatus = new System.Timers.Timer(1000);
            m_TimerUpdateNetStatus.Elapsed += TimerUpdateNetStatus_Tick;
            // Registered without a getter or refresher, so opening it shows no wait form; its rows
            // come only from the timer.
            m_DicFuncToTLB.Add("Network Status", tlbNetworkStatus);

            // SetHDD_SmartTLB assigns tlbHDDsmart, so it has to run before that panel is
            // registered on the next line.
            SetHDD_SmartTLB();
            m_DicFuncToTLB.Add("HDD S.M.A.R.T.", tlbHDDsmart);
            m_DicFuncToDelegateGetSetting.Add("HDD S.M.A.R.T.", GetHDDSmartSetting);
            m_DicFuncToDelegateRefresh.Add("HDD S.M.A.R.T.", RefreshHDDSmartTLB);
        }

        /// <summary>
        /// Adds the three function nodes under this device node and records the node in the GUID
        /// map used by the connect completion handler.
        /// </summary>
        public DeviceFLTKNode(string sDeviceGUID, DeviceAuth In_DeviceAuth)
            : base(sDeviceGUID, In_DeviceAuth)
        {
            hunt.NetControl.DeviceTreeNode NodeRecordSetup = new hunt.NetControl.DeviceTreeNode("Record Setup");
            NodeRecordSetup.NodeFunction = "Record Setup";
            // The GUID on each child is what GetCurrentNodePage copies into the selected-device
            // field, since the pages themselves are shared.
            NodeRecordSetup.DeviceGUID = sDeviceGUID;
            hunt.NetControl.DeviceTreeNode NodeNetworkStatus = new hunt.NetControl.DeviceTreeNode("Network Status");
            NodeNetworkStatus.NodeFunction = "Network Status";
            NodeNetworkStatus.DeviceGUID = sDeviceGUID;
            hunt.NetControl.DeviceTreeNode NodeHDDsmart = new hunt.NetControl.DeviceTreeNode("HDD S.M.A.R.T.");
            NodeHDDsmart.NodeFunction = "HDD S.M.A.R.T.";
            NodeHDDsmart.DeviceGUID = sDeviceGUID;
            base.Name = "FLTKNode";
            // Child order is Record Setup at 0, Network Status at 1, HDD S.M.A.R.T. at 2;
            // BtnShowTLB_Clicked selects children by index.
            base.Nodes.AddRange(new TreeNode[] { NodeRecordSetup, NodeNetworkStatus, NodeHDDsmart });
            // The indexer replaces an earlier node with the same GUID instead of throwing, as Add
            // would.
            m_DicGUIDtoDeviceNode[sDeviceGUID] = this;
        }

        /// <summary>
        /// Function name to the shared page shown for it.
        /// </summary>
        private static Dictionary<string, DBLayoutPanel> m_DicFuncToTLB;
        /// <summary>
        /// Function name to the DoWork handler that reads the page's data from the device on a
        /// worker thread.
        /// </summary>
        private static Dictionary<string, DoWorkEventHandler> m_DicFuncToDelegateGetSetting;
        /// <summary>
        /// Function name to the completion handler that copies the worker result into the page's
        /// controls on the UI thread.
        /// </summary>
        private static Dictionary<string, RunWorkerCompletedEventHandler> m_DicFuncToDelegateRefresh;
        /// <summary>
        /// Device GUID to its tree node; WorkeConnectIPCam_Complete looks nodes up here by the
        /// selected GUID.
        /// </summary>
        private static Dictionary<string, DeviceFLTKNode> m_DicGUIDtoDeviceNode;
        /// <summary>
        /// Last node passed to GetCurrentNodePage; BtnShowTLB_Clicked navigates among its children.
        /// </summary>
        private static hunt.NetControl.DeviceTreeNode m_SelectedNode;
        private static hunt.NetControl.ListViewItemComparer ListViewSorter;

        /// <summary>
        /// One sort column shared by every list view sorted through ListView_HeaderClicked; it
        /// starts at 0.
        /// </summary>
        private static int m_iSortColumn;
        private static LiveAPType m_iLiveType;
        private static int m_iAreaIndex;
        private static bool m_bMaskLiveOpen;
        private static unsafe void* m_hMapFile;
        private static Color[] PenColor;
        private static Color[] SCH_COLOR;

        /// <summary>
        /// Drops this node's GUID entry from the shared map; Dispose calls it so the map no longer
        /// points at a disposed node.
        /// </summary>
        private void RemoveFromDeviceNodeMap()
        {
            if (m_DicGUIDtoDeviceNode.ContainsKey(DeviceGUID))
                m_DicGUIDtoDeviceNode.Remove(DeviceGUID);
        }

        /// <summary>
        /// Picks the page for the clicked node's function, loads its data in the background if a
        /// getter and refresher exist, then records the page as current and returns it.
        /// </summary>
        public override DBLayoutPanel GetCurrentNodePage(hunt.NetControl.DeviceTreeNode A_0)
        {
            BackgroundWorker WorkerClient;
            DBLayoutPanel tlb = null;
            RunWorkerCompletedEventHandler delWorkerCompleted;
            DoWorkEventHandler delDoWork = null;
            delWorkerCompleted = null;
            // Stored even when the function has no page.
            m_SelectedNode = A_0;

            if (m_DicFuncToTLB.TryGetValue(A_0.NodeFunction, out tlb))
            {
                // Set before the worker starts because the getters read the GUID from this static
                // field, not from the worker argument.
                IDeviceNode.m_sSelectedDeviceGUID = A_0.DeviceGUID;
                // A negative index keeps the previous camera; for example, a node with CameraIndex
                // -1 leaves index 2 in place if camera 2 was selected before.
                if (A_0.CameraIndex >= 0)
                    IDeviceNode.m_iSelectCameraIndex = A_0.CameraIndex;

                if (m_DicFuncToDelegateGetSetting.TryGetValue(A_0.NodeFunction, out delDoWork))
                {
                    if (m_DicFuncToDelegateRefresh.TryGetValue(A_0.NodeFunction, out delWorkerCompleted))
                    {
                        // The job is registered before RunWorkerAsync so the single FinishOneJob
                        // call from BackgroundWorker_Complete matches it.
                        IDeviceNode.m_FormWaitForProcessing.ResetJobs();
                        IDeviceNode.m_FormWaitForProcessing.AddJobToDo();
                        WorkerClient = new BackgroundWorker();
                        WorkerClient.DoWork += delDoWork;
                        // Handlers run in subscription order, so the page is filled before
                        // BackgroundWorker_Complete reports the job finished.
                        WorkerClient.RunWorkerCompleted += delWorkerCompleted;
                        WorkerClient.RunWorkerCompleted += BackgroundWorker_Complete;
                        // The function name is passed as the argument; the getters shown here take
                        // what they need from the static selection fields.
                        WorkerClient.RunWorkerAsync(A_0.NodeFunction);
                        // ShowDialog is modal and pumps messages, so the worker's completion
                        // handlers run on the UI thread while it is open, and this method
                        // continues only after the wait form closes.
                        IDeviceNode.m_FormWaitForProcessing.ShowDialog();
                    }
                }
            }
            else
            {
                // An unknown function gets a new empty panel that is not registered, so each such
                // call returns a different panel.
                tlb = new DBLayoutPanel();
            }

            // Recorded so BtnIPCamSearchClicked can hide whatever page is current.
            IDeviceNode.m_CurrentTLB = tlb;

            // Hides at most one panel per call: when the camera search page is visible, the HDD
            // page is not checked.
            if (tlbCameraSearch.Visible)
                tlbCameraSearch.Visible = false;
            else if (tlbHDDsmart.Visible)
                tlbHDDsmart.Visible = false;

            return tlb;
        }

        /// <summary>
        /// Returns the shared dictionary itself, so callers see the same pages for every device.
        /// </summary>
        public override Dictionary<string, DBLayoutPanel> GetPageCollection()
        {
            return m_DicFuncToTLB;
        }

        /// <summary>
        /// No text is changed here when the UI language changes.
        /// </summary>
        public override void UpdateUILanguage()
        {
        }

        /// <summary>
        /// Every instance reports the IPCAM type.
        /// </summary>
        public override ConnectDeviceType GetDeviceType()
        {
            return ConnectDeviceType.IPCAM;
        }

        private static DBLayoutPanel tlbCameraSetting;
        private static Label LabelIPCamSetup;
        private static Label LabelIPCamVideoSetup;
        private static Label LabelIPCamImageSetup;
        private static Label LabelIPCamMotionSetup;
        private static Label LabelIPCamMaskSetup;
        private static Label LabelIPCamAudioSetup;
        private static Label LabelIPCamQuickSetup;
        private static Label LabelIPCamPIRSetup;
        private static ImageButton BtnIPCamSetupSet;
        private static ImageButton BtnIPCamVideoSetupSet;
        private static ImageButton BtnIPCamImageSetupSet;
        private static ImageButton BtnIPCamMotionSetupSet;
        private static ImageButton BtnIPCamMaskSetupSet;
        private static ImageButton BtnIPCamAudioSetupSet;
        private static ImageButton BtnIPCamQuickSetupSet;
        private static ImageButton BtnIPCamPIRSetupSet;
        /// <summary>
        /// Record Setup page, built in the static constructor with the record mode label and combo.
        /// </summary>
        private static DBLayoutPanel tlbSetRecordSetup;
        private static Label LabelPreAlarmRecordingTime;
        private static Label LabelPostAlarmRecordingTime;
        private static Label LabelRecordMode;
        private static Label LabelScheduleSetup;
        private static Label LabelMailScheduleSetup;
        private static Label LabelFTPScheduleSetup;
        private static Label LabelAlarmRecordChannel;
        private static Label LabelMobileStreamSetup;
        private static Label LabelRecord;
        private static HuntComboBox ComboRecordMode;
        private static HuntDomainUpDown domupdownAlarmRecordChannel;
        private static HuntDomainUpDown domupdownRecord;
        private static HuntNumericUpDown numupdownPreAlarmRecordingTime;
        private static HuntNumericUpDown numupdownPostAlarmRecordingTime;
        private static ImageButton BtnScheduleSetupSet;
        private static ImageButton BtnMailScheduleSetupSet;
        private static ImageButton BtnFTPScheduleSetupSet;
        private static ImageButton BtnMobileStreamSetupSet;
        private static DBLayoutPanel tlbSetAlarmSetup;
        private static Label LabelAlarmTriggerSetup;
        private static Label LabelAlarmOutputSetup;
        private static Label LabelAlarmEventSetup;
        private static ImageButton BtnAlarmTriggerSetupSet;
        private static ImageButton BtnAlarmOutputSetupSet;
        private static ImageButton BtnAlarmEventSetupSet;
        private static DBLayoutPanel tlbSetHDDSetup;
        private static Label LabelOverwriteMode;
        private static Label LabelHDDFullWarning;
        private static Label LabelAutoDeletion;
        private static Label LabelReserveDay;
        private static Label LabelHDDWarningTime;
        private static HuntDomainUpDown DomupdownOverwriteMode;
        private static HuntDomainUpDown DomupdownHDDFullWarning;
        private static HuntDomainUpDown DomupdownAutoDeletion;
        private static HuntNumericUpDown NumupdownReserveDay;
        private static HuntNumericUpDown NumupdownHDDWarningTime;
        private static HuntButton BtnStorageInformation;
        private static HuntButton BtnFormatHDD;
        /// <summary>
        /// Network Status page, its grid and the one-second timer that refreshes the grid while the
        /// page is visible.
        /// </summary>
        private static DBLayoutPanel tlbNetworkStatus;
        private static DataGridView NetworkStatusGrid;
        private static System.Timers.Timer m_TimerUpdateNetStatus;
        private static DBLayoutPanel tlbSetSystemSetup;
        private static Label LabelNVR_Name;
        private static Label LabelNVR_ID;
        private static Label LabelDateFormat;
        private static Label LabelMonitorResolution;
        private static Label LabelStatusDisplaySetup;
        private static Label LabelReboot;
        private static HuntTextBox txtNVR_Name;
        private static HuntComboBox comboDateFormat;
        private static HuntComboBox comboMonitorResolution;
        private static HuntNumericUpDown numupdownNVR_ID;
        private static ImageButton BtnStatusDisplaySetupSet;
        private static ImageButton BtnRebootSet;
        private static ImageButton BtnLaunchBrowserToDevice;
        private static DBLayoutPanel tlbIPCamSetup;
        private static Label LabelMode;
        private static Label LabelIP_Address;
        private static Label LabelPort;
        private static Label LabelUser;
        private static Label LabelPassword;
        private static Label LabelRTSPPath1;
        private static Label LabelRTSPPath2;
        private static Label LabelVideoServer;
        private static HuntComboBox comboConnectMode;
        private static HuntComboBox comboVideoServer;
        private static HuntCheckBox checkIPCamEnable;
        private static HuntTextBox txtCamTitle;
        private static HuntTextBox txtCamIP;
        private static NumberTextBox txtCamPort;
        private static HuntTextBox txtCamUser;
        private static HuntTextBox txtCamPassword;
        private static HuntTextBox txtCamRTSPPath1;
        private static HuntTextBox txtCamRTSPPath2;
        private static System.Windows.Forms.Button BtnSearch;
        private static System.Windows.Forms.Button BtnConnect;
        /// <summary>
        /// Camera search page; GetCurrentNodePage hides it when switching pages and
        /// BtnIPCamSearchClicked shows it.
        /// </summary>
        private static DBLayoutPanel tlbCameraSearch;
        private static ListView ListIPCam;
        private static System.Windows.Forms.Button BtnSearchCamera;
        private static DBLayoutPanel tlbIPCamVideoSetup;
        private static Label LabelResolution;
        private static Label LabelQuality;
        private static Label LabelFrameRate;
        private static HuntComboBox comboResolution;
        private static HuntComboBox comboQuality;
        private static HuntComboBox comboFrameRate;
        private static DBLayoutPanel tlbIPCamImageSetup;
        private static Label LabelDisplay;
        private static Label LabelCameraTitle;
        private static Label LabelDwellTime;
        private static Label LabelConstrast;
        private static Label LabelBrightness;
        private static Label LabelHue;
        private static Label LabelSaturation;
        private static Label LabelSharpness;
        private static Label LabelShutter;
        private static Label LabelDWDR;
        private static Label LabelDayNightMode;
        private static Label LabelDayNightDay;
        private static Label LabelDayNightNight;
        private static Label LabelDaySplit;
        private static Label LabelNightSplit;
        private static Label LabelDayLux;
        private static Label LabelNightLux;
        private static HuntDomainUpDown domupdownDisplay;
        private static HuntComboBox comboDayNightMode;
        private static HuntComboBox comboShutterMode;
        private static HuntNumericUpDown numupdownDwellTime;
        private static HuntNumericUpDown numupdownContrast;
        private static HuntNumericUpDown numupdownBrightness;
        private static HuntNumericUpDown numupdownHue;
        private static HuntNumericUpDown numupdownSaturation;
        private static HuntNumericUpDown numupdownSharpness;
        private static HuntNumericUpDown numupdownDWDR;
        private static DBLayoutPanel tlbDayNight;
        private static HuntNumericUpDown numupdownDayHour;
        private static HuntNumericUpDown numupdownDayMinute;
        private static HuntNumericUpDown numupdownNightHour;
        private static HuntNumericUpDown numupdownNightMinute;
        private static HuntComboBox comboDayLux;
        private static HuntComboBox comboNightLux;
        private static System.Windows.Forms.Button BtnCameraTitleSet;
        private static System.Windows.Forms.Button BtnCameraVideoSetupDefault;
        private static DBLayoutPanel tlbIPCamMotionSetup;
        private static Label LabelRelayDwell;
        private static Label LabelBuzzerDwell;
        private static Label LabelMotionSen1;
        private static Label LabelMotionSen2;
        private static Label LabelMotionSen3;
        private static HuntDomainUpDown DomupdownRelayDwell;
        private static HuntDomainUpDown DomupdownBuzzerDwell;
        private static HuntCheckBox checkMotionArea1;
        private static HuntCheckBox checkMotionArea2;
        private static HuntCheckBox checkMotionArea3;
        private static HuntNumericUpDown numupdownMotionSen1;
        private static HuntNumericUpDown numupdownMotionSen2;
        private static HuntNumericUpDown numupdownMotionSen3;
        private static System.Windows.Forms.Button BtnMotionArea1;
        private static System.Windows.Forms.Button BtnMotionArea2;
        private static System.Windows.Forms.Button BtnMotionArea3;
        private static DBLayoutPanel tlbIPCamMaskSetup;
        private static HuntCheckBox checkMaskArea1;
        private static HuntCheckBox checkMaskArea2;
        private static HuntCheckBox checkMaskArea3;
        private static System.Windows.Forms.Button BtnMaskArea1;
        private static System.Windows.Forms.Button BtnMaskArea2;
        private static System.Windows.Forms.Button BtnMaskArea3;
        private static DBLayoutPanel tlbIPCamQuickSetup;
        /// <summary>
        /// Camera list that accepts drops in the quick-setup drag and drop; each row's Tag holds
        /// the real password while column 6 shows a mask.
        /// </summary>
        private static ListViewEx.ListViewEx ListCamera;
        private static ListView ListSearchDevice;
        private static Label lbCameraList;
        private static Label lbSearchList;
        private static System.Windows.Forms.Button BtnQuickSearchCamera;
        private static System.Windows.Forms.Button BtnQuickSetupApply;
        /// <summary>
        /// Holds the drag source, target and current drag state for the quick-setup lists.
        /// </summary>
        private static QuickSetupDragDropContext m_QuickSetupDragDropContext;
        /// <summary>
        /// Editors for camera list sub-items, indexed from sub-item 2: sub-item 2 uses Editors[0]
        /// and the password sub-item 6 uses Editors[4].
        /// </summary>
        private static Control[] Editors;
        private static TextBox CamName;
        private static TextBox CamIP;
        private static TextBox CamPort;
        private static TextBox CamUser;
        private static TextBox CamPass;
        private static DBLayoutPanel tlbIPCamAudioSetup;
        private static HuntCheckBox checkAllIPCamAudio;
        private static HuntCheckBox[] checkIPCamAudioChannel;
        private static DBLayoutPanel tlbIPCamPIRSetup;
        private static Label LabelPIR_RelayDwell;
        private static Label LabelPIR_BuzzerDwell;
        private static Label LabelPIR_Interval;
        private static HuntDomainUpDown domupdownPIR_RelayDwell;
        private static HuntDomainUpDown domupdownPIR_BuzzerDwell;
        private static HuntNumericUpDown numupdownPIR_Interval;
        private static HuntCheckBox checkPIR_Enable;
        /// <summary>
        /// Schedule value picked by the record, mail and FTP radio handlers, 0 to 3;
        /// dataGridView_CellMouseDown uses it as an index into SCH_COLOR, so that array needs at
        /// least four entries.
        /// </summary>
        private static int m_iSchData;
        private static DBLayoutPanel tlbMobileStreamSetup;
        private static Label LabelMobileRecord;
        private static Label LabelMobilePushVideo;
        private static HuntDomainUpDown domupdownMobileRecord;
        private static HuntDomainUpDown domupdownMobilePushVideo;
        private static System.Windows.Forms.Button BtnMobileRecordExit;
        private static DBLayoutPanel tlbRecordScheduleSetup;
        private static HuntDataGridView RecordScheduleGrid;
        private static DBLayoutPanel tlbMailScheduleSetup;
        private static HuntDataGridView MailScheduleGrid;
        private static DBLayoutPanel tlbFTPScheduleSetup;
        private static HuntDataGridView FTPScheduleGrid;
        private static RadioButton radioNoRec;
        private static RadioButton radioAlarmRec;
        private static RadioButton radioFullRec;
        private static RadioButton radioNoFTP;
        private static RadioButton radioAlarmFTP;
        private static RadioButton radioMotionFTP;
        private static RadioButton radioBothFTP;
        private static RadioButton radioNoMail;
        private static RadioButton radioAlarmMail;
        private static RadioButton radioMotionMail;
        private static RadioButton radioBothMail;
        private static DBLayoutPanel tlbAlarmTriggerSetup;
        private static Label LabelHDDTempWarning;
        private static Label LabelHDDTempLimit;
        private static Label LabelAlarmAutoSwitch;
        private static Label LabelAutoSwitchTime;
        private static Label LabelVideoLossDetect;
        private static Label LabelExtAlarmDetect;
        private static Label LabelExtAlarmPole;
        private static Label LabelDigitalInput;
        private static HuntDomainUpDown DomupdownHDDTempWarning;
        private static HuntNumericUpDown NumupdownHDDTempLimit;
        private static HuntComboBox ComboAlarmAutoSwitch;
        private static HuntNumericUpDown NumdownAutoSwitchTime;
        private static HuntDomainUpDown DomupdownVideoLossDetect;
        private static HuntDomainUpDown DomupdownExtAlarmDetect;
        private static HuntDomainUpDown DomupdownExtAlarmPole;
        private static HuntDomainUpDown DomupdownDigitalInput;
        private static DBLayoutPanel tlbAlarmOutputSetup;
        private static Label LabelExtAlarmBuzzerTime;
        private static Label LabelVideoLossBuzzerTime;
        private static Label LabelExtAlarmRelayTime;
        private static Label LabelVideoLossRelayTime;
        private static HuntDomainUpDown DomupdownExtAlarmBuzzerTime;
        private static HuntDomainUpDown DomupdownVideoLossBuzzerTime;
        private static HuntDomainUpDown DomupdownExtAlarmRelayTime;
        private static HuntDomainUpDown DomupdownVideoLossRelayTime;
        private static DBLayoutPanel tlbAlarmEventSetup;
        private static Label LabelPowerOnEvent;
        private static Label LabelShutdownEvent;
        private static Label LabelVideoLossEvent;
        private static Label LabelMotionEvent;
        private static Label LabelRecordEvent;
        private static Label LabelStopRecordEvent;
        private static Label LabelDigitalInputEvent;
        private static Label LabelExtAlarmEvent;
        private static Label LabelPIRDetectionEvent;
        private static HuntDomainUpDown DomupdownPowerOnEvent;
        private static HuntDomainUpDown DomupdownShutdownEvent;
        private static HuntDomainUpDown DomupdownVideoLossEvent;
        private static HuntDomainUpDown DomupdownMotionEvent;
        private static HuntDomainUpDown DomupdownRecordEvent;
        private static HuntDomainUpDown DomupdownStopRecordEvent;
        private static HuntDomainUpDown DomupdownDigitalInputEvent;
        private static HuntDomainUpDown DomupdownExtAlarmEvent;
        private static HuntDomainUpDown DomupdownPIRDetectionEvent;
        private static DBLayoutPanel tlbStorageInformation;
        private static Label LabelHDDDeviceList;
        private static DataGridView HDDListGrid;
        private static DataGridView USBListGrid;
        /// <summary>
        /// HDD S.M.A.R.T. page and its grid, built by SetHDD_SmartTLB and filled by
        /// RefreshHDDSmartTLB.
        /// </summary>
        private static DBLayoutPanel tlbHDDsmart;
        private static DataGridView SmartGrid;
        private static System.Windows.Forms.Button[] BtnHDD_Heath;
        private static DBLayoutPanel tlbFormatHDD;
        private static Label LabelAdminUser;
        private static Label LabelAdminPass;
        private static HuntTextBox TxtUser;
        private static HuntTextBox TxtPass;
        private static System.Windows.Forms.Button BtnStartFormat;
        private static DBLayoutPanel tlbStatusDisplaySetup;
        private static HuntCheckBox checkCameraTitleDisplay;
        private static HuntCheckBox checkRecordInformationDisplay;
        private static HuntCheckBox checkDateAndTimeDisplay;
        private static HuntCheckBox checkCameraIPDisplay;

        /// <summary>
        /// Builds the HDD page with a seven-column read-only grid whose rows come from the disk
        /// list returned by the device manager.
        /// </summary>
        private static void SetHDD_SmartTLB()
        {
            tlbHDDsmart = new DBLayoutPanel();
            TableLayoutPanel tlbPanel = tlbHDDsmart;
            Module1.SetTableLayoutPanel(ref tlbPanel, "tlbHDDsmart", Module1.frs, Module1.fkn, 0);

            SmartGrid = new DataGridView();
            // Cells change only from code, and column and row sizes are fixed; AutoSize lets the
            // grid grow with its content.
            SmartGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            SmartGrid.ReadOnly = true;
            SmartGrid.AllowUserToResizeColumns = false;
            SmartGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            SmartGrid.AllowUserToResizeRows = false;
            SmartGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            SmartGrid.AutoSize = true;

            SmartGrid.ForeColor = Color.Black;
            SmartGrid.ColumnCount = 7;
            SmartGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            // Header order must match the position of each value in the string arrays that
            // RefreshHDDSmartTLB adds as rows.
            string[] ColumnName = { "Disk", "Type", "Format", "Size (GB)", "Free (GB)", "Ready", "State" };
            for (int i = 0; i < ColumnName.Length; i++)
                SmartGrid.Columns[i].HeaderText = ColumnName[i];

            // The TableLayoutPanel overload takes column then row, so the grid sits at column 1,
            // row 2 and spans four columns and four rows.
            tlbHDDsmart.Controls.Add(SmartGrid, 1, 2);
            tlbHDDsmart.SetRowSpan(SmartGrid, 4);
            tlbHDDsmart.SetColumnSpan(SmartGrid, 4);
        }

        /// <summary>
        /// Getter hook for quick setup; it sets no result.
        /// </summary>
        private static void GetIPCamQuickSetupSetting(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the worker thread and returns the device's RecordMode value as a string for
        /// RefreshRecordSetupTLB.
        /// </summary>
        private static unsafe void GetRecordSetupSetting(object sender, DoWorkEventArgs e)
        {
            e.Result = IDeviceNode.m_pDeviceManager->GetSetting(IDeviceNode.m_sSelectedDeviceGUID, "RecordMode");
        }

        private static void RefreshRecordSetupTLB(object sender, RunWorkerCompletedEventArgs e)
        {
            // The value is the combo index as text: an empty string selects 0 (Always), and "2"
            // selects Alarm; any other text that is not a number makes int.Parse throw.
            string sRecordMode = (string)e.Result;
            ComboRecordMode.SelectedIndex = (sRecordMode.Length == 0) ? 0 : int.Parse(sRecordMode);
        }

        /// <summary>
        /// Runs on the worker thread; the result is the device's disk list, which
        /// RefreshHDDSmartTLB casts to List&lt;string[]&gt;.
        /// </summary>
        private static unsafe void GetHDDSmartSetting(object sender, DoWorkEventArgs e)
        {
            e.Result = IDeviceNode.m_pDeviceManager->GetDiskList(IDeviceNode.m_sSelectedDeviceGUID);
        }

        /// <summary>
        /// Rebuilds the grid from scratch, one row per disk.
        /// </summary>
        private static void RefreshHDDSmartTLB(object sender, RunWorkerCompletedEventArgs e)
        {
            SmartGrid.Rows.Clear();
            // Each array fills cells left to right, so an array of seven strings fills Disk
            // through State.
            foreach (string[] Disk in (List<string[]>)e.Result)
                SmartGrid.Rows.Add(Disk);
        }

        /// <summary>
        /// Stores the combo index as text under RecordMode; for example, selecting Schedule sends
        /// "1".
        /// </summary>
        private static unsafe void SetRecordMode()
        {
            IDeviceNode.m_pDeviceManager->SetSetting(IDeviceNode.m_sSelectedDeviceGUID, "RecordMode", ComboRecordMode.SelectedIndex.ToString());
        }

        /// <summary>
        /// The key carries the camera index, so camera 3 is written as "DayNightMode3".
        /// </summary>
        private static unsafe void SetCamDayNightMode()
        {
            IDeviceNode.m_pDeviceManager->SetSetting(IDeviceNode.m_sSelectedDeviceGUID, "DayNightMode" + IDeviceNode.m_iSelectCameraIndex, comboDayNightMode.SelectedIndex.ToString());
        }

        /// <summary>
        /// Shared by the camera search page and quick setup; only the completion handler decides
        /// which list receives the results.
        /// </summary>
        private static unsafe void WorkerSearchCamera(object sender, DoWorkEventArgs e)
        {
            e.Result = IDeviceNode.m_pDeviceManager->SearchDevice();
        }

        /// <summary>
        /// Puts search results into the camera search page's list.
        /// </summary>
        private static void WorkerSearchCamera_Complete(object sender, RunWorkerCompletedEventArgs e)
        {
            ShowSearchResult(ListIPCam, e);
        }

        /// <summary>
        /// Puts search results into the quick-setup search list.
        /// </summary>
        private static void WorkerQuickSearchCamera_Complete(object sender, RunWorkerCompletedEventArgs e)
        {
            ShowSearchResult(ListSearchDevice, e);
        }

        /// <summary>
        /// The result is the int connect code passed on from WorkeConnectIPCam_Complete; 0 means
        /// connected.
        /// </summary>
        private static void WorkerConnectIPCamCompleteMessageComplete(object sender, RunWorkerCompletedEventArgs e)
        {
            MessageBox.Show(((int)e.Result == 0) ? "Connected." : "The camera cannot be connected.");
        }

        /// <summary>
        /// Sends an empty value for the selected camera's day/night key.
        /// </summary>
        private static unsafe void WorkerIPCamImageSetDefault(object sender, DoWorkEventArgs e)
        {
            IDeviceNode.m_pDeviceManager->SetSetting(IDeviceNode.m_sSelectedDeviceGUID, "DayNightMode" + IDeviceNode.m_iSelectCameraIndex, "");
        }

        /// <summary>
        /// Closes the wait form directly, since BtnIPCamImageDefaultClicked registers no job to
        /// finish.
        /// </summary>
        private static void WorkerIPCamImageSetDefault_Complete(object sender, RunWorkerCompletedEventArgs e)
        {
            IDeviceNode.m_FormWaitForProcessing.Close();
        }

        /// <summary>
        /// Called from the timer on a thread pool thread; the two device reads happen on that
        /// thread and only the grid update is marshalled to the UI thread.
        /// </summary>
        private static unsafe void RefreshNetworkStatusTLB()
        {
            string sIP = IDeviceNode.m_pDeviceManager->GetSetting(IDeviceNode.m_sSelectedDeviceGUID, "IP");
            string sPort = IDeviceNode.m_pDeviceManager->GetSetting(IDeviceNode.m_sSelectedDeviceGUID, "Port");
            // BeginInvoke queues the update and returns at once, so the timer thread does not wait
            // for the grid to repaint.
            NetworkStatusGrid.BeginInvoke((MethodInvoker)delegate
            {
                // Clearing first keeps exactly two rows, IP and Port, after every tick instead of
                // adding two more each second.
                NetworkStatusGrid.Rows.Clear();
                NetworkStatusGrid.Rows.Add("IP", sIP);
                NetworkStatusGrid.Rows.Add("Port", sPort);
            });
        }

        private static void GetRecordScheduleSetupSetting(object sender, DoWorkEventArgs e)
        {
        }

        private static void GetMailScheduleSetupSetting(object sender, DoWorkEventArgs e)
        {
        }

        private static void GetFTPScheduleSetupSetting(object sender, DoWorkEventArgs e)
        {
        }

        private static void GetAlarmTriggerSetupSetting(object sender, DoWorkEventArgs e)
        {
        }

        private static void GetAlarmOutputSetupSetting(object sender, DoWorkEventArgs e)
        {
        }

        private static void GetAlarmEventSetupSetting(object sender, DoWorkEventArgs e)
        {
        }

        private static void GetStorageInformationSetting(object sender, DoWorkEventArgs e)
        {
        }

        private static void GetFormatHDDSetting(object sender, DoWorkEventArgs e)
        {
        }

        private static void GetStatusDisplaySetupSetting(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Switches to the camera search and runs the device search on a worker, holding the wait
        /// form open until it ends.
        /// </summary>
        private static void RefreshIPCamSearchTLB()
        {
            var WorkerClient = new BackgroundWorker();
            WorkerClient.DoWork += WorkerSearchCamera;
            WorkerClient.RunWorkerCompleted += WorkerSearchCamera_Complete;
            // Like GetCurrentNodePage, one job is registered; WorkerSearchCamera_Complete is the
            // only completion handler attached here.
            IDeviceNode.m_FormWaitForProcessing.ResetJobs();
            IDeviceNode.m_FormWaitForProcessing.AddJobToDo();
            WorkerClient.RunWorkerAsync();
            IDeviceNode.m_FormWaitForProcessing.ShowDialog();
        }

        private static void RefreshFormatHDDTLB(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Shared completion handler that reports the single wait-form job finished.
        /// </summary>
        private static void BackgroundWorker_Complete(object sender, RunWorkerCompletedEventArgs e)
        {
            IDeviceNode.m_FormWaitForProcessing.FinishOneJob();
        }

        /// <summary>
        /// Sorts the clicked list by the clicked column; for example, with the shared column at 0
        /// and no sorting yet, a first click on column 0 takes the toggle branch and ends up
        /// Ascending.
        /// </summary>
        private static void ListView_HeaderClicked(object sender, ColumnClickEventArgs e)
        {
            var ClickedListView = (ListView)sender;

            // クリックされた列の列番号がm_iSortColumn
            // に格納されている値かチェックし、同じだった場合
            // は並び順を逆にする。
            if (e.Column != m_iSortColumn)
            {
                // クリックされた列が違う場合は、昇順に設定する
                m_iSortColumn = e.Column;
                ClickedListView.Sorting = SortOrder.Ascending;
            }
            else
            {
                // A repeat click on the same column flips between ascending and descending.
                if (ClickedListView.Sorting == SortOrder.Ascending)
                    ClickedListView.Sorting = SortOrder.Descending;
                else
                    ClickedListView.Sorting = SortOrder.Ascending;
            }

            ClickedListView.Sort();

            // その後に、新しい順序に従うようにListViewItemSorter
            // を設定する。
            if (e.Column == 1)
                ClickedListView.ListViewItemSorter = new ListViewItemIPComparer(e.Column, ClickedListView.Sorting);
            else
                ClickedListView.ListViewItemSorter = new ListViewItemComparer(e.Column, ClickedListView.Sorting);
        }

        /// <summary>
        /// Copies the argument into the result so the completion handler receives the connect code
        /// unchanged.
        /// </summary>
        private static void WorkerConnectIPCamCompleteMessage(object sender, DoWorkEventArgs e)
        {
            e.Result = e.Argument;
        }

        /// <summary>
        /// After a connect attempt, sets the selected camera's icon under each device node child
        /// and then shows the outcome in a message box from a second worker.
        /// </summary>
        private static void WorkeConnectIPCam_Complete(object sender, RunWorkerCompletedEventArgs e)
        {
            // 接続成功or接続中する前のアイコンに変更する。
            IDeviceNode.m_FormWaitForProcessing.FinishOneJob();
            enumTreeIconImageList eIconImage;
            // Result 0 means connected and picks the select icon; any other code picks the
            // disconnect icon.
            if ((int)e.Result == 0)
                eIconImage = enumTreeIconImageList.enumTreeIconImageList_IPCamSelect;
            else
                eIconImage = enumTreeIconImageList.enumTreeIconImageList_IPCamDisconnect;

            // The selected GUID must be a key in the device map, or the lookup throws.
            var RootNode = m_DicGUIDtoDeviceNode[IDeviceNode.m_sSelectedDeviceGUID].Nodes[0];
            // Visits child indexes 0 to 6 but changes icons only for 0 to 4; indexes 5 and 6 do
            // nothing.
            for (int i = 0; i < 7; i++)
                switch (i)
                {
                    case 6:
                        {
                            break;
                        }
                    case 5:
                        {
                            break;
                        }

                    default:
                        {
                            // Each child must have a node at the selected camera index, or the
                            // indexer throws.
                            RootNode.Nodes[i].Nodes[IDeviceNode.m_iSelectCameraIndex].ImageIndex = (int)eIconImage;
                            // The selected-state icon is the next image list entry after the
                            // normal one.
                            RootNode.Nodes[i].Nodes[IDeviceNode.m_iSelectCameraIndex].SelectedImageIndex = (int)eIconImage + 1;
                            break;
                        }
                }

            // The worker only echoes the connect code; its completion handler shows the message.
            var WorkerClient = new BackgroundWorker();
            WorkerClient.DoWork += WorkerConnectIPCamCompleteMessage;
            WorkerClient.RunWorkerCompleted += WorkerConnectIPCamCompleteMessageComplete;
            WorkerClient.RunWorkerAsync(e.Result);
        }

        /// <summary>
        /// Hides the current page, makes the camera search page current and starts a search.
        /// </summary>
        private static void BtnIPCamSearchClicked(object sender, EventArgs e)
        {
            IDeviceNode.m_CurrentTLB.Visible = false;
            tlbCameraSearch.Visible = true;
            IDeviceNode.m_CurrentTLB = tlbCameraSearch;
            RefreshIPCamSearchTLB();
        }

        /// <summary>
        /// Resets the selected camera's day/night setting on a worker while the modal wait form is
        /// shown; the completion handler closes it.
        /// </summary>
        private static void BtnIPCamImageDefaultClicked(object sender, EventArgs e)
        {
            var WorkerClient = new BackgroundWorker();
            WorkerClient.DoWork += WorkerIPCamImageSetDefault;
            WorkerClient.RunWorkerCompleted += WorkerIPCamImageSetDefault_Complete;
            WorkerClient.RunWorkerAsync();
            IDeviceNode.m_FormWaitForProcessing.ShowDialog();
        }

        /// <summary>
        /// Writes the chosen day/night mode to the device as soon as the selection changes.
        /// </summary>
        private static void DayNightModeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCamDayNightMode();
        }

        /// <summary>
        /// Same search as RefreshIPCamSearchTLB, but the results go to the quick-setup search list
        /// and the current page is not switched.
        /// </summary>
        private static void BtnQuickSearchCamera_Clicked(object sender, EventArgs e)
        {
            var WorkerClient = new BackgroundWorker();
            WorkerClient.DoWork += WorkerSearchCamera;
            WorkerClient.RunWorkerCompleted += WorkerQuickSearchCamera_Complete;
            IDeviceNode.m_FormWaitForProcessing.ResetJobs();
            IDeviceNode.m_FormWaitForProcessing.AddJobToDo();
            WorkerClient.RunWorkerAsync();
            IDeviceNode.m_FormWaitForProcessing.ShowDialog();
        }

        /// <summary>
        /// Starts a drag sequence only when the press hits an item; a fresh ready state is set each
        /// time so the previous drag leaves nothing behind.
        /// </summary>
        private static void QuickSetupListView_Clicked(object sender, MouseEventArgs e)
        {
            var listView = (ListView)sender;
            var info = listView.HitTest(e.Location);

            if (info.Item != null)
            {
                m_QuickSetupDragDropContext.SetState(new DragReadyState());
                // MouseDown records the item and lets the ready state choose the source state from
                // the item's list.
                m_QuickSetupDragDropContext.MouseDown(info.Item);
            }
        }

        /// <summary>
        /// DoDragDrop does not return until the drop or cancel ends, so DragOver and DragDrop run
        /// while the drag is in progress.
        /// </summary>
        private static void ListView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            ((ListView)sender).DoDragDrop(e.Item, DragDropEffects.Move);
        }

        /// <summary>
        /// Lets the current drag state decide the allowed effect for the item under the pointer; no
        /// item means no drop.
        /// </summary>
        private static void QuickSetupCameraList_DragOver(object sender, DragEventArgs e)
        {
            Point clientPoint;
            var oview = (ListView)sender;
            // Drag event coordinates are in screen space and must be converted before hit testing.
            clientPoint = oview.PointToClient(new Point(e.X, e.Y));
            var hitTestInfo = oview.HitTest(clientPoint);
            if (hitTestInfo.Item != null)
                e.Effect = m_QuickSetupDragDropContext.MouseMove(hitTestInfo.Item);
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Always offers Move on entry; DragOver then narrows it per item.
        /// </summary>
        private static void listView_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// Hands the drop to the current state, which swaps or copies fields into the target row.
        /// </summary>
        private static void QuickSetupCameraList_DragDrop(object sender, DragEventArgs e)
        {
            m_QuickSetupDragDropContext.MouseUp();
        }

        /// <summary>
        /// Editors is indexed from sub-item 2, so sub-item 2 uses Editors[0] and the password
        /// sub-item 6 uses Editors[4].
        /// </summary>
        private static void listCameraEx_SubItemClicked(object sender, ListViewEx.SubItemEventArgs e)
        {
            // Only the sub-items from index 2 on are editable.
            if (e.SubItem > 1)
            {
                // Show the real password while it is being edited.
                if (e.SubItem == 6)
                    e.Item.SubItems[e.SubItem].Text = e.Item.Tag.ToString();

                // Start editing the sub-item with its editor control.
                ListCamera.StartEditing(Editors[e.SubItem - 2], e.Item, e.SubItem);
            }
        }

        /// <summary>
        /// The mask always matches the password length; for example, a new password "abc12" shows
        /// five mask characters and "abc12" goes into Tag.
        /// </summary>
        private static void listCameraEx_SubItemEndEditing(object sender, ListViewEx.SubItemEndEditingEventArgs e)
        {
            // Mask the password column again and keep the new password in the tag.
            if (e.SubItem == 6)
            {
                if (e.Cancel)
                {
                    // On cancel the mask is rebuilt from the length of the password still held in
                    // Tag.
                    e.DisplayText = new string(CamPass.PasswordChar, e.Item.Tag.ToString().Length);
                }
                else
                {
                    string NewPass = e.DisplayText;
                    e.DisplayText = new string(CamPass.PasswordChar, NewPass.Length);
                    e.Item.Tag = NewPass;
                }
            }
        }

        /// <summary>
        /// Reads the channel index from the control's name; for example, "numupdownQSChannel3"
        /// gives 3, and the pattern takes a single digit.
        /// </summary>
        private static void QuickSetupChannelNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            Match matchingSteam;
            Regex regexTest = new Regex("numupdownQSChannel(?<ControlIndex>[0-9])");
            var Updown = (HuntNumericUpDown)sender;
            matchingSteam = regexTest.Match(Updown.Name);
            if (matchingSteam.Success)
            {
                int controlIndex = int.Parse(matchingSteam.Groups["ControlIndex"].Value);
                int controlValue = Convert.ToInt32(Updown.Value);
            }
        }

        /// <summary>
        /// Any index change, whether made by the user or by code, is sent to the device.
        /// </summary>
        private static void ComboRecordMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetRecordMode();
        }

        /// <summary>
        /// Record schedule choice: 0 none, 1 alarm, 2 full; with no radio checked the value stays
        /// as it was.
        /// </summary>
        private static void RecRadioBtnSchedule_Clicked(object sender, MouseEventArgs e)
        {
            if (radioNoRec.Checked)
                m_iSchData = 0;
            else if (radioAlarmRec.Checked)
                m_iSchData = 1;
            else if (radioFullRec.Checked)
                m_iSchData = 2;
        }

        /// <summary>
        /// Mail schedule choice: 0 none, 1 alarm, 2 motion, 3 both.
        /// </summary>
        private static void MailRadioBtnSchedule_Clicked(object sender, MouseEventArgs e)
        {
            if (radioNoMail.Checked)
                m_iSchData = 0;
            else if (radioAlarmMail.Checked)
                m_iSchData = 1;
            else if (radioMotionMail.Checked)
                m_iSchData = 2;
            else if (radioBothMail.Checked)
                m_iSchData = 3;
        }

        /// <summary>
        /// FTP schedule choice uses the same 0 to 3 numbering as mail.
        /// </summary>
        private static void FTPRadioBtnSchedule_Clicked(object sender, MouseEventArgs e)
        {
            if (radioNoFTP.Checked)
                m_iSchData = 0;
            else if (radioAlarmFTP.Checked)
                m_iSchData = 1;
            else if (radioMotionFTP.Checked)
                m_iSchData = 2;
            else if (radioBothFTP.Checked)
                m_iSchData = 3;
        }

        /// <summary>
        /// Selects the whole column under the clicked header; with zero rows the loop does not run.
        /// </summary>
        private static void dataGridView_HeaderMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            var Grid = (DataGridView)sender;
            Grid.ClearSelection();
            for (int i = 0, loopTo = Grid.RowCount - 1; i <= loopTo; i++)
                Grid.Rows[i].Cells[e.ColumnIndex].Selected = true;
        }

        /// <summary>
        /// Sets the selection color from the last schedule choice, so cells selected after this
        /// show the color for that value.
        /// </summary>
        private static void dataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            var Grid = (DataGridView)sender;
            Grid.ClearSelection();
            Grid.DefaultCellStyle.SelectionBackColor = SCH_COLOR[m_iSchData];
        }

        /// <summary>
        /// The temperature limit is shown only when the warning selection is not the first item.
        /// </summary>
        private static void HDDTempWarningUpdown_SelectedItemChanged(object sender, EventArgs e)
        {
            if (DomupdownHDDTempWarning.SelectedIndex != 0)
            {
                LabelHDDTempLimit.Visible = true;
                NumupdownHDDTempLimit.Visible = true;
            }
            else
            {
                LabelHDDTempLimit.Visible = false;
                NumupdownHDDTempLimit.Visible = false;
            }
        }

        /// <summary>
        /// Switch time is hidden when the first auto-switch item is selected and shown otherwise.
        /// </summary>
        private static void AlarmAutoSwitchCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboAlarmAutoSwitch.SelectedIndex == 0)
            {
                LabelAutoSwitchTime.Visible = false;
                NumdownAutoSwitchTime.Visible = false;
            }
            else
            {
                LabelAutoSwitchTime.Visible = true;
                NumdownAutoSwitchTime.Visible = true;
            }
        }

        /// <summary>
        /// The full-disk warning is hidden when overwrite mode index 1 is selected.
        /// </summary>
        private static void OverwriteModeUpdown_SelectedItemChanged(object sender, EventArgs e)
        {
            bool blnFullWarning = DomupdownOverwriteMode.SelectedIndex == 1;
            LabelHDDFullWarning.Visible = !blnFullWarning;
            DomupdownHDDFullWarning.Visible = !blnFullWarning;
        }

        /// <summary>
        /// Reserve days are shown only when auto deletion index 1 is selected.
        /// </summary>
        private static void AutoDeletionUpdown_SelectedItemChanged(object sender, EventArgs e)
        {
            bool blnAutoDelete = DomupdownAutoDeletion.SelectedIndex == 1;
            LabelReserveDay.Visible = blnAutoDelete;
            NumupdownReserveDay.Visible = blnAutoDelete;
        }

        /// <summary>
        /// Changes borders only for rows from index 1 on and real columns; row 2 loses its right
        /// border and other rows take the grid's top border style.
        /// </summary>
        private static void NetworkStatusGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 1 && e.ColumnIndex >= 0)
            {
                if (e.RowIndex == 2)
                    e.AdvancedBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.None;
                else
                    e.AdvancedBorderStyle.Top = NetworkStatusGrid.AdvancedCellBorderStyle.Top;
            }
        }

        /// <summary>
        /// Starts the timer when the page appears and stops it when hidden, so ticks happen only
        /// while the page is visible.
        /// </summary>
        private static void NetStatus_VisibleChanged(object sender, EventArgs e)
        {
            if (!((Control)sender).Visible)
                m_TimerUpdateNetStatus.Stop();
            else
                m_TimerUpdateNetStatus.Start();
        }

        /// <summary>
        /// Runs on a thread pool thread every second while the timer is started.
        /// </summary>
        private static void TimerUpdateNetStatus_Tick(object state, ElapsedEventArgs e)
        {
            RefreshNetworkStatusTLB();
        }

        /// <summary>
        /// The button's page index picks a child of the last selected node, so GetCurrentNodePage
        /// must have run first to set m_SelectedNode.
        /// </summary>
        private static void BtnShowTLB_Clicked(object sender, EventArgs e)
        {
            var btn = (HuntButton)sender;
            m_SelectedNode.TreeView.SelectedNode = m_SelectedNode.Nodes[btn.iShowPageIndex];
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Only the disposing path touches the shared map; the finalizer path goes straight to
            // the base.
            if (disposing)
            {
                try
                {
                    // Removal sits in try so the base Dispose in finally still runs if it throws.
                    RemoveFromDeviceNodeMap();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);
        }

        /// <summary>
        /// Context for the quick-setup drag state machine: holds both lists, the drag source and
        /// the current target, and forwards mouse steps to the current state.
        /// </summary>
        private class QuickSetupDragDropContext
        {
            private IQuickSetupDragState m_CurrentState;
            private ListView m_CameraList;
            private ListView m_SearchList;
            private ListViewItem m_DragItem;
            private ListViewItem m_TargetItem;
            /// <summary>
            /// The two lists let the states tell which side an item comes from by comparing
            /// item.ListView references.
            /// </summary>
            public QuickSetupDragDropContext(ListView CameraList, ListView SearchList)
            {
                m_CameraList = CameraList;
                m_SearchList = SearchList;
            }

            public void SetState(IQuickSetupDragState State)
            {
                m_CurrentState = State;
            }

            /// <summary>
            /// The state must be set before this call, since From is called on it.
            /// </summary>
            public void MouseDown(ListViewItem ClickedItem)
            {
                m_DragItem = ClickedItem;
                m_CurrentState.From(this);
            }

            /// <summary>
            /// Target is stored first so the state's Over can inspect it.
            /// </summary>
            public DragDropEffects MouseMove(ListViewItem OverItem)
            {
                m_TargetItem = OverItem;
                return m_CurrentState.Over(this);
            }

            public void MouseUp()
            {
                m_CurrentState.To(this);
            }

            /// <summary>
            /// Swaps sub-items 2 to 6 and the password Tag between two rows; sub-items 0 and 1
            /// stay, so each row keeps its own position while its camera details move.
            /// </summary>
            public void ExchangeDragItemToTarget()
            {
                string stgCamIP = m_DragItem.SubItems[2].Text;
                string stgType = m_DragItem.SubItems[3].Text;
                string stgVendor = m_DragItem.SubItems[4].Text;
                string stgMode = m_DragItem.SubItems[5].Text;
                string stgPass = m_DragItem.SubItems[6].Text;
                // The Tag holds the real password behind the masked column 6, so it moves with the
                // details.
                object objPassTag = m_DragItem.Tag;

                m_DragItem.SubItems[2].Text = m_TargetItem.SubItems[2].Text;
                m_DragItem.SubItems[3].Text = m_TargetItem.SubItems[3].Text;
                m_DragItem.SubItems[4].Text = m_TargetItem.SubItems[4].Text;
                m_DragItem.SubItems[5].Text = m_TargetItem.SubItems[5].Text;
                m_DragItem.SubItems[6].Text = m_TargetItem.SubItems[6].Text;
                m_DragItem.Tag = m_TargetItem.Tag;
                m_TargetItem.SubItems[2].Text = stgCamIP;
                m_TargetItem.SubItems[3].Text = stgType;
                m_TargetItem.SubItems[4].Text = stgVendor;
                m_TargetItem.SubItems[5].Text = stgMode;
                m_TargetItem.SubItems[6].Text = stgPass;
                m_TargetItem.Tag = objPassTag;
            }

            /// <summary>
            /// Copies a search result into a camera row: search sub-items 0 to 2 become camera
            /// sub-items 2 to 4, and the target's sub-items 5, 6 and Tag stay as they were.
            /// </summary>
            public void SetDragItemToTarget()
            {
                m_TargetItem.SubItems[2].Text = m_DragItem.SubItems[0].Text;
                m_TargetItem.SubItems[3].Text = m_DragItem.SubItems[1].Text;
                m_TargetItem.SubItems[4].Text = m_DragItem.SubItems[2].Text;
            }

            public ListView GetCameraList()
            {
                return m_CameraList;
            }

            public ListView GetSearchList()
            {
                return m_SearchList;
            }

            public ListViewItem GetDragItem()
            {
                return m_DragItem;
            }

            public ListViewItem GetTargetItem()
            {
                return m_TargetItem;
            }
        }

        /// <summary>
        /// Base for drag states: From chooses the state at mouse down, Over gives the effect for a
        /// hovered item, To applies the drop.
        /// </summary>
        private abstract class IQuickSetupDragState
        {
            public abstract void From(QuickSetupDragDropContext context);
            public abstract DragDropEffects Over(QuickSetupDragDropContext context);
            public abstract void To(QuickSetupDragDropContext context);
        }

        /// <summary>
        /// Starting state; after a mouse down it moves to a source-specific state or stays here
        /// when the item belongs to neither list.
        /// </summary>
        private class DragReadyState : IQuickSetupDragState
        {
            public override void From(QuickSetupDragDropContext context)
            {
                // Compares list references, not contents, so a drag that starts in the camera list
                // is treated as a reorder.
                if (ReferenceEquals(context.GetDragItem().ListView, context.GetCameraList()))
                {
                    // Camera ListView
                    context.SetState(new FromCameraListState());
                }
                else if (ReferenceEquals(context.GetDragItem().ListView, context.GetSearchList()))
                {
                    // Search Device's ListView
                    context.SetState(new FromSearchListState());
                }
            }

            /// <summary>
            /// With no source chosen, no drop effect is offered.
            /// </summary>
            public override DragDropEffects Over(QuickSetupDragDropContext context)
            {
                return DragDropEffects.None;
            }

            /// <summary>
            /// A drop with no source state changes nothing.
            /// </summary>
            public override void To(QuickSetupDragDropContext context)
            {
            }
        }

        /// <summary>
        /// Drag that starts in the camera list; it can only land on another camera row.
        /// </summary>
        private class FromCameraListState : DragReadyState
        {
            /// <summary>
            /// Move is offered only over items in the camera list.
            /// </summary>
            public override DragDropEffects Over(QuickSetupDragDropContext context)
            {
                if (!ReferenceEquals(context.GetTargetItem().ListView, context.GetCameraList()))
                {
                    return DragDropEffects.None;
                }

                return DragDropEffects.Move;
            }

            /// <summary>
            /// Dropping swaps the two camera rows' details.
            /// </summary>
            public override void To(QuickSetupDragDropContext context)
            {
                context.ExchangeDragItemToTarget();
            }
        }

        /// <summary>
        /// Drag that starts in the search list; dropping writes the search result into the target
        /// row.
        /// </summary>
        private class FromSearchListState : DragReadyState
        {
            /// <summary>
            /// Returns Move for any hovered item, so the effect does not depend on the target's
            /// list.
            /// </summary>
            public override DragDropEffects Over(QuickSetupDragDropContext context)
            {
                if (!ReferenceEquals(context.GetTargetItem().ListView, context.GetCameraList()))
                {
                    return DragDropEffects.Move;
                }

                return DragDropEffects.Move;
            }

            /// <summary>
            /// Dropping copies the search row's first three sub-items into the target row.
            /// </summary>
            public override void To(QuickSetupDragDropContext context)
            {
                context.SetDragItemToTarget();
            }
        }
    }
}
