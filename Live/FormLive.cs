/*
 * FormLive is the live-view window: its WinForms controls take user input and pass each action
 * through a Module1 call on the native handle m_hLiveHandle, which the constructor allocates after
 * Module1.InitLive and gra deletes after saving the split status and calling Module1.DeinitLive.
 * Split groups and pages come from native maps that fill the group combo box, the page combo box
 * and the page tree. Selecting a group rebuilds the pages and the tree, and selecting a page or a
 * tree node switches the engine's page. Mouse events on the display panel, the context menu and
 * the PTZ pad act on the position or channel the engine has in focus. A worker loop,
 * PopupInfoProcess, takes queued popup entries under a critical section and posts a copy of each
 * to the UI thread, where PopupTrigger shows that channel and frees the copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using hunt;
using NAMEDPIPEDLL;
using MultiLanguage;
using std;
using PlayChannelManager;
using hunt.NetControl;
using FormHandle;
using FisheyeAlign;
using EmapDLL;
using hunt.@event;
using PassiveChInfoForm;
using Relay;
using Database;
using hunt.CommandQueue;
using hunt.net;
using hunt.debug;
using hunt.play;
using Tim_APStatus;

namespace Live
{
    /// <summary>
    /// Live Form
    /// </summary>
    public partial class FormLive : Form
    {
        private System.ComponentModel.IContainer components;
        private DBLayoutPanel tableLayoutPanelControlPanel;
        private DBLayoutPanel tableLayoutPanelLogo;
        private DBLayoutPanel tableLayoutPanelFormBar;
        private DBLayoutPanel tableLayoutPanelDownPanel;
        private DBLayoutPanel tableLayoutPanelDisplayBackground;
        private ImageList imageListPTZ_Direction;
        private DBLayoutPanel tableLayoutPanelToolPanel_Live;
        private DBSplitContainer splitContainerPTZ;
        private Button buttonPTZCaption;
        private DBLayoutPanel tableLayoutPanelPTZ;
        private Label labelPTZ_Speed;
        private Label labelPTZ_Preset;
        private DBLayoutPanel tableLayoutPanelPTZ_DirectionBG;
        private DBLayoutPanel tableLayoutPanelPTZ_Direction;
        private Button buttonPTZ_zoomOut;
        private Button buttonPTZ_up;
        private Button buttonPTZ_zoomIn;
        private Button buttonPTZ_right;
        private Button buttonPTZ_down;
        private Button buttonPTZ_left;
        private Button buttonPTZ_home;
        private Button buttonPTZ_UpRight;
        private Button buttonPTZ_DownRight;
        private Button buttonPTZ_DownLeft;
        private Button buttonPTZ_FocusIn;
        private Button buttonPTZ_FocusOut;
        private Button buttonPTZ_UpLeft;
        private Button buttonPTZ_PresetGo;
        private Button buttonPTZ_PresetSave;
        private Button buttonPTZ_PresetDelete;
        private NumericUpDown numericUpDownPTZ_speed;
        private NumericUpDown numericUpDownPresetPoint;
        private ToolTip toolTipLiveForm;
        private ComboBox comboBoxPTZ_ControlMode;
        private DBSplitContainer splitContainerSplitGroup;
        private Button buttonSplitCaption;
        private DBLayoutPanel tableLayoutPanelSplitGroup;
        private Button button1x1;
        private Button buttonUserDefine;
        private ComboBox comboBoxSplitGroup;
        private Button button2x2;
        private Button button3x3;
        private Button button4x4;
        private Button button5x5;
        private Button button6x6;
        private Button button7x7;
        private Button button8x8;
        private DBLayoutPanel tableLayoutPanelUserDefinedSplit;
        private ComboBox comboBoxSplitPage;
        protected Thread m_tFormCloseThread;
        private ComboBox comboBoxRememberStatus;
        private TreeView treeViewSplitPage;
        private DBSplitContainer splitContainerTreeView;
        private Button buttonTreeViewCaption;
        private DBLayoutPanel tableLayoutPanelTreeView;
        private ImageList imageListIPCamConnectStatus;
        private DBSplitContainer splitContainerAudio;
        private Button buttonAudioCaption;
        private DBLayoutPanel tableLayoutPanelAudio;
        private Button buttonAudioIn;
        private Button buttonAudioOut;
        private TrackBar AudioOutVolumnBar;
        private DBSplitContainer splitContainerOther;
        private DBSplitContainer splitContainertemp;
        private Button buttonOtherCaption;
        private DBLayoutPanel tableLayoutPanelOther;
        private Button buttonFullScreen;
        private Button buttonSaveJPG;
        private Button buttonRelay;
        private Button buttonLoop;
        private Button buttonEptz;
        private Button buttonEmRecord;
        private Button buttonEmap;
        private Button buttonRealEmap;
        private DBLayoutPanel tableLayoutPanelToolPanel;
        private DBLayoutPanel tableLayoutPanelDisplayMode;
        private Button buttonLiveMode;
        private Button buttonPlaybackMode;
        private ComboBox comboBoxMouseMode;
        private Panel groupBoxDisplay;
        private Button buttonMin;
        private NotifyIcon notifyIcon;
        private System.Windows.Forms.Timer loopTimer;
        private System.Windows.Forms.Timer loopTimerforSchedule;
        private DBLayoutPanel tableLayoutPanelMainForm;
        private Button buttonExit;
        private bool FisheyeEnable;
        /// <summary> 
        /// Mapping to store the forming background size 
        /// </summary>
        private readonly Dictionary<SplitContainer, Size> m_mapToolContainerSize;
        private string m_sTEXT_CONTEXT_MENU_FLIP;
        private string m_sTEXT_CONTEXT_MENU_MIRROR;
        private string m_sTEXT_CONTEXT_MENU_ROTATE_0;
        private string m_sTEXT_CONTEXT_MENU_ROTATE_90;
        private string m_sTEXT_CONTEXT_MENU_ROTATE_180;
        private string m_sTEXT_CONTEXT_MENU_ROTATE_270;
        private string m_sTEXT_CONTEXT_MENU_STRETCH_EXPAND;
        private string m_sTEXT_CONTEXT_MENU_STRETCH_FIT;
        private string m_sTEXT_CONTEXT_MENU_STRETCH_BEYOND;
        private string m_sTEXT_CONTEXT_MENU_SNAPSHOT;
        private string m_sTEXT_CONTEXT_MENU_FISHEYE_ALIGNMENT;
        private string m_sTEXT_CONTEXT_MENU_FISHEYE_MODE;
        private string m_sTEXT_CONTEXT_MENU_FISHEYE_MODE_PANO180;
        private string m_sTEXT_CONTEXT_MENU_FISHEYE_MODE_PANO360;
        private string m_sTEXT_CONTEXT_MENU_CH_OSD;
        private string m_sTEXT_CONTEXT_MENU_FLASHBOX_OSD;
        private string m_sTEXT_CONTEXT_MENU_PASSIVE_RESOLUTION;
        private string m_sTEXT_CONTEXT_MENU_720P;
        private string m_sTEXT_CONTEXT_MENU_480P;
        private FormWindowState m_enLastFormWindowState;
        private readonly int s_iMARGIN_FROM_RIGHT;
        private readonly int s_iMARGIN_FROM_BOTTOM;
        private readonly int s_iMARGIN_FROM_SCREEN_TO_OPERATIONS;
        private PictureBox m_picDisplayScreen;
        private FormEmap m_pFormEmap;
        private FormEmap m_pFormEmap_Real;
        private DataGridView m_pDataGridViewEventList;
        private DataGridViewTextBoxColumn ColumnGuid;
        private DataGridViewTextBoxColumn ColumnDeviceName;
        private DataGridViewTextBoxColumn ColumnChannel;
        private DataGridViewTextBoxColumn ColumnCmsRecvTime;
        private DataGridViewTextBoxColumn ColumnEventSourceTime;
        private DataGridViewTextBoxColumn ColumnType;
        private DataGridViewTextBoxColumn ColumnSource;
        GCHandle m_hGCHandle;
        GCHandle m_hGCHandle_Emap;
        private int m_iMaxEmapSizeLevel;
        private int m_iEmapSizeLevel;
        private PassiveChInfoForm.PassiveChInfoForm m_pFormPassiveChInfo;
        private GCHandle m_hUpdatePassiveInfoGCHandle;
        private GCHandle m_hUpdateRelayInfoGCHandle;
        private bool m_bScreenOnClickDown;
        private Point m_posScreenOnClick;
        private ContextMenu m_contextMenu;
        private MenuItem[] m_arrFisheyeModeList;
        private MenuItem[] m_arrFisheyeModeList_pano180;
        private MenuItem menuitem_FisheyeMode;
        private MenuItem FisheyeMode_pano180;
        private MenuItem FisheyeMode_pano360;
        /// <summary>
        /// Flip and mirror toggles for the channel under the right-click; groupBoxDisplay_MouseUp
        /// reloads them from the engine before the menu opens, and a menu click inverts one and
        /// sends the new value.
        /// </summary>
        private bool m_bFlipEnable;
        private bool m_bMirrorEnable;
        /// <summary>
        /// OSD toggles kept only by this form; each menu click inverts the flag and passes the new
        /// value to the engine.
        /// </summary>
        private bool m_bShowAllChOSD;
        private bool m_bShowFlashboxOSD;
        /// <summary>
        /// Borderless window that holds groupBoxDisplay while m_bIsFullScreen is true, and null
        /// otherwise.
        /// </summary>
        private Form m_formFullScreen;
        private bool m_bIsFullScreen;
        /// <summary>
        /// Native handle that every Module1 call here receives. The constructor allocates it and
        /// gra deletes it and sets it to null, which is why gra and PopupTrigger test it for null.
        /// </summary>
        private unsafe FormLiveHandle* m_hLiveHandle;
        private string m_sLastSaveJPGPath;
        private string m_sDefaultSaveJPGPath;
        private bool m_bSnapshotWithTransform;
        private bool m_bSnapshotAppendOsd;
        /// <summary>
        /// Position of the last mouse-down on the display panel; the context menu and the snapshot
        /// button act on the channel at this point, not at the point where the menu was clicked.
        /// </summary>
        private Point m_CMousePosition;
        private unsafe CommandQueue* m_pCmdQueue;
        private bool m_bPopupStatus;
        private unsafe SplitStatus* m_pCurrSplitStatus;
        private unsafe SplitStatus* m_pLastSplitStatus;
        private bool m_bCurrentPTZDirectionEnable;
        private bool m_bCurrentPTZZoomEnable;
        private bool m_bCurrentPTZFocuseEnable;
        private bool m_bCurrentPTZPresetEnable;
        private bool m_bMouseDown;
        /// <summary>
        /// 0 moves the camera one step per click through PtzClick; 1 moves it while a pad button is
        /// held, starting on mouse-down and stopping on mouse-up.
        /// </summary>
        private int m_nPtzControlMode;
        private PtzDirectionType m_eCurrPtzDirectionType;
        /// <summary>
        /// Cycles OFF, NORMALLOOP, SCHEDULELOOP in buttonLoop_Click; SetMinizeFalse restarts
        /// loopTimer only in NORMALLOOP.
        /// </summary>
        private LoopState m_iLoopState;
        private bool bTmpLoopTimerEnable;
        private bool bTmpScheduleLoopTimerEnable;
        /// <summary>
        /// Each audio click sets the Enable flag and its StateEnable partner to the same value.
        /// </summary>
        private bool m_bAudioInEnable;
        private bool m_bAudioOutEnable;
        private bool m_bAudioInStateEnable;
        private bool m_bAudioOutStateEnable;
        private bool m_bAutoPanEnable;
        private unsafe std.bu* m_pLanguageName;
        private unsafe MultiLanguage.MultiLanguage* m_pMultiLanguage;
        private unsafe std.bu* m_wsServerInfo;
        private unsafe NamedPipeInterface* m_pPipeClient;

        private Delegate_NamedPipeCallback m_pDelNamedPipeCallback;
        /// <summary>
        /// Native block shared with the popup worker: it holds the Terminate flag, the critical
        /// section and the condition variable, and PopupInfoProcess reads the same pointer as the
        /// popup queue.
        /// </summary>
        private unsafe PopupInfoProcess* m_pPopupInfoProcess;
        private Thread m_tPopupInfoProcess;
        private Thread m_tLoadingGMap;
        private unsafe ConnectionInfo* m_pConnectionInfo;
        /// <summary>
        /// Delegate the popup worker passes to BeginInvoke together with the address of a copied
        /// popup entry.
        /// </summary>
        private AddressPopupTriggerDelegate m_delAddressPopupTrigger;
        private RecoverToLastSplitStatusDelegate m_delRecoverToLastSplitStatus;
        private unsafe log_writer* m_pLogWriter;
        private int m_iLiveAPNum;
        private int m_iMaxSplitNum;
        /// <summary>
        /// Native map headers allocated in the constructor with their first word zeroed; after the
        /// engine fills them, FillComboBox and the tree code walk them node by node with
        /// GetMapFirstNode and GetMapNextNode.
        /// </summary>
        private unsafe pr* m_pmapSplitGroupInfo;
        private unsafe pr* m_pmapSplitPageInfo;
        private unsafe ps* m_pSplitGroup_Treeview;
        /// <summary>
        /// One relay window per device GUID; buttonRelay_Click creates the dictionary on first use.
        /// </summary>
        private Dictionary<string, FormRelay> m_dicRelay;
        private Thread m_tLoop;
        private bool m_bShowDeviceList;
        /// <summary>
        /// Last on/off state sent for the switch buttons buttonEptz and buttonEmRecord; their click
        /// handlers read and update it.
        /// </summary>
        private readonly Dictionary<Button, bool> m_mapSwitchButtonEnable;
        private string[] test_ss;
        private unsafe DatabaseResultTable* m_EventList;
        private GCHandle m_hUpdateEventListGCHandle;
        private int i_EventListRowIndex;

        /// <summary>
        /// Starts the popup worker on Load, so it runs only once construction has finished and the
        /// native handle exists.
        /// </summary>
        private void FormLive_Load(object sender, EventArgs e)
        {
            StartPopupInfoProcess();
        }

        /// <summary>
        /// Builds a menu item whose text and Name are both the key. context_menu_on_click later
        /// tells items apart by this text, so keys must be distinct.
        /// </summary>
        MenuItem create_menu_item(string In_sKey)
        {
            MenuItem mitem = new MenuItem(In_sKey, new EventHandler(context_menu_on_click));
            mitem.Name = In_sKey;
            return mitem;
        }

        /// <summary>
        /// Same as create_menu_item, but the click goes to the panorama-180 handler, which looks
        /// the text up in m_arrFisheyeModeList_pano180.
        /// </summary>
        MenuItem create_menu_item_fisheye_pano180(string In_sKey)
        {
            MenuItem mitem = new MenuItem(In_sKey, new EventHandler(context_menu_fisheye_180_on_click));
            mitem.Name = In_sKey;
            return mitem;
        }

        /// <summary>
        /// Same as create_menu_item, but the click goes to the panorama-360 handler, which looks
        /// the text up in m_arrFisheyeModeList.
        /// </summary>
        MenuItem create_menu_item_fisheye_pano360(string In_sKey)
        {
            MenuItem mitem = new MenuItem(In_sKey, new EventHandler(context_menu_fisheye_360_on_click));
            mitem.Name = In_sKey;
            return mitem;
        }

        void update_eptz_position_and_size()
        {
            int iWidth = groupBoxDisplay.Width;
            int iHeight = groupBoxDisplay.Height;
        }
        /// <summary>
        /// Shows the alignment dialog modally, centred over this form; the using block disposes the
        /// dialog once ShowDialog returns.
        /// </summary>
        unsafe void FisheyeAlignment()
        {
            using (var formAlignment = new AlignForm((FormHandleInterface*)m_hLiveHandle, m_pMultiLanguage))
            {
                int iDsiyX = 0;
                int iDsiyY = 0;
                //Form Position control
                formAlignment.StartPosition = FormStartPosition.Manual;
                Point Select_point = this.Location;

                // Half the size difference centres the dialog: a 1000-pixel-wide form with a
                // 400-pixel dialog gives an offset of 300. A dialog larger than the form gives a
                // negative offset, so it starts left of or above the form.
                iDsiyX = (Size.Width - formAlignment.Width) / 2;
                Select_point.X += iDsiyX;  //Display width:(Form width - Menu form width)/2
                iDsiyY = (Size.Height - formAlignment.Height) / 2;
                Select_point.Y += iDsiyY;
                formAlignment.Location = Select_point;
                formAlignment.ShowDialog();
            }
        }

        /// <summary>
        /// Finds the pano-180 item whose text equals the given text and writes its display-mode
        /// number through the pointer; MarshalAs U1 makes the bool return one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe bool FindFisheyeModeMenuItemIndex_180(string In_sSelectFisheyeMode, int* Out_FisheyeModeIndex)
        {
            bool Out_bFind = false;
            *Out_FisheyeModeIndex = 0;

            foreach (MenuItem FisheyeModeItem in m_arrFisheyeModeList_pano180)
            {
                // string.Compare without options compares case-sensitively and with the current
                // culture; 0 means equal.
                if (string.Compare(In_sSelectFisheyeMode, m_arrFisheyeModeList_pano180[*Out_FisheyeModeIndex].Text) == 0)
                {
                    Out_bFind = true;
                    *Out_FisheyeModeIndex += 22;
                    break;
                }
                *Out_FisheyeModeIndex += 1;
            }

            return Out_bFind;
        }

        /// <summary>
        /// Same search over m_arrFisheyeModeList with no offset, so the first pano-360 item yields
        /// mode 0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe bool FindFisheyeModeMenuItemIndex_360(string In_sSelectFisheyeMode, int* Out_FisheyeModeIndex)
        {
            bool Out_bFind = false;
            *Out_FisheyeModeIndex = 0;

            foreach (MenuItem FisheyeModeItem in m_arrFisheyeModeList)
            {
                if (string.Compare(In_sSelectFisheyeMode, m_arrFisheyeModeList[*Out_FisheyeModeIndex].Text) == 0)
                {
                    Out_bFind = true;
                    break;
                }
                *Out_FisheyeModeIndex += 1;
            }

            return Out_bFind;
        }

        /// <summary>
        /// Runs when the window comes back from the tray. It resumes page looping if looping was on
        /// and tells the engine the form is no longer minimized. The schedule timer is left as it
        /// was.
        /// </summary>
        unsafe void SetMinizeFalse()
        {
            if (m_iLoopState == LoopState.NORMALLOOP)
            {
                loopTimer.Enabled = true;
            }
            Module1.SetMinimizeFalse(m_hLiveHandle);
        }

        /// <summary>
        /// Builds the window in a fixed order. The collections come first, the context menu exists
        /// before the resolution submenu is appended, and the native handle exists before the
        /// callbacks, split groups, remembered status and PTZ pad are set up.
        /// </summary>
        public unsafe FormLive(int In_iLiveAPNum)
        {
            m_mapToolContainerSize = new Dictionary<SplitContainer, Size>();
            m_mapSwitchButtonEnable = new Dictionary<Button, bool>();
            m_iLiveAPNum = In_iLiveAPNum;

            InitializeComponent();
            SetButtonImage();
            SetPTZDirectImage();
            InitContextMenu();
            m_contextMenu.MenuItems.Add(new MenuItem(m_sTEXT_CONTEXT_MENU_PASSIVE_RESOLUTION, CreateResolutionMenuItem()));
            SetNetControlEvent();
            InitEventList();
            ResetToolContainerSize();

            // Index order matters: RecoverToLastSplitStatus treats remember-status index 1 as
            // Remember and index 0 as Not Remember.
            comboBoxMouseMode.Items.AddRange(new object[] { "Normal", "Digital Zoom", "PTZ" });
            comboBoxRememberStatus.Items.AddRange(new object[] { "Not Remember", "Remember" });
            // Items are KeyValuePair<string,string> of GUID and name; DisplayMember "Value" shows
            // the name while Key carries the GUID for the engine calls.
            comboBoxSplitGroup.DisplayMember = "Value";
            comboBoxSplitPage.DisplayMember = "Value";
            // Mouse events on the display panel go to the engine; the Load handler is hooked here
            // as well.
            groupBoxDisplay.MouseDown += new MouseEventHandler(groupBoxDisplay_MouseDown);
            groupBoxDisplay.MouseMove += new MouseEventHandler(groupBoxDisplay_MouseMove);
            groupBoxDisplay.MouseUp += new MouseEventHandler(groupBoxDisplay_MouseUp);
            groupBoxDisplay.MouseWheel += new MouseEventHandler(groupBoxDisplay_MouseWheel);
            groupBoxDisplay.MouseDoubleClick += new MouseEventHandler(groupBoxDisplay_MouseDoubleClick);
            Load += new EventHandler(FormLive_Load);

            // Native memory comes from Module1.@new. Terminate starts at 0, and the first word of
            // each 8-byte map header is zeroed before the engine fills it.
            m_pPopupInfoProcess = (PopupInfoProcess*)Module1.@new((uint)sizeof(PopupInfoProcess));
            m_pPopupInfoProcess->Terminate = 0;
            m_pmapSplitGroupInfo = (pr*)Module1.@new(8U);
            m_pmapSplitPageInfo = (pr*)Module1.@new(8U);
            m_pSplitGroup_Treeview = (ps*)Module1.@new(8U);
            *(int*)m_pmapSplitGroupInfo = 0;
            *(int*)m_pmapSplitPageInfo = 0;
            *(int*)m_pSplitGroup_Treeview = 0;

            // The engine is initialised before the handle is allocated. The live AP number is
            // written into the handle's second 4-byte word before InitLiveCallback runs.
            Module1.InitLive();
            m_hLiveHandle = (FormLiveHandle*)Module1.@new(8U);
            *(int*)((byte*)m_hLiveHandle + 4) = m_iLiveAPNum;
            InitLiveCallback();

            // Split groups must be loaded before RecoverToLastSplitStatus selects indexes in them,
            // and the PTZ pad is set last for whichever channel has focus.
            InitSplitGroup();
            RecoverToLastSplitStatus();
            SetFocusChannelPTZ();
        }

        /// <summary>
        /// Tears the live view down. It releases the callbacks, saves the remember flag and the
        /// selected group and page, shuts the engine down, and deletes and nulls the handle so that
        /// a second call returns at once. The full-screen window and the components are disposed
        /// last.
        /// </summary>
        private unsafe void gra()
        {
            if (m_hLiveHandle == null)
            {
                return;
            }
            ReleaseLiveCallback();
            LiveAPStatus cStatus;
            cStatus.m_iRememberStatus = comboBoxRememberStatus.SelectedIndex;
            cStatus.m_iSplitGroupIndex = comboBoxSplitGroup.SelectedIndex;
            cStatus.m_iSplitPageIndex = comboBoxSplitPage.SelectedIndex;
            cStatus.m_iSplitMode = 0; // the engine keeps the split mode, which also follows the page, and fills it in
            Module1.SaveLiveStatus(m_hLiveHandle, &cStatus);
            Module1.DeinitLive();
            Module1.delete((void*)m_hLiveHandle);
            m_hLiveHandle = null;
            // Hides the tray icon so that it does not remain after the form is gone.
            notifyIcon.Visible = false;
            if (m_formFullScreen != null)
            {
                m_formFullScreen.Dispose();
            }
            if (components != null)
            {
                components.Dispose();
            }
        }

        #region SplitGroup & SplitPage
        /// <summary>
        /// Fills the group combo box from the engine's map and selects the engine's current group.
        /// FindComboBoxItem returns -1 for an unknown GUID, and setting -1 clears the selection.
        /// </summary>
        private unsafe void InitSplitGroup()
        {
            pr* pmapSplitGroupInfo = m_pmapSplitGroupInfo;
            Module1.GetSplitGroupInfo(m_hLiveHandle, &pmapSplitGroupInfo);
            FillComboBox(comboBoxSplitGroup, m_pmapSplitGroupInfo);

            // A 24-byte stack buffer holds a native wide string. It is set to empty before the
            // engine writes the GUID into it, and FreeWideString releases it before the method
            // ends.
            byte* wsSplitGroupGUID = stackalloc byte[24];
            Module1.AssignWideString((bu*)wsSplitGroupGUID, "");
            Module1.GetCurrSplitGroupGuid(m_hLiveHandle, (bu*)wsSplitGroupGUID);
            comboBoxSplitGroup.SelectedIndex = FindComboBoxItem(comboBoxSplitGroup, Module1.ToManagedString((bu*)wsSplitGroupGUID));
            Module1.FreeWideString((bu*)wsSplitGroupGUID);
        }

        /// <summary>
        /// Clears the box and adds one GUID/name pair per map node, in map order. The page tree and
        /// the remembered indexes depend on this order.
        /// </summary>
        private unsafe void FillComboBox(ComboBox In_comboBox, pr* In_pmapInfo)
        {
            In_comboBox.Items.Clear();
            for (byte* pNode = Module1.GetMapFirstNode(In_pmapInfo); !Module1.IsMapEnd(pNode); pNode = Module1.GetMapNextNode(pNode))
            {
                In_comboBox.Items.Add(new KeyValuePair<string, string>(Module1.ToManagedString((bu*)(pNode + 16)), Module1.ToManagedString((bu*)(pNode + 40))));
            }
        }

        /// <summary>
        /// Linear search on Key with ordinal string equality; it returns the first match, or -1
        /// when the GUID is not listed.
        /// </summary>
        private int FindComboBoxItem(ComboBox In_comboBox, string In_sGUID)
        {
            for (int i = 0; i < In_comboBox.Items.Count; i++)
            {
                if (((KeyValuePair<string, string>)In_comboBox.Items[i]).Key == In_sGUID)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Changes the engine's group, rebuilds the page combo box and the page tree for that
        /// group, and finally selects the engine's current page.
        /// </summary>
        private unsafe void comboBoxSplitGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte* wsSplitGroupGUID = stackalloc byte[24];
            Module1.AssignWideString((bu*)wsSplitGroupGUID, ((KeyValuePair<string, string>)comboBoxSplitGroup.SelectedItem).Key);
            Module1.ChangeSplitGroup(m_hLiveHandle, (bu*)wsSplitGroupGUID);
            pr* pmapSplitPageInfo = m_pmapSplitPageInfo;
            // Pages are read after ChangeSplitGroup, and the GUID string is freed only after both
            // calls have used it.
            Module1.GetSplitPageInfo(m_hLiveHandle, (bu*)wsSplitGroupGUID, &pmapSplitPageInfo);
            Module1.FreeWideString((bu*)wsSplitGroupGUID);
            FillComboBox(comboBoxSplitPage, m_pmapSplitPageInfo);

            ps* pSplitGroup_Treeview = m_pSplitGroup_Treeview;
            Module1.GetSplitGroupTreeview(m_hLiveHandle, &pSplitGroup_Treeview);
            // Each top-level tree node uses the page GUID as its key and the page name as its
            // text, in combo-box order, so a top-level node's Index equals its page's combo index.
            treeViewSplitPage.Nodes.Clear();
            foreach (KeyValuePair<string, string> page in comboBoxSplitPage.Items)
            {
                treeViewSplitPage.Nodes.Add(page.Key, page.Value);
            }
            for (byte* pNode = Module1.GetMapFirstNode(m_pSplitGroup_Treeview); !Module1.IsMapEnd(pNode); pNode = Module1.GetMapNextNode(pNode))
            {
                // Tree map entries find their page node by GUID. Each child gets a channel name as
                // text and a channel number, parsed from the node's string, as Tag; int.Parse
                // throws on text that is not a whole number.
                TreeNode nodePage = treeViewSplitPage.Nodes[Module1.ToManagedString((bu*)(pNode + 16))];
                for (byte* pChNode = Module1.GetMapFirstNode(pNode + 40); !Module1.IsMapEnd(pChNode); pChNode = Module1.GetMapNextNode(pChNode))
                {
                    // Add returns the new node, so Tag is set on it in the same statement.
                    nodePage.Nodes.Add(Module1.ToManagedString((bu*)(pChNode + 40))).Tag = int.Parse(Module1.ToManagedString((bu*)(pChNode + 16)));
                }
            }

            // Nodes[key] returns null when no page has that GUID, and assigning null clears the
            // selection.
            treeViewSplitPage.SelectedNode = treeViewSplitPage.Nodes[GetCurrSplitPageGUID()];
        }

        // the GUID of the split page the engine shows
        private unsafe string GetCurrSplitPageGUID()
        {
            byte* wsSplitPageGUID = stackalloc byte[24];
            Module1.AssignWideString((bu*)wsSplitPageGUID, "");
            Module1.GetCurrSplitPageGuid(m_hLiveHandle, (bu*)wsSplitPageGUID);
            string sSplitPageGUID = Module1.ToManagedString((bu*)wsSplitPageGUID);
            Module1.FreeWideString((bu*)wsSplitPageGUID);
            return sSplitPageGUID;
        }

        /// <summary>
        /// Hides the passive channel info form and switches the engine to the page. It then passes
        /// the page's device channel count to ResetSplitButtonVisible; the GUID string is freed
        /// only after both engine calls have used it.
        /// </summary>
        private unsafe void comboBoxSplitPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            byte* wsSplitPageGUID = stackalloc byte[24];
            Module1.AssignWideString((bu*)wsSplitPageGUID, ((KeyValuePair<string, string>)comboBoxSplitPage.SelectedItem).Key);
            m_pFormPassiveChInfo.Visible = false;
            Module1.ChangeSplitPage(m_hLiveHandle, (WideString*)wsSplitPageGUID);
            int iDeviceChannelNum = 0;
            Module1.GetDeviceChannelNum(m_hLiveHandle, (WideString*)wsSplitPageGUID, &iDeviceChannelNum);
            Module1.FreeWideString((bu*)wsSplitPageGUID);
            ResetSplitButtonVisible(iDeviceChannelNum);
        }

        /// <summary>
        /// A channel node selects its parent page, so the page combo box follows the tree. This
        /// works because the tree has two levels and its top level is in the same order as the
        /// combo box.
        /// </summary>
        private void treeViewSplitPage_AfterSelect(object sender, TreeViewEventArgs e)
        {
            comboBoxSplitPage.SelectedIndex = ((e.Node.Level == 0) ? e.Node : e.Node.Parent).Index;
        }

        /// <summary>
        /// Only channel nodes carry a Tag, so double-clicks on page nodes are ignored; the channel
        /// number goes to the engine through MouseDoubleClickByTreeview.
        /// </summary>
        private unsafe void treeViewSplitPage_DoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Tag != null)
            {
                int iCh = (int)e.Node.Tag;
                Module1.MouseDoubleClickByTreeview(m_hLiveHandle, &iCh);
            }
        }
        #endregion

        #region Split
        /// <summary>
        /// The split number is the tile count, 1, 4, 9 up to 64 for 1x1 to 8x8, cast directly to
        /// split_mode.
        /// </summary>
        private unsafe void SwitchSplit(int In_iSplitNum)
        {
            // no channels given: the page's channels in their order
            int* vecSwitchSplitCh = stackalloc int[3];
            vecSwitchSplitCh[0] = 0;
            vecSwitchSplitCh[1] = 0;
            vecSwitchSplitCh[2] = 0;
            Module1.SwitchSplit(m_hLiveHandle, (hunt.ui.split_mode)In_iSplitNum, (md*)vecSwitchSplitCh);
        }

        private void button1x1_Click(object sender, EventArgs e)
        {
            SwitchSplit(1);
        }

        private void button2x2_Click(object sender, EventArgs e)
        {
            SwitchSplit(4);
        }

        private void button3x3_Click(object sender, EventArgs e)
        {
            SwitchSplit(9);
        }

        private void button4x4_Click(object sender, EventArgs e)
        {
            SwitchSplit(16);
        }

        private void button5x5_Click(object sender, EventArgs e)
        {
            SwitchSplit(25);
        }

        private void button6x6_Click(object sender, EventArgs e)
        {
            SwitchSplit(36);
        }

        private void button7x7_Click(object sender, EventArgs e)
        {
            SwitchSplit(49);
        }

        private void button8x8_Click(object sender, EventArgs e)
        {
            SwitchSplit(64);
        }

        /// <summary>
        /// Passes the user-defined split to the engine; no split number is sent.
        /// </summary>
        private unsafe void buttonUserDefine_Click(object sender, EventArgs e)
        {
            Module1.IfUserDefinedSplit(m_hLiveHandle);
        }
        #endregion

        #region Remember Status
        /// <summary>
        /// A nonzero result means no status was read, so remembering is turned off. With Remember
        /// (index 1), the group is set before the page, the tree node is picked by the same page
        /// index, and the saved split mode is applied last.
        /// </summary>
        private unsafe void RecoverToLastSplitStatus()
        {
            LiveAPStatus cStatus;
            if (Module1.GetLastLiveStatus(m_hLiveHandle, &cStatus) != 0)
            {
                comboBoxRememberStatus.SelectedIndex = 0;
                return;
            }
            comboBoxRememberStatus.SelectedIndex = cStatus.m_iRememberStatus;
            if (cStatus.m_iRememberStatus == 1)
            {
                comboBoxSplitGroup.SelectedIndex = cStatus.m_iSplitGroupIndex;
                comboBoxSplitPage.SelectedIndex = cStatus.m_iSplitPageIndex;
                treeViewSplitPage.SelectedNode = treeViewSplitPage.Nodes[cStatus.m_iSplitPageIndex];
                SwitchSplit(cStatus.m_iSplitMode);
            }
        }
        #endregion

        #region Form Buttons
        /// <summary>
        /// Moves the display panel between a borderless maximised window and its cell in the
        /// background layout. A control has only one parent, so adding it to the other Controls
        /// collection removes it from the first.
        /// </summary>
        private void buttonFullScreen_Click(object sender, EventArgs e)
        {
            if (!m_bIsFullScreen)
            {
                m_formFullScreen = new Form();
                m_formFullScreen.FormBorderStyle = FormBorderStyle.None;
                m_formFullScreen.WindowState = FormWindowState.Maximized;
                m_formFullScreen.KeyPreview = true;
                m_formFullScreen.KeyDown += new KeyEventHandler(formFullScreen_KeyDown);
                m_formFullScreen.Controls.Add(groupBoxDisplay);
                m_formFullScreen.Show(this);
                m_bIsFullScreen = true;
            }
            else
            {
                // The panel is moved back before the window is disposed, because disposing a form
                // also disposes the controls still on it.
                tableLayoutPanelDisplayBackground.Controls.Add(groupBoxDisplay, 0, 0);
                m_formFullScreen.Dispose();
                m_formFullScreen = null;
                m_bIsFullScreen = false;
            }
            unsafe
            {
                // Runs after both directions of the switch, so the engine can match the panel's
                // new size.
                Module1.ResetWindowsSize(m_hLiveHandle);
            }
        }

        /// <summary>
        /// KeyPreview lets the full-screen window see keys before its child controls do; Escape
        /// takes the same path as the button.
        /// </summary>
        private void formFullScreen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                buttonFullScreen_Click(sender, e);
            }
        }

        /// <summary>
        /// Tells the engine, puts this form's icon in the tray and hides the window;
        /// notifyIcon_MouseDoubleClick undoes these steps in reverse.
        /// </summary>
        private unsafe void buttonMin_Click(object sender, EventArgs e)
        {
            Module1.FormMinimize(m_hLiveHandle);
            notifyIcon.Icon = Icon;
            notifyIcon.Visible = true;
            Hide();
        }

        /// <summary>
        /// PopupTrigger also calls this with null event arguments, which this handler never reads.
        /// </summary>
        private unsafe void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            notifyIcon.Visible = false;
            Show();
            Module1.FormMaximize(m_hLiveHandle);
            SetMinizeFalse();
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Snapshots the channel at the last mouse-down position.
        /// </summary>
        private unsafe void buttonSaveJPG_Click(object sender, EventArgs e)
        {
            tagPOINT pos;
            pos.x = m_CMousePosition.X;
            pos.y = m_CMousePosition.Y;
            SaveSnapshot(&pos);
        }

        /// <summary>
        /// Saves the frame to a temp JPEG named by the time down to the second, lets the save tool
        /// dialog handle it, then deletes the temp file. The dialog is modal, so the file goes only
        /// after the dialog closes, and nothing opens if the engine did not save.
        /// </summary>
        private unsafe void SaveSnapshot(tagPOINT* In_pos)
        {
            string sImageName = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            string sImagePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), sImageName + ".jpg");
            byte* wsFilePath = stackalloc byte[24];
            Module1.AssignWideString((bu*)wsFilePath, sImagePath);
            bool bSaved = Module1.SaveImageToFile(m_hLiveHandle, In_pos, (bu*)wsFilePath);
            Module1.FreeWideString((bu*)wsFilePath);
            if (bSaved)
            {
                using (SaveJPGTool.FormSaveJPGTool formSaveJPGTool = new SaveJPGTool.FormSaveJPGTool(sImagePath, sImageName, m_pMultiLanguage))
                {
                    formSaveJPGTool.ShowDialog(this);
                }
                System.IO.File.Delete(sImagePath);
            }
        }
        #endregion

        #region Display Mouse & ContextMenu
        /// <summary>
        /// Records the position for the menu and the snapshot, tells the engine whether the left
        /// button went down, and refreshes the PTZ pad for the channel now in focus.
        /// </summary>
        private unsafe void groupBoxDisplay_MouseDown(object sender, MouseEventArgs e)
        {
            tagPOINT pos;
            pos.x = e.X;
            pos.y = e.Y;
            m_CMousePosition = e.Location;
            Module1.MouseDown(m_hLiveHandle, &pos, e.Button == MouseButtons.Left);
            SetFocusChannelPTZ();
        }

        private unsafe void groupBoxDisplay_MouseMove(object sender, MouseEventArgs e)
        {
            tagPOINT pos;
            pos.x = e.X;
            pos.y = e.Y;
            Module1.MouseMove(m_hLiveHandle, &pos);
        }

        private unsafe void groupBoxDisplay_MouseUp(object sender, MouseEventArgs e)
        {
            tagPOINT pos;
            pos.x = e.X;
            pos.y = e.Y;
            Module1.MouseUp(m_hLiveHandle, &pos);
            // Before the right-click menu shows, the flip and mirror flags are reloaded from the
            // channel under the pointer, so the next toggle starts from the channel's real state.
            // If the engine returns false, the old flags stay.
            if (e.Button == MouseButtons.Right)
            {
                transform_info rTransform;
                if (Module1.GetTransformInfo(m_hLiveHandle, &pos, &rTransform))
                {
                    m_bFlipEnable = rTransform.m_bFlip;
                    m_bMirrorEnable = rTransform.m_bMirror;
                }
                m_contextMenu.Show(groupBoxDisplay, e.Location);
            }
        }

        /// <summary>
        /// Only the direction reaches the engine: a positive Delta sends true and any other value
        /// sends false, whatever the size of the step.
        /// </summary>
        private unsafe void groupBoxDisplay_MouseWheel(object sender, MouseEventArgs e)
        {
            tagPOINT pos;
            pos.x = e.X;
            pos.y = e.Y;
            Module1.MouseWheel(m_hLiveHandle, &pos, e.Delta > 0);
        }

        private unsafe void groupBoxDisplay_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            tagPOINT pos;
            pos.x = e.X;
            pos.y = e.Y;
            Module1.MouseDoubleClick(m_hLiveHandle, &pos);
        }

        /// <summary>
        /// English menu labels. context_menu_on_click matches items by these strings, so each must
        /// be unique, and the rotate and stretch labels are kept in enum order.
        /// </summary>
        private void SetContextMenuString()
        {
            m_sTEXT_CONTEXT_MENU_FLIP = "Flip";
            m_sTEXT_CONTEXT_MENU_MIRROR = "Mirror";
            m_sTEXT_CONTEXT_MENU_ROTATE_0 = "Rotate 0";
            m_sTEXT_CONTEXT_MENU_ROTATE_90 = "Rotate 90";
            m_sTEXT_CONTEXT_MENU_ROTATE_180 = "Rotate 180";
            m_sTEXT_CONTEXT_MENU_ROTATE_270 = "Rotate 270";
            m_sTEXT_CONTEXT_MENU_STRETCH_EXPAND = "Stretch Expand";
            m_sTEXT_CONTEXT_MENU_STRETCH_FIT = "Stretch Fit";
            m_sTEXT_CONTEXT_MENU_STRETCH_BEYOND = "Stretch Beyond";
            m_sTEXT_CONTEXT_MENU_SNAPSHOT = "Snapshot";
            m_sTEXT_CONTEXT_MENU_FISHEYE_ALIGNMENT = "Alignment";
            m_sTEXT_CONTEXT_MENU_FISHEYE_MODE = "Fisheye Mode";
            m_sTEXT_CONTEXT_MENU_FISHEYE_MODE_PANO180 = "Panorama 180";
            m_sTEXT_CONTEXT_MENU_FISHEYE_MODE_PANO360 = "Panorama 360";
            m_sTEXT_CONTEXT_MENU_CH_OSD = "Channel OSD";
            m_sTEXT_CONTEXT_MENU_FLASHBOX_OSD = "Flashbox OSD";
            m_sTEXT_CONTEXT_MENU_PASSIVE_RESOLUTION = "Resolution";
            m_sTEXT_CONTEXT_MENU_720P = "720P";
            m_sTEXT_CONTEXT_MENU_480P = "480P";
        }

        /// <summary>
        /// Dispatches on the item's text at the last mouse-down position. Any text not matched here
        /// is taken as a resolution label and goes to change_resolution.
        /// </summary>
        private unsafe void context_menu_on_click(object sender, EventArgs e)
        {
            string sText = ((MenuItem)sender).Text;
            tagPOINT pos;
            pos.x = m_CMousePosition.X;
            pos.y = m_CMousePosition.Y;
            if (sText == m_sTEXT_CONTEXT_MENU_FLIP)
            {
                m_bFlipEnable = !m_bFlipEnable;
                Module1.Flip(m_hLiveHandle, &pos, m_bFlipEnable);
            }
            else if (sText == m_sTEXT_CONTEXT_MENU_MIRROR)
            {
                m_bMirrorEnable = !m_bMirrorEnable;
                Module1.Mirror(m_hLiveHandle, &pos, m_bMirrorEnable);
            }
            else if (sText == m_sTEXT_CONTEXT_MENU_ROTATE_0 || sText == m_sTEXT_CONTEXT_MENU_ROTATE_90 || sText == m_sTEXT_CONTEXT_MENU_ROTATE_180 || sText == m_sTEXT_CONTEXT_MENU_ROTATE_270)
            {
                // The label's position in the array becomes the rotation: "Rotate 0" gives 0 and
                // "Rotate 180" gives 2.
                Module1.Rotate(m_hLiveHandle, &pos, (rotation)Array.IndexOf(new string[] { m_sTEXT_CONTEXT_MENU_ROTATE_0, m_sTEXT_CONTEXT_MENU_ROTATE_90, m_sTEXT_CONTEXT_MENU_ROTATE_180, m_sTEXT_CONTEXT_MENU_ROTATE_270 }, sText));
            }
            else if (sText == m_sTEXT_CONTEXT_MENU_STRETCH_EXPAND || sText == m_sTEXT_CONTEXT_MENU_STRETCH_FIT || sText == m_sTEXT_CONTEXT_MENU_STRETCH_BEYOND)
            {
                // Same mapping for stretching: Expand gives 0, Fit 1 and Beyond 2.
                Module1.Stretch(m_hLiveHandle, &pos, (stretch_mode)Array.IndexOf(new string[] { m_sTEXT_CONTEXT_MENU_STRETCH_EXPAND, m_sTEXT_CONTEXT_MENU_STRETCH_FIT, m_sTEXT_CONTEXT_MENU_STRETCH_BEYOND }, sText));
            }
            else if (sText == m_sTEXT_CONTEXT_MENU_CH_OSD)
            {
                m_bShowAllChOSD = !m_bShowAllChOSD;
                Module1.SetShowAllChOsd(m_hLiveHandle, m_bShowAllChOSD);
            }
            else if (sText == m_sTEXT_CONTEXT_MENU_FLASHBOX_OSD)
            {
                m_bShowFlashboxOSD = !m_bShowFlashboxOSD;
                Module1.SetShowFlashboxOsd(m_hLiveHandle, m_bShowFlashboxOSD);
            }
            else if (sText == m_sTEXT_CONTEXT_MENU_SNAPSHOT)
            {
                SaveSnapshot(&pos);
            }
            else if (sText == m_sTEXT_CONTEXT_MENU_FISHEYE_ALIGNMENT)
            {
                FisheyeAlignment();
            }
            else
            {
                byte* wsResolution = stackalloc byte[24];
                Module1.AssignWideString((bu*)wsResolution, sText);
                change_resolution(&pos, (bu*)wsResolution);
                Module1.FreeWideString((bu*)wsResolution);
            }
        }
        #endregion

        #region Popup, Loop, Audio, Relay, EMAP, ePTZ, Record, Fisheye & PTZ
        /// <summary>
        /// Worker loop. Under the critical section it waits on the condition variable, copies the
        /// front entry into a new block and calls DrainQueue, then leaves the section before
        /// posting the copy, so the UI thread never waits on the lock.
        /// </summary>
        private unsafe void PopupInfoProcess()
        {
            std.PopUpInfoQueue* pPopUpInfoQueue = (std.PopUpInfoQueue*)m_pPopupInfoProcess;
            while (m_pPopupInfoProcess->Terminate != 0)
            {
                Module1.EnterCriticalSection(&m_pPopupInfoProcess->stInfoListCriticalSection);
                while (m_pPopupInfoProcess->Terminate != 0 && Module1.IsQueueEmpty(pPopUpInfoQueue))
                {
                    // The 1000 ms timeout wakes the wait at least once a second to recheck
                    // Terminate, even when no signal comes.
                    Module1.SleepConditionVariableCS(&m_pPopupInfoProcess->PopupInfoProcessConditionVariable, &m_pPopupInfoProcess->stInfoListCriticalSection, 1000U);
                }
                PopUpInfo_for_pipe* pPopUpInfo = null;
                if (!Module1.IsQueueEmpty(pPopUpInfoQueue))
                {
                    pPopUpInfo = (PopUpInfo_for_pipe*)Module1.@new((uint)sizeof(PopUpInfo_for_pipe));
                    Module1.memmove(pPopUpInfo, Module1.GetQueueFront(pPopUpInfoQueue), (uint)sizeof(PopUpInfo_for_pipe));
                    Module1.DrainQueue(pPopUpInfoQueue);
                }
                Module1.LeaveCriticalSection(&m_pPopupInfoProcess->stInfoListCriticalSection);
                if (pPopUpInfo != null)
                {
                    // BeginInvoke returns without waiting. The copy's address travels as an int,
                    // and PopupTrigger owns the copy and deletes it.
                    BeginInvoke(m_delAddressPopupTrigger, (int)pPopUpInfo);
                }
            }
        }

        // the event's channel pops up: the window comes back from the tray and shows the channel alone
        private unsafe void PopupTrigger(int In_iAddress)
        {
            // The copy is deleted even when the handle is already gone, so no entry is left
            // allocated after teardown.
            if (m_hLiveHandle != null)
            {
                if (!Visible)
                {
                    notifyIcon_MouseDoubleClick(notifyIcon, null);
                }
                // Reads the channel number from the copied entry at a fixed offset and shows it as
                // a tree double-click would.
                int iCh = *(int*)((byte*)In_iAddress + 78);
                Module1.MouseDoubleClickByTreeview(m_hLiveHandle, &iCh);
                m_bPopupStatus = true;
                Activate();
            }
            Module1.delete(In_iAddress);
        }

        /// <summary>
        /// Passing null makes SwitchEmap open a new window.
        /// </summary>
        private void UpdateGMap()
        {
            m_pFormEmap_Real = SwitchEmap(null);
        }

        /// <summary>
        /// On each tick the engine gives the next scheduled group and how long that group lasts,
        /// and the timer reschedules itself with that time.
        /// </summary>
        private unsafe void loopTimerforSchedule_Tick(object sender, EventArgs e)
        {
            uint uiScheduleGroupIndex;
            uint uiScheduleTimerMillisecond;
            Module1.GetNextScheduleInfo(m_hLiveHandle, &uiScheduleGroupIndex, &uiScheduleTimerMillisecond);
            SetScheduleGroup(uiScheduleGroupIndex, uiScheduleTimerMillisecond);
        }

        /// <summary>
        /// Selecting the group by index switches the view. Timer.Interval must be at least 1, so a
        /// zero delay from the engine throws.
        /// </summary>
        private void SetScheduleGroup(uint In_uiScheduleGroupIndex, uint In_uiScheduleTimerMillisecond)
        {
            comboBoxSplitGroup.SelectedIndex = (int)In_uiScheduleGroupIndex;
            loopTimerforSchedule.Interval = (int)In_uiScheduleTimerMillisecond;
            loopTimerforSchedule.Enabled = true;
        }

        // Off -> loop the pages of the split group -> the schedule's split groups -> off
        private unsafe void buttonLoop_Click(object sender, EventArgs e)
        {
            switch (m_iLoopState)
            {
            case LoopState.OFF:
                // A page time of 5 seconds gives a 5000 ms interval.
                loopTimer.Interval = Module1.GetLoopSecPerSplitPage(m_hLiveHandle) * 1000;
                loopTimer.Enabled = true;
                m_iLoopState = LoopState.NORMALLOOP;
                break;
            case LoopState.NORMALLOOP:
                loopTimer.Enabled = false;
                uint uiScheduleGroupIndex;
                uint uiScheduleTimerMillisecond;
                // GetScheduleInfo supplies the first scheduled group; later ticks use
                // GetNextScheduleInfo.
                Module1.GetScheduleInfo(m_hLiveHandle, &uiScheduleGroupIndex, &uiScheduleTimerMillisecond);
                SetScheduleGroup(uiScheduleGroupIndex, uiScheduleTimerMillisecond);
                m_iLoopState = LoopState.SCHEDULELOOP;
                break;
            // SCHEDULELOOP lands here; stopping the schedule timer ends looping.
            default:
                loopTimerforSchedule.Enabled = false;
                m_iLoopState = LoopState.OFF;
                break;
            }
            buttonLoop_MouseLeave(buttonLoop, e);
        }

        private unsafe void buttonAudioIn_Click(object sender, EventArgs e)
        {
            // Audio in toggles without the wait-stop check that audio out has.
            m_bAudioInEnable = !m_bAudioInEnable;
            m_bAudioInStateEnable = m_bAudioInEnable;
            bool bAudioInState = m_bAudioInEnable;
            // The address lets the engine read the new state.
            Module1.GetAudioInState(m_hLiveHandle, &bAudioInState); // hands the new state to the engine, which starts or stops the audio in
        }

        private unsafe void buttonAudioOut_Click(object sender, EventArgs e)
        {
            // While audio out is off and the engine is still finishing the last stop, clicks are
            // ignored, so audio out cannot restart too early.
            if (!m_bAudioOutEnable && Module1.IsAudioOutWaitStop(m_hLiveHandle))
            {
                return;
            }
            m_bAudioOutEnable = !m_bAudioOutEnable;
            m_bAudioOutStateEnable = m_bAudioOutEnable;
            bool bIsEnable = m_bAudioOutEnable;
            // Turning audio out on first picks its channel; turning it off marks the wait-stop
            // before AudioOut receives the new state.
            if (bIsEnable)
            {
                Module1.ChangeAudioOutCh(m_hLiveHandle);
            }
            else
            {
                Module1.SetAudioOutWaitStop(m_hLiveHandle);
            }
            Module1.AudioOut(m_hLiveHandle, &bIsEnable);
            // Volume can change only while audio out is on.
            AudioOutVolumnBar.Enabled = m_bAudioOutEnable;
        }

        private unsafe void VolumnBar_ValueChanged(object sender, EventArgs e)
        {
            // The TrackBar's integer value is sent as a float.
            float fAudioVol = AudioOutVolumnBar.Value;
            Module1.SetAudioOutVol(m_hLiveHandle, &fAudioVol);
        }

        // the relay window of the focused channel's device, one per device
        private unsafe void buttonRelay_Click(object sender, EventArgs e)
        {
            // Two zeroed ints form an empty map that CreateRelayForm fills; the GUID buffer starts
            // empty.
            int* mapRelay = stackalloc int[2];
            mapRelay[0] = 0;
            mapRelay[1] = 0;
            byte* wsDeviceGUID = stackalloc byte[24];
            Module1.AssignWideString((bu*)wsDeviceGUID, "");
            // A positive result opens, or brings forward, the window for the GUID the engine
            // wrote.
            if (Module1.CreateRelayForm(m_hLiveHandle, (RelayMap*)mapRelay, (bu*)wsDeviceGUID) > 0)
            {
                string sDeviceGUID = Module1.ToManagedString((bu*)wsDeviceGUID);
                if (m_dicRelay == null)
                {
                    m_dicRelay = new Dictionary<string, FormRelay>();
                }
                // A closed relay window is disposed, so it is replaced rather than reused.
                if (!m_dicRelay.TryGetValue(sDeviceGUID, out FormRelay formRelay) || formRelay.IsDisposed)
                {
                    formRelay = new FormRelay(m_hLiveHandle, sDeviceGUID, (RelayMap*)mapRelay);
                    m_dicRelay[sDeviceGUID] = formRelay;
                    formRelay.Show(this);
                }
                formRelay.Activate();
            }
            Module1.FreeWideString((bu*)wsDeviceGUID);
            // Once the window has used the map, each node is deleted after its successor is
            // fetched, and then the block named by the first word is deleted.
            if (mapRelay[0] != 0)
            {
                for (byte* pNode = Module1.GetMapFirstNode(mapRelay); !Module1.IsMapEnd(pNode);)
                {
                    byte* pNextNode = Module1.GetMapNextNode(pNode);
                    Module1.delete(pNode);
                    pNode = pNextNode;
                }
                Module1.delete((void*)mapRelay[0]);
            }
        }

        private void buttonEmap_Click(object sender, EventArgs e)
        {
            m_pFormEmap = SwitchEmap(m_pFormEmap);
        }

        // closes the e-map window when it is open, opens one when not
        private FormEmap SwitchEmap(FormEmap In_pFormEmap)
        {
            if (In_pFormEmap != null && !In_pFormEmap.IsDisposed)
            {
                In_pFormEmap.Close();
                return null;
            }
            In_pFormEmap = new FormEmap();
            In_pFormEmap.Show();
            return In_pFormEmap;
        }

        // the real e-map opens once its map has loaded (UpdateGMap)
        private void buttonRealEmap_Click(object sender, EventArgs e)
        {
            // An open real e-map closes. Otherwise a background loader starts unless one is still
            // running, so repeated clicks during loading start no second thread.
            if (m_pFormEmap_Real != null && !m_pFormEmap_Real.IsDisposed)
            {
                m_pFormEmap_Real = SwitchEmap(m_pFormEmap_Real);
            }
            else if (m_tLoadingGMap == null || !m_tLoadingGMap.IsAlive)
            {
                m_tLoadingGMap = new Thread(StartLoadingGMap);
                m_tLoadingGMap.IsBackground = true;
                m_tLoadingGMap.Start();
            }
        }

        /// <summary>
        /// The toggle follows the engine's e-PTZ state, not a local flag, and records the new state
        /// for the button.
        /// </summary>
        private unsafe void buttonEptz_Click(object sender, EventArgs e)
        {
            bool bEnable;
            Module1.IsEnableEtpzOnScreen(m_hLiveHandle, &bEnable);
            Module1.EnableEtpzOnScreen(m_hLiveHandle, !bEnable);
            m_mapSwitchButtonEnable[buttonEptz] = !bEnable;
        }

        private unsafe void buttonEmRecord_Click(object sender, EventArgs e)
        {
            // The new state is the inverse of the last one sent, and it is recorded only after the
            // engine call.
            bool bEmRecordEnable = !m_mapSwitchButtonEnable[buttonEmRecord];
            Module1.EmRecord(m_hLiveHandle, &bEmRecordEnable);
            m_mapSwitchButtonEnable[buttonEmRecord] = bEmRecordEnable;
        }

        private unsafe void context_menu_fisheye_180_on_click(object sender, EventArgs e)
        {
            int iFisheyeModeIndex;
            // The 180 lookup yields mode numbers from 22 up; the 360 handler below yields numbers
            // from 0.
            if (FindFisheyeModeMenuItemIndex_180(((MenuItem)sender).Text, &iFisheyeModeIndex))
            {
                Module1.SetFisheyeDisplayMode(m_hLiveHandle, (display_mode)iFisheyeModeIndex);
            }
        }

        private unsafe void context_menu_fisheye_360_on_click(object sender, EventArgs e)
        {
            int iFisheyeModeIndex;
            if (FindFisheyeModeMenuItemIndex_360(((MenuItem)sender).Text, &iFisheyeModeIndex))
            {
                Module1.SetFisheyeDisplayMode(m_hLiveHandle, (display_mode)iFisheyeModeIndex);
            }
        }

        // Continuous: the camera moves while the button is held
        private void button_PtzDirection_MouseDown(object sender, MouseEventArgs e)
        {
            // The pressed image is the button's image index plus one; in continuous mode the move
            // also starts here.
            ChangePTZDirectionImage((PtzDirectionType)(GetPtzDirectionImageIndex((Button)sender) + 1));
            if (m_nPtzControlMode == 1)
            {
                PtzControl((Button)sender, true);
            }
        }

        private void button_PtzDirection_MouseUp(object sender, MouseEventArgs e)
        {
            // Restores the normal image and, in continuous mode, stops the move.
            ChangePTZDirectionImage((PtzDirectionType)GetPtzDirectionImageIndex((Button)sender));
            if (m_nPtzControlMode == 1)
            {
                PtzControl((Button)sender, false);
            }
        }

        // Normal: a click moves the camera one step
        private void PtzClick(Button In_buttonPtz)
        {
            // A start followed at once by a stop makes one step.
            if (m_nPtzControlMode == 0)
            {
                PtzControl(In_buttonPtz, true);
                PtzControl(In_buttonPtz, false);
            }
        }

        // the button's command (up, up-right, ... up-left, home, zoom in/out, focus in/out) to the focused camera,
        // or stop; with e-PTZ on screen the directions and zoom move and size the focused channel's e-PTZ box instead
        private unsafe void PtzControl(Button In_buttonPtz, bool In_bStart)
        {
            // Each button has a normal and a pressed image slot, so half the index is the command
            // number: 0 to 7 for the directions, 8 for home, then 9 and 10 for zoom.
            int iPtzCmd = GetPtzDirectionImageIndex(In_buttonPtz) / 2;
            int iSpeed = (int)numericUpDownPTZ_speed.Value;
            bool bEptz;
            Module1.IsEnableEtpzOnScreen(m_hLiveHandle, &bEptz);
            if (!bEptz)
            {
                // A stop sends half of NORMAL's image index and still sends the speed.
                Module1.PtzControl(m_hLiveHandle, In_bStart ? iPtzCmd : (int)PtzDirectionType.NORMAL / 2, iSpeed);
            }
            else if (In_bStart && iPtzCmd < 8)
            {
                // Worked example: up-right (1) at speed 3 moves by (3, -3), and down (4) moves by
                // (0, 3).
                Module1.FocusChannelEptzMove(m_hLiveHandle, PtzStep(iPtzCmd) * iSpeed, -PtzStep((iPtzCmd + 2) % 8) * iSpeed);
            }
            else if (In_bStart && (iPtzCmd == 9 || iPtzCmd == 10))
            {
                // Command 9 passes true and 10 passes false. Home, focus and every stop do nothing
                // while e-PTZ is on screen.
                Module1.FocusChannelEptzResize(m_hLiveHandle, iPtzCmd == 9);
            }
        }

        // the horizontal step of the directions up, up-right, ... up-left; the vertical one is two directions on
        private static int PtzStep(int In_iDirection)
        {
            // Directions 1 to 3 give 1, 5 to 7 give -1, and 0 and 4 give 0. For up, the vertical
            // step uses direction 2, so PtzControl moves by -1.
            return Math.Sign(4 - In_iDirection) * Math.Sign(In_iDirection % 4);
        }

        // the pad as the focused camera supports it
        private unsafe void SetFocusChannelPTZ()
        {
            // Sets the speed first, then home, direction, zoom, focus and preset, each from the
            // same support value.
            PtzSupportParam cPtzSupportParam;
            Module1.GetPtzSupportParam(m_hLiveHandle, &cPtzSupportParam);
            SetPTZSpeed(&cPtzSupportParam);
            SetPTZHome(cPtzSupportParam.m_iPtzSupport1);
            SetPTZDirection(cPtzSupportParam.m_iPtzSupport1);
            SetPTZZoom(cPtzSupportParam.m_iPtzSupport1);
            SetPTZFocus(cPtzSupportParam.m_iPtzSupport1);
            SetPTZPreset(cPtzSupportParam.m_iPtzSupport1);
        }

        private unsafe void buttonPTZ_PresetGo_Click(object sender, EventArgs e)
        {
            // Preset action 0 goes to the preset number, 1 saves it and 2 deletes it.
            Module1.PtzControlPreset(m_hLiveHandle, 0, (int)numericUpDownPresetPoint.Value);
        }

        private unsafe void buttonPTZ_PresetSave_Click(object sender, EventArgs e)
        {
            Module1.PtzControlPreset(m_hLiveHandle, 1, (int)numericUpDownPresetPoint.Value);
        }

        private unsafe void buttonPTZ_PresetDelete_Click(object sender, EventArgs e)
        {
            Module1.PtzControlPreset(m_hLiveHandle, 2, (int)numericUpDownPresetPoint.Value);
        }

        private void buttonPTZ_home_Click(object sender, EventArgs e)
        {
            // Every pad click goes through PtzClick, which acts only in normal mode; in continuous
            // mode the mouse handlers move the camera instead.
            PtzClick((Button)sender);
        }

        private void buttonPTZ_up_Click(object sender, EventArgs e)
        {
            PtzClick((Button)sender);
        }

        private void buttonPTZ_right_Click(object sender, EventArgs e)
        {
            PtzClick((Button)sender);
        }

        private void buttonPTZ_down_Click(object sender, EventArgs e)
        {
            PtzClick((Button)sender);
        }

        private void buttonPTZ_left_Click(object sender, EventArgs e)
        {
            PtzClick((Button)sender);
        }

        private void buttonPTZ_UpRight_Click(object sender, EventArgs e)
        {
            PtzClick((Button)sender);
        }

        private void buttonPTZ_DownRight_Click(object sender, EventArgs e)
        {
            PtzClick((Button)sender);
        }

        private void buttonPTZ_DownLeft_Click(object sender, EventArgs e)
        {
            PtzClick((Button)sender);
        }

        private void buttonPTZ_UpLeft_Click(object sender, EventArgs e)
        {
            PtzClick((Button)sender);
        }

        private void buttonPTZ_FocusIn_Click(object sender, EventArgs e)
        {
            PtzClick((Button)sender);
        }

        private void buttonPTZ_FocusOut_Click(object sender, EventArgs e)
        {
            PtzClick((Button)sender);
        }

        private void buttonPTZ_zoomIn_Click(object sender, EventArgs e)
        {
            PtzClick((Button)sender);
        }

        private void buttonPTZ_zoomOut_Click(object sender, EventArgs e)
        {
            PtzClick((Button)sender);
        }
        #endregion

    }
}
