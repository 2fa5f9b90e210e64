/*
 * Builds and drives a borderless playback window: a large display area on the left, a time-axis
 * strip with a vertical scroll bar beneath it, and a right-hand panel of collapsible tool groups
 * for split layout, playback controls, quick functions and time search. InitializeComponent lays
 * the controls out at a 1920x1080 design size. SetButtonImage and SetBackgroundImage then load
 * images from files under Resource\Form\PlaybackAP, and ResetBackgroundImageSize and
 * ResetToolContainerSize rescale those images, fonts and group heights to the form's current size.
 * SetNetControlEvent attaches shared mouse handlers that set ImageIndex from the ButtonState
 * values, so each button's image list must hold its normal, hover and pressed images in that
 * order. Native objects are reached through unsafe pointer fields, and Dispose calls
 * ReleaseFormResources before the base Dispose.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using EmapDLL;
using hunt;
using hunt.net;
using hunt.NetControl;
using NAMEDPIPEDLL;
using System.ComponentModel;
using System.Drawing;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using Timer = System.Windows.Forms.Timer;

namespace Playback
{
    public partial class FormPlayback : Form
    {
        private unsafe std.bu* m_wsServerInfo;

        private unsafe NAMEDPIPEDLL.NamedPipeInterface* m_pPipeClient;

        private DBLayoutPanel tableLayoutPanelTimeAxis;

        private DBLayoutPanel tableLayoutPanelDisplayBackground;

        private DBLayoutPanel tableLayoutPanelControlPanel;

        private DBLayoutPanel tableLayoutPanelLogo;

        private DBLayoutPanel tableLayoutPanelFormBar;

        private Button buttonExit;

        private Button buttonMin;

        private DBLayoutPanel tableLayoutPanelToolPanel;

        private DBLayoutPanel tableLayoutPanelToolPanel_Playback;

        private DBSplitContainer splitContainerSearchTime;

        private Button buttonSearchTimeCaption;

        private DBLayoutPanel tableLayoutPanelSearchTime;

        private Button buttonSearchTime;

        private DateTimePicker dateTimePickerSearchTime;

        private DBSplitContainer splitContainerPlayback;

        private Button buttonPlaybackCaption;

        private DBLayoutPanel tableLayoutPanelPlayback;

        private Button buttonRewind;

        private Button buttonStep;

        private Button buttonPause;

        private Button buttonPlay;

        private Button buttonForward;

        private Button buttonStepBack;

        private DBSplitContainer splitContainerOther;

        private Button buttonOtherCaption;

        private DBLayoutPanel tableLayoutPanelOther;

        private Button buttonFullScreen;

        private Button buttonSaveJPG;

        private Button buttonEptz;

        private Button buttonEmap;

        private Button buttonBackup;

        private Button buttonSelect;

        private Button buttonCancel;

        private DBSplitContainer splitContainerSplitGroup;

        private Button buttonSplitCaption;

        private DBLayoutPanel tableLayoutPanelSplitGroup;

        private Button button1x1;

        private Button button2x2;

        private Button button3x3;

        private Button button4x4;

        private Button button5x5;

        private Button button6x6;

        private Button button7x7;

        private Button button8x8;

        private DBLayoutPanel tableLayoutPanelDisplayMode;

        private Button buttonLiveMode;

        private Button buttonPlaybackMode;

        private DBLayoutPanel tableLayoutPanelUserDefinedSplit;

        private ComboBox comboBoxSplitPage;

        private ComboBox comboBoxSplitGroup;

        private Button buttonUserDefine;

        private Delegate_NamedPipeCallback m_pDelNamedPipeCallback;

        private unsafe std.bu* m_pLanguageName;

        /// <summary>
        /// Multi-language object pointer; FisheyeAlignment passes it unchanged to the alignment
        /// dialog's constructor.
        /// </summary>
        private unsafe MultiLanguage.MultiLanguage* m_pMultiLanguage;

        /// <summary>
        /// Maps each of the four collapsible tool groups to its full size. ResetToolContainerSize
        /// fills it, and the caption mouse handlers compare a group's current height against its
        /// entry. Because those handlers index the map directly, a caption event that arrives
        /// before the map is filled throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<SplitContainer, Size> m_mapToolContainerSize;

        private ComboBox comboBoxMouseMode;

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

        private string m_sTEXT_CONTEXT_MENU_CH_OSD;

        private string m_sTEXT_CONTEXT_MENU_FLASHBOX_OSD;

        private FormWindowState m_enLastFormWindowState;

        private readonly int s_iMARGIN_FROM_RIGHT;

        private readonly int s_iMARGIN_FROM_BOTTOM;

        private readonly int s_iMARGIN_FROM_SCREEN_TO_OPERATIONS;

        private PictureBox m_picDisplayScreen;

        private FormEmap m_pFormEmap;

        private DataGridView m_pDataGridViewEventList;

        private DataGridViewTextBoxColumn ColumnGuid;

        private DataGridViewTextBoxColumn ColumnDeviceName;

        private DataGridViewTextBoxColumn ColumnChannel;

        private DataGridViewTextBoxColumn ColumnCmsRecvTime;

        private DataGridViewTextBoxColumn ColumnEventSourceTime;

        private DataGridViewTextBoxColumn ColumnType;

        private DataGridViewTextBoxColumn ColumnSource;

        private GCHandle m_hGCHandle;

        private int m_iMaxEmapSizeLevel;

        private int m_iEmapSizeLevel;

        private bool m_bScreenOnClickDown;

        private Point m_posScreenOnClick;

        private int m_iCurrSpeed;

        private ContextMenu m_contextMenu;

        private bool m_bFlipEnable;

        private bool m_bMirrorEnable;

        private bool m_bShowAllChOSD;

        private ContextMenu m_contextEventList;

        private unsafe EventProcess.EventProcess* m_pEventProcess;

        /// <summary>
        /// Fisheye mode menu items that FindFisheyeModeMenuItemIndex searches by text. The array
        /// must be assigned before that search runs, because the search reads its Length.
        /// </summary>
        private MenuItem[] m_arrFisheyeModeList;

        private Form m_formFullScreen;

        private bool m_bIsFullScreen;

        /// <summary>
        /// Native form handle; FisheyeAlignment casts it to the base FormHandleInterface pointer
        /// type that the alignment dialog expects.
        /// </summary>
        private unsafe FormHandle.FormPlaybackHandle* m_hPlaybackHandle;

        private string m_sLastSaveJPGPath;

        private string m_sDefaultSaveJPGPath;

        private readonly Dictionary<object, IntPtr> m_mapTimeAxisCore;

        /// <summary>
        /// Records whether timerUpdateTimeAxis was running at the moment a left press on the time
        /// axis stopped it.
        /// </summary>
        private bool m_bUpdateTimeAxis;

        /// <summary>
        /// Location of the most recent left press on the time axis, relative to the control that
        /// raised the event.
        /// </summary>
        private Point m_CMousePosition;

        private unsafe hunt.CommandQueue.CommandQueue* m_pCmdQueue;

        private unsafe PlayChannelManager.SplitStatus* m_pCurrSplitStatus;

        private unsafe hunt.debug.log_writer* m_pLogWriter;

        private int m_iMaxSplitNum;

        private unsafe std.vh* m_pmapSplitGroupInfo;

        private unsafe std.vh* m_pmapSplitPageInfo;

        private ScrollWay m_enumScrollWay;

        private float m_fVerPosRatio;

        private float m_fHorMotionRatio;

        private bool m_bUpdatePlaybackTime;

        private unsafe std.tj* m_pmapChUpdateTime;

        /// <summary>
        /// Holds the delegate that UpdataTimeAxisScrollBar passes to Invoke; each call replaces it
        /// with a new instance.
        /// </summary>
        private UpdateScrollBar UpdateTimeAxisScrollBarDelegate;

        private bool m_bShowDeviceList;

        /// <summary>
        /// Fires every 1000 ms once enabled; its Tick handler uses the static
        /// s_bTimeAxisFirstTickDone flag.
        /// </summary>
        private Timer timerUpdateTimeAxis;

        /// <summary>
        /// Starts hidden with Minimum, Maximum and Value all set to 50. UpdateVScrollBarValue gives
        /// it a range and shows it only when it receives a ratio inside 0..1.
        /// </summary>
        private VScrollBar vScrollBarTimeAxis;

        private DBLayoutPanel tableLayoutPanelMainForm;

        private Panel groupBoxDisplay;

        private ToolTip toolTipPlaybackForm;

        /// <summary>
        /// Fires every 40000 ms once enabled; timeaxis_on_mouse_down and StopTimerUpdateAxis stop
        /// it together with timerUpdateTimeAxis.
        /// </summary>
        private Timer timerUpdateRecordEventTimeData;

        private Panel groupBoxTimeAxis;

        private NotifyIcon notifyIcon;

        private IContainer components;

        /// <summary>
        /// Per-button on/off flag for buttons registered by SetSwitchButtonMouseEvent. An entry
        /// starts false. A true value makes the mouse handlers keep the pressed image and skip the
        /// hover image.
        /// </summary>
        private readonly Dictionary<Button, bool> m_mapSwitchButtonEnable;

        /// <summary>
        /// Thread field that sits alongside StartLoadingGMap, which sleeps for three seconds before
        /// posting UpdateGMap back to the UI thread.
        /// </summary>
        private Thread m_tLoadingGMap;

        private unsafe ConnectionInfo* m_pConnectionInfo;

        /// <summary>
        /// The four s_iInit*Height values are static and nullable. Each one captures its group's
        /// height the first time ResetToolContainerSize runs and is never reset, so every later
        /// call, and every later FormPlayback instance in the process, scales from that first
        /// captured height.
        /// </summary>
        private static int? s_iInitSplitGroupHeight;

        private static int? s_iInitPlaybackHeight;

        private static int? s_iInitOtherHeight;

        private static int? s_iInitSearchTimeHeight;

        /// <summary>
        /// Static flag, shared by all instances, that marks whether timerUpdateTimeAxis has already
        /// ticked once in this process.
        /// </summary>
        private static bool s_bTimeAxisFirstTickDone;

        /// <summary>
        /// The enum values 0, 1 and 2 are used directly as ImageIndex. They line up with the order
        /// in which SetButtonImage and CreateSplitContainerCaptionImageList add images: normal,
        /// then slip (hover), then press.
        /// </summary>
        private enum ButtonState
        {
            NORMAL,
            MOUSE_MOVE_ON,
            MOUSE_DOWN
        }

        /// <summary>
        /// Parameterless delegate used with BeginInvoke to post UpdateGMap onto the UI thread.
        /// </summary>
        private delegate void MyInvoke();

        private unsafe delegate void Delegate_NamedPipeCallback(std.bj* sPipeName, PipeDataRef* pData);

        private unsafe delegate void NamedpipeEventCallbackDelegate(PipeDataRef* In_pData);

        /// <summary>
        /// Scroll direction; NONE is 0, so it is the default value of m_enumScrollWay until
        /// something assigns it.
        /// </summary>
        private enum ScrollWay
        {
            NONE,
            VERTICAL,
            HORIZONTAL
        }

        /// <summary>
        /// Signature matches UpdateVScrollBarValue, so an UpdateScrollBar instance can be
        /// marshalled to the UI thread through Control.Invoke.
        /// </summary>
        private delegate void UpdateScrollBar(int In_iNewMaxValue, float In_fNewBarValRatio);

        /// <summary>
        /// WinForms reads CreateParams only when it creates the window handle. A change here takes
        /// effect only on a handle created after the change.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // ORs one fixed bit into the window style and keeps every bit the base class set.
                createParams.Style |= 33554432;
                return createParams;
            }
        }

        /// <summary>
        /// Callable from any thread. Control.Invoke runs UpdateVScrollBarValue on the UI thread and
        /// blocks the caller until it returns. Invoke throws InvalidOperationException if the
        /// form's handle does not exist yet or has been destroyed.
        /// </summary>
        public void UpdataTimeAxisScrollBar(int In_iNewMaxValue, float In_fNewBarValRatio)
        {
            // A new delegate instance is built on every call and stored in the field, replacing
            // the previous one.
            UpdateTimeAxisScrollBarDelegate = new UpdateScrollBar(UpdateVScrollBarValue);
            object[] args = new object[2]
            {
            In_iNewMaxValue,
            In_fNewBarValRatio
            };
            // The args array order must match UpdateScrollBar's parameters: maximum first, then
            // ratio. Invoke unboxes them positionally.
            Invoke(UpdateTimeAxisScrollBarDelegate, args);
        }

        /// <summary>
        /// Sets unscaled background images, then rebuilds each tool group's backgrounds through
        /// ResetSplitContainerBG. Image.FromFile resolves the relative path against the process
        /// working directory and throws FileNotFoundException when a file is absent.
        /// </summary>
        private void SetBackgroundImage()
        {
            // These are the raw images; ResetBackgroundImageSize later replaces them with copies
            // stretched to each panel's size.
            tableLayoutPanelDisplayBackground.BackgroundImage = Image.FromFile("Resource\\Form\\PlaybackAP\\" + "liveFace_1660x930bk.jpg");
            tableLayoutPanelControlPanel.BackgroundImage = Image.FromFile("Resource\\Form\\PlaybackAP\\" + "liveRight_260x1080bk_1.jpg");
            tableLayoutPanelLogo.BackgroundImage = Image.FromFile("Resource\\Form\\PlaybackAP\\" + "logo_250x110.jpg");
            ResetSplitContainerBG(splitContainerSplitGroup);
            ResetSplitContainerBG(splitContainerOther);
            ResetSplitContainerBG(splitContainerPlayback);
            ResetSplitContainerBG(splitContainerSearchTime);
        }

        /// <summary>
        /// Gives each image button a fresh ImageList holding three 32-bit images in ButtonState
        /// order, then selects index 0, the normal image. ResizeButtonImageList and the mouse
        /// handlers depend on every button listed here having an ImageList.
        /// </summary>
        private void SetButtonImage()
        {
            // Text is cleared so that only the image draws. The ImageList is sized to the button's
            // size at this moment, for example 30x20 for buttonMin at its designer size.
            buttonMin.Text = "";
            buttonMin.ImageList = new ImageList();
            if (buttonMin.ImageList != null)
            {
                ImageList imageList = buttonMin.ImageList;
                Size size = buttonMin.Size;
                imageList.ImageSize = size;
            }

            // 32-bit depth keeps the PNG alpha channel; the ImageList default depth is lower.
            buttonMin.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonMin.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "_normal30x20.jpg"));
            buttonMin.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "_slip30x20.jpg"));
            buttonMin.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "_press30x20.jpg"));
            // Index 0 is ButtonState.NORMAL, the image shown when the pointer is away.
            buttonMin.ImageIndex = 0;
            buttonExit.Text = "";
            buttonExit.ImageList = new ImageList();
            if (buttonExit.ImageList != null)
            {
                ImageList imageList = buttonExit.ImageList;
                Size size = buttonExit.Size;
                imageList.ImageSize = size;
            }

            buttonExit.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonExit.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "Xnormal30x20.jpg"));
            buttonExit.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "Xslip30x20.jpg"));
            buttonExit.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "Xpress30x20.jpg"));
            buttonExit.ImageIndex = 0;
            button1x1.Text = "";
            button1x1.ImageList = new ImageList();
            if (button1x1.ImageList != null)
            {
                ImageList imageList = button1x1.ImageList;
                Size size = button1x1.Size;
                imageList.ImageSize = size;
            }

            button1x1.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            button1x1.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "1_normal60x60.png"));
            button1x1.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "1_slip60x60.png"));
            button1x1.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "1_press60x60.png"));
            button1x1.ImageIndex = 0;
            button2x2.Text = "";
            button2x2.ImageList = new ImageList();
            if (button2x2.ImageList != null)
            {
                ImageList imageList = button2x2.ImageList;
                Size size = button2x2.Size;
                imageList.ImageSize = size;
            }

            button2x2.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            button2x2.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "4_normal60x60.png"));
            button2x2.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "4_slip60x60.png"));
            button2x2.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "4_press60x60.png"));
            button2x2.ImageIndex = 0;
            button3x3.Text = "";
            button3x3.ImageList = new ImageList();
            if (button3x3.ImageList != null)
            {
                ImageList imageList = button3x3.ImageList;
                Size size = button3x3.Size;
                imageList.ImageSize = size;
            }

            button3x3.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            button3x3.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "9_normal60x60.png"));
            button3x3.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "9_slip60x60.png"));
            button3x3.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "9_press60x60.png"));
            button3x3.ImageIndex = 0;
            button4x4.Text = "";
            button4x4.ImageList = new ImageList();
            if (button4x4.ImageList != null)
            {
                ImageList imageList = button4x4.ImageList;
                Size size = button4x4.Size;
                imageList.ImageSize = size;
            }

            button4x4.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            button4x4.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "16_normal60x60.png"));
            button4x4.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "16_slip60x60.png"));
            button4x4.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "16_press60x60.png"));
            button4x4.ImageIndex = 0;
            button5x5.Text = "";
            button5x5.ImageList = new ImageList();
            if (button5x5.ImageList != null)
            {
                ImageList imageList = button5x5.ImageList;
                Size size = button5x5.Size;
                imageList.ImageSize = size;
            }

            button5x5.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            button5x5.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "25_normal60x60.png"));
            button5x5.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "25_slip60x60.png"));
            button5x5.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "25_press60x60.png"));
            button5x5.ImageIndex = 0;
            button6x6.Text = "";
            button6x6.ImageList = new ImageList();
            if (button6x6.ImageList != null)
            {
                ImageList imageList = button6x6.ImageList;
                Size size = button6x6.Size;
                imageList.ImageSize = size;
            }

            button6x6.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            button6x6.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "36_normal60x60.png"));
            button6x6.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "36_slip60x60.png"));
            button6x6.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "36_press60x60.png"));
            button6x6.ImageIndex = 0;
            button7x7.Text = "";
            button7x7.ImageList = new ImageList();
            if (button7x7.ImageList != null)
            {
                ImageList imageList = button7x7.ImageList;
                Size size = button7x7.Size;
                imageList.ImageSize = size;
            }

            button7x7.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            button7x7.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "49_normal60x60.png"));
            button7x7.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "49_slip60x60.png"));
            button7x7.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "49_press60x60.png"));
            button7x7.ImageIndex = 0;
            button8x8.Text = "";
            button8x8.ImageList = new ImageList();
            if (button8x8.ImageList != null)
            {
                ImageList imageList = button8x8.ImageList;
                Size size = button8x8.Size;
                imageList.ImageSize = size;
            }

            button8x8.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            button8x8.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "64_normal60x60.png"));
            button8x8.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "64_slip60x60.png"));
            button8x8.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "64_press60x60.png"));
            button8x8.ImageIndex = 0;
            buttonUserDefine.Text = "";
            buttonUserDefine.ImageList = new ImageList();
            if (buttonUserDefine.ImageList != null)
            {
                ImageList imageList = buttonUserDefine.ImageList;
                Size size = buttonUserDefine.Size;
                imageList.ImageSize = size;
            }

            buttonUserDefine.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonUserDefine.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "N_normal60x60.png"));
            buttonUserDefine.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "N_slip60x60.png"));
            buttonUserDefine.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "N_press60x60.png"));
            buttonUserDefine.ImageIndex = 0;
            buttonRewind.Text = "";
            buttonRewind.ImageList = new ImageList();
            if (buttonRewind.ImageList != null)
            {
                ImageList imageList = buttonRewind.ImageList;
                Size size = buttonRewind.Size;
                imageList.ImageSize = size;
            }

            buttonRewind.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonRewind.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "rewind_normal60x60.png"));
            buttonRewind.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "rewind_slip60x60.png"));
            buttonRewind.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "rewind_press60x60.png"));
            buttonRewind.ImageIndex = 0;
            buttonPlay.Text = "";
            buttonPlay.ImageList = new ImageList();
            if (buttonPlay.ImageList != null)
            {
                ImageList imageList = buttonPlay.ImageList;
                Size size = buttonPlay.Size;
                imageList.ImageSize = size;
            }

            buttonPlay.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonPlay.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "play_normal60x60.png"));
            buttonPlay.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "play_slip60x60.png"));
            buttonPlay.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "play_press60x60.png"));
            buttonPlay.ImageIndex = 0;
            buttonForward.Text = "";
            buttonForward.ImageList = new ImageList();
            if (buttonForward.ImageList != null)
            {
                ImageList imageList = buttonForward.ImageList;
                Size size = buttonForward.Size;
                imageList.ImageSize = size;
            }

            buttonForward.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonForward.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "forwar_normal60x60.png"));
            buttonForward.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "forwar_slip60x60.png"));
            buttonForward.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "forwar_press60x60.png"));
            buttonForward.ImageIndex = 0;
            buttonStepBack.Text = "";
            buttonStepBack.ImageList = new ImageList();
            if (buttonStepBack.ImageList != null)
            {
                ImageList imageList = buttonStepBack.ImageList;
                Size size = buttonStepBack.Size;
                imageList.ImageSize = size;
            }

            buttonStepBack.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonStepBack.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "stepback_normal60x60.png"));
            buttonStepBack.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "stepback_slip60x60.png"));
            buttonStepBack.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "stepback_press60x60.png"));
            buttonStepBack.ImageIndex = 0;
            buttonPause.Text = "";
            buttonPause.ImageList = new ImageList();
            if (buttonPause.ImageList != null)
            {
                ImageList imageList = buttonPause.ImageList;
                Size size = buttonPause.Size;
                imageList.ImageSize = size;
            }

            buttonPause.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonPause.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "pause_normal60x60.png"));
            buttonPause.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "pause_slip60x60.png"));
            buttonPause.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "pause_press60x60.png"));
            buttonPause.ImageIndex = 0;
            buttonStep.Text = "";
            buttonStep.ImageList = new ImageList();
            if (buttonStep.ImageList != null)
            {
                ImageList imageList = buttonStep.ImageList;
                Size size = buttonStep.Size;
                imageList.ImageSize = size;
            }

            buttonStep.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonStep.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "step_normal60x60.png"));
            buttonStep.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "step_slip60x60.png"));
            buttonStep.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "step_press60x60.png"));
            buttonStep.ImageIndex = 0;
            buttonFullScreen.Text = "";
            buttonFullScreen.ImageList = new ImageList();
            if (buttonFullScreen.ImageList != null)
            {
                ImageList imageList = buttonFullScreen.ImageList;
                Size size = buttonFullScreen.Size;
                imageList.ImageSize = size;
            }

            buttonFullScreen.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonFullScreen.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "full_normal60x60.png"));
            buttonFullScreen.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "full_slip60x60.png"));
            buttonFullScreen.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "full_press60x60.png"));
            buttonFullScreen.ImageIndex = 0;
            buttonSaveJPG.Text = "";
            buttonSaveJPG.ImageList = new ImageList();
            if (buttonSaveJPG.ImageList != null)
            {
                ImageList imageList = buttonSaveJPG.ImageList;
                Size size = buttonSaveJPG.Size;
                imageList.ImageSize = size;
            }

            buttonSaveJPG.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonSaveJPG.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "Save_normal60x60.png"));
            buttonSaveJPG.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "Save_slip60x60.png"));
            buttonSaveJPG.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "Save_press60x60.png"));
            buttonSaveJPG.ImageIndex = 0;
            buttonEptz.Text = "";
            buttonEptz.ImageList = new ImageList();
            if (buttonEptz.ImageList != null)
            {
                ImageList imageList = buttonEptz.ImageList;
                Size size = buttonEptz.Size;
                imageList.ImageSize = size;
            }

            buttonEptz.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonEptz.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "screen_normal60x60.png"));
            buttonEptz.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "screen_slip60x60.png"));
            buttonEptz.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "screen_press60x60.png"));
            buttonEptz.ImageIndex = 0;
            buttonBackup.Text = "";
            buttonBackup.ImageList = new ImageList();
            if (buttonBackup.ImageList != null)
            {
                ImageList imageList = buttonBackup.ImageList;
                Size size = buttonBackup.Size;
                imageList.ImageSize = size;
            }

            buttonBackup.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonBackup.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "backup_normal60x60.png"));
            buttonBackup.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "backup_slip60x60.png"));
            buttonBackup.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "backup_press60x60.png"));
            buttonBackup.ImageIndex = 0;
            buttonSelect.Text = "";
            buttonSelect.ImageList = new ImageList();
            if (buttonSelect.ImageList != null)
            {
                ImageList imageList = buttonSelect.ImageList;
                Size size = buttonSelect.Size;
                imageList.ImageSize = size;
            }

            buttonSelect.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonSelect.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "O_normal60x60.png"));
            buttonSelect.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "O_slip60x60.png"));
            buttonSelect.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "O_press60x60.png"));
            buttonSelect.ImageIndex = 0;
            buttonCancel.Text = "";
            buttonCancel.ImageList = new ImageList();
            if (buttonCancel.ImageList != null)
            {
                ImageList imageList = buttonCancel.ImageList;
                Size size = buttonCancel.Size;
                imageList.ImageSize = size;
            }

            buttonCancel.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonCancel.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "X_normal60x60.png"));
            buttonCancel.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "X_slip60x60.png"));
            buttonCancel.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "X_press60x60.png"));
            buttonCancel.ImageIndex = 0;
            buttonSearchTime.Text = "";
            buttonSearchTime.ImageList = new ImageList();
            if (buttonSearchTime.ImageList != null)
            {
                ImageList imageList = buttonSearchTime.ImageList;
                Size size = buttonSearchTime.Size;
                imageList.ImageSize = size;
            }

            buttonSearchTime.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonSearchTime.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "SearchNormal70x70.png"));
            buttonSearchTime.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "SearchSlip70x70.png"));
            buttonSearchTime.ImageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "SearchPress70x70.png"));
            buttonSearchTime.ImageIndex = 0;
            // Caption buttons use a shared builder with a fixed 250x30 image size.
            // ResizeContainerCaptionButton later brings it to the button's own size.
            buttonSplitCaption.ImageList = CreateSplitContainerCaptionImageList(buttonSplitCaption);
            // Index 2 is the pressed image. buttonCaption_MouseLeave also shows it whenever the
            // group sits at its full stored height, so captions start in that state.
            buttonSplitCaption.ImageIndex = 2;
            buttonPlaybackCaption.ImageList = CreateSplitContainerCaptionImageList(buttonPlaybackCaption);
            buttonPlaybackCaption.ImageIndex = 2;
            buttonOtherCaption.ImageList = CreateSplitContainerCaptionImageList(buttonOtherCaption);
            buttonOtherCaption.ImageIndex = 2;
            buttonSearchTimeCaption.ImageList = CreateSplitContainerCaptionImageList(buttonSearchTimeCaption);
            buttonSearchTimeCaption.ImageIndex = 2;
        }

        /// <summary>
        /// SetContextMenuString must run first because it fills the m_sTEXT_CONTEXT_MENU_* fields
        /// used as item texts. Every item shares context_menu_on_click, which receives the clicked
        /// MenuItem as sender.
        /// </summary>
        private void InitContextMenu()
        {
            SetContextMenuString();
            m_contextMenu = new ContextMenu();
            // Only the flip, mirror, rotate, stretch, channel OSD and snapshot texts become items
            // in this menu. A "-" entry adds a separator line between groups.
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_FLIP));
            m_contextMenu.MenuItems.Add("-");
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_MIRROR));
            m_contextMenu.MenuItems.Add("-");
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_ROTATE_0));
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_ROTATE_90));
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_ROTATE_180));
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_ROTATE_270));
            m_contextMenu.MenuItems.Add("-");
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_STRETCH_EXPAND));
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_STRETCH_FIT));
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_STRETCH_BEYOND));
            m_contextMenu.MenuItems.Add("-");
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_CH_OSD));
            m_contextMenu.MenuItems.Add("-");
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_SNAPSHOT));
        }

        /// <summary>
        /// Rebuilds the three panel backgrounds, the combo box and date picker fonts, the tool
        /// group sizes and every button image list, so that all of them follow the controls'
        /// current sizes. It is the resize counterpart to SetBackgroundImage and SetButtonImage.
        /// </summary>
        private void ResetBackgroundImageSize()
        {
            Size size1 = new Size();
            Size size2 = size1;
            Size size3 = tableLayoutPanelDisplayBackground.Size;
            Size size4 = tableLayoutPanelDisplayBackground.Size;
            // One pixel narrower and shorter than the panel. A 1660x930 panel gets a 1659x929
            // bitmap.
            Size size5 = new Size(size4.Width - 1, size3.Height - 1);
            size2 = size5;
            // new Bitmap(Image, Size) stretches the file image to that exact size. The file is
            // reloaded on every call.
            tableLayoutPanelDisplayBackground.BackgroundImage = new Bitmap(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "liveFace_1660x930bk.jpg"), size2);
            Size size6 = tableLayoutPanelControlPanel.Size;
            Size size7 = tableLayoutPanelControlPanel.Size;
            Size size8 = new Size(size7.Width - 1, size6.Height - 1);
            size2 = size8;
            tableLayoutPanelControlPanel.BackgroundImage = new Bitmap(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "liveRight_260x1080bk_1.jpg"), size2);
            Size size9 = tableLayoutPanelLogo.Size;
            Size size10 = tableLayoutPanelLogo.Size;
            Size size11 = new Size(size10.Width - 1, size9.Height - 1);
            size2 = size11;
            tableLayoutPanelLogo.BackgroundImage = new Bitmap(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "logo_250x110.jpg"), size2);
            Size size12 = comboBoxSplitGroup.Size;
            // Font size is 0.05 points per pixel of combo box width: a 134-pixel-wide box gets 6.7
            // pt. A zero width gives size 0, which the Font constructor rejects with
            // ArgumentException.
            comboBoxSplitGroup.Font = new Font("Microsoft Sans Serif", (float)((double)size12.Width * 0.05000000074505806), FontStyle.Regular, GraphicsUnit.Point, 136);
            Size size13 = comboBoxSplitPage.Size;
            comboBoxSplitPage.Font = new Font("Microsoft Sans Serif", (float)((double)size13.Width * 0.05000000074505806), FontStyle.Regular, GraphicsUnit.Point, 136);
            Size size14 = dateTimePickerSearchTime.Size;
            // Same scaling at 0.06 points per pixel: the 213-pixel date picker gets about 12.8 pt.
            dateTimePickerSearchTime.Font = new Font("Microsoft Sans Serif", (float)((double)size14.Width * 0.05999999865889549), FontStyle.Regular, GraphicsUnit.Point, 136);
            // Tool groups are resized before the button image lists, so the caption buttons get
            // their new size from ResetToolContainerSize.
            ResetToolContainerSize();
            // ResizeButtonImageList dereferences ImageList, so each button here must already have
            // one from SetButtonImage. buttonEmap, which receives no ImageList there, is not
            // listed.
            ResizeButtonImageList(button1x1);
            ResizeButtonImageList(button2x2);
            ResizeButtonImageList(button3x3);
            ResizeButtonImageList(button4x4);
            ResizeButtonImageList(button5x5);
            ResizeButtonImageList(button6x6);
            ResizeButtonImageList(button7x7);
            ResizeButtonImageList(button8x8);
            ResizeButtonImageList(buttonUserDefine);
            ResizeButtonImageList(buttonRewind);
            ResizeButtonImageList(buttonPlay);
            ResizeButtonImageList(buttonForward);
            ResizeButtonImageList(buttonStepBack);
            ResizeButtonImageList(buttonPause);
            ResizeButtonImageList(buttonStep);
            ResizeButtonImageList(buttonFullScreen);
            ResizeButtonImageList(buttonSaveJPG);
            ResizeButtonImageList(buttonEptz);
            ResizeButtonImageList(buttonExit);
            ResizeButtonImageList(buttonMin);
            ResizeButtonImageList(buttonBackup);
            ResizeButtonImageList(buttonSelect);
            ResizeButtonImageList(buttonCancel);
            ResizeButtonImageList(buttonSearchTime);
        }

        /// <summary>
        /// Attaches click and image-state handlers to every control once. Calling it again would
        /// subscribe the normal buttons and combo boxes a second time, so their handlers would run
        /// twice per event. Only switch buttons are guarded against that by
        /// m_mapSwitchButtonEnable.
        /// </summary>
        private void SetNetControlEvent()
        {
            SetCaptionButtonMouseEvent(buttonSplitCaption);
            SetCaptionButtonMouseEvent(buttonOtherCaption);
            SetCaptionButtonMouseEvent(buttonPlaybackCaption);
            SetCaptionButtonMouseEvent(buttonSearchTimeCaption);
            // Normal buttons take the handler as an EventHandler and gain the shared hover, leave
            // and press image handlers.
            SetNormalButtonMouseEvent(buttonMin, buttonMin_Click);
            SetNormalButtonMouseEvent(buttonExit, buttonExit_Click);
            SetNormalButtonMouseEvent(button1x1, button1x1_Click);
            SetNormalButtonMouseEvent(button2x2, button2x2_Click);
            SetNormalButtonMouseEvent(button3x3, button3x3_Click);
            SetNormalButtonMouseEvent(button4x4, button4x4_Click);
            SetNormalButtonMouseEvent(button5x5, button5x5_Click);
            SetNormalButtonMouseEvent(button6x6, button6x6_Click);
            SetNormalButtonMouseEvent(button7x7, button7x7_Click);
            SetNormalButtonMouseEvent(button8x8, button8x8_Click);
            SetNormalButtonMouseEvent(buttonUserDefine, buttonUserDefine_Click);
            // The split page and group combo boxes react to any selection change, including ones
            // made in code.
            comboBoxSplitPage.SelectedIndexChanged += comboBoxSplitPage_SelectedIndexChanged;
            comboBoxSplitGroup.SelectedIndexChanged += comboBoxSplitGroup_SelectedIndexChanged;
            SetNormalButtonMouseEvent(buttonPlay, buttonPlayClick);
            SetNormalButtonMouseEvent(buttonPause, buttonPause_Click);
            SetNormalButtonMouseEvent(buttonRewind, buttonRewindClick);
            SetNormalButtonMouseEvent(buttonForward, buttonForwardClick);
            SetNormalButtonMouseEvent(buttonStep, buttonStepForwardClick);
            SetNormalButtonMouseEvent(buttonStepBack, buttonStepRewindClick);
            SetNormalButtonMouseEvent(buttonSearchTime, buttonSearchTime_Click);
            SetNormalButtonMouseEvent(buttonFullScreen, buttonFullScreen_Click);
            SetNormalButtonMouseEvent(buttonSaveJPG, buttonSaveJPG_Click);
            SetNormalButtonMouseEvent(buttonEmap, buttonEmap_Click);
            SetNormalButtonMouseEvent(buttonBackup, buttonBackup_Click);
            // buttonBackup, buttonSelect and buttonCancel all route to buttonBackup_Click, which
            // receives the clicked button as sender.
            SetNormalButtonMouseEvent(buttonSelect, buttonBackup_Click);
            SetNormalButtonMouseEvent(buttonCancel, buttonBackup_Click);
            // buttonEptz is a switch button: its image on leave and hover depends on its flag in
            // m_mapSwitchButtonEnable, not only on the mouse.
            SetSwitchButtonMouseEvent(buttonEptz, buttonEptz_Click);
            // SelectionChangeCommitted fires only for user selections, not for SelectedIndex set
            // in code, unlike the two combo boxes above.
            comboBoxMouseMode.SelectionChangeCommitted += comboBoxMouseMode_SelectionChangeCommitted;
        }

        /// <summary>
        /// Returns a new three-image list in normal, slip and press order. The split group caption
        /// gets the button01 normal and slip images; every other caption gets button02. All
        /// captions share the button01 press image.
        /// </summary>
        private ImageList CreateSplitContainerCaptionImageList(Button In_buttonCaption)
        {
            ImageList imageList = new ImageList();
            // Fixed at 250x30 no matter how big the caption button is;
            // ResizeContainerCaptionButton resizes it later.
            Size size = new Size(250, 30);
            imageList.ImageSize = size;
            imageList.ColorDepth = ColorDepth.Depth32Bit;
            if (In_buttonCaption != buttonSplitCaption)
            {
                imageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "button02_normal250x35.png"));
                imageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "button02_slip250x35.png"));
            }
            else
            {
                imageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "button01_normal250x35.png"));
                imageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "button01_slip250x35.png"));
            }

            // Added last so that it lands at index 2, ButtonState.MOUSE_DOWN.
            imageList.Images.Add(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "button01_press250x35.png"));
            return imageList;
        }

        /// <summary>
        /// For each of the four tool groups it sets the full size, a caption strip height and the
        /// splitter position, all scaled by the form height against the 1080-pixel design height,
        /// and records the full size in m_mapToolContainerSize. It then applies that size to groups
        /// that are not at height 0, and rescales captions and backgrounds.
        /// </summary>
        private void ResetToolContainerSize()
        {
            // The map is cleared first because Dictionary.Add throws ArgumentException on a key
            // that is already present, and this method re-adds all four groups on every call.
            m_mapToolContainerSize.Clear();
            // Captured only once, so repeated rescaling always starts from the original height
            // rather than compounding earlier scaled results.
            if (!s_iInitSplitGroupHeight.HasValue)
                s_iInitSplitGroupHeight = splitContainerSplitGroup.Size.Height;
            Size size1 = new Size();
            Size size2 = size1;
            Size size3 = tableLayoutPanelToolPanel.Size;
            Size size4 = Size;
            // Multiplying before dividing keeps integer precision. A 768-pixel form with a
            // captured height of 346 gives 768*346/1080 = 246. Width follows the tool panel's
            // current width.
            Size size5 = new Size(size3.Width, size4.Height * s_iInitSplitGroupHeight.Value / 1080);
            splitContainerSplitGroup.MaximumSize = size5;
            Size size6 = Size;
            // Caption strip is 30 pixels at a height of 1080 and 21 at 768 (23040/1080,
            // truncated).
            splitContainerSplitGroup.Panel1MinSize = size6.Height * 30 / 1080;
            // Putting the splitter at Panel1MinSize leaves the caption strip at exactly its
            // minimum height, with the rest of the group going to Panel2.
            splitContainerSplitGroup.SplitterDistance = splitContainerSplitGroup.Panel1MinSize;
            Size maximumSize1 = splitContainerSplitGroup.MaximumSize;
            // Full-size entry that the caption handlers compare against to decide which image and
            // text colour to show.
            m_mapToolContainerSize.Add(splitContainerSplitGroup, maximumSize1);
            if (!s_iInitPlaybackHeight.HasValue)
                s_iInitPlaybackHeight = splitContainerPlayback.Size.Height;
            Size size7 = tableLayoutPanelToolPanel.Size;
            Size size8 = Size;
            Size size9 = new Size(size7.Width, size8.Height * s_iInitPlaybackHeight.Value / 1080);
            splitContainerPlayback.MaximumSize = size9;
            Size size10 = Size;
            splitContainerPlayback.Panel1MinSize = size10.Height * 30 / 1080;
            splitContainerPlayback.SplitterDistance = splitContainerPlayback.Panel1MinSize;
            Size maximumSize2 = splitContainerPlayback.MaximumSize;
            m_mapToolContainerSize.Add(splitContainerPlayback, maximumSize2);
            if (!s_iInitOtherHeight.HasValue)
                s_iInitOtherHeight = splitContainerOther.Size.Height;
            Size size11 = tableLayoutPanelToolPanel.Size;
            Size size12 = Size;
            Size size13 = new Size(size11.Width, size12.Height * s_iInitOtherHeight.Value / 1080);
            splitContainerOther.MaximumSize = size13;
            Size size14 = Size;
            splitContainerOther.Panel1MinSize = size14.Height * 30 / 1080;
            splitContainerOther.SplitterDistance = splitContainerOther.Panel1MinSize;
            Size maximumSize3 = splitContainerOther.MaximumSize;
            m_mapToolContainerSize.Add(splitContainerOther, maximumSize3);
            if (!s_iInitSearchTimeHeight.HasValue)
                s_iInitSearchTimeHeight = splitContainerSearchTime.Size.Height;
            Size size15 = tableLayoutPanelToolPanel.Size;
            Size size16 = Size;
            Size size17 = new Size(size15.Width, size16.Height * s_iInitSearchTimeHeight.Value / 1080);
            splitContainerSearchTime.MaximumSize = size17;
            Size size18 = Size;
            splitContainerSearchTime.Panel1MinSize = size18.Height * 30 / 1080;
            splitContainerSearchTime.SplitterDistance = splitContainerSearchTime.Panel1MinSize;
            Size maximumSize4 = splitContainerSearchTime.MaximumSize;
            m_mapToolContainerSize.Add(splitContainerSearchTime, maximumSize4);
            Size size19 = splitContainerSplitGroup.Size;
            // A group at height 0 stays at 0, so a collapsed group is not reopened by a rescale.
            // Any other height snaps to the new full size.
            if (size19.Height > 0)
            {
                Size size20 = m_mapToolContainerSize[splitContainerSplitGroup];
                splitContainerSplitGroup.Size = size20;
            }

            Size size21 = splitContainerPlayback.Size;
            if (size21.Height > 0)
            {
                Size size20 = m_mapToolContainerSize[splitContainerPlayback];
                splitContainerPlayback.Size = size20;
            }

            Size size22 = splitContainerOther.Size;
            if (size22.Height > 0)
            {
                Size size20 = m_mapToolContainerSize[splitContainerOther];
                splitContainerOther.Size = size20;
            }

            Size size23 = splitContainerSearchTime.Size;
            if (size23.Height > 0)
            {
                Size size20 = m_mapToolContainerSize[splitContainerSearchTime];
                splitContainerSearchTime.Size = size20;
            }

            // Backgrounds are rebuilt only where one already exists, so the first call before
            // SetBackgroundImage does not add one.
            ResizeContainerCaptionButton(buttonSplitCaption);
            if (splitContainerSplitGroup.BackgroundImage != null)
                ResetSplitContainerBG(splitContainerSplitGroup);
            ResizeContainerCaptionButton(buttonPlaybackCaption);
            if (splitContainerPlayback.BackgroundImage != null)
                ResetSplitContainerBG(splitContainerPlayback);
            ResizeContainerCaptionButton(buttonOtherCaption);
            if (splitContainerOther.BackgroundImage != null)
                ResetSplitContainerBG(splitContainerOther);
            ResizeContainerCaptionButton(buttonSearchTimeCaption);
            if (splitContainerSearchTime.BackgroundImage != null)
                ResetSplitContainerBG(splitContainerSearchTime);
        }

        /// <summary>
        /// Resizes the caption's image list, then sets a bold font at 0.35 points per pixel of
        /// button height. A 35-pixel caption gets 12.25 pt.
        /// </summary>
        private void ResizeContainerCaptionButton(Button In_buttonCaption)
        {
            ResizeButtonImageList(In_buttonCaption);
            Size size = In_buttonCaption.Size;
            // A zero-height caption produces size 0, which the Font constructor rejects.
            In_buttonCaption.Font = new Font("Microsoft Sans Serif", (float)size.Height * 0.35f, FontStyle.Bold, GraphicsUnit.Point, 136);
        }

        /// <summary>
        /// Stretches a background image over the whole group, then gives the caption strip (Panel1)
        /// its own strip image, so the group and its caption are both redrawn at the current size.
        /// </summary>
        private void ResetSplitContainerBG(SplitContainer In_splitContainer)
        {
            Size size1 = new Size();
            Size size2 = size1;
            Size size3 = In_splitContainer.Size;
            Size size4 = In_splitContainer.Size;
            // One pixel smaller than the container in both directions. A 250x346 group gets a
            // 249x345 bitmap.
            Size size5 = new Size(size4.Width - 1, size3.Height - 1);
            size2 = size5;
            In_splitContainer.BackgroundImage = new Bitmap(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "calendarBK250x268.png"), size2);
            Size size6 = In_splitContainer.Panel1.Size;
            Size size7 = In_splitContainer.Panel1.Size;
            // The caption strip is narrowed by one pixel but keeps its full height.
            Size size8 = new Size(size7.Width - 1, size6.Height);
            size2 = size8;
            // The split group uses the button01 strip and the other groups use button02, matching
            // the normal images in CreateSplitContainerCaptionImageList.
            if (In_splitContainer != splitContainerSplitGroup)
                In_splitContainer.Panel1.BackgroundImage = new Bitmap(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "button02_normal250x35_a.png"), size2);
            else
                In_splitContainer.Panel1.BackgroundImage = new Bitmap(Image.FromFile("Resource\\Form\\PlaybackAP\\" + "button01_normal250x35_a.png"), size2);
        }

        /// <summary>
        /// Shrinks a button's image list to one pixel under the button size, so a 60x60 button gets
        /// 59x59 images. The ImageList must already exist.
        /// </summary>
        private void ResizeButtonImageList(Button In_buttonCaption)
        {
            Size size1 = In_buttonCaption.Size;
            // ImageList accepts image sides from 1 to 256 only. The 257 bound skips buttons too
            // large for that and leaves their previous image size in place.
            if (size1.Width < 257)
            {
                Size size2 = In_buttonCaption.Size;
                if (size2.Height < 257)
                {
                    Size size3 = In_buttonCaption.Size;
                    Size size4 = In_buttonCaption.Size;
                    // A button one pixel or less wide or tall would give a side of 0 or less,
                    // which ImageList rejects with ArgumentException.
                    Size size5 = new Size(size4.Width - 1, size3.Height - 1);
                    In_buttonCaption.ImageList.ImageSize = size5;
                }
            }
        }

        /// <summary>
        /// Shows the grid buttons from 1x1 up to the smallest square grid that can hold In_iChNum
        /// channels, and hides the larger ones.
        /// </summary>
        private void ResetSplitButtonVisible(int In_iChNum)
        {
            // num becomes the smallest n with n*n >= In_iChNum. For 10 channels it is 4, since 9 <
            // 10 <= 16, so 1x1 through 4x4 are shown. For 1 channel, zero or a negative count the
            // loop does not run and num stays 1.
            int num = 1;
            if (1 < In_iChNum)
                do
                    ++num;
                while (num * num < In_iChNum);
            // Every grid button is hidden first, so buttons from a previous, larger count do not
            // stay visible.
            button8x8.Visible = false;
            button7x7.Visible = false;
            button6x6.Visible = false;
            button5x5.Visible = false;
            button4x4.Visible = false;
            button3x3.Visible = false;
            button2x2.Visible = false;
            button1x1.Visible = false;
            // Above 64 channels num reaches 9 or more. That fails this range check, leaving only
            // 1x1 visible.
            if (num >= 2 && num <= 8)
            {
                if (num >= 8)
                    button8x8.Visible = true;
                if (num >= 7)
                    button7x7.Visible = true;
                if (num >= 6)
                    button6x6.Visible = true;
                if (num >= 5)
                    button5x5.Visible = true;
                if (num >= 4)
                    button4x4.Visible = true;
                if (num >= 3)
                    button3x3.Visible = true;
                button2x2.Visible = true;
            }

            // 1x1 is shown for every channel count.
            button1x1.Visible = true;
        }

        /// <summary>
        /// Rebuilds a tool group's inner table with In_iNewRowCount content rows and resizes the
        /// enclosing SplitContainer to fit. All child controls are removed without being disposed,
        /// so the caller must add them back afterward.
        /// </summary>
        private void ResetContainerTableLayoutPanelRowCount(TableLayoutPanel In_FunctionPanel, int In_iNewRowCount)
        {
            // Controls and row styles are cleared before RowCount is set, so no old style or
            // control stays tied to a row index.
            In_FunctionPanel.Controls.Clear();
            In_FunctionPanel.RowStyles.Clear();
            // Each content row is preceded by a spacer and one spacer closes the table: 3 content
            // rows give 7 rows.
            In_FunctionPanel.RowCount = In_iNewRowCount * 2 + 1;
            // Percent values act as relative weights: a 14-unit spacer followed by a 60-unit
            // content row per pair.
            if (0 < In_iNewRowCount)
            {
                int num = In_iNewRowCount;
                do
                {
                    In_FunctionPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 14f));
                    In_FunctionPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 60f));
                    --num;
                }
                while (num > 0);
            }

            // Trailing spacer; with In_iNewRowCount 0 it is the only row.
            In_FunctionPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 14f));
            // Docking is turned off so that the explicit Size below is applied rather than
            // overridden by the parent's fill layout.
            In_FunctionPanel.Dock = DockStyle.None;
            // 74 pixels per content row (14 + 60) plus the 14-pixel closing spacer: 3 rows give
            // 236.
            Size size1 = new Size(250, In_iNewRowCount * 74 + 14);
            In_FunctionPanel.Size = size1;
            // The table sits in a SplitterPanel whose parent is the SplitContainer. The cast
            // throws InvalidCastException for a table placed anywhere else.
            SplitContainer parent = (SplitContainer)In_FunctionPanel.Parent.Parent;
            Size size2 = In_FunctionPanel.Size;
            // Continuing the example with a 1-pixel splitter and a 30-pixel caption minimum, the
            // group's full height becomes 236 + 31 = 267.
            int num1 = parent.SplitterWidth + parent.Panel1MinSize;
            Size size3 = new Size(250, size2.Height + num1);
            parent.MaximumSize = size3;
            Size maximumSize = parent.MaximumSize;
            parent.Size = maximumSize;
            // Fill docking is restored only after the parent has its new size.
            In_FunctionPanel.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// The item text also becomes its Name. Lookups by key, for example through MenuItems.Find,
        /// therefore depend on the text, and two items with equal text share a name.
        /// </summary>
        private MenuItem create_menu_item(string In_sKey)
        {
            // Every item from this helper goes to context_menu_on_click.
            MenuItem menuItem = new MenuItem(In_sKey, context_menu_on_click);
            menuItem.Name = In_sKey;
            return menuItem;
        }

        /// <summary>
        /// Same as create_menu_item, but for the time-axis event list menu, whose clicks go to
        /// context_event_list_on_click.
        /// </summary>
        private MenuItem create_event_list_item(string In_sKey)
        {
            MenuItem menuItem = new MenuItem(In_sKey, context_event_list_on_click);
            menuItem.Name = In_sKey;
            return menuItem;
        }

        /// <summary>
        /// Linear search of m_arrFisheyeModeList for an item whose Text equals
        /// In_sSelectFisheyeMode under the culture-sensitive, case-sensitive string.Compare. The
        /// index goes through the pointer and the bool is marshalled as one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool FindFisheyeModeMenuItemIndex(string In_sSelectFisheyeMode, int* Out_FisheyeModeIndex)
        {
            bool flag = false;
            *Out_FisheyeModeIndex = 0;
            // On a match the out index is that item's position and the result is true. With no
            // match the index has been stepped once per item, so for three items it ends at 3 and
            // the result is false.
            MenuItem[] fisheyeModeList = m_arrFisheyeModeList;
            int index = 0;
            while (index < fisheyeModeList.Length)
            {
                // string.Compare treats two nulls as equal, so a null mode matches an item whose
                // Text is null.
                if (string.Compare(In_sSelectFisheyeMode, m_arrFisheyeModeList[*Out_FisheyeModeIndex].Text) == 0)
                {
                    flag = true;
                    break;
                }
                *Out_FisheyeModeIndex = *Out_FisheyeModeIndex + 1;
                ++index;
            }

            return flag;
        }

        /// <summary>
        /// A left press records the press point and stops both refresh timers. A right press
        /// rebuilds and shows the event list menu. Other buttons do nothing.
        /// </summary>
        private void timeaxis_on_mouse_down(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point location = e.Location;
                m_CMousePosition = location;
                // The timer's current state is stored before it is disabled; reading it afterward
                // would always give false.
                m_bUpdateTimeAxis = timerUpdateTimeAxis.Enabled;
                timerUpdateTimeAxis.Enabled = false;
                timerUpdateRecordEventTimeData.Enabled = false;
            }
            else
            {
                // Middle and extra buttons end here, so neither the timers nor the menu change.
                if (e.Button != MouseButtons.Right)
                    return;
                update_context_event_list();
                Point point = e.Location;
                // The menu opens at the press location, relative to the control that raised the
                // event.
                m_contextEventList.Show((Control)sender, point);
            }
        }

        /// <summary>
        /// Converts a scroll-bar value change into a signed fraction of its range. With a range of
        /// 100, a change of +10 gives -0.1.
        /// </summary>
        private float GetVScrollBarValChangeRatio(int In_iBarChangeValue)
        {
            // The numerator is a float, so this is float division. With Maximum equal to Minimum,
            // as the designer sets them, the result is infinity or NaN rather than an exception.
            return (float)-In_iBarChangeValue / (vScrollBarTimeAxis.Maximum - vScrollBarTimeAxis.Minimum);
        }

        /// <summary>
        /// Fills the combo box with boxed uint values from In_iBeginNum to In_iEndNum inclusive,
        /// then selects by position. Items are appended to whatever the box already holds.
        /// </summary>
        private void init_combo_box(ref ComboBox In_ComboBox, uint In_iBeginNum, uint In_iEndNum, uint In_iSelected)
        {
            for (uint index = In_iBeginNum; index <= In_iEndNum; ++index)
                In_ComboBox.Items.Add(index);
            // In_iSelected is a list index, not a value. With items 1 through 4, passing 0 selects
            // 1. An index beyond the item count throws ArgumentOutOfRangeException.
            In_ComboBox.SelectedIndex = (int)In_iSelected;
        }

        /// <summary>
        /// Stops both refresh timers. Unlike timeaxis_on_mouse_down, it does not save whether
        /// timerUpdateTimeAxis was running.
        /// </summary>
        private void StopTimerUpdateAxis(object sender, MouseEventArgs e)
        {
            timerUpdateTimeAxis.Enabled = false;
            timerUpdateRecordEventTimeData.Enabled = false;
        }

        /// <summary>
        /// Sets the scroll range from In_iNewMaxValue. When In_fNewBarValRatio lies within 0..1, it
        /// also shows the bar and moves the thumb to that fraction between Minimum and Maximum.
        /// </summary>
        private void UpdateVScrollBarValue(int In_iNewMaxValue, float In_fNewBarValRatio)
        {
            // The range is relative to the current Minimum: with Minimum 50 and In_iNewMaxValue
            // 200, Maximum becomes 250.
            vScrollBarTimeAxis.Maximum = vScrollBarTimeAxis.Minimum + In_iNewMaxValue;
            vScrollBarTimeAxis.LargeChange = vScrollBarTimeAxis.Height;
            // A small step is a tenth of the range, using integer division: a range of 200 gives
            // 20, and a range under 10 gives 0.
            vScrollBarTimeAxis.SmallChange = (vScrollBarTimeAxis.Maximum - vScrollBarTimeAxis.Minimum) / 10;
            // A ratio outside 0..1, or NaN because every comparison with NaN is false, returns
            // here. The range still changes, but visibility and Value do not.
            if (!((double)In_fNewBarValRatio >= 0.0 && (double)In_fNewBarValRatio <= 1.0))
                return;

            // Visible is set only here, so the bar stays hidden until the first valid ratio
            // arrives.
            vScrollBarTimeAxis.Visible = true;
            float num = (float)(1.0 - (double)In_fNewBarValRatio);
            int num2;
            // Linear interpolation rounded half away from zero: add 0.5 before truncating when the
            // result is non-negative, subtract it when negative. With Minimum 50, Maximum 250 and
            // ratio 0.5, the result is 125 + 25 = 150.
            if ((double)vScrollBarTimeAxis.Maximum * (double)In_fNewBarValRatio + (double)vScrollBarTimeAxis.Minimum * (double)num >= 0.0)
                num2 = (int)((double)vScrollBarTimeAxis.Maximum * (double)In_fNewBarValRatio + (double)vScrollBarTimeAxis.Minimum * (double)num + 0.5);
            else
                num2 = (int)((double)vScrollBarTimeAxis.Maximum * (double)In_fNewBarValRatio + (double)vScrollBarTimeAxis.Minimum * (double)num - 0.5);
            // The interpolated value always lies between Minimum and Maximum, which the Value
            // setter requires.
            vScrollBarTimeAxis.Value = num2;
        }

        /// <summary>
        /// Opens the fisheye alignment dialog modally, centred over this form. The using block
        /// disposes the dialog once ShowDialog returns.
        /// </summary>
        private unsafe void FisheyeAlignment()
        {
            using (FisheyeAlign.AlignForm alignForm = new FisheyeAlign.AlignForm((FormHandle.FormHandleInterface*)m_hPlaybackHandle, m_pMultiLanguage))
            {
                alignForm.StartPosition = FormStartPosition.Manual;
                Point location = Location;
                Size size = Size;
                // Centring offset is half the size difference. A 1920x1080 form at (0,0) and a
                // 600x400 dialog put the dialog at (660,340). A dialog larger than the form gives
                // a negative offset.
                int num = (size.Width - alignForm.Width) / 2;
                location.X = location.X + num;
                size = Size;
                int num1 = (size.Height - alignForm.Height) / 2;
                location.Y = location.Y + num1;
                alignForm.Location = location;
                // ShowDialog blocks here until the dialog closes; FormStartPosition.Manual makes
                // it honour the computed Location.
                alignForm.ShowDialog();
            }
        }

        /// <summary>
        /// Creates and lays out every control at the 1920x1080 design size. Percent row and column
        /// styles are used as proportional weights mirroring design pixels, such as 1660:260
        /// columns and 930:150 rows. Both timers start disabled. Layout is suspended during setup
        /// and resumed with false, so no layout pass runs inside this method. The button texts set
        /// here are cleared later when SetButtonImage assigns images.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            timerUpdateTimeAxis = new Timer(components);
            groupBoxTimeAxis = new Panel();
            vScrollBarTimeAxis = new VScrollBar();
            tableLayoutPanelMainForm = new DBLayoutPanel();
            tableLayoutPanelControlPanel = new DBLayoutPanel();
            tableLayoutPanelLogo = new DBLayoutPanel();
            tableLayoutPanelFormBar = new DBLayoutPanel();
            buttonExit = new Button();
            buttonMin = new Button();
            tableLayoutPanelToolPanel = new DBLayoutPanel();
            tableLayoutPanelToolPanel_Playback = new DBLayoutPanel();
            splitContainerSearchTime = new DBSplitContainer();
            buttonSearchTimeCaption = new Button();
            tableLayoutPanelSearchTime = new DBLayoutPanel();
            buttonSearchTime = new Button();
            dateTimePickerSearchTime = new DateTimePicker();
            splitContainerPlayback = new DBSplitContainer();
            buttonPlaybackCaption = new Button();
            tableLayoutPanelPlayback = new DBLayoutPanel();
            buttonRewind = new Button();
            buttonStep = new Button();
            buttonPause = new Button();
            buttonPlay = new Button();
            buttonForward = new Button();
            buttonStepBack = new Button();
            splitContainerOther = new DBSplitContainer();
            buttonOtherCaption = new Button();
            tableLayoutPanelOther = new DBLayoutPanel();
            comboBoxMouseMode = new ComboBox();
            buttonFullScreen = new Button();
            buttonSaveJPG = new Button();
            buttonEptz = new Button();
            buttonBackup = new Button();
            buttonSelect = new Button();
            buttonCancel = new Button();
            buttonEmap = new Button();
            splitContainerSplitGroup = new DBSplitContainer();
            buttonSplitCaption = new Button();
            tableLayoutPanelSplitGroup = new DBLayoutPanel();
            button1x1 = new Button();
            button2x2 = new Button();
            button3x3 = new Button();
            button4x4 = new Button();
            button5x5 = new Button();
            button6x6 = new Button();
            button7x7 = new Button();
            button8x8 = new Button();
            tableLayoutPanelDisplayMode = new DBLayoutPanel();
            buttonLiveMode = new Button();
            buttonPlaybackMode = new Button();
            tableLayoutPanelTimeAxis = new DBLayoutPanel();
            tableLayoutPanelDisplayBackground = new DBLayoutPanel();
            groupBoxDisplay = new Panel();
            toolTipPlaybackForm = new ToolTip(components);
            timerUpdateRecordEventTimeData = new Timer(components);
            notifyIcon = new NotifyIcon(components);
            tableLayoutPanelUserDefinedSplit = new DBLayoutPanel();
            comboBoxSplitPage = new ComboBox();
            comboBoxSplitGroup = new ComboBox();
            buttonUserDefine = new Button();
            tableLayoutPanelMainForm.SuspendLayout();
            tableLayoutPanelControlPanel.SuspendLayout();
            tableLayoutPanelFormBar.SuspendLayout();
            tableLayoutPanelToolPanel.SuspendLayout();
            tableLayoutPanelToolPanel_Playback.SuspendLayout();
            ((ISupportInitialize)splitContainerSearchTime).BeginInit();
            splitContainerSearchTime.Panel1.SuspendLayout();
            splitContainerSearchTime.Panel2.SuspendLayout();
            splitContainerSearchTime.SuspendLayout();
            tableLayoutPanelSearchTime.SuspendLayout();
            ((ISupportInitialize)splitContainerPlayback).BeginInit();
            splitContainerPlayback.Panel1.SuspendLayout();
            splitContainerPlayback.Panel2.SuspendLayout();
            splitContainerPlayback.SuspendLayout();
            tableLayoutPanelPlayback.SuspendLayout();
            ((ISupportInitialize)splitContainerOther).BeginInit();
            splitContainerOther.Panel1.SuspendLayout();
            splitContainerOther.Panel2.SuspendLayout();
            splitContainerOther.SuspendLayout();
            tableLayoutPanelOther.SuspendLayout();
            ((ISupportInitialize)splitContainerSplitGroup).BeginInit();
            splitContainerSplitGroup.Panel1.SuspendLayout();
            splitContainerSplitGroup.Panel2.SuspendLayout();
            splitContainerSplitGroup.SuspendLayout();
            tableLayoutPanelSplitGroup.SuspendLayout();
            tableLayoutPanelDisplayMode.SuspendLayout();
            tableLayoutPanelTimeAxis.SuspendLayout();
            tableLayoutPanelDisplayBackground.SuspendLayout();
            tableLayoutPanelUserDefinedSplit.SuspendLayout();
            SuspendLayout();
            timerUpdateTimeAxis.Interval = 1000;
            timerUpdateTimeAxis.Tick += timerUpdateTimeAxis_Tick;
            groupBoxTimeAxis.Dock = DockStyle.Fill;
            groupBoxTimeAxis.ForeColor = SystemColors.ControlLightLight;
            groupBoxTimeAxis.Location = new Point(0, 0);
            groupBoxTimeAxis.Margin = new Padding(0);
            groupBoxTimeAxis.Name = "groupBoxTimeAxis";
            groupBoxTimeAxis.Size = new Size(1641, 150);
            groupBoxTimeAxis.TabIndex = 8;
            groupBoxTimeAxis.Text = "TimeLine";
            vScrollBarTimeAxis.Dock = DockStyle.Fill;
            vScrollBarTimeAxis.LargeChange = 1;
            vScrollBarTimeAxis.Location = new Point(1641, 0);
            vScrollBarTimeAxis.Maximum = 50;
            vScrollBarTimeAxis.Minimum = 50;
            vScrollBarTimeAxis.Name = "vScrollBarTimeAxis";
            vScrollBarTimeAxis.Size = new Size(19, 150);
            vScrollBarTimeAxis.TabIndex = 0;
            vScrollBarTimeAxis.Value = 50;
            vScrollBarTimeAxis.Visible = false;
            tableLayoutPanelMainForm.BackColor = Color.Transparent;
            tableLayoutPanelMainForm.ColumnCount = 2;
            tableLayoutPanelMainForm.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1660f));
            tableLayoutPanelMainForm.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 260f));
            tableLayoutPanelMainForm.Controls.Add(tableLayoutPanelControlPanel, 1, 0);
            tableLayoutPanelMainForm.Controls.Add(tableLayoutPanelTimeAxis, 0, 1);
            tableLayoutPanelMainForm.Controls.Add(tableLayoutPanelDisplayBackground, 0, 0);
            tableLayoutPanelMainForm.Dock = DockStyle.Fill;
            tableLayoutPanelMainForm.Location = new Point(0, 0);
            tableLayoutPanelMainForm.Margin = new Padding(0);
            tableLayoutPanelMainForm.Name = "tableLayoutPanelMainForm";
            tableLayoutPanelMainForm.RowCount = 2;
            tableLayoutPanelMainForm.RowStyles.Add(new RowStyle(SizeType.Percent, 930f));
            tableLayoutPanelMainForm.RowStyles.Add(new RowStyle(SizeType.Percent, 150f));
            tableLayoutPanelMainForm.Size = new Size(1920, 1080);
            tableLayoutPanelMainForm.TabIndex = 11;
            tableLayoutPanelControlPanel.BackColor = Color.Transparent;
            tableLayoutPanelControlPanel.ColumnCount = 3;
            tableLayoutPanelControlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5f));
            tableLayoutPanelControlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 250f));
            tableLayoutPanelControlPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5f));
            tableLayoutPanelControlPanel.Controls.Add(tableLayoutPanelLogo, 1, 2);
            tableLayoutPanelControlPanel.Controls.Add(tableLayoutPanelFormBar, 1, 0);
            tableLayoutPanelControlPanel.Controls.Add(tableLayoutPanelToolPanel, 1, 4);
            tableLayoutPanelControlPanel.Dock = DockStyle.Fill;
            tableLayoutPanelControlPanel.Location = new Point(1660, 0);
            tableLayoutPanelControlPanel.Margin = new Padding(0);
            tableLayoutPanelControlPanel.Name = "tableLayoutPanelControlPanel";
            tableLayoutPanelControlPanel.RowCount = 5;
            tableLayoutPanelMainForm.SetRowSpan(tableLayoutPanelControlPanel, 2);
            tableLayoutPanelControlPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
            tableLayoutPanelControlPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 5f));
            tableLayoutPanelControlPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 110f));
            tableLayoutPanelControlPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 5f));
            tableLayoutPanelControlPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 940f));
            tableLayoutPanelControlPanel.Size = new Size(260, 1080);
            tableLayoutPanelControlPanel.TabIndex = 14;
            tableLayoutPanelLogo.ColumnCount = 1;
            tableLayoutPanelLogo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 250f));
            tableLayoutPanelLogo.Dock = DockStyle.Fill;
            tableLayoutPanelLogo.Location = new Point(5, 25);
            tableLayoutPanelLogo.Margin = new Padding(0);
            tableLayoutPanelLogo.Name = "tableLayoutPanelLogo";
            tableLayoutPanelLogo.RowCount = 1;
            tableLayoutPanelLogo.RowStyles.Add(new RowStyle(SizeType.Percent, 110f));
            tableLayoutPanelLogo.Size = new Size(250, 110);
            tableLayoutPanelLogo.TabIndex = 11;
            tableLayoutPanelFormBar.ColumnCount = 3;
            tableLayoutPanelControlPanel.SetColumnSpan(tableLayoutPanelFormBar, 2);
            tableLayoutPanelFormBar.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 195f));
            tableLayoutPanelFormBar.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
            tableLayoutPanelFormBar.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30f));
            tableLayoutPanelFormBar.Controls.Add(buttonExit, 2, 0);
            tableLayoutPanelFormBar.Controls.Add(buttonMin, 1, 0);
            tableLayoutPanelFormBar.Dock = DockStyle.Fill;
            tableLayoutPanelFormBar.Location = new Point(5, 0);
            tableLayoutPanelFormBar.Margin = new Padding(0);
            tableLayoutPanelFormBar.Name = "tableLayoutPanelFormBar";
            tableLayoutPanelFormBar.RowCount = 1;
            tableLayoutPanelFormBar.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
            tableLayoutPanelFormBar.Size = new Size(255, 20);
            tableLayoutPanelFormBar.TabIndex = 12;
            buttonExit.BackColor = Color.Transparent;
            buttonExit.FlatAppearance.BorderSize = 0;
            buttonExit.FlatAppearance.CheckedBackColor = Color.Transparent;
            buttonExit.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonExit.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonExit.FlatStyle = FlatStyle.Flat;
            buttonExit.Location = new Point(225, 0);
            buttonExit.Margin = new Padding(0);
            buttonExit.Name = "buttonExit";
            buttonExit.Size = new Size(30, 20);
            buttonExit.TabIndex = 10;
            buttonExit.Text = "EXIT";
            buttonExit.UseVisualStyleBackColor = false;
            buttonMin.BackColor = Color.Transparent;
            buttonMin.FlatAppearance.BorderSize = 0;
            buttonMin.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonMin.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonMin.FlatStyle = FlatStyle.Flat;
            buttonMin.ForeColor = SystemColors.ControlText;
            buttonMin.Location = new Point(195, 0);
            buttonMin.Margin = new Padding(0);
            buttonMin.Name = "buttonMin";
            buttonMin.Size = new Size(30, 20);
            buttonMin.TabIndex = 9;
            buttonMin.Text = "Min";
            buttonMin.UseVisualStyleBackColor = false;
            tableLayoutPanelToolPanel.ColumnCount = 1;
            tableLayoutPanelToolPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 250f));
            tableLayoutPanelToolPanel.Controls.Add(tableLayoutPanelToolPanel_Playback, 0, 1);
            tableLayoutPanelToolPanel.Controls.Add(tableLayoutPanelDisplayMode, 0, 0);
            tableLayoutPanelToolPanel.Dock = DockStyle.Fill;
            tableLayoutPanelToolPanel.Location = new Point(5, 140);
            tableLayoutPanelToolPanel.Margin = new Padding(0);
            tableLayoutPanelToolPanel.Name = "tableLayoutPanelToolPanel";
            tableLayoutPanelToolPanel.RowCount = 2;
            tableLayoutPanelToolPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
            tableLayoutPanelToolPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 920f));
            tableLayoutPanelToolPanel.Size = new Size(250, 940);
            tableLayoutPanelToolPanel.TabIndex = 13;
            tableLayoutPanelToolPanel_Playback.ColumnCount = 1;
            tableLayoutPanelToolPanel_Playback.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanelToolPanel_Playback.Controls.Add(splitContainerSearchTime, 0, 3);
            tableLayoutPanelToolPanel_Playback.Controls.Add(splitContainerPlayback, 0, 1);
            tableLayoutPanelToolPanel_Playback.Controls.Add(splitContainerOther, 0, 2);
            tableLayoutPanelToolPanel_Playback.Controls.Add(splitContainerSplitGroup, 0, 0);
            tableLayoutPanelToolPanel_Playback.Dock = DockStyle.Fill;
            tableLayoutPanelToolPanel_Playback.Location = new Point(0, 20);
            tableLayoutPanelToolPanel_Playback.Margin = new Padding(0);
            tableLayoutPanelToolPanel_Playback.Name = "tableLayoutPanelToolPanel_Playback";
            tableLayoutPanelToolPanel_Playback.RowCount = 5;
            tableLayoutPanelToolPanel_Playback.RowStyles.Add(new RowStyle());
            tableLayoutPanelToolPanel_Playback.RowStyles.Add(new RowStyle());
            tableLayoutPanelToolPanel_Playback.RowStyles.Add(new RowStyle());
            tableLayoutPanelToolPanel_Playback.RowStyles.Add(new RowStyle());
            tableLayoutPanelToolPanel_Playback.RowStyles.Add(new RowStyle());
            tableLayoutPanelToolPanel_Playback.Size = new Size(250, 920);
            tableLayoutPanelToolPanel_Playback.TabIndex = 13;
            splitContainerSearchTime.BackColor = Color.Transparent;
            splitContainerSearchTime.IsSplitterFixed = true;
            splitContainerSearchTime.Location = new Point(0, 745);
            splitContainerSearchTime.Margin = new Padding(0);
            splitContainerSearchTime.MaximumSize = new Size(250, 193);
            splitContainerSearchTime.Name = "splitContainerSearchTime";
            splitContainerSearchTime.Orientation = Orientation.Horizontal;
            splitContainerSearchTime.Panel1.Controls.Add(buttonSearchTimeCaption);
            splitContainerSearchTime.Panel1.ForeColor = Color.Transparent;
            splitContainerSearchTime.Panel1MinSize = 35;
            splitContainerSearchTime.Panel2.Controls.Add(tableLayoutPanelSearchTime);
            splitContainerSearchTime.Panel2.ForeColor = Color.Transparent;
            splitContainerSearchTime.Panel2MinSize = 0;
            splitContainerSearchTime.Size = new Size(250, 193);
            splitContainerSearchTime.SplitterDistance = 35;
            splitContainerSearchTime.SplitterWidth = 1;
            splitContainerSearchTime.TabIndex = 2;
            buttonSearchTimeCaption.Dock = DockStyle.None;
            buttonSearchTimeCaption.FlatAppearance.BorderSize = 0;
            buttonSearchTimeCaption.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonSearchTimeCaption.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonSearchTimeCaption.FlatStyle = FlatStyle.Flat;
            buttonSearchTimeCaption.Font = new Font("Microsoft Sans Serif", 16f, FontStyle.Bold, GraphicsUnit.Point, 136);
            buttonSearchTimeCaption.ForeColor = Color.FromArgb(140, 148, 172);
            buttonSearchTimeCaption.Location = new Point(0, 0);
            buttonSearchTimeCaption.Margin = new Padding(0);
            buttonSearchTimeCaption.Name = "buttonSearchTimeCaption";
            buttonSearchTimeCaption.Size = new Size(250, 35);
            buttonSearchTimeCaption.TabIndex = 0;
            buttonSearchTimeCaption.Text = "Search Time";
            buttonSearchTimeCaption.TextAlign = ContentAlignment.MiddleLeft;
            buttonSearchTimeCaption.UseVisualStyleBackColor = false;
            tableLayoutPanelSearchTime.BackColor = Color.Transparent;
            tableLayoutPanelSearchTime.ColumnCount = 4;
            tableLayoutPanelSearchTime.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19f));
            tableLayoutPanelSearchTime.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 64f));
            tableLayoutPanelSearchTime.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 156f));
            tableLayoutPanelSearchTime.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19f));
            tableLayoutPanelSearchTime.Controls.Add(buttonSearchTime, 1, 3);
            tableLayoutPanelSearchTime.Controls.Add(dateTimePickerSearchTime, 1, 1);
            tableLayoutPanelSearchTime.Dock = DockStyle.Fill;
            tableLayoutPanelSearchTime.Location = new Point(0, 0);
            tableLayoutPanelSearchTime.Margin = new Padding(0);
            tableLayoutPanelSearchTime.Name = "tableLayoutPanelSearchTime";
            tableLayoutPanelSearchTime.RowCount = 5;
            tableLayoutPanelSearchTime.RowStyles.Add(new RowStyle(SizeType.Percent, 33f));
            tableLayoutPanelSearchTime.RowStyles.Add(new RowStyle(SizeType.Percent, 26f));
            tableLayoutPanelSearchTime.RowStyles.Add(new RowStyle(SizeType.Percent, 14f));
            tableLayoutPanelSearchTime.RowStyles.Add(new RowStyle(SizeType.Percent, 64f));
            tableLayoutPanelSearchTime.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
            tableLayoutPanelSearchTime.Size = new Size(250, 157);
            tableLayoutPanelSearchTime.TabIndex = 13;
            buttonSearchTime.BackColor = Color.Transparent;
            buttonSearchTime.Dock = DockStyle.Fill;
            buttonSearchTime.FlatAppearance.BorderSize = 0;
            buttonSearchTime.FlatAppearance.CheckedBackColor = Color.Transparent;
            buttonSearchTime.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonSearchTime.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonSearchTime.FlatStyle = FlatStyle.Flat;
            buttonSearchTime.Location = new Point(18, 73);
            buttonSearchTime.Margin = new Padding(0);
            buttonSearchTime.Name = "buttonSearchTime";
            buttonSearchTime.Size = new Size(62, 64);
            buttonSearchTime.TabIndex = 11;
            buttonSearchTime.Text = "Search Time";
            buttonSearchTime.UseVisualStyleBackColor = false;
            dateTimePickerSearchTime.CalendarFont = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 136);
            tableLayoutPanelSearchTime.SetColumnSpan(dateTimePickerSearchTime, 2);
            dateTimePickerSearchTime.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            dateTimePickerSearchTime.Dock = DockStyle.Fill;
            dateTimePickerSearchTime.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 136);
            dateTimePickerSearchTime.Format = DateTimePickerFormat.Custom;
            dateTimePickerSearchTime.Location = new Point(18, 33);
            dateTimePickerSearchTime.Margin = new Padding(0);
            dateTimePickerSearchTime.Name = "dateTimePickerSearchTime";
            dateTimePickerSearchTime.ShowUpDown = true;
            dateTimePickerSearchTime.Size = new Size(213, 26);
            dateTimePickerSearchTime.TabIndex = 12;
            splitContainerPlayback.BackColor = Color.Transparent;
            splitContainerPlayback.IsSplitterFixed = true;
            splitContainerPlayback.Location = new Point(0, 272);
            splitContainerPlayback.Margin = new Padding(0);
            splitContainerPlayback.MaximumSize = new Size(250, 237);
            splitContainerPlayback.Name = "splitContainerPlayback";
            splitContainerPlayback.Orientation = Orientation.Horizontal;
            splitContainerPlayback.Panel1.Controls.Add(buttonPlaybackCaption);
            splitContainerPlayback.Panel1.ForeColor = Color.Transparent;
            splitContainerPlayback.Panel1MinSize = 35;
            splitContainerPlayback.Panel2.Controls.Add(tableLayoutPanelPlayback);
            splitContainerPlayback.Panel2.ForeColor = Color.Transparent;
            splitContainerPlayback.Panel2MinSize = 0;
            splitContainerPlayback.Size = new Size(250, 201);
            splitContainerPlayback.SplitterDistance = 35;
            splitContainerPlayback.SplitterWidth = 1;
            splitContainerPlayback.TabIndex = 1;
            buttonPlaybackCaption.Dock = DockStyle.None;
            buttonPlaybackCaption.FlatAppearance.BorderSize = 0;
            buttonPlaybackCaption.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonPlaybackCaption.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonPlaybackCaption.FlatStyle = FlatStyle.Flat;
            buttonPlaybackCaption.Font = new Font("Microsoft Sans Serif", 16f, FontStyle.Bold, GraphicsUnit.Point, 136);
            buttonPlaybackCaption.ForeColor = Color.FromArgb(140, 148, 172);
            buttonPlaybackCaption.Location = new Point(0, 0);
            buttonPlaybackCaption.Margin = new Padding(0);
            buttonPlaybackCaption.Name = "buttonPlaybackCaption";
            buttonPlaybackCaption.Size = new Size(250, 35);
            buttonPlaybackCaption.TabIndex = 0;
            buttonPlaybackCaption.Text = "Playback Control";
            buttonPlaybackCaption.TextAlign = ContentAlignment.MiddleLeft;
            buttonPlaybackCaption.UseVisualStyleBackColor = false;
            tableLayoutPanelPlayback.ColumnCount = 7;
            tableLayoutPanelPlayback.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18f));
            tableLayoutPanelPlayback.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 64f));
            tableLayoutPanelPlayback.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18f));
            tableLayoutPanelPlayback.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 64f));
            tableLayoutPanelPlayback.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18f));
            tableLayoutPanelPlayback.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 64f));
            tableLayoutPanelPlayback.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 18f));
            tableLayoutPanelPlayback.Controls.Add(buttonRewind, 1, 1);
            tableLayoutPanelPlayback.Controls.Add(buttonStep, 5, 3);
            tableLayoutPanelPlayback.Controls.Add(buttonPause, 3, 3);
            tableLayoutPanelPlayback.Controls.Add(buttonPlay, 3, 1);
            tableLayoutPanelPlayback.Controls.Add(buttonForward, 5, 1);
            tableLayoutPanelPlayback.Controls.Add(buttonStepBack, 1, 3);
            tableLayoutPanelPlayback.Dock = DockStyle.Fill;
            tableLayoutPanelPlayback.Location = new Point(0, 0);
            tableLayoutPanelPlayback.Margin = new Padding(0);
            tableLayoutPanelPlayback.Name = "tableLayoutPanelPlayback";
            tableLayoutPanelPlayback.RowCount = 5;
            tableLayoutPanelPlayback.RowStyles.Add(new RowStyle(SizeType.Percent, 12f));
            tableLayoutPanelPlayback.RowStyles.Add(new RowStyle(SizeType.Percent, 64f));
            tableLayoutPanelPlayback.RowStyles.Add(new RowStyle(SizeType.Percent, 12f));
            tableLayoutPanelPlayback.RowStyles.Add(new RowStyle(SizeType.Percent, 64f));
            tableLayoutPanelPlayback.RowStyles.Add(new RowStyle(SizeType.Percent, 12f));
            tableLayoutPanelPlayback.Size = new Size(250, 165);
            tableLayoutPanelPlayback.TabIndex = 7;
            buttonRewind.BackColor = Color.Transparent;
            buttonRewind.Dock = DockStyle.Fill;
            buttonRewind.FlatAppearance.BorderSize = 0;
            buttonRewind.FlatAppearance.CheckedBackColor = Color.Transparent;
            buttonRewind.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonRewind.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonRewind.FlatStyle = FlatStyle.Flat;
            buttonRewind.ForeColor = SystemColors.ControlText;
            buttonRewind.Location = new Point(17, 12);
            buttonRewind.Margin = new Padding(0);
            buttonRewind.Name = "buttonRewind";
            buttonRewind.Size = new Size(60, 64);
            buttonRewind.TabIndex = 3;
            buttonRewind.Text = "REWIND";
            buttonRewind.UseVisualStyleBackColor = false;
            buttonStep.BackColor = Color.Transparent;
            buttonStep.Dock = DockStyle.Fill;
            buttonStep.FlatAppearance.BorderSize = 0;
            buttonStep.FlatAppearance.CheckedBackColor = Color.Transparent;
            buttonStep.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonStep.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonStep.FlatStyle = FlatStyle.Flat;
            buttonStep.ForeColor = SystemColors.ControlText;
            buttonStep.Location = new Point(171, 88);
            buttonStep.Margin = new Padding(0);
            buttonStep.Name = "buttonStep";
            buttonStep.Size = new Size(60, 64);
            buttonStep.TabIndex = 5;
            buttonStep.Text = "STEP";
            buttonStep.UseVisualStyleBackColor = false;
            buttonPause.BackColor = Color.Transparent;
            buttonPause.Dock = DockStyle.Fill;
            buttonPause.FlatAppearance.BorderSize = 0;
            buttonPause.FlatAppearance.CheckedBackColor = Color.Transparent;
            buttonPause.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonPause.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonPause.FlatStyle = FlatStyle.Flat;
            buttonPause.ForeColor = SystemColors.ControlText;
            buttonPause.Location = new Point(94, 88);
            buttonPause.Margin = new Padding(0);
            buttonPause.Name = "buttonPause";
            buttonPause.Size = new Size(60, 64);
            buttonPause.TabIndex = 6;
            buttonPause.Text = "PAUSE";
            buttonPause.UseVisualStyleBackColor = false;
            buttonPlay.BackColor = Color.Transparent;
            buttonPlay.Dock = DockStyle.Fill;
            buttonPlay.FlatAppearance.BorderSize = 0;
            buttonPlay.FlatAppearance.CheckedBackColor = Color.Transparent;
            buttonPlay.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonPlay.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonPlay.FlatStyle = FlatStyle.Flat;
            buttonPlay.ForeColor = SystemColors.ControlText;
            buttonPlay.Location = new Point(94, 12);
            buttonPlay.Margin = new Padding(0);
            buttonPlay.Name = "buttonPlay";
            buttonPlay.Size = new Size(60, 64);
            buttonPlay.TabIndex = 2;
            buttonPlay.Text = "PLAY";
            buttonPlay.UseVisualStyleBackColor = false;
            buttonForward.BackColor = Color.Transparent;
            buttonForward.Dock = DockStyle.Fill;
            buttonForward.FlatAppearance.BorderSize = 0;
            buttonForward.FlatAppearance.CheckedBackColor = Color.Transparent;
            buttonForward.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonForward.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonForward.FlatStyle = FlatStyle.Flat;
            buttonForward.ForeColor = SystemColors.ControlText;
            buttonForward.Location = new Point(171, 12);
            buttonForward.Margin = new Padding(0);
            buttonForward.Name = "buttonForward";
            buttonForward.Size = new Size(60, 64);
            buttonForward.TabIndex = 0;
            buttonForward.Text = "FORWARD";
            buttonForward.UseVisualStyleBackColor = false;
            buttonStepBack.BackColor = Color.Transparent;
            buttonStepBack.Dock = DockStyle.Fill;
            buttonStepBack.FlatAppearance.BorderSize = 0;
            buttonStepBack.FlatAppearance.CheckedBackColor = Color.Transparent;
            buttonStepBack.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonStepBack.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonStepBack.FlatStyle = FlatStyle.Flat;
            buttonStepBack.ForeColor = SystemColors.ControlText;
            buttonStepBack.Location = new Point(17, 88);
            buttonStepBack.Margin = new Padding(0);
            buttonStepBack.Name = "buttonStepBack";
            buttonStepBack.Size = new Size(60, 64);
            buttonStepBack.TabIndex = 4;
            buttonStepBack.Text = "STEP BACK";
            buttonStepBack.UseVisualStyleBackColor = false;
            buttonStepBack.Visible = false;
            splitContainerOther.BackColor = Color.Transparent;
            splitContainerOther.Dock = DockStyle.Fill;
            splitContainerOther.IsSplitterFixed = true;
            splitContainerOther.Location = new Point(0, 473);
            splitContainerOther.Margin = new Padding(0);
            splitContainerOther.MaximumSize = new Size(250, 272);
            splitContainerOther.Name = "splitContainerOther";
            splitContainerOther.Orientation = Orientation.Horizontal;
            splitContainerOther.Panel1.Controls.Add(buttonOtherCaption);
            splitContainerOther.Panel1.ForeColor = Color.Transparent;
            splitContainerOther.Panel1MinSize = 35;
            splitContainerOther.Panel2.Controls.Add(tableLayoutPanelOther);
            splitContainerOther.Panel2.ForeColor = Color.Transparent;
            splitContainerOther.Panel2MinSize = 0;
            splitContainerOther.Size = new Size(250, 272);
            splitContainerOther.SplitterDistance = 35;
            splitContainerOther.SplitterWidth = 1;
            splitContainerOther.TabIndex = 1;
            buttonOtherCaption.Dock = DockStyle.None;
            buttonOtherCaption.FlatAppearance.BorderSize = 0;
            buttonOtherCaption.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonOtherCaption.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonOtherCaption.FlatStyle = FlatStyle.Flat;
            buttonOtherCaption.Font = new Font("Microsoft Sans Serif", 16f, FontStyle.Bold, GraphicsUnit.Point, 136);
            buttonOtherCaption.ForeColor = Color.FromArgb(140, 148, 172);
            buttonOtherCaption.Location = new Point(0, 0);
            buttonOtherCaption.Margin = new Padding(0);
            buttonOtherCaption.Name = "buttonOtherCaption";
            buttonOtherCaption.Size = new Size(250, 35);
            buttonOtherCaption.TabIndex = 0;
            buttonOtherCaption.Text = "Quick Function";
            buttonOtherCaption.TextAlign = ContentAlignment.MiddleLeft;
            buttonOtherCaption.UseVisualStyleBackColor = false;
            tableLayoutPanelOther.ColumnCount = 7;
            tableLayoutPanelOther.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 21f));
            tableLayoutPanelOther.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));
            tableLayoutPanelOther.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14f));
            tableLayoutPanelOther.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));
            tableLayoutPanelOther.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14f));
            tableLayoutPanelOther.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));
            tableLayoutPanelOther.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 21f));
            tableLayoutPanelOther.Controls.Add(comboBoxMouseMode, 3, 5);
            tableLayoutPanelOther.Controls.Add(buttonFullScreen, 1, 1);
            tableLayoutPanelOther.Controls.Add(buttonSaveJPG, 1, 3);
            tableLayoutPanelOther.Controls.Add(buttonEptz, 3, 3);
            tableLayoutPanelOther.Controls.Add(buttonBackup, 3, 1);
            tableLayoutPanelOther.Controls.Add(buttonSelect, 5, 3);
            tableLayoutPanelOther.Controls.Add(buttonCancel, 5, 1);
            tableLayoutPanelOther.Controls.Add(buttonEmap, 1, 5);
            tableLayoutPanelOther.Dock = DockStyle.Fill;
            tableLayoutPanelOther.Location = new Point(0, 0);
            tableLayoutPanelOther.Margin = new Padding(0);
            tableLayoutPanelOther.Name = "tableLayoutPanelOther";
            tableLayoutPanelOther.RowCount = 9;
            tableLayoutPanelOther.RowStyles.Add(new RowStyle(SizeType.Percent, 14f));
            tableLayoutPanelOther.RowStyles.Add(new RowStyle(SizeType.Percent, 60f));
            tableLayoutPanelOther.RowStyles.Add(new RowStyle(SizeType.Percent, 14f));
            tableLayoutPanelOther.RowStyles.Add(new RowStyle(SizeType.Percent, 60f));
            tableLayoutPanelOther.RowStyles.Add(new RowStyle(SizeType.Percent, 14f));
            tableLayoutPanelOther.RowStyles.Add(new RowStyle(SizeType.Percent, 24f));
            tableLayoutPanelOther.RowStyles.Add(new RowStyle(SizeType.Percent, 12f));
            tableLayoutPanelOther.RowStyles.Add(new RowStyle(SizeType.Percent, 24f));
            tableLayoutPanelOther.RowStyles.Add(new RowStyle(SizeType.Percent, 14f));
            tableLayoutPanelOther.Size = new Size(250, 236);
            tableLayoutPanelOther.TabIndex = 10;
            comboBoxMouseMode.BackColor = SystemColors.WindowText;
            tableLayoutPanelOther.SetColumnSpan(comboBoxMouseMode, 3);
            comboBoxMouseMode.Dock = DockStyle.Fill;
            comboBoxMouseMode.FlatStyle = FlatStyle.Flat;
            comboBoxMouseMode.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 136);
            comboBoxMouseMode.ForeColor = SystemColors.Window;
            comboBoxMouseMode.FormattingEnabled = true;
            comboBoxMouseMode.Location = new Point(95, 162);
            comboBoxMouseMode.Margin = new Padding(0);
            comboBoxMouseMode.Name = "comboBoxMouseMode";
            comboBoxMouseMode.Size = new Size(134, 28);
            comboBoxMouseMode.TabIndex = 13;
            comboBoxMouseMode.TabStop = false;
            comboBoxMouseMode.Text = "MouseMode";
            comboBoxMouseMode.Visible = false;
            buttonFullScreen.BackColor = Color.Transparent;
            buttonFullScreen.Dock = DockStyle.Fill;
            buttonFullScreen.FlatAppearance.BorderSize = 0;
            buttonFullScreen.FlatAppearance.CheckedBackColor = Color.Transparent;
            buttonFullScreen.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonFullScreen.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonFullScreen.FlatStyle = FlatStyle.Flat;
            buttonFullScreen.ForeColor = SystemColors.ControlText;
            buttonFullScreen.Location = new Point(21, 14);
            buttonFullScreen.Margin = new Padding(0);
            buttonFullScreen.Name = "buttonFullScreen";
            buttonFullScreen.Size = new Size(60, 60);
            buttonFullScreen.TabIndex = 6;
            buttonFullScreen.Text = "Full Screen";
            buttonFullScreen.UseVisualStyleBackColor = false;
            buttonSaveJPG.BackColor = Color.Transparent;
            buttonSaveJPG.Dock = DockStyle.Fill;
            buttonSaveJPG.FlatAppearance.BorderSize = 0;
            buttonSaveJPG.FlatAppearance.CheckedBackColor = Color.Transparent;
            buttonSaveJPG.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonSaveJPG.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonSaveJPG.FlatStyle = FlatStyle.Flat;
            buttonSaveJPG.ForeColor = SystemColors.ControlText;
            buttonSaveJPG.Location = new Point(21, 88);
            buttonSaveJPG.Margin = new Padding(0);
            buttonSaveJPG.Name = "buttonSaveJPG";
            buttonSaveJPG.Size = new Size(60, 60);
            buttonSaveJPG.TabIndex = 4;
            buttonSaveJPG.Text = "SAVE JPG";
            buttonSaveJPG.UseVisualStyleBackColor = false;
            buttonEptz.BackColor = Color.Transparent;
            buttonEptz.Dock = DockStyle.Fill;
            buttonEptz.FlatAppearance.BorderSize = 0;
            buttonEptz.FlatAppearance.CheckedBackColor = Color.Transparent;
            buttonEptz.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonEptz.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonEptz.FlatStyle = FlatStyle.Flat;
            buttonEptz.ForeColor = SystemColors.ControlText;
            buttonEptz.Location = new Point(95, 88);
            buttonEptz.Margin = new Padding(0);
            buttonEptz.Name = "buttonEptz";
            buttonEptz.Size = new Size(60, 60);
            buttonEptz.TabIndex = 8;
            buttonEptz.Text = "Enable Eptz";
            buttonEptz.UseVisualStyleBackColor = false;
            buttonBackup.BackColor = Color.Transparent;
            buttonBackup.Dock = DockStyle.Fill;
            buttonBackup.FlatAppearance.BorderSize = 0;
            buttonBackup.FlatAppearance.CheckedBackColor = Color.Transparent;
            buttonBackup.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonBackup.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonBackup.FlatStyle = FlatStyle.Flat;
            buttonBackup.ForeColor = SystemColors.ControlText;
            buttonBackup.Location = new Point(95, 14);
            buttonBackup.Margin = new Padding(0);
            buttonBackup.Name = "buttonBackup";
            buttonBackup.Size = new Size(60, 60);
            buttonBackup.TabIndex = 9;
            buttonBackup.Text = "Backup";
            buttonBackup.UseVisualStyleBackColor = false;
            buttonSelect.BackColor = Color.FromArgb(12, 17, 23);
            buttonSelect.Dock = DockStyle.Fill;
            buttonSelect.Visible = false;
            buttonSelect.FlatAppearance.BorderSize = 0;
            buttonSelect.FlatAppearance.CheckedBackColor = Color.Transparent;
            buttonSelect.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonSelect.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonSelect.FlatStyle = FlatStyle.Flat;
            buttonSelect.ForeColor = SystemColors.Window;
            buttonSelect.Location = new Point(169, 88);
            buttonSelect.Margin = new Padding(0);
            buttonSelect.Name = "buttonSelect";
            buttonSelect.Size = new Size(60, 60);
            buttonSelect.TabIndex = 9;
            buttonSelect.Text = "Select OK";
            buttonSelect.UseVisualStyleBackColor = false;
            buttonCancel.BackColor = Color.FromArgb(12, 17, 23);
            buttonCancel.Dock = DockStyle.Fill;
            buttonCancel.Visible = false;
            buttonCancel.FlatAppearance.BorderSize = 0;
            buttonCancel.FlatAppearance.CheckedBackColor = Color.Transparent;
            buttonCancel.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonCancel.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonCancel.FlatStyle = FlatStyle.Flat;
            buttonCancel.ForeColor = SystemColors.Window;
            buttonCancel.Location = new Point(169, 14);
            buttonCancel.Margin = new Padding(0);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(60, 60);
            buttonCancel.TabIndex = 9;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = false;
            buttonEmap.BackColor = Color.Transparent;
            buttonEmap.Dock = DockStyle.Fill;
            buttonEmap.FlatAppearance.BorderSize = 0;
            buttonEmap.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonEmap.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonEmap.FlatStyle = FlatStyle.Flat;
            buttonEmap.ForeColor = SystemColors.ControlText;
            buttonEmap.Location = new Point(21, 162);
            buttonEmap.Margin = new Padding(0);
            buttonEmap.Name = "buttonEmap";
            tableLayoutPanelOther.SetRowSpan(buttonEmap, 3);
            buttonEmap.Size = new Size(60, 60);
            buttonEmap.TabIndex = 13;
            buttonEmap.Text = "EMAP";
            buttonEmap.UseVisualStyleBackColor = false;
            buttonEmap.Visible = false;
            splitContainerSplitGroup.BackColor = Color.Transparent;
            splitContainerSplitGroup.Dock = DockStyle.Fill;
            splitContainerSplitGroup.IsSplitterFixed = true;
            splitContainerSplitGroup.Location = new Point(0, 0);
            splitContainerSplitGroup.Margin = new Padding(0);
            splitContainerSplitGroup.MaximumSize = new Size(250, 346);
            splitContainerSplitGroup.Name = "splitContainerSplitGroup";
            splitContainerSplitGroup.Orientation = Orientation.Horizontal;
            splitContainerSplitGroup.Panel1.Controls.Add(buttonSplitCaption);
            splitContainerSplitGroup.Panel1.ForeColor = Color.Transparent;
            splitContainerSplitGroup.Panel1MinSize = 35;
            splitContainerSplitGroup.Panel2.Controls.Add(tableLayoutPanelSplitGroup);
            splitContainerSplitGroup.Panel2.ForeColor = Color.Transparent;
            splitContainerSplitGroup.Panel2MinSize = 0;
            splitContainerSplitGroup.Size = new Size(250, 346);
            splitContainerSplitGroup.SplitterDistance = 35;
            splitContainerSplitGroup.SplitterWidth = 1;
            splitContainerSplitGroup.TabIndex = 0;
            buttonSplitCaption.Dock = DockStyle.None;
            buttonSplitCaption.FlatAppearance.BorderSize = 0;
            buttonSplitCaption.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonSplitCaption.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonSplitCaption.FlatStyle = FlatStyle.Flat;
            buttonSplitCaption.Font = new Font("Microsoft Sans Serif", 16f, FontStyle.Bold, GraphicsUnit.Point, 136);
            buttonSplitCaption.ForeColor = Color.FromArgb(140, 148, 172);
            buttonSplitCaption.Location = new Point(0, 0);
            buttonSplitCaption.Margin = new Padding(0);
            buttonSplitCaption.Name = "buttonSplitCaption";
            buttonSplitCaption.Size = new Size(250, 35);
            buttonSplitCaption.TabIndex = 0;
            buttonSplitCaption.Text = "Split Screen";
            buttonSplitCaption.TextAlign = ContentAlignment.MiddleLeft;
            buttonSplitCaption.UseVisualStyleBackColor = false;
            tableLayoutPanelSplitGroup.ColumnCount = 7;
            tableLayoutPanelSplitGroup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 21f));
            tableLayoutPanelSplitGroup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));
            tableLayoutPanelSplitGroup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14f));
            tableLayoutPanelSplitGroup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));
            tableLayoutPanelSplitGroup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14f));
            tableLayoutPanelSplitGroup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));
            tableLayoutPanelSplitGroup.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 21f));
            tableLayoutPanelSplitGroup.Controls.Add(button1x1, 1, 1);
            tableLayoutPanelSplitGroup.Controls.Add(button2x2, 3, 1);
            tableLayoutPanelSplitGroup.Controls.Add(button3x3, 5, 1);
            tableLayoutPanelSplitGroup.Controls.Add(button4x4, 1, 3);
            tableLayoutPanelSplitGroup.Controls.Add(button5x5, 3, 3);
            tableLayoutPanelSplitGroup.Controls.Add(button6x6, 5, 3);
            tableLayoutPanelSplitGroup.Controls.Add(button7x7, 1, 5);
            tableLayoutPanelSplitGroup.Controls.Add(button8x8, 3, 5);
            tableLayoutPanelSplitGroup.Controls.Add(buttonUserDefine, 5, 5);
            tableLayoutPanelSplitGroup.Controls.Add(tableLayoutPanelUserDefinedSplit, 1, 7);
            tableLayoutPanelSplitGroup.Dock = DockStyle.Fill;
            tableLayoutPanelSplitGroup.Location = new Point(0, 0);
            tableLayoutPanelSplitGroup.Margin = new Padding(0);
            tableLayoutPanelSplitGroup.Name = "tableLayoutPanelSplitGroup";
            tableLayoutPanelSplitGroup.RowCount = 9;
            tableLayoutPanelSplitGroup.RowStyles.Add(new RowStyle(SizeType.Percent, 14f));
            tableLayoutPanelSplitGroup.RowStyles.Add(new RowStyle(SizeType.Percent, 60f));
            tableLayoutPanelSplitGroup.RowStyles.Add(new RowStyle(SizeType.Percent, 14f));
            tableLayoutPanelSplitGroup.RowStyles.Add(new RowStyle(SizeType.Percent, 60f));
            tableLayoutPanelSplitGroup.RowStyles.Add(new RowStyle(SizeType.Percent, 14f));
            tableLayoutPanelSplitGroup.RowStyles.Add(new RowStyle(SizeType.Percent, 60f));
            tableLayoutPanelSplitGroup.RowStyles.Add(new RowStyle(SizeType.Percent, 14f));
            tableLayoutPanelSplitGroup.RowStyles.Add(new RowStyle(SizeType.Percent, 60f));
            tableLayoutPanelSplitGroup.RowStyles.Add(new RowStyle(SizeType.Percent, 14f));
            tableLayoutPanelSplitGroup.Size = new Size(250, 310);
            tableLayoutPanelSplitGroup.TabIndex = 11;
            button1x1.BackColor = Color.Transparent;
            button1x1.Dock = DockStyle.Fill;
            button1x1.FlatAppearance.BorderSize = 0;
            button1x1.FlatAppearance.CheckedBackColor = Color.Transparent;
            button1x1.FlatAppearance.MouseDownBackColor = Color.Transparent;
            button1x1.FlatAppearance.MouseOverBackColor = Color.Transparent;
            button1x1.FlatStyle = FlatStyle.Flat;
            button1x1.ForeColor = SystemColors.ControlText;
            button1x1.Location = new Point(21, 14);
            button1x1.Margin = new Padding(0);
            button1x1.Name = "button1x1";
            button1x1.Size = new Size(60, 60);
            button1x1.TabIndex = 0;
            button1x1.Text = "1x1";
            button1x1.UseVisualStyleBackColor = false;
            button2x2.BackColor = Color.Transparent;
            button2x2.Dock = DockStyle.Fill;
            button2x2.FlatAppearance.BorderSize = 0;
            button2x2.FlatAppearance.CheckedBackColor = Color.Transparent;
            button2x2.FlatAppearance.MouseDownBackColor = Color.Transparent;
            button2x2.FlatAppearance.MouseOverBackColor = Color.Transparent;
            button2x2.FlatStyle = FlatStyle.Flat;
            button2x2.ForeColor = SystemColors.ControlText;
            button2x2.Location = new Point(95, 14);
            button2x2.Margin = new Padding(0);
            button2x2.Name = "button2x2";
            button2x2.Size = new Size(60, 60);
            button2x2.TabIndex = 1;
            button2x2.Text = "2x2";
            button2x2.UseVisualStyleBackColor = false;
            button3x3.BackColor = Color.Transparent;
            button3x3.Dock = DockStyle.Fill;
            button3x3.FlatAppearance.BorderSize = 0;
            button3x3.FlatAppearance.CheckedBackColor = Color.Transparent;
            button3x3.FlatAppearance.MouseDownBackColor = Color.Transparent;
            button3x3.FlatAppearance.MouseOverBackColor = Color.Transparent;
            button3x3.FlatStyle = FlatStyle.Flat;
            button3x3.ForeColor = SystemColors.ControlText;
            button3x3.Location = new Point(169, 14);
            button3x3.Margin = new Padding(0);
            button3x3.Name = "button3x3";
            button3x3.Size = new Size(60, 60);
            button3x3.TabIndex = 2;
            button3x3.Text = "3x3";
            button3x3.UseVisualStyleBackColor = false;
            button4x4.BackColor = Color.Transparent;
            button4x4.Dock = DockStyle.Fill;
            button4x4.FlatAppearance.BorderSize = 0;
            button4x4.FlatAppearance.CheckedBackColor = Color.Transparent;
            button4x4.FlatAppearance.MouseDownBackColor = Color.Transparent;
            button4x4.FlatAppearance.MouseOverBackColor = Color.Transparent;
            button4x4.FlatStyle = FlatStyle.Flat;
            button4x4.ForeColor = SystemColors.ControlText;
            button4x4.Location = new Point(21, 88);
            button4x4.Margin = new Padding(0);
            button4x4.Name = "button4x4";
            button4x4.Size = new Size(60, 60);
            button4x4.TabIndex = 3;
            button4x4.Text = "4x4";
            button4x4.UseVisualStyleBackColor = false;
            button5x5.BackColor = Color.Transparent;
            button5x5.Dock = DockStyle.Fill;
            button5x5.FlatAppearance.BorderSize = 0;
            button5x5.FlatAppearance.CheckedBackColor = Color.Transparent;
            button5x5.FlatAppearance.MouseDownBackColor = Color.Transparent;
            button5x5.FlatAppearance.MouseOverBackColor = Color.Transparent;
            button5x5.FlatStyle = FlatStyle.Flat;
            button5x5.ForeColor = SystemColors.ControlText;
            button5x5.Location = new Point(95, 88);
            button5x5.Margin = new Padding(0);
            button5x5.Name = "button5x5";
            button5x5.Size = new Size(60, 60);
            button5x5.TabIndex = 4;
            button5x5.Text = "5x5";
            button5x5.UseVisualStyleBackColor = false;
            button6x6.BackColor = Color.Transparent;
            button6x6.Dock = DockStyle.Fill;
            button6x6.FlatAppearance.BorderSize = 0;
            button6x6.FlatAppearance.CheckedBackColor = Color.Transparent;
            button6x6.FlatAppearance.MouseDownBackColor = Color.Transparent;
            button6x6.FlatAppearance.MouseOverBackColor = Color.Transparent;
            button6x6.FlatStyle = FlatStyle.Flat;
            button6x6.ForeColor = SystemColors.ControlText;
            button6x6.Location = new Point(169, 88);
            button6x6.Margin = new Padding(0);
            button6x6.Name = "button6x6";
            button6x6.Size = new Size(60, 60);
            button6x6.TabIndex = 5;
            button6x6.Text = "6x6";
            button6x6.UseVisualStyleBackColor = false;
            button7x7.BackColor = Color.Transparent;
            button7x7.Dock = DockStyle.Fill;
            button7x7.FlatAppearance.BorderSize = 0;
            button7x7.FlatAppearance.CheckedBackColor = Color.Transparent;
            button7x7.FlatAppearance.MouseDownBackColor = Color.Transparent;
            button7x7.FlatAppearance.MouseOverBackColor = Color.Transparent;
            button7x7.FlatStyle = FlatStyle.Flat;
            button7x7.ForeColor = SystemColors.ControlText;
            button7x7.Location = new Point(21, 162);
            button7x7.Margin = new Padding(0);
            button7x7.Name = "button7x7";
            button7x7.Size = new Size(60, 60);
            button7x7.TabIndex = 7;
            button7x7.Text = "7x7";
            button7x7.UseVisualStyleBackColor = false;
            button8x8.BackColor = Color.Transparent;
            button8x8.Dock = DockStyle.Fill;
            button8x8.FlatAppearance.BorderSize = 0;
            button8x8.FlatAppearance.CheckedBackColor = Color.Transparent;
            button8x8.FlatAppearance.MouseDownBackColor = Color.Transparent;
            button8x8.FlatAppearance.MouseOverBackColor = Color.Transparent;
            button8x8.FlatStyle = FlatStyle.Flat;
            button8x8.ForeColor = SystemColors.ControlText;
            button8x8.Location = new Point(21, 162);
            button8x8.Margin = new Padding(0);
            button8x8.Name = "button8x8";
            button8x8.Size = new Size(60, 60);
            button8x8.TabIndex = 7;
            button8x8.Text = "8x8";
            button8x8.UseVisualStyleBackColor = false;
            tableLayoutPanelDisplayMode.ColumnCount = 4;
            tableLayoutPanelDisplayMode.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanelDisplayMode.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 5f));
            tableLayoutPanelDisplayMode.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanelDisplayMode.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45f));
            tableLayoutPanelDisplayMode.Controls.Add(buttonLiveMode, 0, 0);
            tableLayoutPanelDisplayMode.Controls.Add(buttonPlaybackMode, 2, 0);
            tableLayoutPanelDisplayMode.Dock = DockStyle.Fill;
            tableLayoutPanelDisplayMode.Location = new Point(0, 0);
            tableLayoutPanelDisplayMode.Margin = new Padding(0);
            tableLayoutPanelDisplayMode.Name = "tableLayoutPanelDisplayMode";
            tableLayoutPanelDisplayMode.RowCount = 1;
            tableLayoutPanelDisplayMode.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
            tableLayoutPanelDisplayMode.Size = new Size(250, 20);
            tableLayoutPanelDisplayMode.TabIndex = 14;
            buttonLiveMode.BackColor = Color.Transparent;
            buttonLiveMode.Dock = DockStyle.Fill;
            buttonLiveMode.FlatAppearance.BorderSize = 0;
            buttonLiveMode.FlatAppearance.CheckedBackColor = Color.Transparent;
            buttonLiveMode.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonLiveMode.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonLiveMode.FlatStyle = FlatStyle.Flat;
            buttonLiveMode.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 136);
            buttonLiveMode.ForeColor = Color.FromArgb(117, 180, 255);
            buttonLiveMode.Location = new Point(0, 0);
            buttonLiveMode.Margin = new Padding(0);
            buttonLiveMode.Name = "buttonLiveMode";
            buttonLiveMode.Size = new Size(100, 20);
            buttonLiveMode.TabIndex = 6;
            buttonLiveMode.Text = "LIVE";
            buttonLiveMode.UseVisualStyleBackColor = false;
            buttonPlaybackMode.BackColor = Color.Transparent;
            buttonPlaybackMode.Dock = DockStyle.Fill;
            buttonPlaybackMode.FlatAppearance.BorderSize = 0;
            buttonPlaybackMode.FlatAppearance.CheckedBackColor = Color.Transparent;
            buttonPlaybackMode.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonPlaybackMode.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonPlaybackMode.FlatStyle = FlatStyle.Flat;
            buttonPlaybackMode.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 136);
            buttonPlaybackMode.ForeColor = Color.FromArgb(63, 73, 98);
            buttonPlaybackMode.Location = new Point(105, 0);
            buttonPlaybackMode.Margin = new Padding(0);
            buttonPlaybackMode.Name = "buttonPlaybackMode";
            buttonPlaybackMode.Size = new Size(100, 20);
            buttonPlaybackMode.TabIndex = 1;
            buttonPlaybackMode.Text = "PLAYBACK";
            buttonPlaybackMode.UseVisualStyleBackColor = false;
            tableLayoutPanelTimeAxis.ColumnCount = 2;
            tableLayoutPanelTimeAxis.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1643f));
            tableLayoutPanelTimeAxis.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19f));
            tableLayoutPanelTimeAxis.Controls.Add(vScrollBarTimeAxis, 1, 0);
            tableLayoutPanelTimeAxis.Controls.Add(groupBoxTimeAxis, 0, 0);
            tableLayoutPanelTimeAxis.Dock = DockStyle.Fill;
            tableLayoutPanelTimeAxis.Location = new Point(0, 930);
            tableLayoutPanelTimeAxis.Margin = new Padding(0);
            tableLayoutPanelTimeAxis.Name = "tableLayoutPanelTimeAxis";
            tableLayoutPanelTimeAxis.RowCount = 1;
            tableLayoutPanelTimeAxis.RowStyles.Add(new RowStyle(SizeType.Percent, 139f));
            tableLayoutPanelTimeAxis.Size = new Size(1660, 150);
            tableLayoutPanelTimeAxis.TabIndex = 12;
            tableLayoutPanelDisplayBackground.ColumnCount = 1;
            tableLayoutPanelDisplayBackground.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1662f));
            tableLayoutPanelDisplayBackground.Controls.Add(groupBoxDisplay, 0, 0);
            tableLayoutPanelDisplayBackground.Dock = DockStyle.Fill;
            tableLayoutPanelDisplayBackground.Location = new Point(0, 0);
            tableLayoutPanelDisplayBackground.Margin = new Padding(0);
            tableLayoutPanelDisplayBackground.Name = "tableLayoutPanelDisplayBackground";
            tableLayoutPanelDisplayBackground.RowCount = 1;
            tableLayoutPanelDisplayBackground.RowStyles.Add(new RowStyle(SizeType.Percent, 941f));
            tableLayoutPanelDisplayBackground.Size = new Size(1660, 930);
            tableLayoutPanelDisplayBackground.TabIndex = 13;
            groupBoxDisplay.BackgroundImageLayout = ImageLayout.None;
            groupBoxDisplay.Dock = DockStyle.Fill;
            groupBoxDisplay.Location = new Point(0, 0);
            groupBoxDisplay.Margin = new Padding(0);
            groupBoxDisplay.Name = "groupBoxDisplay";
            groupBoxDisplay.Size = new Size(1660, 930);
            groupBoxDisplay.TabIndex = 0;
            groupBoxDisplay.Text = "Display";
            timerUpdateRecordEventTimeData.Interval = 40000;
            timerUpdateRecordEventTimeData.Tick += timerUpdateRecordEventTimeData_Tick;
            notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon.BalloonTipText = "Hide in system tray";
            notifyIcon.BalloonTipTitle = "Playback";
            notifyIcon.Text = "Playback";
            notifyIcon.MouseDoubleClick += notifyIcon_MouseDoubleClick;
            tableLayoutPanelUserDefinedSplit.ColumnCount = 5;
            tableLayoutPanelSplitGroup.SetColumnSpan(tableLayoutPanelUserDefinedSplit, 5);
            tableLayoutPanelUserDefinedSplit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));
            tableLayoutPanelUserDefinedSplit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14f));
            tableLayoutPanelUserDefinedSplit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));
            tableLayoutPanelUserDefinedSplit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14f));
            tableLayoutPanelUserDefinedSplit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));
            tableLayoutPanelUserDefinedSplit.Controls.Add(comboBoxSplitPage, 0, 2);
            tableLayoutPanelUserDefinedSplit.Controls.Add(comboBoxSplitGroup, 0, 0);
            tableLayoutPanelUserDefinedSplit.Dock = DockStyle.Fill;
            tableLayoutPanelUserDefinedSplit.Location = new Point(21, 162);
            tableLayoutPanelUserDefinedSplit.Margin = new Padding(0);
            tableLayoutPanelUserDefinedSplit.Name = "tableLayoutPanelUserDefinedSplit";
            tableLayoutPanelUserDefinedSplit.RowCount = 3;
            tableLayoutPanelUserDefinedSplit.RowStyles.Add(new RowStyle(SizeType.Percent, 24f));
            tableLayoutPanelUserDefinedSplit.RowStyles.Add(new RowStyle(SizeType.Percent, 12f));
            tableLayoutPanelUserDefinedSplit.RowStyles.Add(new RowStyle(SizeType.Percent, 24f));
            tableLayoutPanelUserDefinedSplit.Size = new Size(208, 60);
            tableLayoutPanelUserDefinedSplit.TabIndex = 7;
            comboBoxSplitPage.BackColor = SystemColors.WindowText;
            tableLayoutPanelUserDefinedSplit.SetColumnSpan(comboBoxSplitPage, 5);
            comboBoxSplitPage.Dock = DockStyle.Fill;
            comboBoxSplitPage.FlatStyle = FlatStyle.Flat;
            comboBoxSplitPage.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 136);
            comboBoxSplitPage.ForeColor = SystemColors.Window;
            comboBoxSplitPage.FormattingEnabled = true;
            comboBoxSplitPage.Location = new Point(74, 36);
            comboBoxSplitPage.Margin = new Padding(0);
            comboBoxSplitPage.Name = "comboBoxSplitPage";
            comboBoxSplitPage.Size = new Size(134, 28);
            comboBoxSplitPage.TabIndex = 10;
            comboBoxSplitPage.TabStop = false;
            comboBoxSplitPage.Text = "SplitPage";
            comboBoxSplitGroup.BackColor = SystemColors.WindowText;
            tableLayoutPanelUserDefinedSplit.SetColumnSpan(comboBoxSplitGroup, 5);
            comboBoxSplitGroup.Dock = DockStyle.Fill;
            comboBoxSplitGroup.FlatStyle = FlatStyle.Flat;
            comboBoxSplitGroup.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 136);
            comboBoxSplitGroup.ForeColor = SystemColors.Window;
            comboBoxSplitGroup.FormattingEnabled = true;
            comboBoxSplitGroup.Location = new Point(74, 0);
            comboBoxSplitGroup.Margin = new Padding(0);
            comboBoxSplitGroup.Name = "comboBoxSplitGroup";
            comboBoxSplitGroup.Size = new Size(134, 28);
            comboBoxSplitGroup.TabIndex = 9;
            comboBoxSplitGroup.TabStop = false;
            comboBoxSplitGroup.Text = "SplitGroup";
            buttonUserDefine.BackColor = Color.Transparent;
            buttonUserDefine.Dock = DockStyle.Fill;
            buttonUserDefine.FlatAppearance.BorderSize = 0;
            buttonUserDefine.FlatAppearance.CheckedBackColor = Color.Transparent;
            buttonUserDefine.FlatAppearance.MouseDownBackColor = Color.Transparent;
            buttonUserDefine.FlatAppearance.MouseOverBackColor = Color.Transparent;
            buttonUserDefine.FlatStyle = FlatStyle.Flat;
            buttonUserDefine.ForeColor = SystemColors.ControlText;
            buttonUserDefine.Location = new Point(0, 0);
            buttonUserDefine.Margin = new Padding(0);
            buttonUserDefine.Name = "buttonUserDefine";
            buttonUserDefine.Size = new Size(60, 60);
            buttonUserDefine.TabIndex = 6;
            buttonUserDefine.Text = "Defined by User";
            buttonUserDefine.UseVisualStyleBackColor = false;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1920, 1080);
            Controls.Add(tableLayoutPanelMainForm);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormPlayback";
            StartPosition = FormStartPosition.Manual;
            Text = "Playback";
            tableLayoutPanelMainForm.ResumeLayout(false);
            tableLayoutPanelControlPanel.ResumeLayout(false);
            tableLayoutPanelFormBar.ResumeLayout(false);
            tableLayoutPanelToolPanel.ResumeLayout(false);
            tableLayoutPanelToolPanel_Playback.ResumeLayout(false);
            splitContainerSearchTime.Panel1.ResumeLayout(false);
            splitContainerSearchTime.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainerSearchTime).EndInit();
            splitContainerSearchTime.ResumeLayout(false);
            tableLayoutPanelSearchTime.ResumeLayout(false);
            splitContainerPlayback.Panel1.ResumeLayout(false);
            splitContainerPlayback.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainerPlayback).EndInit();
            splitContainerPlayback.ResumeLayout(false);
            tableLayoutPanelPlayback.ResumeLayout(false);
            splitContainerOther.Panel1.ResumeLayout(false);
            splitContainerOther.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainerOther).EndInit();
            splitContainerOther.ResumeLayout(false);
            tableLayoutPanelOther.ResumeLayout(false);
            splitContainerSplitGroup.Panel1.ResumeLayout(false);
            splitContainerSplitGroup.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainerSplitGroup).EndInit();
            splitContainerSplitGroup.ResumeLayout(false);
            tableLayoutPanelSplitGroup.ResumeLayout(false);
            tableLayoutPanelDisplayMode.ResumeLayout(false);
            tableLayoutPanelTimeAxis.ResumeLayout(false);
            tableLayoutPanelDisplayBackground.ResumeLayout(false);
            tableLayoutPanelUserDefinedSplit.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// On the first tick in the process it sets Enabled and marks the static flag. Every tick
        /// then refreshes the axis from the display through UpdateAxisTimeFromDisplay.
        /// </summary>
        private void timerUpdateTimeAxis_Tick(object sender, EventArgs e)
        {
            // Because the flag is static, only the first FormPlayback instance in the process
            // takes this branch.
            if (!s_bTimeAxisFirstTickDone)
            {
                timerUpdateTimeAxis.Enabled = true;
                s_bTimeAxisFirstTickDone = true;
            }

            // Runs on the UI thread, because Windows Forms timers raise Tick through the message
            // loop.
            UpdateAxisTimeFromDisplay();
        }

        /// <summary>
        /// Every 40 seconds while enabled, reloads recording and event time data through
        /// UpdateRecordEventTimeData.
        /// </summary>
        private void timerUpdateRecordEventTimeData_Tick(object sender, EventArgs e)
        {
            UpdateRecordEventTimeData();
        }

        private void monthCalendar_DateSelected(object sender, DateRangeEventArgs e)
        {
        }

        /// <summary>
        /// Wires the click handler plus the shared image-state handlers. Nothing prevents a second
        /// registration, which would add duplicate handlers.
        /// </summary>
        private void SetNormalButtonMouseEvent(Button In_NormalButton, EventHandler In_MouseClickEvent)
        {
            In_NormalButton.Click += In_MouseClickEvent;
            In_NormalButton.MouseDown += button_MouseDown;
            In_NormalButton.MouseLeave += button_MouseLeave;
            In_NormalButton.MouseMove += button_MouseMove;
        }

        /// <summary>
        /// While the left button is held the pressed image stays. Any other movement over the
        /// button shows the hover image.
        /// </summary>
        private void button_MouseMove(object sender, MouseEventArgs e)
        {
            // Without this check, dragging inside a pressed button would swap the pressed image
            // back to hover.
            if (e.Button == MouseButtons.Left)
                return;
            ((Button)sender).ImageIndex = (int)FormPlayback.ButtonState.MOUSE_MOVE_ON;
        }

        /// <summary>
        /// Leaving always restores the normal image, regardless of whether the button was pressed.
        /// </summary>
        private void button_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).ImageIndex = (int)FormPlayback.ButtonState.NORMAL;
        }

        /// <summary>
        /// Any mouse button shows the pressed image, not only the left one.
        /// </summary>
        private void button_MouseDown(object sender, MouseEventArgs e)
        {
            ((Button)sender).ImageIndex = (int)FormPlayback.ButtonState.MOUSE_DOWN;
        }

        /// <summary>
        /// Registers a two-state button once, with its flag set to false. A repeat call returns
        /// early, so its handlers never run twice.
        /// </summary>
        private void SetSwitchButtonMouseEvent(Button In_SwitchButton, EventHandler In_MouseClickEvent)
        {
            // The map doubles as the registration record; Add would throw on a second call without
            // this check.
            if (m_mapSwitchButtonEnable.ContainsKey(In_SwitchButton))
                return;
            // The flag starts false, so the button first behaves like a normal button until the
            // flag is set.
            m_mapSwitchButtonEnable.Add(In_SwitchButton, false);
            In_SwitchButton.Click += In_MouseClickEvent;
            In_SwitchButton.MouseDown += button_MouseDown;
            In_SwitchButton.MouseLeave += SwitchButton_MouseLeave;
            In_SwitchButton.MouseMove += SwitchButton_MouseMove;
        }

        /// <summary>
        /// Shows hover only for a registered button that is off and not being left-dragged. A
        /// button that is on keeps its pressed image under the pointer.
        /// </summary>
        private void SwitchButton_MouseMove(object sender, MouseEventArgs e)
        {
            Button In_SwitchButton = (Button)sender;
            // An unregistered sender is ignored rather than looked up, because indexing the map
            // would throw KeyNotFoundException.
            if (!m_mapSwitchButtonEnable.ContainsKey(In_SwitchButton) || e.Button == MouseButtons.Left || m_mapSwitchButtonEnable[In_SwitchButton])
                return;
            In_SwitchButton.ImageIndex = (int)FormPlayback.ButtonState.MOUSE_MOVE_ON;
        }

        /// <summary>
        /// On leave, a switch button shows the pressed image when its flag is true and the normal
        /// image when it is false, so it keeps showing its on/off state after the mouse leaves.
        /// </summary>
        private void SwitchButton_MouseLeave(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            if (!m_mapSwitchButtonEnable.ContainsKey(button))
                return;
            FormPlayback.ButtonState num = FormPlayback.ButtonState.NORMAL;
            FormPlayback.ButtonState buttonState;
            // With the flag false this yields NORMAL, index 0; otherwise MOUSE_DOWN, index 2.
            if (!m_mapSwitchButtonEnable[button])
            {
                buttonState = num;
            }
            else
            {
                buttonState = FormPlayback.ButtonState.MOUSE_DOWN;
            }

            button.ImageIndex = (int)buttonState;
        }

        /// <summary>
        /// Caption buttons get their own handlers, which change both the image and the text colour,
        /// based on whether their group is at full height.
        /// </summary>
        private void SetCaptionButtonMouseEvent(Button In_CaptionButton)
        {
            In_CaptionButton.Click += buttonCaption_MouseClick;
            In_CaptionButton.MouseDown += buttonCaption_MouseDown;
            In_CaptionButton.MouseLeave += buttonCaption_MouseLeave;
            In_CaptionButton.MouseMove += buttonCaption_MouseMove;
        }

        /// <summary>
        /// Text colour for each caption state. Normal and pressed share one colour and hover has
        /// its own. Any other value returns the default Color, which is Color.Empty.
        /// </summary>
        private Color GetCaptionButtonTextColor(FormPlayback.ButtonState In_eButtonState)
        {
            Color color = new Color();
            switch (In_eButtonState)
            {
                case FormPlayback.ButtonState.NORMAL:
                case FormPlayback.ButtonState.MOUSE_DOWN:
                    // Hex 8c, 94, ac equal 140, 148, 172, the same caption ForeColor that
                    // InitializeComponent sets.
                    color = Color.FromArgb(Convert.ToInt32("8c", 16), Convert.ToInt32("94", 16), Convert.ToInt32("ac", 16));
                    break;
                case FormPlayback.ButtonState.MOUSE_MOVE_ON:
                    // Hex 00, 79, b9 equal 0, 121, 185.
                    color = Color.FromArgb(Convert.ToInt32("00", 16), Convert.ToInt32("79", 16), Convert.ToInt32("b9", 16));
                    break;
            }
            // Color is a struct, so callers get a copy.
            return color;
        }

        /// <summary>
        /// Highlights the caption on hover only while its group is not at its stored full height. A
        /// group at full size keeps whatever image and colour it already shows.
        /// </summary>
        private void buttonCaption_MouseMove(object sender, MouseEventArgs e)
        {
            Button button = (Button)sender;
            // The caption's parent is the SplitterPanel and that panel's parent is the group; the
            // cast assumes that nesting.
            SplitContainer splitContainer = (SplitContainer)button.Parent.Parent;
            Size size1 = splitContainer.Size;
            Size size2 = m_mapToolContainerSize[splitContainer];
            // Only heights are compared, so a width change alone does not affect the hover state.
            if (size1.Height == size2.Height)
                return;
            Color color = GetCaptionButtonTextColor(FormPlayback.ButtonState.MOUSE_MOVE_ON);
            button.ForeColor = color;
            button.ImageIndex = (int)FormPlayback.ButtonState.MOUSE_MOVE_ON;
        }

        /// <summary>
        /// Leaving a caption whose group is at full height shows the pressed image. Any other
        /// height shows the normal image. Both states use the same grey text.
        /// </summary>
        private void buttonCaption_MouseLeave(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            SplitContainer splitContainer = (SplitContainer)button.Parent.Parent;
            FormPlayback.ButtonState buttonState = FormPlayback.ButtonState.NORMAL;
            Size size1 = splitContainer.Size;
            Size size2 = m_mapToolContainerSize[splitContainer];
            // Equality with the stored full height is the only test; any other height, including
            // 0, counts as not full.
            buttonState = size1.Height != size2.Height ? FormPlayback.ButtonState.NORMAL : FormPlayback.ButtonState.MOUSE_DOWN;
            Color color = GetCaptionButtonTextColor(buttonState);
            button.ForeColor = color;
            button.ImageIndex = (int)buttonState;
        }

        /// <summary>
        /// Pressing a caption always shows the pressed image and grey text, whatever the group's
        /// height.
        /// </summary>
        private void buttonCaption_MouseDown(object sender, MouseEventArgs e)
        {
            Button button = (Button)sender;
            Color color = GetCaptionButtonTextColor(FormPlayback.ButtonState.MOUSE_DOWN);
            button.ForeColor = color;
            button.ImageIndex = (int)FormPlayback.ButtonState.MOUSE_DOWN;
        }

        /// <summary>
        /// Blocks the calling thread for three seconds, then queues UpdateGMap on the UI thread
        /// without waiting for it. Calling it on the UI thread would freeze the window for those
        /// three seconds.
        /// </summary>
        private void StartLoadingGMap()
        {
            // The three-second delay comes before anything is posted to the form.
            Thread.Sleep(3000);
            MyInvoke update = new MyInvoke(UpdateGMap);
            // BeginInvoke throws InvalidOperationException if the form's handle has not been
            // created or has been destroyed by the time the delay ends.
            BeginInvoke(update);
        }

        /// <summary>
        /// A disposing call releases form resources and then the base form. A finalizer-style call
        /// goes straight to the base class.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // A_0 is the standard disposing flag, marshalled as one byte.
            if (A_0)
            {
                // try/finally makes base.Dispose(true) run even if ReleaseFormResources throws.
                // The exception still propagates afterward.
                try
                {
                    ReleaseFormResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // With A_0 false, ReleaseFormResources is not called and only the base class
                // cleanup runs.
                base.Dispose(false);
            }
        }
    }
}
