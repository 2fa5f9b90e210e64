/*
 * Builds the window for playing back recorded video, with a live display mode as well. The
 * constructor lays out the controls, sets the button images and builds the context menu. It then
 * creates a native playback object on the display panel's window and stores the object's id inside
 * a small native block, m_hPlaybackHandle, which the playback calls receive. Button, menu,
 * calendar and timer handlers turn user actions into those native calls; the on/off fields they
 * toggle are also read by the mouse handlers to pick each button's image index. The search time is
 * taken from the calendar and the hour/minute pickers by GetSearchTime and passed to Play, to
 * split and mode switches, and to a hand-built one-entry native map from channel to time. Dispose
 * releases the native object, the play API and that map.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using hunt.NetControl;

namespace Playback
{
    unsafe public partial class FormPlayback : System.Windows.Forms.Form
    {
        //constant string
        private const string m_sTEXT_CONTEXT_MENU_FLIP_DISABLE = "flip disable";
        /// <summary>
        /// Each menu text is also the MenuItem Name that context_menu_on_click switches on, so
        /// changing a value changes both the label and the key it must match; two equal values
        /// would be duplicate case labels and would not compile.
        /// </summary>
        private const string m_sTEXT_CONTEXT_MENU_FLIP_ENABLE = "flip enable";
        private const string m_sTEXT_CONTEXT_MENU_MIRROR_DISABLE = "mirror disable";
        private const string m_sTEXT_CONTEXT_MENU_MIRROR_ENABLE = "mirror enable";
        private const string m_sTEXT_CONTEXT_MENU_ROTATE_0 = "rotate 0";
        private const string m_sTEXT_CONTEXT_MENU_ROTATE_90 = "rotate 90";
        private const string m_sTEXT_CONTEXT_MENU_ROTATE_180 = "rotate 180";
        private const string m_sTEXT_CONTEXT_MENU_ROTATE_270 = "rotate 270";
        private const string m_sTEXT_CONTEXT_MENU_STRETCH_EXPAND = @"stretch";
        private const string m_sTEXT_CONTEXT_MENU_STRETCH_FIT = @"letterbox";
        private const string m_sTEXT_CONTEXT_MENU_STRETCH_BEYOND = @"pan-and-scan";
        private const string m_sTEXT_CONTEXT_MENU_SNAPSHOT = @"snapshot";
        /// <summary>
        /// Relative folder for every button and background image. Image.FromFile resolves it
        /// against the process's current directory, and a missing file throws from the constructor.
        /// </summary>
        private const string IMAGE_PATH = @"Resource/Form/EmapPlayAP/";

        //UI
        unsafe private std.wstring* m_pLanguageName;
        /// <summary>
        /// Only handed on to FormSaveJPGTool in buttonSaveJPG_Click.
        /// </summary>
        unsafe private MultiLanguage.MultiLanguage* m_pMultiLanguage;
        System.Windows.Forms.FormWindowState m_enLastFormWindowState;
        readonly int s_iMARGIN_FROM_RIGHT;
        readonly int s_iMARGIN_FROM_BOTTOM;
        readonly int s_iMARGIN_FROM_SCREEN_TO_OPERATIONS;
        private System.Windows.Forms.PictureBox m_picDisplayScreen;
        private System.Windows.Forms.PictureBox m_picLoadingScreen;
        /// <summary>
        /// Time-axis scroll bar, created hidden with minimum, maximum and value all set to 50.
        /// </summary>
        private System.Windows.Forms.VScrollBar vScrollBarTimeAxis;

        System.Boolean m_bScreenOnClickDown;//mouse.left mouse down on screen
        System.Drawing.Point m_posScreenOnClick;//mouse position on offline mouse.left mouse down
        /// <summary>
        /// Current playback speed, seeded to 100 in the constructor. Forward and rewind clicks
        /// replace it with the value Module1 returns for the next step.
        /// </summary>
        int m_iCurrSpeed;

        /// <summary>
        /// Right-click menu of the display panel, filled by InitContextMenu and attached in the
        /// constructor.
        /// </summary>
        System.Windows.Forms.ContextMenu m_contextMenu;
        System.Windows.Forms.ContextMenu m_contextEventList;
        unsafe private EventProcess.EventProcess* m_pEventProcess;
        System.Windows.Forms.Form m_formFullScreen;
        /// <summary>
        /// Toggled by the full-screen button. It chooses between borderless-maximized and
        /// tool-window-normal.
        /// </summary>
        bool m_bIsFullScreen;

        /// <summary>
        /// An 8-byte block from Module1.@new whose int at offset 4 is the object id from
        /// playback_create_object. ReleaseNativeResources sets it to null, which is how a second
        /// release is skipped.
        /// </summary>
        unsafe private FormHandle.FormEmapPlayAPHandle* m_hPlaybackHandle;
        /// <summary>
        /// Path of the last snapshot written to the temp folder by buttonSaveJPG_Click.
        /// </summary>
        string m_sLastSaveJPGPath;
        string m_sDefaultSaveJPGPath;
        //Control - HWND
        readonly System.Collections.Generic.Dictionary<System.Object, System.IntPtr> m_mapTimeAxisCore;
        System.Drawing.Point m_CMousePosition;
        unsafe hunt.CommandQueue.CommandQueue* m_pCmdQueue;//NOTE:do not control by yourself
        bool m_bEptzEnable;
        /// <summary>
        /// m_bAudioInEnable and m_bAudioOutEnable follow the Click toggles sent to the native side.
        /// The ...StateEnable pair is flipped on MouseDown and picks the pressed or off images.
        /// MouseDown runs before Click, so both pairs change on a normal click.
        /// </summary>
        bool m_bAudioInEnable;
        bool m_bAudioOutEnable;
        bool m_bAudioInStateEnable;
        bool m_bAudioOutStateEnable;
        /// <summary>
        /// Expanded size of each collapsible tool section, recorded by ResetToolContainerSize. The
        /// caption handlers treat a section as expanded when its height equals this entry. They
        /// index the map directly, so a container missing from it throws KeyNotFoundException.
        /// </summary>
        readonly System.Collections.Generic.Dictionary<DBSplitContainer, System.Drawing.Size> m_mapToolContainerSize;
        unsafe private hunt.debug.log_writer* m_pLogWriter;
        /// <summary>
        /// Width and height of the display area. InitializeComponent sizes the form, main table and
        /// display panel from them, and the PTZ and motion-mask layouts add the side panel's width
        /// to m_formWidth.
        /// </summary>
        int m_formWidth;
        int m_formHeight;
        /// <summary>
        /// Channel number written as the key of the single map node that monthCalendar_DateSelected
        /// creates.
        /// </summary>
        int m_playChannel;
        int m_port;
        /// <summary>
        /// Start location, applied because InitializeComponent sets StartPosition to Manual.
        /// </summary>
        int m_StartPosX;
        int m_StartPosY;
        int m_EmapAPHandle;
        unsafe private std.wstring* m_deviceGUID;
        unsafe private std.wstring* m_IPaddress;
        unsafe private std.wstring* m_Account;
        unsafe private std.wstring* m_Password;
        unsafe private std.wstring* m_StartTime;
        unsafe private std.wstring* m_wsShareMemoryName;
        unsafe private PlayChannelManager.SettingData* m_pMask_Trigger_SettingData;
        /// <summary>
        /// WndProc puts the form under this window after a caption move. OriginParent is the window
        /// it is moved under when the caption is pressed.
        /// </summary>
        unsafe private HWND__* ParentHandle;
        unsafe private HWND__* OriginParent;
        bool m_bIsMotionMaskMode;
        /// <summary>
        /// Set when WM_SYSCOMMAND carries SC_MOVE. It is cleared by the next non-client mouse move,
        /// after the form is re-parented.
        /// </summary>
        bool FormMove;
        /// <summary>
        /// Non-client mouse message numbers. The constructor fills them and WndProc compares
        /// against them; they are instance fields, not constants.
        /// </summary>
        int WM_NCLBUTTONDWN;
        int WM_NCLBUTTONUPP;
        int WM_NCLBUTTONDBCLK;
        int WM_NCRBUTTONDWN;
        int WM_NCRBUTTONUPP;
        unsafe private std.SplitInfoMap* m_pmapSplitGroupInfo;
        unsafe private std.SplitInfoMap* m_pmapSplitPageInfo;
        ScrollWay m_enumScrollWay;
        float m_fVerPosRatio;
        float m_fHorMotionRatio;
        /// <summary>
        /// While true, the next Play passes the searched begin time. It is set by the constructor
        /// and by a calendar date selection, and cleared by each Play.
        /// </summary>
        bool m_bUpdatePlaybackTime;
        /// <summary>
        /// Hand-built std::map from channel to SYSTEMTIME. It is an 8-byte object holding the
        /// head-node pointer at offset 0 and the element count at offset 4. The shown code adds at
        /// most one node to it.
        /// </summary>
        unsafe private std.ChannelUpdateTimeMap* m_pmapChUpdateTime;
        /// <summary>
        /// Chooses the loop button's image in its mouse handlers.
        /// </summary>
        LoopState m_iLoopState;
        /// <summary>
        /// Toggled by the record button; its value picks the record button's hover and leave
        /// images.
        /// </summary>
        bool m_bEmRecordEnable;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Panel groupBoxDisplay;
        private System.Windows.Forms.Button buttonForward;
        private System.Windows.Forms.Button buttonPlay;
        private System.Windows.Forms.Button buttonUserDefine;
        private System.Windows.Forms.Button button6x6;
        private System.Windows.Forms.Button button1x1;
        private System.Windows.Forms.Button button5x5;
        private System.Windows.Forms.ComboBox comboBoxSplitPage;
        private System.Windows.Forms.ComboBox comboBoxSplitGroup;
        private System.Windows.Forms.Button button4x4;
        private System.Windows.Forms.Button button3x3;
        private System.Windows.Forms.Button button2x2;
        private System.Windows.Forms.MonthCalendar monthCalendar;
        private System.Windows.Forms.GroupBox groupBoxSimpleSearchTime;
        private System.Windows.Forms.Label labelMinute;
        private System.Windows.Forms.Label labelHour;
        private System.Windows.Forms.ComboBox comboBoxStartMinute;
        private System.Windows.Forms.ComboBox comboBoxStartHour;
        private System.Windows.Forms.Panel groupBoxTimeAxis;
        private System.Windows.Forms.Button buttonAviSave;
        private System.Windows.Forms.Button buttonEptz;
        private System.Windows.Forms.Button buttonFullScreen;
        private System.Windows.Forms.Button buttonLiveMode;
        private System.Windows.Forms.Button buttonSaveJPG;
        private System.Windows.Forms.Button buttonStep;
        private System.Windows.Forms.Button buttonStepBack;
        private System.Windows.Forms.Button buttonRewind;
        private System.Windows.Forms.Button buttonPause;
        private System.Windows.Forms.ToolTip toolTipPlaybackForm;
        private DBLayoutPanel tableLayoutPanelMainForm;
        private DBLayoutPanel tableLayoutPanelSplitGroup;
        private DBLayoutPanel tableLayoutPanelPlayback;
        private DBLayoutPanel tableLayoutPanel_ToolPanel;
        private DBSplitContainer splitContainerSplitGroup;
        private System.Windows.Forms.Button buttonSplitCaption;
        private DBSplitContainer splitContainerOther;
        private System.Windows.Forms.Button buttonOtherCaption;
        private DBLayoutPanel tableLayoutPanelOther;
        private DBSplitContainer splitContainerPlayback;
        private System.Windows.Forms.Button buttonPlaybackCaption;
        private DBSplitContainer splitContainerAudio;
        private System.Windows.Forms.Button buttonAudioCaption;
        private DBLayoutPanel tableLayoutPanelAudio;
        private System.Windows.Forms.Button buttonAudioIn;
        private System.Windows.Forms.Button buttonAudioOut;
        private System.Windows.Forms.TrackBar AudioOutVolumnBar;
        private DBSplitContainer splitContainerPTZ;
        private System.Windows.Forms.Button buttonPTZCaption;
        private DBLayoutPanel tableLayoutPanelPTZ;
        private System.Windows.Forms.Button buttonPTZ_left;
        private System.Windows.Forms.Button buttonPTZ_right;
        private System.Windows.Forms.Button buttonPTZ_down;
        private System.Windows.Forms.Button buttonPTZ_up;
        private System.Windows.Forms.Button buttonPTZ_home;
        private System.Windows.Forms.Button buttonPTZ_zoomIn;
        private System.Windows.Forms.Button buttonPTZ_zoomOut;
        private System.Windows.Forms.Button buttonPTZ_PresetGo;
        private System.Windows.Forms.Button buttonPTZ_PresetSave;
        private System.Windows.Forms.Label labelPTZ_speed;
        private System.Windows.Forms.NumericUpDown numericUpDownPTZ_speed;
        private System.Windows.Forms.Label labelPreset;
        private System.Windows.Forms.NumericUpDown numericUpDownPresetPoint;
        private System.Windows.Forms.Panel groupBoxPTZ;
        private System.Windows.Forms.Panel groupBoxMotionMaskSave;
        private DBLayoutPanel tableLayoutPanelMotionMaskSave;
        private System.Windows.Forms.Button buttonMotionMaskSave;
        private System.Windows.Forms.Button buttonLoop;
        /// <summary>
        /// Ticks every 5000 ms, an interval set in InitializeComponent, and calls PlaybackLoop on
        /// each tick.
        /// </summary>
        private System.Windows.Forms.Timer loopTimer;
        private System.Windows.Forms.Timer loopTimerforSchedule;
        private System.Windows.Forms.Button buttonMin;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.Button buttonEmRecord;

        /// <summary>
        /// Control.Invoke runs SetPTZVisible on the thread that owns the form and blocks the caller
        /// until it returns. It throws if the form's window handle does not exist yet.
        /// </summary>
        public void ShowPTZPanel() { UpdatePTZPanelDelegate = new UpdatePTZPanel(this.SetPTZVisible); this.Invoke(UpdatePTZPanelDelegate); }
        delegate void UpdatePTZPanel();
        UpdatePTZPanel UpdatePTZPanelDelegate = null;

        /// <summary>
        /// Marshals UpdateMotionMask onto the form's thread in the same way. UpdateMotionMask does
        /// nothing unless m_bIsMotionMaskMode is set.
        /// </summary>
        public void ShowMotionMask() { m_fDelShowMotionMask = new DelShowMotionMask(this.UpdateMotionMask); this.Invoke(m_fDelShowMotionMask); }
        delegate void DelShowMotionMask();
        DelShowMotionMask m_fDelShowMotionMask = null;

        /// <summary>
        /// Adds WS_CLIPCHILDREN to the window style so the form's own painting excludes its child
        /// windows. This keeps it from drawing over the video the native player renders into the
        /// display panel.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style |= 0x2000000; //WS_CLIPCHILDREN
                return cp;
            }
        }
        public FormPlayback()
        {
            // These values must be set before InitializeComponent, which sizes the form, the main
            // table and the display panel from them: 1920 x 1080 at (0, 0).
            m_formWidth = 1920;
            m_formHeight = 1080;
            m_StartPosX = 0;
            m_StartPosY = 0;
            // Windows non-client message ids: 0xA1, 0xA2 and 0xA3 are left button down, up and
            // double-click; 0xA4 and 0xA5 are right button down and up.
            WM_NCLBUTTONDWN = 0xA1;
            WM_NCLBUTTONUPP = 0xA2;
            WM_NCLBUTTONDBCLK = 0xA3;
            WM_NCRBUTTONDWN = 0xA4;
            WM_NCRBUTTONUPP = 0xA5;
            m_iCurrSpeed = 100;
            m_bUpdatePlaybackTime = true;
            // The menus and dictionaries must exist before SetButtonImage runs, because it ends by
            // filling m_mapToolContainerSize.
            m_contextMenu = new System.Windows.Forms.ContextMenu();
            m_contextEventList = new System.Windows.Forms.ContextMenu();
            m_mapToolContainerSize = new System.Collections.Generic.Dictionary<DBSplitContainer, System.Drawing.Size>();
            m_mapTimeAxisCore = new System.Collections.Generic.Dictionary<System.Object, System.IntPtr>();
            InitializeComponent();
            // SetButtonImage needs the buttons that InitializeComponent created. It records the
            // tool-section sizes before SwitchToolPanel rearranges the sections.
            SetButtonImage();
            InitContextMenu();
            groupBoxDisplay.ContextMenu = m_contextMenu;
            // Hours 0 to 23 and minutes 0 to 59, with the first item selected. GetSearchTime
            // relies on each item's index equalling its value.
            init_combo_box(ref comboBoxStartHour, 0, 23, 0);
            init_combo_box(ref comboBoxStartMinute, 0, 59, 0);
            // Starts in playback mode: the playback controls, calendar and search time are shown,
            // and the audio and PTZ sections are removed.
            SwitchToolPanel(PlayChannelManager.DISPLAY_MODE.PB_DISPLAY_MODE);

            // The play API is initialised before the object is created. ReleaseNativeResources
            // releases it after destroying the object.
            Module1.InitPlayApi();
            uint hPlayback;
            // Reading groupBoxDisplay.Handle creates the panel's window if it does not exist yet.
            // The native object is created on that window, and its id comes back through
            // hPlayback.
            Module1.playback_create_object((HWND__*)groupBoxDisplay.Handle.ToPointer(), null, null, null, 0, &hPlayback);
            // Only the int at offset 4 of this block is written here. The save and release code
            // read the object id back from the same offset.
            m_hPlaybackHandle = (FormHandle.FormEmapPlayAPHandle*)Module1.@new(8);
            *(int*)((byte*)m_hPlaybackHandle + 4) = (int)hPlayback;

            // std::map<unsigned int, SYSTEMTIME>: head node (left, parent, right, color, isnil), empty
            byte* head = (byte*)Module1.@new(36);
            *(int*)head = *(int*)(head + 4) = *(int*)(head + 8) = (int)head;
            // Marks the head as color 1 and as the nil sentinel, following the layout in the
            // comment above. With left, parent and right all pointing at itself, the tree is
            // empty.
            head[12] = 1;
            head[13] = 1;
            // Map object: head pointer at offset 0 and count 0 at offset 4. Pointers are stored as
            // 32-bit ints, which ties this layout to 4-byte pointers.
            m_pmapChUpdateTime = (std.ChannelUpdateTimeMap*)Module1.@new(8);
            *(int*)m_pmapChUpdateTime = (int)head;
            *(int*)((byte*)m_pmapChUpdateTime + 4) = 0;
        }

        /// <summary>
        /// Combines the selected calendar day with the hour and minute combo indexes into a
        /// SYSTEMTIME. Indexes 14 and 30 give 14:30:00.000 on the chosen day.
        /// </summary>
        _SYSTEMTIME GetSearchTime()
        {
            System.DateTime time = monthCalendar.SelectionStart.Date.AddHours(comboBoxStartHour.SelectedIndex).AddMinutes(comboBoxStartMinute.SelectedIndex);
            _SYSTEMTIME stTime;
            // Writes the eight 16-bit SYSTEMTIME fields in order: year, month, day of week, day,
            // hour, minute, second and milliseconds. DayOfWeek counts Sunday as 0, as SYSTEMTIME
            // does, so the cast needs no shift.
            ushort* p = (ushort*)&stTime;
            p[0] = (ushort)time.Year;
            p[1] = (ushort)time.Month;
            p[2] = (ushort)time.DayOfWeek;
            p[3] = (ushort)time.Day;
            p[4] = (ushort)time.Hour;
            p[5] = (ushort)time.Minute;
            // Seconds and milliseconds are always zero because the pickers stop at minutes.
            p[6] = 0;
            p[7] = 0;
            return stTime;
        }

        /// <summary>
        /// Sends the split layout together with the current search time, so the native side gets
        /// the time picked in the calendar and combos.
        /// </summary>
        void SwitchSplit(hunt.ui.split_mode In_eSplitMode)
        {
            Module1.PlaybackSwitchSplit(m_hPlaybackHandle, In_eSplitMode, GetSearchTime());
        }

        /// <summary>
        /// Records the current size of each of the five collapsible sections as its expanded size.
        /// It runs from SetButtonImage right after InitializeComponent, so the designer sizes, such
        /// as 264 x 201 for the Other section, become the targets.
        /// </summary>
        void ResetToolContainerSize()
        {
            // Clear comes first because Dictionary.Add throws on a key that is already present.
            m_mapToolContainerSize.Clear();
            m_mapToolContainerSize.Add(splitContainerSplitGroup, splitContainerSplitGroup.Size);
            m_mapToolContainerSize.Add(splitContainerPlayback, splitContainerPlayback.Size);
            m_mapToolContainerSize.Add(splitContainerOther, splitContainerOther.Size);
            m_mapToolContainerSize.Add(splitContainerAudio, splitContainerAudio.Size);
            m_mapToolContainerSize.Add(splitContainerPTZ, splitContainerPTZ.Size);
        }

        /// <summary>
        /// Gives each PTZ and motion-mask button an image list of three 32-bit pictures, added in
        /// the order normal, hover and pressed, so ButtonState values 0, 1 and 2 index them
        /// directly. Each button's text is cleared so only the image shows.
        /// </summary>
        void SetButtonImage()
        {
            //PTZ horizontal left
            buttonPTZ_left.Text = "";
            buttonPTZ_left.ImageList = new ImageList();
            buttonPTZ_left.ImageList.ImageSize = buttonPTZ_left.Size;
            buttonPTZ_left.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonPTZ_left.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "40x40Left_normal.png"));
            buttonPTZ_left.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "40x40Left_slip.png"));
            buttonPTZ_left.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "40x40Left_press.png"));
            buttonPTZ_left.ImageIndex = (int)(ButtonState.NORMAL);

            //PTZ horizontal right
            buttonPTZ_right.Text = "";
            buttonPTZ_right.ImageList = new ImageList();
            buttonPTZ_right.ImageList.ImageSize = buttonPTZ_right.Size;
            buttonPTZ_right.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonPTZ_right.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "40x40Right_normal.png"));
            buttonPTZ_right.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "40x40Right_slip.png"));
            buttonPTZ_right.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "40x40Right_press.png"));
            buttonPTZ_right.ImageIndex = (int)(ButtonState.NORMAL);

            //PTZ vertical down
            buttonPTZ_down.Text = "";
            buttonPTZ_down.ImageList = new ImageList();
            // The down arrow's list is fixed at 64 x 64 instead of the button size.
            // ResetBackgroundImageSize later sets it to the button size like the others.
            buttonPTZ_down.ImageList.ImageSize = new Size(64,64);
            buttonPTZ_down.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonPTZ_down.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "40x40down_normal.png"));
            buttonPTZ_down.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "40x40down_slip.png"));
            buttonPTZ_down.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "40x40down_press.png"));
            buttonPTZ_down.ImageIndex = (int)(ButtonState.NORMAL);

            //PTZ vertical up
            buttonPTZ_up.Text = "";
            buttonPTZ_up.ImageList = new ImageList();
            buttonPTZ_up.ImageList.ImageSize = buttonPTZ_up.Size;
            buttonPTZ_up.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonPTZ_up.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "40x40up_normal.png"));
            buttonPTZ_up.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "40x40up_slip.png"));
            buttonPTZ_up.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "40x40up_press.png"));
            buttonPTZ_up.ImageIndex = (int)(ButtonState.NORMAL);

            //PTZ home
            buttonPTZ_home.Text = "";
            buttonPTZ_home.ImageList = new ImageList();
            buttonPTZ_home.ImageList.ImageSize = buttonPTZ_home.Size;
            buttonPTZ_home.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonPTZ_home.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "64x64home_normal.png"));
            buttonPTZ_home.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "64x64home_slip.png"));
            buttonPTZ_home.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "64x64home_press.png"));
            buttonPTZ_home.ImageIndex = (int)(ButtonState.NORMAL);

            //PTZ zoom in
            buttonPTZ_zoomIn.Text = "";
            buttonPTZ_zoomIn.ImageList = new ImageList();
            buttonPTZ_zoomIn.ImageList.ImageSize = buttonPTZ_zoomIn.Size;
            buttonPTZ_zoomIn.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonPTZ_zoomIn.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "64x64zoom+_normal.png"));
            buttonPTZ_zoomIn.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "64x64zoom+_slip.png"));
            buttonPTZ_zoomIn.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "64x64zoom+_press.png"));
            buttonPTZ_zoomIn.ImageIndex = (int)(ButtonState.NORMAL);

            //PTZ zoom out
            buttonPTZ_zoomOut.Text = "";
            buttonPTZ_zoomOut.ImageList = new ImageList();
            buttonPTZ_zoomOut.ImageList.ImageSize = buttonPTZ_zoomOut.Size;
            buttonPTZ_zoomOut.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonPTZ_zoomOut.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "64x64zoom-_normal.png"));
            buttonPTZ_zoomOut.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "64x64zoom-_slip.png"));
            buttonPTZ_zoomOut.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "64x64zoom-_press.png"));
            buttonPTZ_zoomOut.ImageIndex = (int)(ButtonState.NORMAL);

            //PTZ preset go
            buttonPTZ_PresetGo.Text = "";
            buttonPTZ_PresetGo.ImageList = new ImageList();
            buttonPTZ_PresetGo.ImageList.ImageSize = buttonPTZ_PresetGo.Size;
            buttonPTZ_PresetGo.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonPTZ_PresetGo.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "64x32go_normal.png"));
            buttonPTZ_PresetGo.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "64x32go_slip.png"));
            buttonPTZ_PresetGo.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "64x32go_press.png"));
            buttonPTZ_PresetGo.ImageIndex = (int)(ButtonState.NORMAL);

            //PTZ preset save
            buttonPTZ_PresetSave.Text = "";
            buttonPTZ_PresetSave.ImageList = new ImageList();
            buttonPTZ_PresetSave.ImageList.ImageSize = buttonPTZ_PresetSave.Size;
            buttonPTZ_PresetSave.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonPTZ_PresetSave.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "64x32save_normal.png"));
            buttonPTZ_PresetSave.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "64x32save_slip.png"));
            buttonPTZ_PresetSave.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "64x32save_press.png"));
            buttonPTZ_PresetSave.ImageIndex = (int)(ButtonState.NORMAL);

            //Motion Mask Save
            buttonMotionMaskSave.Text = "";
            buttonMotionMaskSave.ImageList = new ImageList();
            buttonMotionMaskSave.ImageList.ImageSize = buttonMotionMaskSave.Size;
            buttonMotionMaskSave.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            buttonMotionMaskSave.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "64x64save_normal.png"));
            buttonMotionMaskSave.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "64x64save_slip.png"));
            buttonMotionMaskSave.ImageList.Images.Add(Image.FromFile(IMAGE_PATH + "64x64save_press.png"));
            buttonMotionMaskSave.ImageIndex = (int)(ButtonState.NORMAL);
            // Runs while the sections still have their designer sizes, before any is moved or
            // collapsed.
            ResetToolContainerSize();
        }
        /// <summary>
        /// Adds the flip, mirror, rotate, stretch and snapshot entries, separated by "-" items that
        /// MenuItems.Add turns into divider lines. Each real entry routes to context_menu_on_click.
        /// </summary>
        void InitContextMenu()
        {
            // contextmenu on video display
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_FLIP_DISABLE));
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_FLIP_ENABLE));
            m_contextMenu.MenuItems.Add("-");// division line
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_MIRROR_DISABLE));
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_MIRROR_ENABLE));
            m_contextMenu.MenuItems.Add("-");// division line
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_ROTATE_0));
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_ROTATE_90));
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_ROTATE_180));
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_ROTATE_270));
            m_contextMenu.MenuItems.Add("-");// division line
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_STRETCH_EXPAND));
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_STRETCH_FIT));
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_STRETCH_BEYOND));
            m_contextMenu.MenuItems.Add("-");// division line
            m_contextMenu.MenuItems.Add(create_menu_item(m_sTEXT_CONTEXT_MENU_SNAPSHOT));
        }
        /// <summary>
        /// Rescales the shared background to each panel's size plus 5 x 1 pixels. It sizes the
        /// split combo fonts to 8 percent of their width (146 px gives 11.68 pt) and resets each
        /// button image list to the button's current size.
        /// </summary>
        void ResetBackgroundImageSize()
        {
            tableLayoutPanelMainForm.BackgroundImage = new Bitmap(Image.FromFile(IMAGE_PATH + "LiveAP_bk.png"), tableLayoutPanelMainForm.Size + new System.Drawing.Size(5, 1));
            groupBoxTimeAxis.BackgroundImage = new Bitmap(Image.FromFile(IMAGE_PATH + "LiveAP_bk.png"), groupBoxTimeAxis.Size + new System.Drawing.Size(5, 1));

            comboBoxSplitGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", comboBoxSplitGroup.Size.Width * 0.08F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            comboBoxSplitPage.Font = new System.Drawing.Font("Microsoft Sans Serif", comboBoxSplitPage.Size.Width * 0.08F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            buttonPTZ_left.ImageList.ImageSize = buttonPTZ_left.Size;
            buttonPTZ_right.ImageList.ImageSize = buttonPTZ_right.Size;
            buttonPTZ_down.ImageList.ImageSize = buttonPTZ_down.Size;
            buttonPTZ_up.ImageList.ImageSize = buttonPTZ_up.Size;
            buttonPTZ_home.ImageList.ImageSize = buttonPTZ_home.Size;
            buttonPTZ_zoomIn.ImageList.ImageSize = buttonPTZ_zoomIn.Size;
            buttonPTZ_zoomOut.ImageList.ImageSize = buttonPTZ_zoomOut.Size;
            buttonPTZ_PresetGo.ImageList.ImageSize = buttonPTZ_PresetGo.Size;
            buttonPTZ_PresetSave.ImageList.ImageSize = buttonPTZ_PresetSave.Size;
            buttonMotionMaskSave.ImageList.ImageSize = buttonMotionMaskSave.Size;
        }
        /// <summary>
        /// Rearranges the tool column for playback or live mode. The column is hidden during the
        /// change and shown again at the end.
        /// </summary>
        void SwitchToolPanel(PlayChannelManager.DISPLAY_MODE In_eDisplayMode)
        {
            //To avoid too flicker
            tableLayoutPanel_ToolPanel.Visible = false;

            switch (In_eDisplayMode)
            {
                // Playback mode gives the rows: split group (row 0, placed by the designer),
                // playback, other, calendar and search time. In the Other grid, the AVI-save and
                // live-mode buttons take cells (3,3) and (5,3) from the record and loop buttons.
                case PlayChannelManager.DISPLAY_MODE.PB_DISPLAY_MODE:
                    {
                        tableLayoutPanel_ToolPanel.Controls.Remove(splitContainerOther);
                        tableLayoutPanel_ToolPanel.Controls.Remove(splitContainerAudio);
                        tableLayoutPanel_ToolPanel.Controls.Remove(splitContainerPTZ);

                        tableLayoutPanel_ToolPanel.Controls.Add(splitContainerPlayback, (int)0, (int)1);
                        tableLayoutPanel_ToolPanel.Controls.Add(splitContainerOther, (int)0, (int)2);
                        tableLayoutPanel_ToolPanel.Controls.Add(monthCalendar, (int)0, (int)3);
                        tableLayoutPanel_ToolPanel.Controls.Add(groupBoxSimpleSearchTime, (int)0, (int)4);
                        monthCalendar.Visible = true;
                        groupBoxSimpleSearchTime.Visible = true;
                        tableLayoutPanelOther.Controls.Remove(buttonEmRecord);
                        tableLayoutPanelOther.Controls.Remove(buttonLoop);
                        tableLayoutPanelOther.Controls.Add(buttonAviSave, (int)3, (int)3);
                        tableLayoutPanelOther.Controls.Add(buttonLiveMode, (int)5, (int)3);
                    }
                    break;

                case PlayChannelManager.DISPLAY_MODE.LIVE_DISPLAY_MODE:
                    {
                        // Live mode gives the rows: split group, other, audio and PTZ, with the
                        // calendar and search time removed. The record and loop buttons take the
                        // two cells in the Other grid.
                        tableLayoutPanel_ToolPanel.Controls.Remove(splitContainerPlayback);
                        tableLayoutPanel_ToolPanel.Controls.Remove(splitContainerOther);
                        tableLayoutPanel_ToolPanel.Controls.Remove(monthCalendar);
                        tableLayoutPanel_ToolPanel.Controls.Remove(groupBoxSimpleSearchTime);

                        tableLayoutPanel_ToolPanel.Controls.Add(splitContainerOther, (int)0, (int)1);
                        tableLayoutPanelOther.Controls.Remove(buttonAviSave);
                        tableLayoutPanelOther.Controls.Remove(buttonLiveMode);
                        tableLayoutPanelOther.Controls.Add(buttonEmRecord, (int)3, (int)3);
                        tableLayoutPanelOther.Controls.Add(buttonLoop, (int)5, (int)3);
                        tableLayoutPanel_ToolPanel.Controls.Add(splitContainerAudio, (int)0, (int)2);
                        tableLayoutPanel_ToolPanel.Controls.Add(splitContainerPTZ, (int)0, (int)3);
                        // A control has one parent, and InitializeComponent last added
                        // tableLayoutPanelPTZ to groupBoxPTZ, so it is moved back into the PTZ
                        // section here. After this, groupBoxPTZ, which SetPTZVisible shows, no
                        // longer holds the pad.
                        splitContainerPTZ.Panel2.Controls.Add(tableLayoutPanelPTZ);
                    }
                    break;
            }

            //To avoid too flicker
            tableLayoutPanel_ToolPanel.Visible = true;
        }
        /// <summary>
        /// Sets the Name to the same key as the text, so the click handler can switch on Name even
        /// if the displayed text is changed.
        /// </summary>
        System.Windows.Forms.MenuItem create_menu_item(string In_sKey)
        {
            System.Windows.Forms.MenuItem item = new System.Windows.Forms.MenuItem(In_sKey,
                        new System.EventHandler(context_menu_on_click));
            item.Name = In_sKey;
            return item;
        }
        System.Windows.Forms.MenuItem create_event_list_item(string In_sKey)
        {
            System.Windows.Forms.MenuItem item = new MenuItem(In_sKey,
                        new System.EventHandler(context_event_list_on_click));
            item.Name = In_sKey;
            return item;
        }

        /// <summary>
        /// Reshapes the main table into four columns: display, 5 px gap, mask panel, 5 px gap. Its
        /// three rows centre the save panel vertically, and the display panel spans all three.
        /// </summary>
        void UpdateMotionMask()
        {
            if (m_bIsMotionMaskMode)
            {
                tableLayoutPanelMainForm.RowStyles.Clear();
                tableLayoutPanelMainForm.ColumnStyles.Clear();
                int DisplayHeight = m_formHeight;
                // The client height is the larger of m_formHeight and the panel height plus 10.
                // With a 1920 x 1080 display and a 64 x 64 panel, the client becomes 1994 x 1080.
                if (DisplayHeight < groupBoxMotionMaskSave.Height + 10)
                {
                    ClientSize = new System.Drawing.Size(m_formWidth + groupBoxMotionMaskSave.Width + 10, groupBoxMotionMaskSave.Height + 10);
                    tableLayoutPanelMainForm.Size = new System.Drawing.Size(m_formWidth + groupBoxMotionMaskSave.Width + 10, groupBoxMotionMaskSave.Height + 10);
                }
                else
                {
                    ClientSize = new System.Drawing.Size(m_formWidth + groupBoxMotionMaskSave.Width + 10, DisplayHeight);
                    tableLayoutPanelMainForm.Size = new System.Drawing.Size(m_formWidth + groupBoxMotionMaskSave.Width + 10, m_formHeight);
                }
                tableLayoutPanelMainForm.ColumnCount = 4;
                tableLayoutPanelMainForm.RowCount = 3;

                //next resize
                tableLayoutPanelMainForm.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, m_formWidth));

                tableLayoutPanelMainForm.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5));
                tableLayoutPanelMainForm.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, groupBoxMotionMaskSave.Width));

                tableLayoutPanelMainForm.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5));
                // The top and bottom rows split the leftover height equally: (1080 - 64) * 0.5 =
                // 508 each, around the 64 px middle row.
                tableLayoutPanelMainForm.RowStyles.Add(new RowStyle(SizeType.Absolute, (tableLayoutPanelMainForm.Height - groupBoxMotionMaskSave.Height) * 0.5F));
                tableLayoutPanelMainForm.RowStyles.Add(new RowStyle(SizeType.Absolute, groupBoxMotionMaskSave.Height));
                tableLayoutPanelMainForm.RowStyles.Add(new RowStyle(SizeType.Absolute, (tableLayoutPanelMainForm.Height - groupBoxMotionMaskSave.Height) * 0.5F));

                tableLayoutPanelMainForm.Controls.Add(groupBoxDisplay, (int)0, (int)0);
                tableLayoutPanelMainForm.SetRowSpan(groupBoxDisplay, 3);
                tableLayoutPanelMainForm.Controls.Add(groupBoxMotionMaskSave, (int)2, (int)1);
            }
        }
        /// <summary>
        /// Adds the unsigned values from begin to end inclusive as items, and selects by position,
        /// not by value. 0 to 23 gives 24 items; an index outside the list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void init_combo_box
            (ref System.Windows.Forms.ComboBox In_ComboBox, uint In_iBeginNum, uint In_iEndNum, uint In_iSelected)
        {
            for (uint itr = In_iBeginNum; itr <= In_iEndNum; ++itr)
            {
                In_ComboBox.Items.Add(itr);
            }
            In_ComboBox.SelectedIndex = (int)In_iSelected;
        }
        /// <summary>
        /// Same layout as UpdateMotionMask, but for the PTZ panel and with no mode check. A 264 x
        /// 306 panel beside a 1920 x 1080 display gives a 2194 x 1080 client and rows of 387, 306
        /// and 387.
        /// </summary>
        void SetPTZVisible()
        {
            tableLayoutPanelMainForm.RowStyles.Clear();
            tableLayoutPanelMainForm.ColumnStyles.Clear();
            int DisplayHeight = m_formHeight;
            if (DisplayHeight < groupBoxPTZ.Height + 10)
            {
                ClientSize = new System.Drawing.Size(m_formWidth + groupBoxPTZ.Width + 10, groupBoxPTZ.Height + 10);
                tableLayoutPanelMainForm.Size = new System.Drawing.Size(m_formWidth + groupBoxPTZ.Width + 10, groupBoxPTZ.Height + 10);
            }
            else
            {
                ClientSize = new System.Drawing.Size(m_formWidth + groupBoxPTZ.Width + 10, DisplayHeight);
                tableLayoutPanelMainForm.Size = new System.Drawing.Size(m_formWidth + groupBoxPTZ.Width + 10, m_formHeight);
            }
            tableLayoutPanelMainForm.ColumnCount = 4;
            tableLayoutPanelMainForm.RowCount = 3;

            //next resize
            tableLayoutPanelMainForm.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, m_formWidth));

            tableLayoutPanelMainForm.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5));
            tableLayoutPanelMainForm.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, groupBoxPTZ.Width));

            tableLayoutPanelMainForm.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5));
            tableLayoutPanelMainForm.RowStyles.Add(new RowStyle(SizeType.Absolute, (tableLayoutPanelMainForm.Height - groupBoxPTZ.Height) * 0.5F));
            tableLayoutPanelMainForm.RowStyles.Add(new RowStyle(SizeType.Absolute, groupBoxPTZ.Height));
            tableLayoutPanelMainForm.RowStyles.Add(new RowStyle(SizeType.Absolute, (tableLayoutPanelMainForm.Height - groupBoxPTZ.Height) * 0.5F));

            tableLayoutPanelMainForm.Controls.Add(groupBoxDisplay, (int)0, (int)0);
            tableLayoutPanelMainForm.SetRowSpan(groupBoxDisplay, 3);
            tableLayoutPanelMainForm.Controls.Add(groupBoxPTZ, (int)2, (int)1);
        }
        /// <summary>
        /// Takes a capability flag: 0 disables and 1 enables the home button, and any other value
        /// leaves it as it is.
        /// </summary>
        void SetPTZHome(int In_iHome)
        {
            switch (In_iHome)
            {
                case 0:
                    {
                        SetPTZHomeEnable(false);
                    }
                    break;
                case 1:
                    {
                        SetPTZHomeEnable(true);
                     }
                    break;
                default: break;
            }
        }
        /// <summary>
        /// Writes Enabled only when it differs from the button's current state.
        /// </summary>
        void SetPTZHomeEnable(bool In_bEnable)
        {
            if (buttonPTZ_home.Enabled != In_bEnable)
            {
                buttonPTZ_home.Enabled = In_bEnable;
            }
        }
        /// <summary>
        /// Last state applied to the four arrow buttons. SetPTZDirectionEnable compares against
        /// this cached flag rather than the buttons themselves, and the flag starts as false.
        /// </summary>
        bool m_bCurrentPTZDirectionEnable;
        /// <summary>
        /// 0 disables and 1 enables all four arrows; other values are ignored.
        /// </summary>
        void SetPTZDirection(int In_iDirection)
        {
            switch (In_iDirection)
            {
                case 0:
                    {
                        SetPTZDirectionEnable(false);
                    }
                    break;
                case 1:
                    {
                        SetPTZDirectionEnable(true);
                    }
                    break;
                default: break;
            }
        }
        void SetPTZDirectionEnable(bool In_bEnable)
        {
            if (m_bCurrentPTZDirectionEnable != In_bEnable)
            {
                buttonPTZ_down.Enabled = In_bEnable;
                buttonPTZ_up.Enabled = In_bEnable;
                buttonPTZ_right.Enabled = In_bEnable;
                buttonPTZ_left.Enabled = In_bEnable;
                m_bCurrentPTZDirectionEnable = In_bEnable;
            }
        }
        /// <summary>
        /// Cached state of the zoom-in and zoom-out buttons, read and written by the zoom and focus
        /// setters.
        /// </summary>
        bool m_bCurrentPTZZoomEnable;
        /// <summary>
        /// 0 disables and 1 enables both zoom buttons; other values are ignored.
        /// </summary>
        void SetPTZZoom(int In_iZoom)
        {
            switch (In_iZoom)
            {
                case 0:
                    {
                        SetPTZZoomEnable(false);
                    }
                    break;
                case 1:
                    {
                        SetPTZZoomEnable(true);
                    }
                    break;
                default: break;
            }
        }
        void SetPTZZoomEnable(bool In_bEnable)
        {
            if (m_bCurrentPTZZoomEnable != In_bEnable)
            {
                buttonPTZ_zoomIn.Enabled = In_bEnable;
                buttonPTZ_zoomOut.Enabled = In_bEnable;
                m_bCurrentPTZZoomEnable = In_bEnable;
            }
        }
        /// <summary>
        /// Same 0/1 mapping, handed to SetPTZFocusEnable.
        /// </summary>
        void SetPTZFocus(int In_iFocus)
        {
            switch (In_iFocus)
            {
                case 0:
                    {
                        SetPTZFocusEnable(false);
                    }
                    break;
                case 1:
                    {
                        SetPTZFocusEnable(true);
                    }
                    break;
                default: break;
            }
        }
        void SetPTZFocusEnable(bool In_bEnable)
        {
            if (m_bCurrentPTZZoomEnable != In_bEnable)
            {
                buttonPTZ_zoomIn.Enabled = In_bEnable;
                buttonPTZ_zoomOut.Enabled = In_bEnable;
                m_bCurrentPTZZoomEnable = In_bEnable;
            }
        }
        /// <summary>
        /// Cached state of the preset controls, compared before they are changed.
        /// </summary>
        bool m_bCurrentPTZPresetEnable;
        /// <summary>
        /// 0 disables and 1 enables the preset controls; other values are ignored.
        /// </summary>
        void SetPTZPreset(int In_iPreset)
        {
            switch (In_iPreset)
            {
                case 0:
                    {
                        SetPTZPresetEnable(false);
                    }
                    break;
                case 1:
                    {
                        SetPTZPresetEnable(true);
                    }
                    break;
                default: break;
            }
        }
        /// <summary>
        /// The Go and Save buttons and the preset number box change together.
        /// </summary>
        void SetPTZPresetEnable(bool In_bEnable)
        {
            if (m_bCurrentPTZPresetEnable != In_bEnable)
            {
                buttonPTZ_PresetGo.Enabled = In_bEnable;
                buttonPTZ_PresetSave.Enabled = In_bEnable;
                numericUpDownPresetPoint.Enabled = In_bEnable;
                m_bCurrentPTZPresetEnable = In_bEnable;
            }
        }
        /// <summary>
        /// Reads the capability block as consecutive ints: index 11 is the speed-enable flag, index
        /// 2 the maximum, index 3 the minimum and index 1 the value shown. A flag other than 0 or 1
        /// leaves the speed box untouched.
        /// </summary>
        void SetPTZSpeed(PtzSupportParam* In_cPtzSupportParam)
        {
            const int ZERO = 0;
            int PTZ_Speed_Enable = *((int*)In_cPtzSupportParam + 11);
            switch (PTZ_Speed_Enable)
            {
                case 0:
                    {
                        SetPTZSpeedEnable(false);
                        // Maximum is set first: setting it to 0 pulls Minimum down from 1 and
                        // clamps Value, so the three writes end at 0 with no range error. PTZStep
                        // then still moves by 1.
                        numericUpDownPTZ_speed.Maximum = ZERO;
                        numericUpDownPTZ_speed.Minimum = ZERO;
                        numericUpDownPTZ_speed.Value = ZERO;
                    }
                    break;
                case 1:
                    {
                        SetPTZSpeedEnable(true);
                        int ParamMaximum = *((int*)In_cPtzSupportParam + 2);
                        int ParamMinimum = *((int*)In_cPtzSupportParam + 3);
                        int ParamUnit = *((int*)In_cPtzSupportParam + 1);

                        // Maximum is set before Minimum, and NumericUpDown adjusts the other bound
                        // when the two cross. Value must then lie between them or the setter
                        // throws ArgumentOutOfRangeException, for example a value of 0 with a
                        // range of 1 to 8.
                        numericUpDownPTZ_speed.Maximum = ParamMaximum;
                        numericUpDownPTZ_speed.Minimum = ParamMinimum;
                        numericUpDownPTZ_speed.Value = ParamUnit;
                    }
                    break;
            }
        }
        void SetPTZSpeedEnable(bool In_bEnable)
        {
            if (numericUpDownPTZ_speed.Enabled != In_bEnable)
            {
                numericUpDownPTZ_speed.Enabled = In_bEnable;
            }
        }
        

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxTimeAxis = new System.Windows.Forms.Panel();
            this.vScrollBarTimeAxis = new System.Windows.Forms.VScrollBar();
            this.tableLayoutPanelMainForm = new DBLayoutPanel();
            this.tableLayoutPanel_ToolPanel = new DBLayoutPanel();
            this.splitContainerOther = new DBSplitContainer();
            this.buttonOtherCaption = new System.Windows.Forms.Button();
            this.tableLayoutPanelOther = new DBLayoutPanel();
            this.splitContainerAudio = new DBSplitContainer();
            this.buttonAudioCaption = new System.Windows.Forms.Button();
            this.tableLayoutPanelAudio = new DBLayoutPanel();
            this.buttonAudioIn = new System.Windows.Forms.Button();
            this.buttonAudioOut = new System.Windows.Forms.Button();
            this.AudioOutVolumnBar = new System.Windows.Forms.TrackBar();
            this.splitContainerPTZ = new DBSplitContainer();
            this.buttonPTZCaption = new System.Windows.Forms.Button();
            this.tableLayoutPanelPTZ = new DBLayoutPanel();
            this.buttonPTZ_left = new System.Windows.Forms.Button();
            this.buttonPTZ_right = new System.Windows.Forms.Button();
            this.buttonPTZ_zoomOut = new System.Windows.Forms.Button();
            this.buttonPTZ_home = new System.Windows.Forms.Button();
            this.buttonPTZ_down = new System.Windows.Forms.Button();
            this.buttonPTZ_up = new System.Windows.Forms.Button();
            this.buttonPTZ_zoomIn = new System.Windows.Forms.Button();
            this.labelPTZ_speed = new System.Windows.Forms.Label();
            this.numericUpDownPTZ_speed = new System.Windows.Forms.NumericUpDown();
            this.labelPreset = new System.Windows.Forms.Label();
            this.numericUpDownPresetPoint = new System.Windows.Forms.NumericUpDown();
            this.buttonPTZ_PresetGo = new System.Windows.Forms.Button();
            this.buttonPTZ_PresetSave = new System.Windows.Forms.Button();
            this.splitContainerSplitGroup = new DBSplitContainer();
            this.buttonSplitCaption = new System.Windows.Forms.Button();
            this.tableLayoutPanelSplitGroup = new DBLayoutPanel();
            this.button1x1 = new System.Windows.Forms.Button();
            this.buttonUserDefine = new System.Windows.Forms.Button();
            this.comboBoxSplitGroup = new System.Windows.Forms.ComboBox();
            this.button2x2 = new System.Windows.Forms.Button();
            this.button3x3 = new System.Windows.Forms.Button();
            this.button4x4 = new System.Windows.Forms.Button();
            this.button5x5 = new System.Windows.Forms.Button();
            this.button6x6 = new System.Windows.Forms.Button();
            this.comboBoxSplitPage = new System.Windows.Forms.ComboBox();
            this.groupBoxDisplay = new System.Windows.Forms.Panel();
            this.buttonExit = new System.Windows.Forms.Button();
            this.splitContainerPlayback = new DBSplitContainer();
            this.buttonPlaybackCaption = new System.Windows.Forms.Button();
            this.tableLayoutPanelPlayback = new DBLayoutPanel();
            this.buttonRewind = new System.Windows.Forms.Button();
            this.buttonStep = new System.Windows.Forms.Button();
            this.buttonPause = new System.Windows.Forms.Button();
            this.buttonPlay = new System.Windows.Forms.Button();
            this.buttonForward = new System.Windows.Forms.Button();
            this.buttonStepBack = new System.Windows.Forms.Button();
            this.buttonFullScreen = new System.Windows.Forms.Button();
            this.buttonLiveMode = new System.Windows.Forms.Button();
            this.buttonEptz = new System.Windows.Forms.Button();
            this.buttonAviSave = new System.Windows.Forms.Button();
            this.buttonSaveJPG = new System.Windows.Forms.Button();
            this.groupBoxSimpleSearchTime = new System.Windows.Forms.GroupBox();
            this.labelMinute = new System.Windows.Forms.Label();
            this.labelHour = new System.Windows.Forms.Label();
            this.comboBoxStartMinute = new System.Windows.Forms.ComboBox();
            this.comboBoxStartHour = new System.Windows.Forms.ComboBox();
            this.monthCalendar = new System.Windows.Forms.MonthCalendar();
            this.toolTipPlaybackForm = new System.Windows.Forms.ToolTip(this.components);
            this.buttonLoop = new System.Windows.Forms.Button();
            this.loopTimer = new System.Windows.Forms.Timer(this.components);
            this.loopTimerforSchedule = new System.Windows.Forms.Timer(this.components);
            this.buttonMin = new System.Windows.Forms.Button();
            this.groupBoxMotionMaskSave = new System.Windows.Forms.Panel();
            this.tableLayoutPanelMotionMaskSave = new DBLayoutPanel();
            this.buttonMotionMaskSave = new System.Windows.Forms.Button();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.buttonEmRecord = new System.Windows.Forms.Button();
            this.tableLayoutPanelMainForm.SuspendLayout();
            this.tableLayoutPanel_ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerOther)).BeginInit();
            this.splitContainerOther.Panel1.SuspendLayout();
            this.splitContainerOther.Panel2.SuspendLayout();
            this.splitContainerOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerAudio)).BeginInit();
            this.splitContainerAudio.Panel1.SuspendLayout();
            this.splitContainerAudio.Panel2.SuspendLayout();
            this.splitContainerAudio.SuspendLayout();
            this.tableLayoutPanelAudio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AudioOutVolumnBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPTZ)).BeginInit();
            this.splitContainerPTZ.Panel1.SuspendLayout();
            this.splitContainerPTZ.Panel2.SuspendLayout();
            this.splitContainerPTZ.SuspendLayout();
            this.tableLayoutPanelPTZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPTZ_speed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPresetPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSplitGroup)).BeginInit();
            this.splitContainerSplitGroup.Panel1.SuspendLayout();
            this.splitContainerSplitGroup.Panel2.SuspendLayout();
            this.splitContainerSplitGroup.SuspendLayout();
            this.tableLayoutPanelSplitGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPlayback)).BeginInit();
            this.splitContainerPlayback.Panel1.SuspendLayout();
            this.splitContainerPlayback.Panel2.SuspendLayout();
            this.splitContainerPlayback.SuspendLayout();
            this.tableLayoutPanelPlayback.SuspendLayout();
            this.groupBoxSimpleSearchTime.SuspendLayout();
            this.groupBoxPTZ = new System.Windows.Forms.Panel();
            this.groupBoxPTZ.SuspendLayout();
            this.groupBoxMotionMaskSave.SuspendLayout();
            this.tableLayoutPanelMotionMaskSave.SuspendLayout();
            this.SuspendLayout();

            this.groupBoxTimeAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxTimeAxis.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBoxTimeAxis.Location = new System.Drawing.Point(0, 941);
            this.groupBoxTimeAxis.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxTimeAxis.Name = "groupBoxTimeAxis";
            this.tableLayoutPanelMainForm.SetRowSpan(this.groupBoxTimeAxis, 3);
            this.groupBoxTimeAxis.Size = new System.Drawing.Size(1637, 139);
            this.groupBoxTimeAxis.TabIndex = 8;
            this.groupBoxTimeAxis.Text = "TimeLine";
            this.groupBoxTimeAxis.SizeChanged += new System.EventHandler(this.groupBoxTimeAxis_SizeChanged);
            
            //  
            // vScrollBarTimeAxis
            //  
            this.vScrollBarTimeAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vScrollBarTimeAxis.LargeChange = 1;
            this.vScrollBarTimeAxis.Location = new System.Drawing.Point(1637, 941);
            this.vScrollBarTimeAxis.Maximum = 50;
            this.vScrollBarTimeAxis.Minimum = 50;
            this.vScrollBarTimeAxis.Name = "vScrollBarTimeAxis";
            this.tableLayoutPanelMainForm.SetRowSpan(this.vScrollBarTimeAxis, 3);
            this.vScrollBarTimeAxis.Size = new System.Drawing.Size(19, 139);
            this.vScrollBarTimeAxis.TabIndex = 0;
            this.vScrollBarTimeAxis.Value = 50;
            this.vScrollBarTimeAxis.Visible = false;

            //
            // tableLayoutPanelMainForm
            //
            this.tableLayoutPanelMainForm.ColumnCount = 5;
            this.tableLayoutPanelMainForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1637F));
            this.tableLayoutPanelMainForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanelMainForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 135F));
            this.tableLayoutPanelMainForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelMainForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanelMainForm.Controls.Add(this.groupBoxDisplay, (int)0, (int)0);
            this.tableLayoutPanelMainForm.Controls.Add(this.tableLayoutPanel_ToolPanel, (int)2, (int)0);
            this.tableLayoutPanelMainForm.Controls.Add(this.groupBoxTimeAxis, (int)0, (int)1);
            this.tableLayoutPanelMainForm.Controls.Add(this.vScrollBarTimeAxis, (int)1, (int)1);
            this.tableLayoutPanelMainForm.Controls.Add(this.buttonExit, (int)3, (int)2);
            this.tableLayoutPanelMainForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMainForm.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMainForm.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMainForm.Name = "tableLayoutPanelMainForm";
            this.tableLayoutPanelMainForm.RowCount = 4;
            this.tableLayoutPanelMainForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 941F));
            this.tableLayoutPanelMainForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.tableLayoutPanelMainForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelMainForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37F));
            this.tableLayoutPanelMainForm.Size = new System.Drawing.Size(m_formWidth, m_formHeight);
            this.tableLayoutPanelMainForm.TabIndex = 11;

            //
            // tableLayoutPanel_ToolPanel
            //
            this.tableLayoutPanel_ToolPanel.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_ToolPanel.ColumnCount = 1;
            this.tableLayoutPanelMainForm.SetColumnSpan(this.tableLayoutPanel_ToolPanel, 3);
            this.tableLayoutPanel_ToolPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 258F));
            this.tableLayoutPanel_ToolPanel.Controls.Add(this.splitContainerOther, (int)0, (int)1);
            this.tableLayoutPanel_ToolPanel.Controls.Add(this.splitContainerAudio, (int)0, (int)2);
            this.tableLayoutPanel_ToolPanel.Controls.Add(this.splitContainerPTZ, (int)0, (int)3);
            this.tableLayoutPanel_ToolPanel.Controls.Add(this.splitContainerSplitGroup, 0, 0);
            this.tableLayoutPanel_ToolPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_ToolPanel.Location = new System.Drawing.Point(1656, 0);
            this.tableLayoutPanel_ToolPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_ToolPanel.Name = "tableLayoutPanel_ToolPanel";
            this.tableLayoutPanel_ToolPanel.RowCount = 5;
            this.tableLayoutPanel_ToolPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_ToolPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_ToolPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_ToolPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_ToolPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_ToolPanel.Size = new System.Drawing.Size(264, 941);
            this.tableLayoutPanel_ToolPanel.TabIndex = 0;

            //
            // splitContainerOther
            //
            this.splitContainerOther.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerOther.Location = new System.Drawing.Point(0, 274);
            this.splitContainerOther.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerOther.Name = "splitContainerOther";
            this.splitContainerOther.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerOther.Panel1
            // 
            this.splitContainerOther.Panel1.Controls.Add(this.buttonOtherCaption);
            this.splitContainerOther.Panel1.ForeColor = System.Drawing.Color.Transparent;
            this.splitContainerOther.Panel1MinSize = 33;
            // 
            // splitContainerOther.Panel2
            // 
            this.splitContainerOther.Panel2.Controls.Add(this.tableLayoutPanelOther);
            this.splitContainerOther.Panel2.ForeColor = System.Drawing.Color.Transparent;
            this.splitContainerOther.Panel2MinSize = 0;
            this.splitContainerOther.Size = new System.Drawing.Size(264, 201);
            this.splitContainerOther.SplitterDistance = 33;
            this.splitContainerOther.SplitterWidth = 1;
            this.splitContainerOther.TabIndex = 1;

            // 
            // buttonOtherCaption
            // 
            this.buttonOtherCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonOtherCaption.FlatAppearance.BorderSize = 0;
            this.buttonOtherCaption.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonOtherCaption.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonOtherCaption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOtherCaption.Location = new System.Drawing.Point(0, 0);
            this.buttonOtherCaption.Margin = new System.Windows.Forms.Padding(0);
            this.buttonOtherCaption.Name = "buttonOtherCaption";
            this.buttonOtherCaption.Size = new System.Drawing.Size(264, 33);
            this.buttonOtherCaption.TabIndex = 0;
            this.buttonOtherCaption.Text = "OtherCaption";
            this.buttonOtherCaption.UseVisualStyleBackColor = false;
            this.buttonOtherCaption.Click += new System.EventHandler(this.buttonCaption_MouseClick);
            this.buttonOtherCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonCaption_MouseDown);
            this.buttonOtherCaption.MouseLeave += new System.EventHandler(this.buttonCaption_MouseLeave);
            this.buttonOtherCaption.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonCaption_MouseMove);

            // 
            // tableLayoutPanelOther
            // 
            this.tableLayoutPanelOther.ColumnCount = 7;
            this.tableLayoutPanelOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanelOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanelOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanelOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanelOther.Controls.Add(this.buttonFullScreen, 1, 1);
            this.tableLayoutPanelOther.Controls.Add(this.buttonMin, 3, 1);
            this.tableLayoutPanelOther.Controls.Add(this.buttonEptz, 5, 1);
            this.tableLayoutPanelOther.Controls.Add(this.buttonSaveJPG, 1, 3);
            this.tableLayoutPanelOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelOther.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelOther.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelOther.Name = "tableLayoutPanelOther";
            this.tableLayoutPanelOther.RowCount = 5;
            this.tableLayoutPanelOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanelOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanelOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanelOther.Size = new System.Drawing.Size(264, 164);
            this.tableLayoutPanelOther.TabIndex = 10;

            //
            // splitContainerAudio
            //
            this.splitContainerAudio.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerAudio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerAudio.Location = new System.Drawing.Point(0, 475);
            this.splitContainerAudio.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerAudio.Name = "splitContainerAudio";
            this.splitContainerAudio.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerAudio.Panel1
            // 
            this.splitContainerAudio.Panel1.Controls.Add(this.buttonAudioCaption);
            this.splitContainerAudio.Panel1.ForeColor = System.Drawing.Color.Transparent;
            this.splitContainerAudio.Panel1MinSize = 33;
            // 
            // splitContainerAudio.Panel2
            // 
            this.splitContainerAudio.Panel2.Controls.Add(this.tableLayoutPanelAudio);
            this.splitContainerAudio.Panel2.ForeColor = System.Drawing.Color.Transparent;
            this.splitContainerAudio.Panel2MinSize = 0;
            this.splitContainerAudio.Size = new System.Drawing.Size(264, 161);
            this.splitContainerAudio.SplitterDistance = 33;
            this.splitContainerAudio.SplitterWidth = 1;
            this.splitContainerAudio.TabIndex = 1;

            // 
            // buttonAudioCaption
            // 
            this.buttonAudioCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAudioCaption.FlatAppearance.BorderSize = 0;
            this.buttonAudioCaption.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonAudioCaption.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonAudioCaption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAudioCaption.Location = new System.Drawing.Point(0, 0);
            this.buttonAudioCaption.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAudioCaption.Name = "buttonAudioCaption";
            this.buttonAudioCaption.Size = new System.Drawing.Size(264, 33);
            this.buttonAudioCaption.TabIndex = 0;
            this.buttonAudioCaption.Text = "AudioCaption";
            this.buttonAudioCaption.UseVisualStyleBackColor = false;
            this.buttonAudioCaption.Click += new System.EventHandler(this.buttonCaption_MouseClick);
            this.buttonAudioCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonCaption_MouseDown);
            this.buttonAudioCaption.MouseLeave += new System.EventHandler(this.buttonCaption_MouseLeave);
            this.buttonAudioCaption.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonCaption_MouseMove);

            // 
            // tableLayoutPanelAudio
            // 
            this.tableLayoutPanelAudio.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelAudio.ColumnCount = 7;
            this.tableLayoutPanelAudio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelAudio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelAudio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tableLayoutPanelAudio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelAudio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.tableLayoutPanelAudio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.tableLayoutPanelAudio.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelAudio.Controls.Add(this.buttonAudioIn, 1, 2);
            this.tableLayoutPanelAudio.Controls.Add(this.buttonAudioOut, 3, 2);
            this.tableLayoutPanelAudio.Controls.Add(this.AudioOutVolumnBar, 5, 1);
            this.tableLayoutPanelAudio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAudio.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelAudio.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelAudio.Name = "tableLayoutPanelAudio";
            this.tableLayoutPanelAudio.RowCount = 5;
            this.tableLayoutPanelAudio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanelAudio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanelAudio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelAudio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanelAudio.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.tableLayoutPanelAudio.Size = new System.Drawing.Size(264, 124);
            this.tableLayoutPanelAudio.TabIndex = 0;

            // 
            // buttonAudioIn
            // 
            this.buttonAudioIn.BackColor = System.Drawing.Color.Transparent;
            this.buttonAudioIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAudioIn.FlatAppearance.BorderSize = 0;
            this.buttonAudioIn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonAudioIn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonAudioIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAudioIn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonAudioIn.Location = new System.Drawing.Point(30, 30);
            this.buttonAudioIn.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAudioIn.Name = "buttonAudioIn";
            this.buttonAudioIn.Size = new System.Drawing.Size(64, 64);
            this.buttonAudioIn.TabIndex = 2;
            this.buttonAudioIn.Text = "AudioIn Open";
            this.buttonAudioIn.UseVisualStyleBackColor = false;
            this.buttonAudioIn.Click += new System.EventHandler(this.buttonAudioIn_Click);
            this.buttonAudioIn.MouseDown += new System.Windows.Forms.MouseEventHandler(buttonAudioIn_MouseDown);
            this.buttonAudioIn.MouseLeave += new System.EventHandler(buttonAudioIn_MouseLeave);
            this.buttonAudioIn.MouseMove += new System.Windows.Forms.MouseEventHandler(buttonAudioIn_MouseMove);
            // 
            // buttonAudioOut
            // 
            this.buttonAudioOut.BackColor = System.Drawing.Color.Transparent;
            this.buttonAudioOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAudioOut.FlatAppearance.BorderSize = 0;
            this.buttonAudioOut.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonAudioOut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonAudioOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAudioOut.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonAudioOut.Location = new System.Drawing.Point(111, 30);
            this.buttonAudioOut.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAudioOut.Name = "buttonAudioOut";
            this.buttonAudioOut.Size = new System.Drawing.Size(64, 64);
            this.buttonAudioOut.TabIndex = 0;
            this.buttonAudioOut.Text = "AudioOut";
            this.buttonAudioOut.UseVisualStyleBackColor = false;
            this.buttonAudioOut.Click += new System.EventHandler(this.buttonAudioOut_Click);
            this.buttonAudioOut.MouseDown += new System.Windows.Forms.MouseEventHandler(buttonAudioOut_MouseDown);
            this.buttonAudioOut.MouseLeave += new System.EventHandler(buttonAudioOut_MouseLeave);
            this.buttonAudioOut.MouseMove += new System.Windows.Forms.MouseEventHandler(buttonAudioOut_MouseMove);
           
            // 
            // AudioOutVolumnBar
            //
            this.AudioOutVolumnBar.BackColor = System.Drawing.Color.Black;
            this.AudioOutVolumnBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AudioOutVolumnBar.Enabled = false;
            this.AudioOutVolumnBar.Location = new System.Drawing.Point(192, 11);
            this.AudioOutVolumnBar.Margin = new System.Windows.Forms.Padding(0);
            this.AudioOutVolumnBar.Name = "AudioOutVolumnBar";
            this.AudioOutVolumnBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tableLayoutPanelAudio.SetRowSpan(this.AudioOutVolumnBar, 3);
            this.AudioOutVolumnBar.Size = new System.Drawing.Size(42, 102);
            this.AudioOutVolumnBar.TabIndex = 1;
            this.AudioOutVolumnBar.Value = 5;
            this.AudioOutVolumnBar.ValueChanged += new System.EventHandler(this.VolumnBar_ValueChanged);
            
            // 
            // splitContainerPTZ
            // 
            this.splitContainerPTZ.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerPTZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPTZ.Location = new System.Drawing.Point(0, 636);
            this.splitContainerPTZ.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerPTZ.Name = "splitContainerPTZ";
            this.splitContainerPTZ.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerPTZ.Panel1
            // 
            this.splitContainerPTZ.Panel1.Controls.Add(this.buttonPTZCaption);
            this.splitContainerPTZ.Panel1.ForeColor = System.Drawing.Color.Transparent;
            this.splitContainerPTZ.Panel1MinSize = 33;
            // 
            // splitContainerPTZ.Panel2
            // 
            this.splitContainerPTZ.Panel2.Controls.Add(this.tableLayoutPanelPTZ);
            this.splitContainerPTZ.Panel2.ForeColor = System.Drawing.Color.Transparent;
            this.splitContainerPTZ.Panel2MinSize = 0;
            this.splitContainerPTZ.Size = new System.Drawing.Size(264, 337);
            this.splitContainerPTZ.SplitterDistance = 33;
            this.splitContainerPTZ.SplitterWidth = 1;
            this.splitContainerPTZ.TabIndex = 1;

            // 
            // buttonPTZCaption
            // 
            this.buttonPTZCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPTZCaption.FlatAppearance.BorderSize = 0;
            this.buttonPTZCaption.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZCaption.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZCaption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPTZCaption.Location = new System.Drawing.Point(0, 0);
            this.buttonPTZCaption.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPTZCaption.Name = "buttonPTZCaption";
            this.buttonPTZCaption.Size = new System.Drawing.Size(264, 33);
            this.buttonPTZCaption.TabIndex = 0;
            this.buttonPTZCaption.Text = "PTZCaption";
            this.buttonPTZCaption.UseVisualStyleBackColor = false;
            this.buttonPTZCaption.Click += new System.EventHandler(this.buttonCaption_MouseClick);
            this.buttonPTZCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonCaption_MouseDown);
            this.buttonPTZCaption.MouseLeave += new System.EventHandler(this.buttonCaption_MouseLeave);
            this.buttonPTZCaption.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonCaption_MouseMove);

            // 
            // tableLayoutPanelPTZ
            // 
            this.tableLayoutPanelPTZ.ColumnCount = 7;
            this.tableLayoutPanelPTZ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21F));
            this.tableLayoutPanelPTZ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelPTZ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanelPTZ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelPTZ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanelPTZ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelPTZ.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21F));
            this.tableLayoutPanelPTZ.Controls.Add(this.buttonPTZ_left, 1, 4);
            this.tableLayoutPanelPTZ.Controls.Add(this.buttonPTZ_right, 5, 4);
            this.tableLayoutPanelPTZ.Controls.Add(this.buttonPTZ_zoomOut, 5, 7);
            this.tableLayoutPanelPTZ.Controls.Add(this.buttonPTZ_home, 3, 4);
            this.tableLayoutPanelPTZ.Controls.Add(this.buttonPTZ_down, 3, 6);
            this.tableLayoutPanelPTZ.Controls.Add(this.buttonPTZ_up, 3, 1);
            this.tableLayoutPanelPTZ.Controls.Add(this.buttonPTZ_zoomIn, 1, 7);
            this.tableLayoutPanelPTZ.Controls.Add(this.labelPTZ_speed, 1, 1);
            this.tableLayoutPanelPTZ.Controls.Add(this.numericUpDownPTZ_speed, 1, 2);
            this.tableLayoutPanelPTZ.Controls.Add(this.labelPreset, 3, 8);
            this.tableLayoutPanelPTZ.Controls.Add(this.numericUpDownPresetPoint, 3, 9);
            this.tableLayoutPanelPTZ.Controls.Add(this.buttonPTZ_PresetGo, 1, 9);
            this.tableLayoutPanelPTZ.Controls.Add(this.buttonPTZ_PresetSave, 5, 9);
            this.tableLayoutPanelPTZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPTZ.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPTZ.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPTZ.Name = "tableLayoutPanelPTZ";
            this.tableLayoutPanelPTZ.RowCount = 10;
            this.tableLayoutPanelPTZ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tableLayoutPanelPTZ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanelPTZ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanelPTZ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanelPTZ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelPTZ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanelPTZ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanelPTZ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanelPTZ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanelPTZ.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanelPTZ.Size = new System.Drawing.Size(264, 300);
            this.tableLayoutPanelPTZ.TabIndex = 0;

            // 
            // buttonPTZ_left
            // 
            this.buttonPTZ_left.BackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPTZ_left.FlatAppearance.BorderSize = 0;
            this.buttonPTZ_left.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_left.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_left.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPTZ_left.Location = new System.Drawing.Point(21, 94);
            this.buttonPTZ_left.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPTZ_left.Name = "buttonPTZ_left";
            this.buttonPTZ_left.Size = new System.Drawing.Size(64, 64);
            this.buttonPTZ_left.TabIndex = 2;
            this.buttonPTZ_left.Text = "LEFT";
            this.buttonPTZ_left.UseVisualStyleBackColor = false;
            this.buttonPTZ_left.Click += new System.EventHandler(this.buttonPTZ_left_Click);
            this.buttonPTZ_left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonPTZ_left.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonPTZ_left.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // buttonPTZ_right
            // 
            this.buttonPTZ_right.BackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPTZ_right.FlatAppearance.BorderSize = 0;
            this.buttonPTZ_right.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_right.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_right.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPTZ_right.Location = new System.Drawing.Point(179, 94);
            this.buttonPTZ_right.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPTZ_right.Name = "buttonPTZ_right";
            this.buttonPTZ_right.Size = new System.Drawing.Size(64, 64);
            this.buttonPTZ_right.TabIndex = 3;
            this.buttonPTZ_right.Text = "RIGHT";
            this.buttonPTZ_right.UseVisualStyleBackColor = false;
            this.buttonPTZ_right.Click += new System.EventHandler(this.buttonPTZ_right_Click);
            this.buttonPTZ_right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonPTZ_right.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonPTZ_right.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // buttonPTZ_zoomOut
            // 
            this.buttonPTZ_zoomOut.BackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_zoomOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPTZ_zoomOut.FlatAppearance.BorderSize = 0;
            this.buttonPTZ_zoomOut.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_zoomOut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_zoomOut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPTZ_zoomOut.Location = new System.Drawing.Point(179, 204);
            this.buttonPTZ_zoomOut.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPTZ_zoomOut.Name = "buttonPTZ_zoomOut";
            this.tableLayoutPanelPTZ.SetRowSpan(this.buttonPTZ_zoomOut, 2);
            this.buttonPTZ_zoomOut.Size = new System.Drawing.Size(64, 64);
            this.buttonPTZ_zoomOut.TabIndex = 5;
            this.buttonPTZ_zoomOut.Text = "OUT";
            this.buttonPTZ_zoomOut.UseVisualStyleBackColor = false;
            this.buttonPTZ_zoomOut.Click += new System.EventHandler(this.buttonPTZ_zoomOut_Click);
            this.buttonPTZ_zoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonPTZ_zoomOut.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonPTZ_zoomOut.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // buttonPTZ_home
            //
            this.buttonPTZ_home.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPTZ_home.FlatAppearance.BorderSize = 0;
            this.buttonPTZ_home.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_home.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_home.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPTZ_home.Location = new System.Drawing.Point(100, 94);
            this.buttonPTZ_home.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPTZ_home.Name = "buttonPTZ_home";
            this.buttonPTZ_home.Size = new System.Drawing.Size(64, 64);
            this.buttonPTZ_home.TabIndex = 8;
            this.buttonPTZ_home.Text = "PTZ";
            this.buttonPTZ_home.UseVisualStyleBackColor = true;
            this.buttonPTZ_home.Click += new System.EventHandler(this.buttonPTZ_home_Click);
            this.buttonPTZ_home.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonPTZ_home.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonPTZ_home.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // buttonPTZ_down
            // 
            this.buttonPTZ_down.BackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_down.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPTZ_down.FlatAppearance.BorderSize = 0;
            this.buttonPTZ_down.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_down.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPTZ_down.Location = new System.Drawing.Point(100, 172);
            this.buttonPTZ_down.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPTZ_down.Name = "buttonPTZ_down";
            this.tableLayoutPanelPTZ.SetRowSpan(this.buttonPTZ_down, 2);
            this.buttonPTZ_down.Size = new System.Drawing.Size(64, 64);
            this.buttonPTZ_down.TabIndex = 1;
            this.buttonPTZ_down.Text = "DOWN";
            this.buttonPTZ_down.UseVisualStyleBackColor = false;
            this.buttonPTZ_down.Click += new System.EventHandler(this.buttonPTZ_down_Click);
            this.buttonPTZ_down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonPTZ_down.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonPTZ_down.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // buttonPTZ_up
            // 
            this.buttonPTZ_up.BackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_up.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPTZ_up.FlatAppearance.BorderSize = 0;
            this.buttonPTZ_up.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_up.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPTZ_up.Location = new System.Drawing.Point(100, 16);
            this.buttonPTZ_up.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPTZ_up.Name = "buttonPTZ_up";
            this.tableLayoutPanelPTZ.SetRowSpan(this.buttonPTZ_up, 2);
            this.buttonPTZ_up.Size = new System.Drawing.Size(64, 64);
            this.buttonPTZ_up.TabIndex = 0;
            this.buttonPTZ_up.Text = "UP";
            this.buttonPTZ_up.UseVisualStyleBackColor = false;
            this.buttonPTZ_up.Click += new System.EventHandler(this.buttonPTZ_up_Click);
            this.buttonPTZ_up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonPTZ_up.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonPTZ_up.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // buttonPTZ_zoomIn
            // 
            this.buttonPTZ_zoomIn.BackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_zoomIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPTZ_zoomIn.FlatAppearance.BorderSize = 0;
            this.buttonPTZ_zoomIn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_zoomIn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_zoomIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPTZ_zoomIn.Location = new System.Drawing.Point(21, 204);
            this.buttonPTZ_zoomIn.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPTZ_zoomIn.Name = "buttonPTZ_zoomIn";
            this.tableLayoutPanelPTZ.SetRowSpan(this.buttonPTZ_zoomIn, 2);
            this.buttonPTZ_zoomIn.Size = new System.Drawing.Size(64, 64);
            this.buttonPTZ_zoomIn.TabIndex = 4;
            this.buttonPTZ_zoomIn.Text = "IN";
            this.buttonPTZ_zoomIn.UseVisualStyleBackColor = false;
            this.buttonPTZ_zoomIn.Click += new System.EventHandler(this.buttonPTZ_zoomIn_Click);
            this.buttonPTZ_zoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonPTZ_zoomIn.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonPTZ_zoomIn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // labelPTZ_speed
            // 
            this.labelPTZ_speed.AutoSize = true;
            this.labelPTZ_speed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPTZ_speed.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.labelPTZ_speed.Location = new System.Drawing.Point(21, 16);
            this.labelPTZ_speed.Margin = new System.Windows.Forms.Padding(0);
            this.labelPTZ_speed.Name = "labelPTZ_speed";
            this.labelPTZ_speed.Size = new System.Drawing.Size(64, 32);
            this.labelPTZ_speed.TabIndex = 7;
            this.labelPTZ_speed.Text = "Speed:";
            this.labelPTZ_speed.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // numericUpDownPTZ_speed
            // 
            this.numericUpDownPTZ_speed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownPTZ_speed.Location = new System.Drawing.Point(21, 48);
            this.numericUpDownPTZ_speed.Margin = new System.Windows.Forms.Padding(0);
            this.numericUpDownPTZ_speed.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDownPTZ_speed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPTZ_speed.Name = "numericUpDownPTZ_speed";
            this.numericUpDownPTZ_speed.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownPTZ_speed.TabIndex = 6;
            this.numericUpDownPTZ_speed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPTZ_speed.ForeColor = System.Drawing.Color.White;
            this.numericUpDownPTZ_speed.BackColor = System.Drawing.Color.Black;
            // 
            // labelPreset
            // 
            this.labelPreset.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelPreset.AutoSize = true;
            this.labelPreset.Font = new System.Drawing.Font("PMingLiU", 12F);
            this.labelPreset.Location = new System.Drawing.Point(107, 252);
            this.labelPreset.Margin = new System.Windows.Forms.Padding(0);
            this.labelPreset.Name = "labelPreset";
            this.labelPreset.Size = new System.Drawing.Size(49, 16);
            this.labelPreset.TabIndex = 9;
            this.labelPreset.Text = "Preset:";
            // 
            // numericUpDownPresetPoint
            // 
            this.numericUpDownPresetPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDownPresetPoint.Location = new System.Drawing.Point(100, 268);
            this.numericUpDownPresetPoint.Margin = new System.Windows.Forms.Padding(0);
            this.numericUpDownPresetPoint.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.numericUpDownPresetPoint.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPresetPoint.Name = "numericUpDownPresetPoint";
            this.numericUpDownPresetPoint.Size = new System.Drawing.Size(64, 20);
            this.numericUpDownPresetPoint.TabIndex = 10;
            this.numericUpDownPresetPoint.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPresetPoint.ForeColor = System.Drawing.Color.White;
            this.numericUpDownPresetPoint.BackColor = System.Drawing.Color.Black;
            // 
            // buttonPTZ_PresetGo
            // 
            this.buttonPTZ_PresetGo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPTZ_PresetGo.FlatAppearance.BorderSize = 0;
            this.buttonPTZ_PresetGo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_PresetGo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_PresetGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPTZ_PresetGo.Location = new System.Drawing.Point(21, 268);
            this.buttonPTZ_PresetGo.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPTZ_PresetGo.Name = "buttonPTZ_PresetGo";
            this.buttonPTZ_PresetGo.Size = new System.Drawing.Size(64, 32);
            this.buttonPTZ_PresetGo.TabIndex = 11;
            this.buttonPTZ_PresetGo.Text = "Go";
            this.buttonPTZ_PresetGo.UseVisualStyleBackColor = false;
            this.buttonPTZ_PresetGo.Click += new System.EventHandler(this.buttonPTZ_PresetGo_Click);
            this.buttonPTZ_PresetGo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonPTZ_PresetGo.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonPTZ_PresetGo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // buttonPTZ_PresetSave
            // 
            this.buttonPTZ_PresetSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPTZ_PresetSave.FlatAppearance.BorderSize = 0;
            this.buttonPTZ_PresetSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_PresetSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPTZ_PresetSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPTZ_PresetSave.Location = new System.Drawing.Point(179, 268);
            this.buttonPTZ_PresetSave.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPTZ_PresetSave.Name = "buttonPTZ_PresetSave";
            this.buttonPTZ_PresetSave.Size = new System.Drawing.Size(64, 32);
            this.buttonPTZ_PresetSave.TabIndex = 12;
            this.buttonPTZ_PresetSave.Text = "Save";
            this.buttonPTZ_PresetSave.UseVisualStyleBackColor = false;
            this.buttonPTZ_PresetSave.Click += new System.EventHandler(this.buttonPTZ_PresetSave_Click);
            this.buttonPTZ_PresetSave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonPTZ_PresetSave.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonPTZ_PresetSave.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            
            // 
            // splitContainerSplitGroup
            // 
            this.splitContainerSplitGroup.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerSplitGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerSplitGroup.Location = new System.Drawing.Point(0, 0);
            this.splitContainerSplitGroup.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerSplitGroup.Name = "splitContainerSplitGroup";
            this.splitContainerSplitGroup.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerSplitGroup.Panel1
            // 
            this.splitContainerSplitGroup.Panel1.Controls.Add(this.buttonSplitCaption);
            this.splitContainerSplitGroup.Panel1.ForeColor = System.Drawing.Color.Transparent;
            this.splitContainerSplitGroup.Panel1MinSize = 33;
            // 
            // splitContainerSplitGroup.Panel2
            // 
            this.splitContainerSplitGroup.Panel2.Controls.Add(this.tableLayoutPanelSplitGroup);
            this.splitContainerSplitGroup.Panel2.ForeColor = System.Drawing.Color.Transparent;
            this.splitContainerSplitGroup.Panel2MinSize = 0;
            this.splitContainerSplitGroup.Size = new System.Drawing.Size(264, 274);
            this.splitContainerSplitGroup.SplitterDistance = 33;
            this.splitContainerSplitGroup.SplitterWidth = 1;
            this.splitContainerSplitGroup.TabIndex = 0;
            // 
            // buttonSplitCaption
            // 
            this.buttonSplitCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSplitCaption.FlatAppearance.BorderSize = 0;
            this.buttonSplitCaption.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonSplitCaption.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonSplitCaption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSplitCaption.Location = new System.Drawing.Point(0, 0);
            this.buttonSplitCaption.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSplitCaption.Name = "buttonSplitCaption";
            this.buttonSplitCaption.Size = new System.Drawing.Size(264, 33);
            this.buttonSplitCaption.TabIndex = 0;
            this.buttonSplitCaption.Text = "SplitCaption";
            this.buttonSplitCaption.UseVisualStyleBackColor = false;
            this.buttonSplitCaption.Click += new System.EventHandler(this.buttonCaption_MouseClick);
            this.buttonSplitCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonCaption_MouseDown);
            this.buttonSplitCaption.MouseLeave += new System.EventHandler(this.buttonCaption_MouseLeave);
            this.buttonSplitCaption.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonCaption_MouseMove);

            // 
            // tableLayoutPanelSplitGroup
            // 
            this.tableLayoutPanelSplitGroup.ColumnCount = 7;
            this.tableLayoutPanelSplitGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanelSplitGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelSplitGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanelSplitGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelSplitGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanelSplitGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelSplitGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanelSplitGroup.Controls.Add(this.button1x1, 1, 1);
            this.tableLayoutPanelSplitGroup.Controls.Add(this.buttonUserDefine, 1, 5);
            this.tableLayoutPanelSplitGroup.Controls.Add(this.comboBoxSplitGroup, 3, 5);
            this.tableLayoutPanelSplitGroup.Controls.Add(this.button2x2, 3, 1);
            this.tableLayoutPanelSplitGroup.Controls.Add(this.button3x3, 5, 1);
            this.tableLayoutPanelSplitGroup.Controls.Add(this.button4x4, 1, 3);
            this.tableLayoutPanelSplitGroup.Controls.Add(this.button5x5, 3, 3);
            this.tableLayoutPanelSplitGroup.Controls.Add(this.button6x6, 5, 3);
            this.tableLayoutPanelSplitGroup.Controls.Add(this.comboBoxSplitPage, 3, 7);
            this.tableLayoutPanelSplitGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSplitGroup.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSplitGroup.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelSplitGroup.Name = "tableLayoutPanelSplitGroup";
            this.tableLayoutPanelSplitGroup.RowCount = 9;
            this.tableLayoutPanelSplitGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanelSplitGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelSplitGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanelSplitGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelSplitGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanelSplitGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tableLayoutPanelSplitGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
            this.tableLayoutPanelSplitGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.tableLayoutPanelSplitGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanelSplitGroup.Size = new System.Drawing.Size(264, 240);
            this.tableLayoutPanelSplitGroup.TabIndex = 11;

            // 
            // button1x1
            // 
            this.button1x1.BackColor = System.Drawing.Color.Transparent;
            this.button1x1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1x1.FlatAppearance.BorderSize = 0;
            this.button1x1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button1x1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button1x1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button1x1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1x1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button1x1.Location = new System.Drawing.Point(18, 12);
            this.button1x1.Margin = new System.Windows.Forms.Padding(0);
            this.button1x1.Name = "button1x1";
            this.button1x1.Size = new System.Drawing.Size(64, 64);
            this.button1x1.TabIndex = 0;
            this.button1x1.Text = "1x1";
            this.button1x1.UseVisualStyleBackColor = false;
            this.button1x1.Click += new System.EventHandler(this.button1x1_Click);
            this.button1x1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.button1x1.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button1x1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // buttonUserDefine
            // 
            this.buttonUserDefine.BackColor = System.Drawing.Color.Transparent;
            this.buttonUserDefine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonUserDefine.FlatAppearance.BorderSize = 0;
            this.buttonUserDefine.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonUserDefine.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonUserDefine.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonUserDefine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonUserDefine.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonUserDefine.Location = new System.Drawing.Point(18, 164);
            this.buttonUserDefine.Margin = new System.Windows.Forms.Padding(0);
            this.buttonUserDefine.Name = "buttonUserDefine";
            this.tableLayoutPanelSplitGroup.SetRowSpan(this.buttonUserDefine, 3);
            this.buttonUserDefine.Size = new System.Drawing.Size(64, 64);
            this.buttonUserDefine.TabIndex = 6;
            this.buttonUserDefine.Text = "Defined by User";
            this.buttonUserDefine.UseVisualStyleBackColor = false;
            this.buttonUserDefine.Click += new System.EventHandler(this.buttonUserDefine_Click);
            this.buttonUserDefine.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonUserDefine.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonUserDefine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // comboBoxSplitGroup
            // 
            this.comboBoxSplitGroup.BackColor = System.Drawing.SystemColors.WindowText;
            this.tableLayoutPanelSplitGroup.SetColumnSpan(this.comboBoxSplitGroup, 3);
            this.comboBoxSplitGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxSplitGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxSplitGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(136)));
            this.comboBoxSplitGroup.ForeColor = System.Drawing.SystemColors.Window;
            this.comboBoxSplitGroup.FormattingEnabled = true;
            this.comboBoxSplitGroup.Location = new System.Drawing.Point(100, 164);
            this.comboBoxSplitGroup.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxSplitGroup.Name = "comboBoxSplitGroup";
            this.comboBoxSplitGroup.Size = new System.Drawing.Size(146, 28);
            this.comboBoxSplitGroup.TabIndex = 9;
            this.comboBoxSplitGroup.TabStop = false;
            this.comboBoxSplitGroup.Text = "SplitGroup";
            // 
            // button2x2
            // 
            this.button2x2.BackColor = System.Drawing.Color.Transparent;
            this.button2x2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button2x2.FlatAppearance.BorderSize = 0;
            this.button2x2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button2x2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button2x2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button2x2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2x2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button2x2.Location = new System.Drawing.Point(100, 12);
            this.button2x2.Margin = new System.Windows.Forms.Padding(0);
            this.button2x2.Name = "button2x2";
            this.button2x2.Size = new System.Drawing.Size(64, 64);
            this.button2x2.TabIndex = 1;
            this.button2x2.Text = "2x2";
            this.button2x2.UseVisualStyleBackColor = false;
            this.button2x2.Click += new System.EventHandler(this.button2x2_Click);
            this.button2x2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.button2x2.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button2x2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // button3x3
            // 
            this.button3x3.BackColor = System.Drawing.Color.Transparent;
            this.button3x3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button3x3.FlatAppearance.BorderSize = 0;
            this.button3x3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button3x3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button3x3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button3x3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3x3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button3x3.Location = new System.Drawing.Point(182, 12);
            this.button3x3.Margin = new System.Windows.Forms.Padding(0);
            this.button3x3.Name = "button3x3";
            this.button3x3.Size = new System.Drawing.Size(64, 64);
            this.button3x3.TabIndex = 2;
            this.button3x3.Text = "3x3";
            this.button3x3.UseVisualStyleBackColor = false;
            this.button3x3.Click += new System.EventHandler(this.button3x3_Click);
            this.button3x3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.button3x3.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button3x3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // button4x4
            // 
            this.button4x4.BackColor = System.Drawing.Color.Transparent;
            this.button4x4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button4x4.FlatAppearance.BorderSize = 0;
            this.button4x4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button4x4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button4x4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button4x4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4x4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button4x4.Location = new System.Drawing.Point(18, 88);
            this.button4x4.Margin = new System.Windows.Forms.Padding(0);
            this.button4x4.Name = "button4x4";
            this.button4x4.Size = new System.Drawing.Size(64, 64);
            this.button4x4.TabIndex = 3;
            this.button4x4.Text = "4x4";
            this.button4x4.UseVisualStyleBackColor = false;
            this.button4x4.Click += new System.EventHandler(this.button4x4_Click);
            this.button4x4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.button4x4.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button4x4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // button5x5
            // 
            this.button5x5.BackColor = System.Drawing.Color.Transparent;
            this.button5x5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button5x5.FlatAppearance.BorderSize = 0;
            this.button5x5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button5x5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button5x5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button5x5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5x5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button5x5.Location = new System.Drawing.Point(100, 88);
            this.button5x5.Margin = new System.Windows.Forms.Padding(0);
            this.button5x5.Name = "button5x5";
            this.button5x5.Size = new System.Drawing.Size(64, 64);
            this.button5x5.TabIndex = 4;
            this.button5x5.Text = "5x5";
            this.button5x5.UseVisualStyleBackColor = false;
            this.button5x5.Click += new System.EventHandler(this.button5x5_Click);
            this.button5x5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.button5x5.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button5x5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // button6x6
            // 
            this.button6x6.BackColor = System.Drawing.Color.Transparent;
            this.button6x6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button6x6.FlatAppearance.BorderSize = 0;
            this.button6x6.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.button6x6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button6x6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button6x6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6x6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button6x6.Location = new System.Drawing.Point(182, 88);
            this.button6x6.Margin = new System.Windows.Forms.Padding(0);
            this.button6x6.Name = "button6x6";
            this.button6x6.Size = new System.Drawing.Size(64, 64);
            this.button6x6.TabIndex = 5;
            this.button6x6.Text = "6x6";
            this.button6x6.UseVisualStyleBackColor = false;
            this.button6x6.Click += new System.EventHandler(this.button6x6_Click);
            this.button6x6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.button6x6.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button6x6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // comboBoxSplitPage
            // 
            this.comboBoxSplitPage.FontChanged += null;
            this.comboBoxSplitPage.BackColor = System.Drawing.SystemColors.WindowText;
            this.tableLayoutPanelSplitGroup.SetColumnSpan(this.comboBoxSplitPage, 3);
            this.comboBoxSplitPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxSplitPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBoxSplitPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(136)));
            this.comboBoxSplitPage.ForeColor = System.Drawing.SystemColors.Window;
            this.comboBoxSplitPage.FormattingEnabled = true;
            this.comboBoxSplitPage.Location = new System.Drawing.Point(100, 197);
            this.comboBoxSplitPage.Margin = new System.Windows.Forms.Padding(0);
            this.comboBoxSplitPage.Name = "comboBoxSplitPage";
            this.comboBoxSplitPage.Size = new System.Drawing.Size(146, 28);
            this.comboBoxSplitPage.TabIndex = 10;
            this.comboBoxSplitPage.TabStop = false;
            this.comboBoxSplitPage.Text = "SplitPage";
            //
            // groupBoxDisplay
            //
            this.groupBoxDisplay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBoxDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDisplay.Location = new System.Drawing.Point(0, 0);
            this.groupBoxDisplay.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxDisplay.Name = "groupBoxDisplay";
            this.groupBoxDisplay.Size = new System.Drawing.Size(m_formWidth, m_formHeight);
            this.groupBoxDisplay.TabIndex = 0;
            this.groupBoxDisplay.Text = "Display";

            // 
            // buttonExit
            // 
            this.buttonExit.BackColor = System.Drawing.Color.Transparent;
            this.buttonExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonExit.FlatAppearance.BorderSize = 0;
            this.buttonExit.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExit.Location = new System.Drawing.Point(1791, 979);
            this.buttonExit.Margin = new System.Windows.Forms.Padding(0);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(64, 64);
            this.buttonExit.TabIndex = 10;
            this.buttonExit.Text = "EXIT";
            this.buttonExit.UseVisualStyleBackColor = false;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            this.buttonExit.MouseDown += new System.Windows.Forms.MouseEventHandler(button_MouseDown);
            this.buttonExit.MouseLeave += new System.EventHandler(button_MouseLeave);
            this.buttonExit.MouseMove += new System.Windows.Forms.MouseEventHandler(button_MouseMove);

            // 
            // splitContainerPlayback
            // 
            this.splitContainerPlayback.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerPlayback.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPlayback.Location = new System.Drawing.Point(0, 274);
            this.splitContainerPlayback.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainerPlayback.Name = "splitContainerPlayback";
            this.splitContainerPlayback.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerPlayback.Panel1
            // 
            this.splitContainerPlayback.Panel1.Controls.Add(this.buttonPlaybackCaption);
            this.splitContainerPlayback.Panel1.ForeColor = System.Drawing.Color.Transparent;
            this.splitContainerPlayback.Panel1MinSize = 33;
            // 
            // splitContainerPlayback.Panel2
            // 
            this.splitContainerPlayback.Panel2.Controls.Add(this.tableLayoutPanelPlayback);
            this.splitContainerPlayback.Panel2.ForeColor = System.Drawing.Color.Transparent;
            this.splitContainerPlayback.Panel2MinSize = 0;
            this.splitContainerPlayback.Size = new System.Drawing.Size(264, 201);
            this.splitContainerPlayback.SplitterDistance = 33;
            this.splitContainerPlayback.SplitterWidth = 1;
            this.splitContainerPlayback.TabIndex = 1;
            // 
            // buttonPlaybackCaption
            // 
            this.buttonPlaybackCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPlaybackCaption.FlatAppearance.BorderSize = 0;
            this.buttonPlaybackCaption.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPlaybackCaption.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPlaybackCaption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPlaybackCaption.Location = new System.Drawing.Point(0, 0);
            this.buttonPlaybackCaption.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPlaybackCaption.Name = "buttonPlaybackCaption";
            this.buttonPlaybackCaption.Size = new System.Drawing.Size(264, 33);
            this.buttonPlaybackCaption.TabIndex = 0;
            this.buttonPlaybackCaption.Text = "PlaybackCaption";
            this.buttonPlaybackCaption.UseVisualStyleBackColor = false;
            this.buttonPlaybackCaption.Click += new System.EventHandler(this.buttonCaption_MouseClick);
            this.buttonPlaybackCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonCaption_MouseDown);
            this.buttonPlaybackCaption.MouseLeave += new System.EventHandler(this.buttonCaption_MouseLeave);
            this.buttonPlaybackCaption.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonCaption_MouseMove);
            // 
            // tableLayoutPanelPlayback
            // 
            this.tableLayoutPanelPlayback.ColumnCount = 7;
            this.tableLayoutPanelPlayback.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanelPlayback.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelPlayback.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanelPlayback.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelPlayback.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanelPlayback.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelPlayback.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanelPlayback.Controls.Add(this.buttonRewind, 1, 1);
            this.tableLayoutPanelPlayback.Controls.Add(this.buttonStep, 5, 3);
            this.tableLayoutPanelPlayback.Controls.Add(this.buttonPause, 3, 3);
            this.tableLayoutPanelPlayback.Controls.Add(this.buttonPlay, 3, 1);
            this.tableLayoutPanelPlayback.Controls.Add(this.buttonForward, 5, 1);
            this.tableLayoutPanelPlayback.Controls.Add(this.buttonStepBack, 1, 3);
            this.tableLayoutPanelPlayback.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPlayback.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPlayback.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPlayback.Name = "tableLayoutPanelPlayback";
            this.tableLayoutPanelPlayback.RowCount = 5;
            this.tableLayoutPanelPlayback.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanelPlayback.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelPlayback.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanelPlayback.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanelPlayback.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanelPlayback.Size = new System.Drawing.Size(264, 167);
            this.tableLayoutPanelPlayback.TabIndex = 7;
            // 
            // buttonRewind
            // 
            this.buttonRewind.BackColor = System.Drawing.Color.Transparent;
            this.buttonRewind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonRewind.FlatAppearance.BorderSize = 0;
            this.buttonRewind.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonRewind.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonRewind.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonRewind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRewind.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonRewind.Location = new System.Drawing.Point(18, 12);
            this.buttonRewind.Margin = new System.Windows.Forms.Padding(0);
            this.buttonRewind.Name = "buttonRewind";
            this.buttonRewind.Size = new System.Drawing.Size(64, 65);
            this.buttonRewind.TabIndex = 3;
            this.buttonRewind.Text = "REWIND";
            this.buttonRewind.UseVisualStyleBackColor = false;
            this.buttonRewind.Click += new System.EventHandler(this.buttonRewindClick);
            this.buttonRewind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonRewind.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonRewind.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // buttonStep
            // 
            this.buttonStep.BackColor = System.Drawing.Color.Transparent;
            this.buttonStep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonStep.FlatAppearance.BorderSize = 0;
            this.buttonStep.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonStep.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonStep.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonStep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStep.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonStep.Location = new System.Drawing.Point(182, 89);
            this.buttonStep.Margin = new System.Windows.Forms.Padding(0);
            this.buttonStep.Name = "buttonStep";
            this.buttonStep.Size = new System.Drawing.Size(64, 65);
            this.buttonStep.TabIndex = 5;
            this.buttonStep.Text = "STEP";
            this.buttonStep.UseVisualStyleBackColor = false;
            this.buttonStep.Click += new System.EventHandler(this.buttonStepForwardClick);
            this.buttonStep.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonStep.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonStep.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // buttonPause
            // 
            this.buttonPause.BackColor = System.Drawing.Color.Transparent;
            this.buttonPause.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPause.FlatAppearance.BorderSize = 0;
            this.buttonPause.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonPause.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPause.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPause.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPause.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonPause.Location = new System.Drawing.Point(100, 89);
            this.buttonPause.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPause.Name = "buttonPause";
            this.buttonPause.Size = new System.Drawing.Size(64, 65);
            this.buttonPause.TabIndex = 6;
            this.buttonPause.Text = "PAUSE";
            this.buttonPause.UseVisualStyleBackColor = false;
            this.buttonPause.Click += new System.EventHandler(this.buttonPause_Click);
            this.buttonPause.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonPause.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonPause.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // buttonPlay
            // 
            this.buttonPlay.BackColor = System.Drawing.Color.Transparent;
            this.buttonPlay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonPlay.FlatAppearance.BorderSize = 0;
            this.buttonPlay.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonPlay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonPlay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPlay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonPlay.Location = new System.Drawing.Point(100, 12);
            this.buttonPlay.Margin = new System.Windows.Forms.Padding(0);
            this.buttonPlay.Name = "buttonPlay";
            this.buttonPlay.Size = new System.Drawing.Size(64, 65);
            this.buttonPlay.TabIndex = 2;
            this.buttonPlay.Text = "PLAY";
            this.buttonPlay.UseVisualStyleBackColor = false;
            this.buttonPlay.Click += new System.EventHandler(this.buttonPlayClick);
            this.buttonPlay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonPlay.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonPlay.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // buttonForward
            // 
            this.buttonForward.BackColor = System.Drawing.Color.Transparent;
            this.buttonForward.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonForward.FlatAppearance.BorderSize = 0;
            this.buttonForward.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonForward.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonForward.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonForward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonForward.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonForward.Location = new System.Drawing.Point(182, 12);
            this.buttonForward.Margin = new System.Windows.Forms.Padding(0);
            this.buttonForward.Name = "buttonForward";
            this.buttonForward.Size = new System.Drawing.Size(64, 65);
            this.buttonForward.TabIndex = 0;
            this.buttonForward.Text = "FORWARD";
            this.buttonForward.UseVisualStyleBackColor = false;
            this.buttonForward.Click += new System.EventHandler(this.buttonForwardClick);
            this.buttonForward.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonForward.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonForward.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // buttonStepBack
            // 
            this.buttonStepBack.BackColor = System.Drawing.Color.Transparent;
            this.buttonStepBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonStepBack.FlatAppearance.BorderSize = 0;
            this.buttonStepBack.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonStepBack.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonStepBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonStepBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonStepBack.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonStepBack.Location = new System.Drawing.Point(18, 89);
            this.buttonStepBack.Margin = new System.Windows.Forms.Padding(0);
            this.buttonStepBack.Name = "buttonStepBack";
            this.buttonStepBack.Size = new System.Drawing.Size(64, 65);
            this.buttonStepBack.TabIndex = 4;
            this.buttonStepBack.Text = "STEP BACK";
            this.buttonStepBack.UseVisualStyleBackColor = false;
            this.buttonStepBack.Visible = false;
            this.buttonStepBack.Click += new System.EventHandler(this.buttonStepRewindClick);
            this.buttonStepBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonStepBack.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonStepBack.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // buttonFullScreen
            // 
            this.buttonFullScreen.BackColor = System.Drawing.Color.Transparent;
            this.buttonFullScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonFullScreen.FlatAppearance.BorderSize = 0;
            this.buttonFullScreen.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonFullScreen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonFullScreen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonFullScreen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFullScreen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonFullScreen.Location = new System.Drawing.Point(182, 12);
            this.buttonFullScreen.Margin = new System.Windows.Forms.Padding(0);
            this.buttonFullScreen.Name = "buttonFullScreen";
            this.buttonFullScreen.Size = new System.Drawing.Size(64, 64);
            this.buttonFullScreen.TabIndex = 6;
            this.buttonFullScreen.Text = "Full Screen";
            this.buttonFullScreen.UseVisualStyleBackColor = false;
            this.buttonFullScreen.Click += new System.EventHandler(this.buttonFullScreen_Click);
            this.buttonFullScreen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonFullScreen.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonFullScreen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // buttonLiveMode
            // 
            this.buttonLiveMode.BackColor = System.Drawing.Color.Transparent;
            this.buttonLiveMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonLiveMode.FlatAppearance.BorderSize = 0;
            this.buttonLiveMode.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonLiveMode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonLiveMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonLiveMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLiveMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonLiveMode.Location = new System.Drawing.Point(182, 12);
            this.buttonLiveMode.Margin = new System.Windows.Forms.Padding(0);
            this.buttonLiveMode.Name = "buttonLiveMode";
            this.buttonLiveMode.Size = new System.Drawing.Size(64, 64);
            this.buttonLiveMode.TabIndex = 6;
            this.buttonLiveMode.Text = "Live Mode";
            this.buttonLiveMode.UseVisualStyleBackColor = false;
            this.buttonLiveMode.Click += new System.EventHandler(this.buttonLiveMode_Click);
            this.buttonLiveMode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonLiveMode.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonLiveMode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // buttonEptz
            // 
            this.buttonEptz.BackColor = System.Drawing.Color.Transparent;
            this.buttonEptz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonEptz.FlatAppearance.BorderSize = 0;
            this.buttonEptz.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonEptz.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonEptz.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonEptz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEptz.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonEptz.Location = new System.Drawing.Point(182, 88);
            this.buttonEptz.Margin = new System.Windows.Forms.Padding(0);
            this.buttonEptz.Name = "buttonEptz";
            this.buttonEptz.Size = new System.Drawing.Size(64, 64);
            this.buttonEptz.TabIndex = 8;
            this.buttonEptz.Text = "Enable Eptz";
            this.buttonEptz.UseVisualStyleBackColor = false;
            this.buttonEptz.Click += new System.EventHandler(this.buttonEptz_Click);
            this.buttonEptz.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonEptz.MouseLeave += new System.EventHandler(this.buttonEptz_MouseLeave);
            this.buttonEptz.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonEptz_MouseMove);
            // 
            // buttonAviSave
            // 
            this.buttonAviSave.BackColor = System.Drawing.Color.Transparent;
            this.buttonAviSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonAviSave.FlatAppearance.BorderSize = 0;
            this.buttonAviSave.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonAviSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonAviSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonAviSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAviSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonAviSave.Location = new System.Drawing.Point(18, 12);
            this.buttonAviSave.Margin = new System.Windows.Forms.Padding(0);
            this.buttonAviSave.Name = "buttonAviSave";
            this.buttonAviSave.Size = new System.Drawing.Size(64, 64);
            this.buttonAviSave.TabIndex = 9;
            this.buttonAviSave.Text = "AviSave";
            this.buttonAviSave.UseVisualStyleBackColor = false;
            this.buttonAviSave.Click += new System.EventHandler(this.buttonAviSave_Click);
            this.buttonAviSave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonAviSave.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonAviSave.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // buttonSaveJPG
            // 
            this.buttonSaveJPG.BackColor = System.Drawing.Color.Transparent;
            this.buttonSaveJPG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonSaveJPG.FlatAppearance.BorderSize = 0;
            this.buttonSaveJPG.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.buttonSaveJPG.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonSaveJPG.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonSaveJPG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveJPG.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonSaveJPG.Location = new System.Drawing.Point(18, 88);
            this.buttonSaveJPG.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSaveJPG.Name = "buttonSaveJPG";
            this.buttonSaveJPG.Size = new System.Drawing.Size(64, 64);
            this.buttonSaveJPG.TabIndex = 4;
            this.buttonSaveJPG.Text = "SAVE JPG";
            this.buttonSaveJPG.UseVisualStyleBackColor = false;
            this.buttonSaveJPG.Click += new System.EventHandler(this.buttonSaveJPG_Click);
            this.buttonSaveJPG.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonSaveJPG.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonSaveJPG.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // groupBoxSimpleSearchTime
            // 
            this.groupBoxSimpleSearchTime.AutoSize = true;
            this.groupBoxSimpleSearchTime.Controls.Add(this.labelMinute);
            this.groupBoxSimpleSearchTime.Controls.Add(this.labelHour);
            this.groupBoxSimpleSearchTime.Controls.Add(this.comboBoxStartMinute);
            this.groupBoxSimpleSearchTime.Controls.Add(this.comboBoxStartHour);
            this.groupBoxSimpleSearchTime.Location = new System.Drawing.Point(0, 676);
            this.groupBoxSimpleSearchTime.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxSimpleSearchTime.Name = "groupBoxSimpleSearchTime";
            this.groupBoxSimpleSearchTime.Size = new System.Drawing.Size(144, 73);
            this.groupBoxSimpleSearchTime.TabIndex = 3;
            this.groupBoxSimpleSearchTime.TabStop = false;
            this.groupBoxSimpleSearchTime.Text = "SearchTime";
            this.groupBoxSimpleSearchTime.Visible = false;
            // 
            // labelMinute
            // 
            this.labelMinute.AutoSize = true;
            this.labelMinute.Location = new System.Drawing.Point(92, 17);
            this.labelMinute.Name = "labelMinute";
            this.labelMinute.Size = new System.Drawing.Size(39, 13);
            this.labelMinute.TabIndex = 13;
            this.labelMinute.Text = "Minute";
            // 
            // labelHour
            // 
            this.labelHour.AutoSize = true;
            this.labelHour.Location = new System.Drawing.Point(16, 17);
            this.labelHour.Name = "labelHour";
            this.labelHour.Size = new System.Drawing.Size(30, 13);
            this.labelHour.TabIndex = 12;
            this.labelHour.Text = "Hour";
            // 
            // comboBoxStartMinute
            // 
            this.comboBoxStartMinute.FormattingEnabled = true;
            this.comboBoxStartMinute.Location = new System.Drawing.Point(78, 33);
            this.comboBoxStartMinute.Name = "comboBoxStartMinute";
            this.comboBoxStartMinute.Size = new System.Drawing.Size(60, 21);
            this.comboBoxStartMinute.TabIndex = 3;
            this.comboBoxStartMinute.Text = "Minute";
            // 
            // comboBoxStartHour
            // 
            this.comboBoxStartHour.FormattingEnabled = true;
            this.comboBoxStartHour.Location = new System.Drawing.Point(6, 33);
            this.comboBoxStartHour.Name = "comboBoxStartHour";
            this.comboBoxStartHour.Size = new System.Drawing.Size(60, 21);
            this.comboBoxStartHour.TabIndex = 2;
            this.comboBoxStartHour.Text = "Hour";
            // 
            // monthCalendar
            // 
            this.monthCalendar.AccessibleDescription = "";
            this.monthCalendar.BackColor = System.Drawing.SystemColors.Window;
            this.monthCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(136)));
            this.monthCalendar.ForeColor = System.Drawing.SystemColors.WindowText;
            this.monthCalendar.Location = new System.Drawing.Point(0, 676);
            this.monthCalendar.Margin = new System.Windows.Forms.Padding(0);
            this.monthCalendar.MaxSelectionCount = 1;
            this.monthCalendar.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.ShowToday = false;
            this.monthCalendar.ShowTodayCircle = false;
            this.monthCalendar.TabIndex = 5;
            this.monthCalendar.Visible = false;
            this.monthCalendar.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar_DateSelected);
            // 
            // buttonLoop
            // 
            this.buttonLoop.BackColor = System.Drawing.Color.Transparent;
            this.buttonLoop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonLoop.FlatAppearance.BorderSize = 0;
            this.buttonLoop.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonLoop.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonLoop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLoop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonLoop.Location = new System.Drawing.Point(19, 33);
            this.buttonLoop.Margin = new System.Windows.Forms.Padding(0);
            this.buttonLoop.Name = "buttonLoop";
            this.buttonLoop.Size = new System.Drawing.Size(64, 64);
            this.buttonLoop.TabIndex = 10;
            this.buttonLoop.Text = "Start Loop";
            this.buttonLoop.UseVisualStyleBackColor = false;
            this.buttonLoop.MouseDown += new MouseEventHandler(this.buttonLoop_MouseDown);
            this.buttonLoop.MouseLeave += new EventHandler(this.buttonLoop_MouseLeave);
            this.buttonLoop.MouseMove += new MouseEventHandler(this.buttonLoop_MouseMove);
            // 
            // loopTimer
            // 
            this.loopTimer.Interval = 5000;
            this.loopTimer.Tick += new System.EventHandler(this.loopTimer_Tick);
            // 
            // buttonMin
            // 
            this.buttonMin.BackColor = System.Drawing.Color.Transparent;
            this.buttonMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMin.FlatAppearance.BorderSize = 0;
            this.buttonMin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonMin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonMin.Location = new System.Drawing.Point(97, 33);
            this.buttonMin.Margin = new System.Windows.Forms.Padding(0);
            this.buttonMin.Name = "buttonMin";
            this.buttonMin.Size = new System.Drawing.Size(64, 64);
            this.buttonMin.TabIndex = 9;
            this.buttonMin.Text = "Min";
            this.buttonMin.UseVisualStyleBackColor = false;
            this.buttonMin.Click += new System.EventHandler(this.buttonMin_Click);
            this.buttonMin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonMin.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonMin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            //
            // groupBoxMotionMaskSave
            //
            this.groupBoxMotionMaskSave.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxMotionMaskSave.Controls.Add(this.tableLayoutPanelMotionMaskSave);
            this.groupBoxMotionMaskSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxMotionMaskSave.Location = new System.Drawing.Point(0, 0);
            this.groupBoxMotionMaskSave.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxMotionMaskSave.Name = "groupBoxMotionMaskSave";
            this.groupBoxMotionMaskSave.Size = new System.Drawing.Size(64, 64);
            this.groupBoxMotionMaskSave.TabIndex = 7;
            this.groupBoxMotionMaskSave.Text = "MotionMaskSave";
            // 
            // tableLayoutPanelMotionMaskSave
            // 
            this.tableLayoutPanelMotionMaskSave.ColumnCount = 1;
            this.tableLayoutPanelMotionMaskSave.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMotionMaskSave.Controls.Add(this.buttonMotionMaskSave, 0, 0);
            this.tableLayoutPanelMotionMaskSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMotionMaskSave.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMotionMaskSave.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMotionMaskSave.Name = "tableLayoutPanelMotionMaskSave";
            this.tableLayoutPanelMotionMaskSave.RowCount = 1;
            this.tableLayoutPanelMotionMaskSave.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMotionMaskSave.Size = new System.Drawing.Size(64, 64);
            this.tableLayoutPanelMotionMaskSave.TabIndex = 0;
            // 
            // buttonMotionMaskSave
            // 
            this.buttonMotionMaskSave.BackColor = System.Drawing.Color.Transparent;
            this.buttonMotionMaskSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonMotionMaskSave.FlatAppearance.BorderSize = 0;
            this.buttonMotionMaskSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonMotionMaskSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonMotionMaskSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMotionMaskSave.Location = new System.Drawing.Point(18, 90);
            this.buttonMotionMaskSave.Margin = new System.Windows.Forms.Padding(0);
            this.buttonMotionMaskSave.Name = "buttonMotionMaskSave";
            this.buttonMotionMaskSave.Size = new System.Drawing.Size(64, 64);
            this.buttonMotionMaskSave.TabIndex = 2;
            this.buttonMotionMaskSave.Text = "Save";
            this.buttonMotionMaskSave.UseVisualStyleBackColor = false;
            this.buttonMotionMaskSave.Click += new System.EventHandler(this.buttonMotionMaskSave_Click);
            this.buttonMotionMaskSave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonMotionMaskSave.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonMotionMaskSave.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            //
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon.BalloonTipText = "Click here to maximize";
            this.notifyIcon.BalloonTipTitle = "Live";
            this.notifyIcon.Text = "Live";
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick); 
            //
            // buttonEmRecord
            // 
            this.buttonEmRecord.BackColor = System.Drawing.Color.Transparent;
            this.buttonEmRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonEmRecord.FlatAppearance.BorderSize = 0;
            this.buttonEmRecord.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonEmRecord.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonEmRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEmRecord.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonEmRecord.Location = new System.Drawing.Point(97, 111);
            this.buttonEmRecord.Margin = new System.Windows.Forms.Padding(0);
            this.buttonEmRecord.Name = "buttonEmRecord";
            this.buttonEmRecord.Size = new System.Drawing.Size(64, 64);
            this.buttonEmRecord.TabIndex = 12;
            this.buttonEmRecord.Text = "Record";
            this.buttonEmRecord.UseVisualStyleBackColor = false;
            this.buttonEmRecord.Click += new System.EventHandler(this.buttonEmRecord_Click);
            this.buttonEmRecord.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonEmRecord.MouseLeave += new System.EventHandler(buttonEmRecord_MouseLeave);
            this.buttonEmRecord.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonEmRecord_MouseMove);
            //
            // groupBoxPTZ
            //
            this.groupBoxPTZ.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxPTZ.Controls.Add(this.tableLayoutPanelPTZ);
            this.groupBoxPTZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxPTZ.Location = new System.Drawing.Point(0, 0);
            this.groupBoxPTZ.Name = "groupBoxPTZ";
            this.groupBoxPTZ.Size = new System.Drawing.Size(264, 306);
            this.groupBoxPTZ.TabIndex = 7;
            this.groupBoxPTZ.Text = "PTZ";
            this.groupBoxPTZ.ForeColor = System.Drawing.Color.White;

            //
            // FormPlayback
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            CheckForIllegalCrossThreadCalls = false;
            this.ClientSize = new System.Drawing.Size(m_formWidth, m_formHeight);
            this.Location = new System.Drawing.Point(m_StartPosX, m_StartPosY);
            this.Controls.Add(this.tableLayoutPanelMainForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormPlayback";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.SizeChanged += new System.EventHandler(this.FormPlayback_SizeChanged);

            this.tableLayoutPanelMainForm.ResumeLayout(false);
            this.tableLayoutPanel_ToolPanel.ResumeLayout(false);
            this.splitContainerOther.Panel1.ResumeLayout(false);
            this.splitContainerOther.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerOther)).EndInit();
            this.splitContainerOther.ResumeLayout(false);
            this.splitContainerAudio.Panel1.ResumeLayout(false);
            this.splitContainerAudio.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerAudio)).EndInit();
            this.splitContainerAudio.ResumeLayout(false);
            this.tableLayoutPanelAudio.ResumeLayout(false);
            this.tableLayoutPanelAudio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AudioOutVolumnBar)).EndInit();
            this.splitContainerPTZ.Panel1.ResumeLayout(false);
            this.splitContainerPTZ.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPTZ)).EndInit();
            this.splitContainerPTZ.ResumeLayout(false);
            this.tableLayoutPanelPTZ.ResumeLayout(false);
            this.tableLayoutPanelPTZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPTZ_speed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPresetPoint)).EndInit();
            this.splitContainerSplitGroup.Panel1.ResumeLayout(false);
            this.splitContainerSplitGroup.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerSplitGroup)).EndInit();
            this.splitContainerSplitGroup.ResumeLayout(false);
            this.tableLayoutPanelSplitGroup.ResumeLayout(false);

            this.splitContainerPlayback.Panel1.ResumeLayout(false);
            this.splitContainerPlayback.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPlayback)).EndInit();
            this.splitContainerPlayback.ResumeLayout(false);
            this.tableLayoutPanelPlayback.ResumeLayout(false);

            this.groupBoxSimpleSearchTime.ResumeLayout(false);
            this.groupBoxSimpleSearchTime.PerformLayout();
            this.groupBoxPTZ.ResumeLayout(false);
            this.tableLayoutPanelMotionMaskSave.ResumeLayout(false);
            this.tableLayoutPanelMotionMaskSave.PerformLayout();
            this.groupBoxMotionMaskSave.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Moves the form between two parent windows around a caption drag and keeps caption
        /// double-clicks from the default handler.
        /// </summary>
        protected unsafe override void WndProc(ref System.Windows.Forms.Message message)
        {
            // A left press on the caption re-parents the form under OriginParent before the
            // default handling starts the move.
            if (message.Msg == this.WM_NCLBUTTONDWN)
            {
                System.Drawing.Point point = this.Location;
                System.IntPtr pIntpt = this.Handle;
                NativeMethods.SetParent((HWND__*)pIntpt.ToPointer(), OriginParent);

            }
            else if (message.Msg == 0xA0)//WM_NCMOUSEMOVE
            {
                // Once a move has begun, the first non-client mouse move puts the form back under
                // ParentHandle and clears the flag, so this happens once per move.
                if (FormMove)
                {
                    {
                        IntPtr pIntpt = this.Handle;
                        NativeMethods.SetParent((HWND__*)pIntpt.ToPointer(), ParentHandle);
                        FormMove = false;
                    }
                }
            }
            else if (message.Msg == 274)//WM_SYSCOMMAND
            {
                IntPtr msg = message.WParam;
                int iMsg = msg.ToInt32();

                // 274 is WM_SYSCOMMAND. The system uses the low four bits of the command word, so
                // they are masked off before comparing with SC_MOVE (0xF010).
                if ((iMsg & 0xfff0) == 0xf010)//SC_MOVE
                    FormMove = true;
            }

            // Left double-clicks on the non-client area are not passed on, so the default handler
            // never acts on a caption double-click.
            if (message.Msg != this.WM_NCLBUTTONDBCLK)
            {
                base.WndProc(ref message);
            }
        }

        void monthCalendar_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            // one node for the played channel in m_pmapChUpdateTime (see the constructor), holding the time picked
            byte* head = (byte*)*(int*)m_pmapChUpdateTime;
            // The first selection builds the single node: left, parent and right point at the
            // head, color is 1, isnil is 0, and the played channel is the key at offset 16. The
            // head's three links then point at the node and the count becomes 1.
            if (*(int*)((byte*)m_pmapChUpdateTime + 4) == 0)
            {
                // 36 bytes in all: 12 for the three links, two flag bytes padded to offset 16, 4
                // for the int key, and 16 for the SYSTEMTIME value at offset 20.
                byte* node = (byte*)Module1.@new(36);
                *(int*)node = *(int*)(node + 4) = *(int*)(node + 8) = (int)head;
                node[12] = 1;
                node[13] = 0;
                *(int*)(node + 16) = m_playChannel;
                *(int*)head = *(int*)(head + 4) = *(int*)(head + 8) = (int)node;
                *(int*)((byte*)m_pmapChUpdateTime + 4) = 1;
            }
            *(_SYSTEMTIME*)((byte*)*(int*)(head + 4) + 20) = GetSearchTime();
            // Makes the next Play pass this time as its begin time.
            m_bUpdatePlaybackTime = true;
            // Hands the whole map to the native side. Later selections overwrite the node's time
            // but keep the key stored when the node was created.
            Module1.PlaybackUpdateStartTime(m_hPlaybackHandle, (std.nh*)m_pmapChUpdateTime);
        }

        
        void FormPlayback_SizeChanged(object sender, EventArgs e)
        {
           
        }

        void groupBoxTimeAxis_SizeChanged(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Shows the hover image only while the left button is up, so the pressed image set in
        /// button_MouseDown stays during a drag.
        /// </summary>
        void button_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.MOUSE_MOVE_ON);
            }
        }

        /// <summary>
        /// Any leave returns to the normal image, including right after a click.
        /// </summary>
        void button_MouseLeave(object sender, System.EventArgs e)
        {
            (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.NORMAL);
        }

        void button_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.MOUSE_DOWN);
        }


        /// <summary>
        /// The caption sits in Panel1 of its section, so two Parent steps reach the
        /// DBSplitContainer. The hover image is shown only while the section is collapsed.
        /// </summary>
        void buttonCaption_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            System.Windows.Forms.Button button = (sender as System.Windows.Forms.Button);
            DBSplitContainer splitContainer;
            splitContainer = (DBSplitContainer)(((System.Windows.Forms.SplitterPanel)(button.Parent)).Parent);
            System.Drawing.Size toolContainerSize = splitContainer.Size;
            System.Drawing.Size targetSize = m_mapToolContainerSize[splitContainer];
            if (toolContainerSize.Height != targetSize.Height)
            {
                button.ImageIndex = (int)(ButtonState.MOUSE_MOVE_ON);
            }
        }
        /// <summary>
        /// A collapsed section, whose height differs from its recorded size, returns to the normal
        /// image; an expanded one shows the pressed image. The caption therefore marks which
        /// sections are open.
        /// </summary>
        void buttonCaption_MouseLeave(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Button button = (sender as System.Windows.Forms.Button);
            System.Windows.Forms.SplitterPanel panel = (System.Windows.Forms.SplitterPanel)button.Parent;
            DBSplitContainer splitContainer = (DBSplitContainer)panel.Parent;
            ButtonState enTargetState = ButtonState.NORMAL;
            System.Drawing.Size toolContainerSize = splitContainer.Size;
            System.Drawing.Size targetSize = m_mapToolContainerSize[splitContainer];
            enTargetState = (toolContainerSize.Height != targetSize.Height)
                ? ButtonState.NORMAL
                : ButtonState.MOUSE_DOWN;

            button.ImageIndex = (int)(enTargetState);
        }

        void buttonCaption_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.MOUSE_DOWN);
        }

        /// <summary>
        /// Toggles a section between its recorded size and the height of its caption panel. The
        /// Other section goes from 264 x 201 to 264 x 33 and back, because Panel1 is as tall as the
        /// 33 px splitter distance.
        /// </summary>
        void buttonCaption_MouseClick(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Button button = (sender as System.Windows.Forms.Button);
            DBSplitContainer splitContainer = (DBSplitContainer)(((System.Windows.Forms.SplitterPanel)(button.Parent)).Parent);
            System.Drawing.Size toolContainerSize = splitContainer.Size;
            System.Drawing.Size targetSize = m_mapToolContainerSize[splitContainer];
            if (toolContainerSize.Height == targetSize.Height)
            {
                System.Drawing.Size panelTargetSize = splitContainer.Panel1.Size;
                System.Drawing.Size resizedSplitContainerSize
                    = new System.Drawing.Size(splitContainer.Size.Width, panelTargetSize.Height);
                splitContainer.Size = resizedSplitContainerSize;
            }
            else
            {
                splitContainer.Size = m_mapToolContainerSize[splitContainer];
            }
        }

        /// <summary>
        /// Hover image only while e-PTZ is off; while it is on, the pressed image stays.
        /// </summary>
        void buttonEptz_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!m_bEptzEnable)
            {
                (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.MOUSE_MOVE_ON);
            }
        }
        /// <summary>
        /// On leave, the pressed image marks e-PTZ as on and the normal image marks it as off.
        /// </summary>
        void buttonEptz_MouseLeave(object sender, System.EventArgs e)
        {
            ButtonState ButtonTarget = ButtonState.NORMAL;
            ButtonTarget = m_bEptzEnable ? ButtonState.MOUSE_DOWN : ButtonState.NORMAL;

            (sender as System.Windows.Forms.Button).ImageIndex = (int)ButtonTarget;
        }

        /// <summary>
        /// Flips the image state on each press: from on to the off-pressed image, or from off to
        /// the pressed image. The Click handler that follows flips m_bAudioInEnable and informs the
        /// native side.
        /// </summary>
        void buttonAudioIn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_bAudioInStateEnable)
            {
                (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.OFFPRESS);
                m_bAudioInStateEnable = false;
            }
            else
            {
                (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.MOUSE_DOWN);
                m_bAudioInStateEnable = true;
            }
        }
        /// <summary>
        /// With the left button up, shows hover while input is off and the off-hover image while it
        /// is on.
        /// </summary>
        void buttonAudioIn_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                if (!m_bAudioInEnable) { (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.MOUSE_MOVE_ON); }
                else { (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.OFFSLIP); }
            }
        }
        /// <summary>
        /// On leave, the image follows both flags. State on gives pressed when input is on and
        /// normal when it is off; state off gives off-pressed or off-normal by the same input flag.
        /// </summary>
        void buttonAudioIn_MouseLeave(object sender, System.EventArgs e)
        {
            if (m_bAudioInStateEnable)
            {
                ButtonState ButtonTarget = ButtonState.NORMAL;
                if (m_bAudioInEnable)
                {
                    ButtonTarget = ButtonState.MOUSE_DOWN; m_bAudioInStateEnable = true;
                }
                (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonTarget);
            }
            else
            {
                ButtonState ButtonTarget = ButtonState.OFFNORMAL;
                ButtonTarget = m_bAudioInEnable ? ButtonState.OFFPRESS : ButtonState.OFFNORMAL;
                (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonTarget);
            }
        }

        /// <summary>
        /// Works like the input button, except that when IsAudioOutUnavailable reports true, a
        /// press only shows the off-normal image and leaves the state flag off.
        /// buttonAudioOut_Click also returns early then, so output cannot be toggled.
        /// </summary>
        unsafe void buttonAudioOut_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_bAudioOutStateEnable)
            {
                (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.OFFPRESS);
                m_bAudioOutStateEnable = false;
            }
            else
            {
                if (NativeMethods.IsAudioOutUnavailable(this.m_hPlaybackHandle))
                {
                    (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.OFFNORMAL);
                }
                else
                {
                    (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.MOUSE_DOWN);
                    m_bAudioOutStateEnable = true;
                }
            }

        }
        /// <summary>
        /// With the left button up, shows off-hover while output is on. While output is off, it
        /// shows hover, or off-normal if output is unavailable.
        /// </summary>
        unsafe void buttonAudioOut_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                if (!m_bAudioOutEnable)
                {
                    if (NativeMethods.IsAudioOutUnavailable(this.m_hPlaybackHandle)) { (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.OFFNORMAL); }
                    else { (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.MOUSE_MOVE_ON); }
                }
                else { (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.OFFSLIP); }
            }
        }

        unsafe void buttonAudioOut_MouseLeave(object sender, System.EventArgs e)
        {
            if (m_bAudioOutStateEnable)
            {
                ButtonState ButtonTarget = ButtonState.NORMAL;
                if (m_bAudioOutEnable)
                {
                    ButtonTarget = ButtonState.MOUSE_DOWN;
                    m_bAudioOutStateEnable = true;
                }
                (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonTarget);
            }
            else
            {
                // When output is unavailable, leaving always falls back to the off-normal image.
                if(!NativeMethods.IsAudioOutUnavailable(this.m_hPlaybackHandle))
                {
                    ButtonState ButtonTarget = ButtonState.OFFNORMAL;
                    ButtonTarget = m_bAudioOutEnable ? ButtonState.OFFPRESS : ButtonState.OFFNORMAL;
                    (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonTarget);
                }
                else
                {
                    (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.OFFNORMAL);
                }
            }
        }

        /// <summary>
        /// The press image depends on the loop state: pressed when off, second-function pressed
        /// during a normal loop. A schedule loop keeps its image.
        /// </summary>
        void buttonLoop_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (this.m_iLoopState)
            {
                case LoopState.OFF:
                    (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.MOUSE_DOWN);
                    break;
                case LoopState.NORMALLOOP:
                    (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.SECONDFUNCTIONPRESS);
                    break;
            }

        }
        /// <summary>
        /// Hover appears only when looping is off and the left button is up.
        /// </summary>
        void buttonLoop_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                switch (this.m_iLoopState)
                {
                    case LoopState.OFF:
                        (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.MOUSE_MOVE_ON);
                        break;
                }
            }
        }
        /// <summary>
        /// Leave restores the image that marks the state: normal when off, pressed for a normal
        /// loop, second-function pressed for a schedule loop.
        /// </summary>
        void buttonLoop_MouseLeave(object sender, System.EventArgs e)
        {
            ButtonState ButtonTarget = ButtonState.NORMAL;
            switch (this.m_iLoopState)
            {
                case LoopState.OFF:
                    ButtonTarget = (ButtonState.NORMAL);
                    break;
                case LoopState.NORMALLOOP:
                    ButtonTarget = (ButtonState.MOUSE_DOWN);
                    break;
                case LoopState.SCHEDULELOOP:
                    ButtonTarget = (ButtonState.SECONDFUNCTIONPRESS);
                    break;
                default: break;
            }
            (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonTarget);
        }


        /// <summary>
        /// Hover only while recording is off, so the pressed image marks an active recording.
        /// </summary>
        void buttonEmRecord_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                if (!m_bEmRecordEnable)
                {
                    (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonState.MOUSE_MOVE_ON);
                }
            }
        }
        /// <summary>
        /// On leave, the pressed image marks recording as on and the normal image marks it as off.
        /// </summary>
        void buttonEmRecord_MouseLeave(object sender, System.EventArgs e)
        {
            ButtonState ButtonTarget = ButtonState.NORMAL;

            ButtonTarget = m_bEmRecordEnable ? ButtonState.MOUSE_DOWN : ButtonState.NORMAL;

            (sender as System.Windows.Forms.Button).ImageIndex = (int)(ButtonTarget);
        }

        /// <summary>
        /// The searched time is passed only while m_bUpdatePlaybackTime is set; otherwise null goes
        /// to the native call. The flag is cleared after the call, so later Play clicks send null
        /// until a date is selected again.
        /// </summary>
        void buttonPlayClick(object sender, System.EventArgs e)
        {
            _SYSTEMTIME stBeginTime = GetSearchTime();
            // The pointer is to a stack local and is valid only for the duration of this call.
            Module1.PlaybackPlay(m_hPlaybackHandle, m_bUpdatePlaybackTime ? &stBeginTime : null);
            m_bUpdatePlaybackTime = false;
        }

        void buttonPause_Click(object sender, System.EventArgs e)
        {
            Module1.PlaybackPause(m_hPlaybackHandle);
        }

        /// <summary>
        /// Asks Module1 for the speed after the current one and stores it, so repeated clicks step
        /// on from the last value instead of restarting at 100.
        /// </summary>
        void buttonForwardClick(object sender, System.EventArgs e)
        {
            m_iCurrSpeed = Module1.NextForwardSpeed(null, m_iCurrSpeed);
            Module1.PlaybackFocusChannelSetSpeed(m_hPlaybackHandle, m_iCurrSpeed);
        }

        /// <summary>
        /// Same stepping for rewind, from whatever speed forward or rewind last stored.
        /// </summary>
        void buttonRewindClick(object sender, System.EventArgs e)
        {
            m_iCurrSpeed = Module1.NextRewindSpeed(null, m_iCurrSpeed);
            Module1.PlaybackFocusChannelSetSpeed(m_hPlaybackHandle, m_iCurrSpeed);
        }

        void buttonStepForwardClick(object sender, System.EventArgs e)
        {
            Module1.PlaybackStepForward(m_hPlaybackHandle);
        }

        /// <summary>
        /// Wired to the step-back button, which InitializeComponent creates hidden.
        /// </summary>
        void buttonStepRewindClick(object sender, System.EventArgs e)
        {
            Module1.PlaybackStepRewind(m_hPlaybackHandle);
        }

        /// <summary>
        /// Buttons 1x1 to 6x6 send split modes 1 to 6, and the user-defined button sends 0, each
        /// with the current search time.
        /// </summary>
        void button1x1_Click(object sender, System.EventArgs e) { SwitchSplit((hunt.ui.split_mode)1); }
        void button2x2_Click(object sender, System.EventArgs e) { SwitchSplit((hunt.ui.split_mode)2); }
        void button3x3_Click(object sender, System.EventArgs e) { SwitchSplit((hunt.ui.split_mode)3); }
        void button4x4_Click(object sender, System.EventArgs e) { SwitchSplit((hunt.ui.split_mode)4); }
        void button5x5_Click(object sender, System.EventArgs e) { SwitchSplit((hunt.ui.split_mode)5); }
        void button6x6_Click(object sender, System.EventArgs e) { SwitchSplit((hunt.ui.split_mode)6); }
        void buttonUserDefine_Click(object sender, System.EventArgs e) { SwitchSplit((hunt.ui.split_mode)0); }

        /// <summary>
        /// Switches the native display to live mode from the searched time, then rearranges the
        /// tool column. That rearrangement also removes the live-mode button from the panel.
        /// </summary>
        void buttonLiveMode_Click(object sender, System.EventArgs e)
        {
            _SYSTEMTIME stStartTime = GetSearchTime();
            Module1.PlaybackSwitchDisplayMode(m_hPlaybackHandle, PlayChannelManager.DISPLAY_MODE.LIVE_DISPLAY_MODE, &stStartTime);
            SwitchToolPanel(PlayChannelManager.DISPLAY_MODE.LIVE_DISPLAY_MODE);
        }

        /// <summary>
        /// The border is cleared before the window is maximized, and the native side is told to
        /// resize after the new window state is applied.
        /// </summary>
        void buttonFullScreen_Click(object sender, System.EventArgs e)
        {
            m_bIsFullScreen = !m_bIsFullScreen;
            this.FormBorderStyle = m_bIsFullScreen ? System.Windows.Forms.FormBorderStyle.None : System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.WindowState = m_bIsFullScreen ? FormWindowState.Maximized : FormWindowState.Normal;
            Module1.PlaybackResetWindowsSize(m_hPlaybackHandle);
        }

        /// <summary>
        /// Flips the flag first, so the native call and the mouse handlers see the new state.
        /// </summary>
        void buttonEptz_Click(object sender, System.EventArgs e)
        {
            m_bEptzEnable = !m_bEptzEnable;
            Module1.PlaybackEnableEtpzOnScreen(m_hPlaybackHandle, m_bEptzEnable);
        }

        /// <summary>
        /// Passes this form's window handle along with the playback handle.
        /// </summary>
        void buttonAviSave_Click(object sender, System.EventArgs e)
        {
            Module1.PlaybackAviSave(m_hPlaybackHandle, (HWND__*)this.Handle.ToPointer());
        }

        /// <summary>
        /// Names the snapshot from the current time with the pattern yyyyMMdd_HHmmss_fff, a
        /// 19-character name, and writes it to the user's temp folder.
        /// </summary>
        void buttonSaveJPG_Click(object sender, System.EventArgs e)
        {
            string sImageName = System.DateTime.Now.ToString("yyyyMMdd_HHmmss_fff");
            string sPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), sImageName + ".jpg");
            // The native wide string is created for this call and deleted right after it, so the
            // native side must not keep it.
            std.eu* wsPath = Module1.NewWString(sPath);
            bool bAutoExt = false;
            // The save call takes the object id read from offset 4 of the handle block, not the
            // block itself.
            Module1.playback_save_image_to_file((uint)*(int*)((byte*)m_hPlaybackHandle + 4), (std.ce*)wsPath, &bAutoExt);
            Module1.DeleteWString(wsPath);
            m_sLastSaveJPGPath = sPath;
            // The dialog is modal over this form, and the using block disposes it when it closes.
            using (SaveJPGTool.FormSaveJPGTool formSaveJPGTool = new SaveJPGTool.FormSaveJPGTool(sPath, sImageName, m_pMultiLanguage))
            {
                formSaveJPGTool.ShowDialog(this);
            }
        }

        /// <summary>
        /// The field is copied to a local because C# cannot take the address of a field of a
        /// movable managed object without fixed. The native call gets a pointer to that copy.
        /// </summary>
        void buttonEmRecord_Click(object sender, System.EventArgs e)
        {
            m_bEmRecordEnable = !m_bEmRecordEnable;
            bool bEmRecordEnable = m_bEmRecordEnable;
            Module1.PlaybackEmRecord(m_hPlaybackHandle, &bEmRecordEnable);
        }

        /// <summary>
        /// Same toggle-and-copy pattern for audio input.
        /// </summary>
        void buttonAudioIn_Click(object sender, System.EventArgs e)
        {
            m_bAudioInEnable = !m_bAudioInEnable;
            bool bAudioInState = m_bAudioInEnable;
            Module1.PlaybackAudioIn(m_hPlaybackHandle, &bAudioInState);
        }

        /// <summary>
        /// Returns before toggling when output is unavailable, so m_bAudioOutEnable keeps its value
        /// in that case.
        /// </summary>
        void buttonAudioOut_Click(object sender, System.EventArgs e)
        {
            if (NativeMethods.IsAudioOutUnavailable(this.m_hPlaybackHandle))
            {
                return;
            }
            m_bAudioOutEnable = !m_bAudioOutEnable;
            bool bIsEnable = m_bAudioOutEnable;
            Module1.PlaybackAudioOut(m_hPlaybackHandle, &bIsEnable);
        }

        /// <summary>
        /// TrackBar values are integers, and the designer sets 5 before attaching this handler, so
        /// nothing is sent until the value changes. Moving the bar to 7 sends 7.0f by pointer.
        /// </summary>
        void VolumnBar_ValueChanged(object sender, System.EventArgs e)
        {
            float fAudioVol = AudioOutVolumnBar.Value;
            Module1.PlaybackSetAudioOutVol(m_hPlaybackHandle, &fAudioVol);
        }

        // the PTZ pad moves and zooms the e-PTZ window of the focused channel
        int PTZStep()
        {
            // Step for the e-PTZ move buttons, taken from the speed box and never below 1. A box
            // value of 0 (speed disabled) still moves by 1, and 4 moves by 4.
            return System.Math.Max(1, (int)numericUpDownPTZ_speed.Value);
        }

        /// <summary>
        /// Up and left move by a negative step, down and right by a positive one, with y growing
        /// downward.
        /// </summary>
        void buttonPTZ_up_Click(object sender, System.EventArgs e) { Module1.PlaybackFocusChannelEptzMove(m_hPlaybackHandle, 0, -PTZStep()); }
        void buttonPTZ_down_Click(object sender, System.EventArgs e) { Module1.PlaybackFocusChannelEptzMove(m_hPlaybackHandle, 0, PTZStep()); }
        void buttonPTZ_left_Click(object sender, System.EventArgs e) { Module1.PlaybackFocusChannelEptzMove(m_hPlaybackHandle, -PTZStep(), 0); }
        void buttonPTZ_right_Click(object sender, System.EventArgs e) { Module1.PlaybackFocusChannelEptzMove(m_hPlaybackHandle, PTZStep(), 0); }
        /// <summary>
        /// Zoom-in passes true and zoom-out passes false to the same resize call.
        /// </summary>
        void buttonPTZ_zoomIn_Click(object sender, System.EventArgs e) { Module1.PlaybackFocusChannelEptzResize(m_hPlaybackHandle, true); }
        void buttonPTZ_zoomOut_Click(object sender, System.EventArgs e) { Module1.PlaybackFocusChannelEptzResize(m_hPlaybackHandle, false); }

        /// <summary>
        /// Home simulates a double-click at the centre of the display panel, for example (960, 540)
        /// on a 1920 x 1080 panel. The two stack ints form a tagPOINT, whose x and y are
        /// consecutive 32-bit values.
        /// </summary>
        void buttonPTZ_home_Click(object sender, System.EventArgs e)
        {
            int* pos = stackalloc int[2];
            pos[0] = groupBoxDisplay.Width / 2;
            pos[1] = groupBoxDisplay.Height / 2;
            Module1.PlaybackMouseDoubleClick(m_hPlaybackHandle, (tagPOINT*)pos);
        }

        void buttonPTZ_PresetGo_Click(object sender, System.EventArgs e)
        {
        }

        void buttonPTZ_PresetSave_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Runs on the UI thread, as Windows Forms timer ticks do.
        /// </summary>
        void loopTimer_Tick(object sender, System.EventArgs e)
        {
            Module1.PlaybackLoop(m_hPlaybackHandle);
        }

        /// <summary>
        /// Informs the native side first, then shows the tray icon with the form's icon and hides
        /// the form. Double-clicking the icon undoes these steps in reverse order.
        /// </summary>
        void buttonMin_Click(object sender, System.EventArgs e)
        {
            Module1.PlaybackFormMinimize(m_hPlaybackHandle);
            notifyIcon.Icon = this.Icon;
            notifyIcon.Visible = true;
            this.Hide();
        }

        void notifyIcon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            notifyIcon.Visible = false;
            this.Show();
            Module1.PlaybackFormMaximize(m_hPlaybackHandle);
        }

        /// <summary>
        /// For a form shown modelessly, Close also disposes it, and disposal runs
        /// ReleaseNativeResources.
        /// </summary>
        void buttonExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Converts the cursor position at the time of the click into display-panel coordinates. It
        /// passes that point as a tagPOINT with each flip, mirror, rotate or stretch call; snapshot
        /// reuses the JPG save handler.
        /// </summary>
        void context_menu_on_click(object sender, System.EventArgs e)
        {
            m_CMousePosition = groupBoxDisplay.PointToClient(System.Windows.Forms.Control.MousePosition);
            int* pos = stackalloc int[2];
            pos[0] = m_CMousePosition.X;
            pos[1] = m_CMousePosition.Y;
            tagPOINT* In_pos = (tagPOINT*)pos;
            // The switch keys on MenuItem.Name, which create_menu_item sets to the same constant
            // as the text.
            switch ((sender as System.Windows.Forms.MenuItem).Name)
            {
                case m_sTEXT_CONTEXT_MENU_FLIP_DISABLE: Module1.PlaybackFlip(m_hPlaybackHandle, In_pos, false); break;
                case m_sTEXT_CONTEXT_MENU_FLIP_ENABLE: Module1.PlaybackFlip(m_hPlaybackHandle, In_pos, true); break;
                case m_sTEXT_CONTEXT_MENU_MIRROR_DISABLE: Module1.PlaybackMirror(m_hPlaybackHandle, In_pos, false); break;
                case m_sTEXT_CONTEXT_MENU_MIRROR_ENABLE: Module1.PlaybackMirror(m_hPlaybackHandle, In_pos, true); break;
                // Rotation is passed as the angle in degrees cast to hunt.play.rotation; the three
                // stretch entries pass 0, 1 and 2.
                case m_sTEXT_CONTEXT_MENU_ROTATE_0: Module1.PlaybackRotate(m_hPlaybackHandle, In_pos, (hunt.play.rotation)0); break;
                case m_sTEXT_CONTEXT_MENU_ROTATE_90: Module1.PlaybackRotate(m_hPlaybackHandle, In_pos, (hunt.play.rotation)90); break;
                case m_sTEXT_CONTEXT_MENU_ROTATE_180: Module1.PlaybackRotate(m_hPlaybackHandle, In_pos, (hunt.play.rotation)180); break;
                case m_sTEXT_CONTEXT_MENU_ROTATE_270: Module1.PlaybackRotate(m_hPlaybackHandle, In_pos, (hunt.play.rotation)270); break;
                case m_sTEXT_CONTEXT_MENU_STRETCH_EXPAND: Module1.PlaybackStretch(m_hPlaybackHandle, In_pos, (hunt.play.stretch_mode)0); break;
                case m_sTEXT_CONTEXT_MENU_STRETCH_FIT: Module1.PlaybackStretch(m_hPlaybackHandle, In_pos, (hunt.play.stretch_mode)1); break;
                case m_sTEXT_CONTEXT_MENU_STRETCH_BEYOND: Module1.PlaybackStretch(m_hPlaybackHandle, In_pos, (hunt.play.stretch_mode)2); break;
                case m_sTEXT_CONTEXT_MENU_SNAPSHOT: buttonSaveJPG_Click(sender, e); break;
            }
        }

        void context_event_list_on_click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Pauses playback before asking the native side to update the motion-mask position.
        /// </summary>
        public void GetIFrame()
        {
            Module1.PlaybackPause(m_hPlaybackHandle);
            Module1.PlaybackUpdateMotionMaskPos(m_hPlaybackHandle);
        }

        /// <summary>
        /// Tears down in reverse order of construction: stop, destroy the object by the id at
        /// offset 4, release the play API, and free the handle block. Then it frees the map node if
        /// the count is nonzero, the head, and the map object. The null check on the handle makes a
        /// second call return at once.
        /// </summary>
        void ReleaseNativeResources()
        {
            if (m_hPlaybackHandle == null)
            {
                return;
            }
            Module1.PlaybackStop(m_hPlaybackHandle);
            Module1.playback_destroy_object((uint)*(int*)((byte*)m_hPlaybackHandle + 4));
            Module1.ReleasePlayApi();
            Module1.delete(m_hPlaybackHandle);
            m_hPlaybackHandle = null;
            byte* head = (byte*)*(int*)m_pmapChUpdateTime;
            if (*(int*)((byte*)m_pmapChUpdateTime + 4) != 0)
            {
                // With one node in the map, the head's parent link at offset 4 is that node.
                Module1.delete((void*)*(int*)(head + 4));
            }
            Module1.delete(head);
            Module1.delete(m_pmapChUpdateTime);
            m_pmapChUpdateTime = null;
        }

        /// <summary>
        /// Saves the mask through NativeMethods, then hides and closes the form.
        /// </summary>
        unsafe void buttonMotionMaskSave_Click(object sender, System.EventArgs e)
        {
            NativeMethods.SaveMotionMask(this.m_hPlaybackHandle);

            this.Visible = false;
            this.Close();
        }
        /// <summary>
        /// With disposing true, native resources are released first, and base disposal runs in
        /// finally even if that release throws. With false, only base disposal runs and the native
        /// parts are left as they are.
        /// </summary>
        unsafe protected override void Dispose(bool A_0)
        {
            if (A_0)
            {
                try
                {
                    this.ReleaseNativeResources();
                }
                finally {
                    base.Dispose(true); }
            }
            else
            {
                base.Dispose(false);
            }

        }

        /// <summary>
        /// Image-list indexes for button pictures. 0 to 2 are the normal, hover and pressed images
        /// loaded in SetButtonImage; 3 to 7 are the off and second-function images that the audio
        /// and loop handlers select.
        /// </summary>
        private enum ButtonState : int
        {
            NORMAL = 0,
            MOUSE_MOVE_ON = 1,
            MOUSE_DOWN = 2,
            OFFNORMAL = 3,
            OFFSLIP = 4,
            OFFPRESS = 5,
            SECONDFUNCTIONSLIP = 6,
            SECONDFUNCTIONPRESS = 7,
        }

        /// <summary>
        /// Loop state read by the loop button's mouse handlers to pick its image.
        /// </summary>
        private enum LoopState : int
        {
            OFF = 0,
            NORMALLOOP = 1,
            SCHEDULELOOP = 2,
        }

        /// <summary>
        /// Scroll direction kinds, stored in m_enumScrollWay.
        /// </summary>
        private enum ScrollWay : int
        {
            NONE = 0,
            VERTICAL = 1,
            HORIZONTAL = 2,
        }
    }
}
