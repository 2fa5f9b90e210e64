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
        private bool m_bFlipEnable;
        private bool m_bMirrorEnable;
        private bool m_bShowAllChOSD;
        private bool m_bShowFlashboxOSD;
        private Form m_formFullScreen;
        private bool m_bIsFullScreen;
        private unsafe FormLiveHandle* m_hLiveHandle;
        private string m_sLastSaveJPGPath;
        private string m_sDefaultSaveJPGPath;
        private bool m_bSnapshotWithTransform;
        private bool m_bSnapshotAppendOsd;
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
        private int m_nPtzControlMode;
        private PtzDirectionType m_eCurrPtzDirectionType;
        private LoopState m_iLoopState;
        private bool bTmpLoopTimerEnable;
        private bool bTmpScheduleLoopTimerEnable;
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
        private unsafe PopupInfoProcess* m_pPopupInfoProcess;
        private Thread m_tPopupInfoProcess;
        private Thread m_tLoadingGMap;
        private unsafe ConnectionInfo* m_pConnectionInfo;
        private AddressPopupTriggerDelegate m_delAddressPopupTrigger;
        private RecoverToLastSplitStatusDelegate m_delRecoverToLastSplitStatus;
        private unsafe log_writer* m_pLogWriter;
        private int m_iLiveAPNum;
        private int m_iMaxSplitNum;
        private unsafe pr* m_pmapSplitGroupInfo;
        private unsafe pr* m_pmapSplitPageInfo;
        private unsafe ps* m_pSplitGroup_Treeview;
        private Dictionary<string, FormRelay> m_dicRelay;
        private Thread m_tLoop;
        private bool m_bShowDeviceList;
        private readonly Dictionary<Button, bool> m_mapSwitchButtonEnable;
        private string[] test_ss;
        private unsafe DatabaseResultTable* m_EventList;
        private GCHandle m_hUpdateEventListGCHandle;
        private int i_EventListRowIndex;

        private void FormLive_Load(object sender, EventArgs e)
        {
            StartPopupInfoProcess();
        }

        MenuItem create_menu_item(string In_sKey)
        {
            MenuItem mitem = new MenuItem(In_sKey, new EventHandler(context_menu_on_click));
            mitem.Name = In_sKey;
            return mitem;
        }

        MenuItem create_menu_item_fisheye_pano180(string In_sKey)
        {
            MenuItem mitem = new MenuItem(In_sKey, new EventHandler(context_menu_fisheye_180_on_click));
            mitem.Name = In_sKey;
            return mitem;
        }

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
        unsafe void FisheyeAlignment()
        {
            using (var formAlignment = new AlignForm((FormHandleInterface*)m_hLiveHandle, m_pMultiLanguage))
            {
                int iDsiyX = 0;
                int iDsiyY = 0;
                //Form Position control
                formAlignment.StartPosition = FormStartPosition.Manual;
                Point Select_point = this.Location;

                iDsiyX = (Size.Width - formAlignment.Width) / 2;
                Select_point.X += iDsiyX;  //Display width:(Form width - Menu form width)/2
                iDsiyY = (Size.Height - formAlignment.Height) / 2;
                Select_point.Y += iDsiyY;
                formAlignment.Location = Select_point;
                formAlignment.ShowDialog();
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe bool FindFisheyeModeMenuItemIndex_180(string In_sSelectFisheyeMode, int* Out_FisheyeModeIndex)
        {
            bool Out_bFind = false;
            *Out_FisheyeModeIndex = 0;

            foreach (MenuItem FisheyeModeItem in m_arrFisheyeModeList_pano180)
            {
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

        unsafe void SetMinizeFalse()
        {
            if (m_iLoopState == LoopState.NORMALLOOP)
            {
                loopTimer.Enabled = true;
            }
            Module1.SetMinimizeFalse(m_hLiveHandle);
        }

    }
}
