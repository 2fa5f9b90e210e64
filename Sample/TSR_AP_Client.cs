/*
 * A borderless, topmost bar of application buttons that docks at one edge of a monitor, slides its
 * button area off that edge when hidden, and opens or focuses one window per AP button. The
 * constructor builds the buttons and the per-monitor Live list. The Load handler logs in, finds
 * the monitor under the cursor and calls ChangeLocation, which moves the button and label panels
 * into that side's layout, crops the form and its region to them and places the Live list beside
 * the Live button. Dragging the label re-docks the bar at the nearest edge, while a click on it or
 * the auto-hide timer toggles m_bShowTSR and shifts the form. Each AP button's Tag holds its open
 * form, which OpenAP, the status updates and the closing workers all read, and those workers reach
 * the controls only through Invoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Hunt.Monitor;
using hunt.CMS_DongleReader;
using hunt.CommandQueue;
using hunt.debug;
using hunt.NetControl;
using MultiLanguage;
using hunt.net;
using TSR_Handle;

namespace Sample
{
    public partial class TSR_Form : Form
    {
        private System.Windows.Forms.ToolTip toolTipTsrForm;
        /// <summary>
        /// The four edge backgrounds, each holding a functions panel and a label panel;
        /// RearrangeButton moves the current side's one into its cell of tableLayoutPanelMainForm.
        /// </summary>
        private hunt.NetControl.DBLayoutPanel tableLayoutPanelBackground_upside;
        private hunt.NetControl.DBLayoutPanel tableLayoutPanelBackground_rightside;
        private hunt.NetControl.DBLayoutPanel tableLayoutPanelBackground_downside;
        private hunt.NetControl.DBLayoutPanel tableLayoutPanelBackground_leftside;

        private unsafe P2PClient* m_pP2PClient;
        private ushort m_usConnectApPort;
        private ushort m_usDatabasePort;

        /// <summary>
        /// Primary screen size, read once in the constructor and handed to the login and loading
        /// forms; the bar itself is placed by Screen.AllScreens instead.
        /// </summary>
        private Int32 m_iWindowWidth;
        private Int32 m_iWindowHeight;
        private Int32 m_iAdjustFormWidth;
        private Int32 m_iAdjustFormHeight;

        /// <summary>
        /// Created before InitializeComponent and disposed last in Dispose, after the base form.
        /// </summary>
        private readonly CMS_DongleReader m_cDongleReader;

        private unsafe DongleInfo* m_pDongleInfo ;

        private unsafe std.nb* m_mapApStatusManage;
        /// <summary>
        /// Keys are AP values cast to UInt32, and a button's position in its list is its AP index.
        /// Live has one button per screen, so its index is the screen number; each other AP has a
        /// single button at index 0. buttonLiveAP itself is in no list.
        /// </summary>
        private readonly Dictionary<UInt32, ArrayList> m_dicAP_Buttons = new Dictionary<uint, ArrayList>();

        /// <summary>
        /// Separate topmost form holding the Live buttons, shown while the cursor is over
        /// buttonLiveAP or the list and hidden by timerApListFormAutoHide.
        /// </summary>
        private TansparentBackColorForm m_formLiveButtonsList;
        private DBLayoutPanel_AutoResize m_DBLayoutPanelLiveButtonList;

        /// <summary>
        /// Passed to the login, warning, waiting and AP loading forms.
        /// </summary>
        private unsafe std.ca* m_pLanguageName;
        private unsafe MultiLanguage.MultiLanguage* m_pMultiLanguage;

        private unsafe void* m_hTSR_Mutex;

        private LoginForm m_pLoginForm;
        /// <summary>
        /// Result of Login() in the Load handler; false makes the form close from within Load.
        /// </summary>
        private Boolean m_bLoginResult = false;

        /// <summary>
        /// Set by Login only when neither remote option was chosen; CloseLocalConnectionAP clears
        /// it.
        /// </summary>
        private Boolean m_bConnectionAP_is_Running = false;

        private LoadingForm m_pLoadingForm;

        private ExitForm m_pExitForm;

        private WarningForm m_pWarningForm;
        private WaitingForm m_pWaitingForm;

        private APLoadingForm m_pAPLoadingForm;
        private unsafe CommandQueue* m_pCmdQueue;
        private unsafe TSR_Handle.TSR_Handle* m_hTSR_Handle;

        private Thread m_tLoading;
        
        /// <summary>
        /// Member order is used as numbers: pictureBoxLabel_MouseMove indexes its edge distances by
        /// it and GetLabelImage maps it onto LABEL_DIRECTION, so the order must stay top, bottom,
        /// left, right.
        /// </summary>
        private enum TSR_LOCATION
        {
            UPSIDE,
            DOWNSIDE,
            LEFTSIDE,
            RIGHTSIDE
        }

        /// <summary>
        /// Side the bar is docked at; changed only by ChangeLocation.
        /// </summary>
        private TSR_Form.TSR_LOCATION m_eTSR_Location = TSR_LOCATION.UPSIDE;

        private Int32 m_iDISTANCE_FROM_LABEL_TO_BORDER_hori = 0;
        /// <summary>
        /// Label bitmap size for GetLabelImage on a horizontal bar, 50 wide by 37 tall, matching
        /// the 50 weight column and 37 weight row of the label panels.
        /// </summary>
        private Int32 m_iLABEL_BUTTON_WIDTH_hori = 50;
        private Int32 m_iLABEL_BUTTON_LONG_WIDTH_hori = 700;
        private Int32 m_iLABEL_BUTTON_HEIGHT_hori = 37;
        private Int32 m_iDIFFERENCE_OF_TRAPEZOID_WIDTH_hori = 0;

        private Int32 m_iDISTANCE_FROM_LABEL_TO_BORDER_verti = 0;
        /// <summary>
        /// Vertical counterparts; GetLabelImage uses HEIGHT as the bitmap width and WIDTH as its
        /// height, giving 37 by 50.
        /// </summary>
        private Int32 m_iLABEL_BUTTON_WIDTH_verti = 50;
        private Int32 m_iLABEL_BUTTON_LONG_WIDTH_verti = 700;
        private Int32 m_iLABEL_BUTTON_HEIGHT_verti = 37;
        private Int32 m_iDIFFERENCE_OF_TRAPEZOID_WIDTH_verti = 0;

        private unsafe tagPOINT* m_pHrgnPoint;
        private unsafe std.nc*   m_pmapHRGN;

        /// <summary>
        /// True while the button area is on screen; toggled by SwitchFormShow_or_Hide and read by
        /// ChangeLocation so that a hidden bar stays hidden after re-docking.
        /// </summary>
        private volatile Boolean m_bShowTSR;
        /// <summary>
        /// Set on a label mouse-down and cleared on mouse-up, so only drags that began on the label
        /// can re-dock the bar.
        /// </summary>
        private volatile Boolean m_bMouseDownOnButtonLabel;

        /// <summary>
        /// Cursor position at the last label press or drag step.
        /// </summary>
        private Point m_CMousePosition;

        private unsafe MonitorManager* m_pMonitorManager;
        private unsafe std.ho*         m_pvecMonitorInfo;

        /// <summary>
        /// Index into Screen.AllScreens of the monitor the bar docks on, refreshed by
        /// UpdateMonitorInfo.
        /// </summary>
        private UInt32 m_uiMonitorIndex;

        /// <summary>
        /// Counts closing workers that have finished their DoWork; BackgroundCloseAP_Completed
        /// closes the form when it equals AP_MAX_NUM taken as a number.
        /// </summary>
        private UInt32 m_uiCloseAP_Num = 0;

        private unsafe log_writer* m_pLogWriter;

        /// <summary>
        /// Run through Control.Invoke so that the public AP_Buttons methods can be called from any
        /// thread.
        /// </summary>
        private TSR_Form.UpdateButtonEnable m_UpdateButtonEnableDelegate;
        private TSR_Form.UpdateButtonStatus m_UpdateButtonStatusDelegate;

        private volatile Boolean m_bSetupGotMess;
        private Boolean m_bReadDongleError;
        private Boolean m_bCheckTrialError;

        private hunt.NetControl.DBLayoutPanel tableLayoutPanelLabel_Upside;
        private System.Windows.Forms.PictureBox pictureBoxLabel_Hori;
        private hunt.NetControl.DBLayoutPanel tableLayoutPanelFunctions_Upside;
        private hunt.NetControl.DBLayoutPanel tableLayoutPanelFunctions_Rightside;
        private hunt.NetControl.DBLayoutPanel tableLayoutPanelFunctions_Downside;
        private hunt.NetControl.DBLayoutPanel tableLayoutPanelFunctions_Leftside;
        private hunt.NetControl.DBLayoutPanel tableLayoutPanelLabel_Downside;
        private hunt.NetControl.DBLayoutPanel tableLayoutPanelLabel_Rightside;
        private hunt.NetControl.DBLayoutPanel tableLayoutPanelLabel_Leftside;
        private System.Windows.Forms.PictureBox pictureBoxLabel_Verti;
        /// <summary>
        /// Auto-hide countdown of 3000 ms after the cursor leaves the bar; any MouseEnter on the
        /// bar's parts stops it.
        /// </summary>
        private System.Windows.Forms.Timer timerFormAutoHide;
        /// <summary>
        /// A 300 ms grace before the Live list hides, letting the cursor travel from buttonLiveAP
        /// onto the list.
        /// </summary>
        private System.Windows.Forms.Timer timerApListFormAutoHide;
        private System.Windows.Forms.Timer timerCheckTrialPeriod;
        private System.Windows.Forms.Timer timerCheckDongle;
        private hunt.NetControl.DBLayoutPanel tableLayoutPanelMainForm;
        /// <summary>
        /// Calls BringToFront every 3000 ms once enabled; paused while the Live list is shown.
        /// </summary>
        private System.Windows.Forms.Timer timerFormTopmost;
        private System.Windows.Forms.Button buttonEventMessageAP;
        private System.Windows.Forms.Button buttonPlaybackAP;
        private System.Windows.Forms.Button buttonLiveAP;
        private System.Windows.Forms.Button buttonSetupAP;
        private System.Windows.Forms.Button buttonE_MapAP;
        private System.Windows.Forms.Button buttonExit;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Order matters here: the buttons exist only after InitializeComponent, each needs its
        /// ImageList before SetButtonState picks an image, and the Live buttons must exist before
        /// the list form that hosts them is built. Showing and docking wait for the Load handler,
        /// which logs in first.
        /// </summary>
        public TSR_Form()
        {
            m_cDongleReader = new CMS_DongleReader();

            InitializeComponent();

            m_UpdateButtonEnableDelegate = new TSR_Form.UpdateButtonEnable(UpdateButtonEnableStatus);
            m_UpdateButtonStatusDelegate = new TSR_Form.UpdateButtonStatus(UpdateApButtonStatus);

            m_iWindowWidth = Screen.PrimaryScreen.Bounds.Width;
            m_iWindowHeight = Screen.PrimaryScreen.Bounds.Height;

            SetBackgroundImage();

            // Each bar button gets its own ImageList sized to that button, 109 by 108 with the
            // designer sizes.
            Button[] _BarButtons = { buttonLiveAP, buttonE_MapAP, buttonPlaybackAP, buttonEventMessageAP, buttonSetupAP, buttonExit };
            foreach (Button _Button in _BarButtons)
            {
                _Button.ImageList = NewButtonImageList(_Button.Size);
                SetButtonState(_Button, (Int32)ButtonState.ACTIVATE);
            }

            ArrayList _LiveButtonList = new ArrayList();
            // One Live button per connected screen; with two monitors this makes "Live AP 1" and
            // "Live AP 2" at indexes 0 and 1.
            for (Int32 _i = 0; _i < Screen.AllScreens.Length; ++_i)
            {
                _LiveButtonList.Add(NewLiveButton(_i));
            }

            m_dicAP_Buttons.Add((UInt32)AP_Manager.AP.LIVE_AP, _LiveButtonList);
            m_dicAP_Buttons.Add((UInt32)AP_Manager.AP.E_MAP_AP, new ArrayList { buttonE_MapAP });
            m_dicAP_Buttons.Add((UInt32)AP_Manager.AP.PLAYBACK_AP, new ArrayList { buttonPlaybackAP });
            m_dicAP_Buttons.Add((UInt32)AP_Manager.AP.EVENT_MESSAGE_AP, new ArrayList { buttonEventMessageAP });
            m_dicAP_Buttons.Add((UInt32)AP_Manager.AP.SETUP_AP, new ArrayList { buttonSetupAP });

            // Docking is turned off so that ChangeLocation can shift this table to a negative
            // offset; with Fill the layout would pin it to the client origin.
            tableLayoutPanelMainForm.Dock = DockStyle.None;
            InitLiveButtonsListForm(_LiveButtonList);
            // Manual placement keeps the Location that ChangeLocation sets when the list is later
            // shown.
            m_formLiveButtonsList.StartPosition = FormStartPosition.Manual;

            // Login and docking run from Load, so a cancelled login can close the form there.
            this.Load += new System.EventHandler(this.TSR_Form_Load);
        }

        /// <summary>
        /// Runs UpdateButtonEnableStatus on the UI thread and blocks until it finishes; the form's
        /// handle must already exist for Invoke to work.
        /// </summary>
        public void AP_ButtonsEnable(Boolean In_bUI_Enable)
        {
            if (m_UpdateButtonEnableDelegate != null)
            {
                Object[] _ = { In_bUI_Enable };
                Invoke(m_UpdateButtonEnableDelegate, _);
            }
        }

        /// <summary>
        /// Same pattern for one button's look; *In_uiApIndex is read into the argument array before
        /// Invoke, so the caller's variable need only live for this call.
        /// </summary>
        public unsafe void AP_ButtonsStatus(AP_Manager.AP In_eAP, UInt32* In_uiApIndex, AP_Manager.ApButtonStaues In_eApButtonStaues)
        {
            if (m_UpdateButtonStatusDelegate != null)
            {
                Object[] _ = { In_eAP, *In_uiApIndex, In_eApButtonStaues };
                Invoke(m_UpdateButtonStatusDelegate, _);
            }
        }

        private void CheckTrialDay()
        {

        }

        /// <summary>
        /// Searches every AP's list for the button and on a hit writes the AP and the button's
        /// position in that list, then returns true. On a miss Out_eAP is AP_MAX_NUM, Out_uiApIndex
        /// keeps whatever the caller set, and the result is false. Example: the second Live button
        /// gives LIVE_AP and 1.
        /// </summary>
        private unsafe Boolean GetApTypeByButton(Button In_buttonAP, AP_Manager.AP* Out_eAP, UInt32* Out_uiApIndex)
        {
            Int32 _ =-1;
            Boolean return_value = false;

            *Out_eAP = AP_Manager.AP.AP_MAX_NUM;
            foreach (KeyValuePair<UInt32, ArrayList> kvp in m_dicAP_Buttons)
            {
                _ = kvp.Value.IndexOf(In_buttonAP);
                if (_ != -1)
                {
                    *Out_eAP = (AP_Manager.AP)kvp.Key;
                    *Out_uiApIndex = (uint)_;
                    return_value = true;
                    break;
                }
            }

            return return_value;
        }

        /// <summary>
        /// Reverse of GetApTypeByButton; null for an unknown AP or an index past the end of its
        /// list. With two screens, LIVE_AP with index 1 gives "Live AP 2" and index 2 gives null.
        /// </summary>
        private Button GetApButtonByApType(AP_Manager.AP In_eAP, UInt32 In_uiApIndex )
        {
            Button return_value = null;

            if ((m_dicAP_Buttons.ContainsKey((UInt32)In_eAP)) &&
                (((UInt32)m_dicAP_Buttons[(UInt32)In_eAP].Count) > In_uiApIndex))
            {
                return_value = (Button)m_dicAP_Buttons[(UInt32)In_eAP][(Int32)In_uiApIndex];
            }

            return return_value;
        }

        /// <summary>
        /// Builds the Live list form around the given buttons, which must already be made; the form
        /// is only shown later, by buttonAP_MouseMove_ShowApList.
        /// </summary>
        private void InitLiveButtonsListForm(ArrayList In_LiveButtonList)
        {
            Int32 _Num = In_LiveButtonList.Count;

            m_DBLayoutPanelLiveButtonList = new DBLayoutPanel_AutoResize("Resource/Form/TSR_AP/" + "live_list_bk.png");
            m_DBLayoutPanelLiveButtonList.BackColor = System.Drawing.Color.Transparent;
            m_DBLayoutPanelLiveButtonList.ColumnCount = 3;
            m_DBLayoutPanelLiveButtonList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3F));
            m_DBLayoutPanelLiveButtonList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 140F));
            m_DBLayoutPanelLiveButtonList.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 3F));
            m_DBLayoutPanelLiveButtonList.Dock = DockStyle.Fill;
            m_DBLayoutPanelLiveButtonList.Name = "m_DBLayoutPanelLiveButtonList";
            // Rows alternate border and button: a 3 weight top row, then per button a 40 weight
            // row with a 3 weight gap between buttons, then a closing 3, so RowCount is 2N+1 and
            // buttons sit in rows 1, 3, 5 and so on of the middle column.
            m_DBLayoutPanelLiveButtonList.RowCount = _Num * 2 + 1;
            m_DBLayoutPanelLiveButtonList.RowStyles.Add(new RowStyle(SizeType.Percent, 3F));
            for (UInt32 _i = 0; _i < _Num; ++_i)
            {
                m_DBLayoutPanelLiveButtonList.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
                if(_i != _Num - 1)
                {
                    m_DBLayoutPanelLiveButtonList.RowStyles.Add(new RowStyle(SizeType.Percent, 3F)); 
                }
            }
            m_DBLayoutPanelLiveButtonList.RowStyles.Add(new RowStyle(SizeType.Percent, 3F));

            // Both pairs of handlers are attached, so hovering the list stops the bar's auto-hide
            // and the list's own hide timer, and leaving it restarts both.
            m_DBLayoutPanelLiveButtonList.MouseEnter += new System.EventHandler(TSR_Form_MouseEnter);
            m_DBLayoutPanelLiveButtonList.MouseLeave += new System.EventHandler(TSR_Form_MouseLeave);

            m_DBLayoutPanelLiveButtonList.MouseEnter += new System.EventHandler(ApListForm_MouseEnter);
            m_DBLayoutPanelLiveButtonList.MouseLeave += new System.EventHandler(ApListForm_MouseLeave);

            for (UInt32 _ui = 0; _ui < _Num; ++_ui)
            {
                m_DBLayoutPanelLiveButtonList.Controls.Add((Button)In_LiveButtonList[(Int32)_ui], 1, 1 + (Int32)_ui * 2);
            }

            m_formLiveButtonsList = new TansparentBackColorForm();
            // Client size equals the sum of the weights, so each weight is one pixel: columns
            // 3+140+3 = 146 and rows 43N+3, which is 146 by 89 for two screens.
            m_formLiveButtonsList.ClientSize = new System.Drawing.Size(146, _Num * 43 + 3);
            m_formLiveButtonsList.Controls.Add(m_DBLayoutPanelLiveButtonList);
            m_formLiveButtonsList.FormBorderStyle = FormBorderStyle.None;
            m_formLiveButtonsList.Name = "LiveButtonsListForm";
            m_formLiveButtonsList.TopMost = true;
        }
        
        /// <summary>
        /// Re-enables timerFormTopmost, which buttonAP_MouseMove_ShowApList paused while the list
        /// was up.
        /// </summary>
        private void HideApListForm()
        {
            m_formLiveButtonsList.Hide();
            timerApListFormAutoHide.Enabled = false;
            timerFormTopmost.Enabled = true;
        }

        private unsafe void ShowMainForm(Point* In_cFormLocation)
        {
            Location = *In_cFormLocation;
            Visible = true;
        }

        /// <summary>
        /// Moves the bar off-screen with HideMainForm while the modal form runs, then restores the
        /// saved location; ShowWarningForm and ShowWaitingForm follow the same pattern.
        /// </summary>
        private void ShowLoadingForm(String In_pShowInformation)
        {
            m_pLoadingForm = new LoadingForm(In_pShowInformation, m_iWindowWidth, m_iWindowHeight);

            Point _PointForm = HideMainForm();

            m_pLoadingForm.ShowDialog(null);

            Location = _PointForm;
        }

        private unsafe void ShowWarningForm(String sExpirationDate)
        {
            m_pWarningForm = new WarningForm(sExpirationDate, m_pLanguageName);

            Point _PointForm = HideMainForm();
            m_pWarningForm.ShowDialog(null);

            Location = _PointForm;
        }

        private unsafe void ShowWaitingForm()
        {
            m_pWaitingForm = new WaitingForm(m_pLanguageName);

            Point _PointForm = HideMainForm();
            m_pWaitingForm.ShowDialog(null);

            Location = _PointForm;
        }

        /// <summary>
        /// Unlike the other modal forms this one does not move the bar away; ShowDialog blocks
        /// until the loading form closes.
        /// </summary>
        private unsafe void ShowAPLoadingForm()
        {
            APLoadingForm _NewAPLoadingForm = new APLoadingForm(m_pLanguageName);

            m_pAPLoadingForm = _NewAPLoadingForm;
            m_pAPLoadingForm.ShowDialog(null);
        }

        private void StartLoading()
        {
            ShowAPLoadingForm();
        }

        /// <summary>
        /// Moves the list along with the bar. Horizontal bars give the list the bar's X and keep
        /// the list's Y. Vertical bars keep the list's X and set its Y to the bar's Y plus two
        /// vertical label heights plus the horizontal functions panel height, which is 37*2 + 170 =
        /// 244 with the designer sizes.
        /// </summary>
        private void ApListForm_ChangePosition()
        {
            Point _Location = Location;
            switch(m_eTSR_Location)
            {
                case TSR_Form.TSR_LOCATION.UPSIDE:
                case TSR_Form.TSR_LOCATION.DOWNSIDE:
                    _Location.Y = m_formLiveButtonsList.Location.Y;
                    break;

                case TSR_Form.TSR_LOCATION.LEFTSIDE:
                case TSR_Form.TSR_LOCATION.RIGHTSIDE:
                {
                    Int32 _AdjustY = m_iLABEL_BUTTON_HEIGHT_verti * 2 + tableLayoutPanelFunctions_Upside.Size.Height;
                    _Location.X = m_formLiveButtonsList.Location.X;
                    _Location.Y = _Location.Y + _AdjustY;
                    break;
                }
            }

            m_formLiveButtonsList.Location = _Location;
        }

        /// <summary>
        /// Empties all four functions panels, puts the side's background into
        /// tableLayoutPanelMainForm and lays the six buttons into that side's functions panel.
        /// Horizontal sides use the odd columns 1 to 11 of row 1, between the 20 weight spacer
        /// columns; vertical sides use the odd rows of column 1.
        /// </summary>
        private void RearrangeButton(TSR_Form.TSR_LOCATION In_eTSR_NewLocation)
        {
            tableLayoutPanelFunctions_Rightside.Controls.Clear();
            tableLayoutPanelFunctions_Upside.Controls.Clear();
            tableLayoutPanelFunctions_Downside.Controls.Clear();
            tableLayoutPanelFunctions_Leftside.Controls.Clear();

			switch (In_eTSR_NewLocation)
			{
				case TSR_Form.TSR_LOCATION.UPSIDE:
					tableLayoutPanelMainForm.Controls.Remove(tableLayoutPanelBackground_downside);
					// Column 0 spanning rows 1 and 2 gives 800 wide by 170+37 = 207 tall from the
					// 37, 170, 37, 800 row weights.
					tableLayoutPanelMainForm.Controls.Add(tableLayoutPanelBackground_upside, 0, 1);
					tableLayoutPanelMainForm.SetRowSpan(tableLayoutPanelBackground_upside, 2);

					tableLayoutPanelFunctions_Upside.Controls.Add(buttonLiveAP, 1, 1);
					tableLayoutPanelFunctions_Upside.Controls.Add(buttonE_MapAP, 3, 1);
					tableLayoutPanelFunctions_Upside.Controls.Add(buttonPlaybackAP, 5, 1);
					tableLayoutPanelFunctions_Upside.Controls.Add(buttonEventMessageAP, 7, 1);
					tableLayoutPanelFunctions_Upside.Controls.Add(buttonSetupAP, 9, 1);
					tableLayoutPanelFunctions_Upside.Controls.Add(buttonExit, 11, 1);
					break;

				case TSR_Form.TSR_LOCATION.DOWNSIDE:
					tableLayoutPanelMainForm.Controls.Remove(tableLayoutPanelBackground_upside);
					// Rows 0 and 1, also 37+170 = 207 tall, with the label strip above the
					// buttons.
					tableLayoutPanelMainForm.Controls.Add(tableLayoutPanelBackground_downside, 0, 0);
					tableLayoutPanelMainForm.SetRowSpan(tableLayoutPanelBackground_downside, 2);

					tableLayoutPanelFunctions_Downside.Controls.Add(buttonLiveAP, 1, 1);
					tableLayoutPanelFunctions_Downside.Controls.Add(buttonE_MapAP, 3, 1);
					tableLayoutPanelFunctions_Downside.Controls.Add(buttonPlaybackAP, 5, 1);
					tableLayoutPanelFunctions_Downside.Controls.Add(buttonEventMessageAP, 7, 1);
					tableLayoutPanelFunctions_Downside.Controls.Add(buttonSetupAP, 9, 1);
					tableLayoutPanelFunctions_Downside.Controls.Add(buttonExit, 11, 1);
					break;

				case TSR_Form.TSR_LOCATION.LEFTSIDE:
					tableLayoutPanelMainForm.Controls.Remove(tableLayoutPanelBackground_rightside);
					// Columns 2 and 3 give 170+37 = 207 wide, and row 3 gives 800 tall.
					tableLayoutPanelMainForm.Controls.Add(tableLayoutPanelBackground_leftside, 2, 3);
					tableLayoutPanelMainForm.SetColumnSpan(tableLayoutPanelBackground_leftside, 2);
					tableLayoutPanelBackground_leftside.Dock = DockStyle.Fill;

					tableLayoutPanelFunctions_Leftside.Controls.Add(buttonLiveAP, 1, 1);
					tableLayoutPanelFunctions_Leftside.Controls.Add(buttonE_MapAP, 1, 3);
					tableLayoutPanelFunctions_Leftside.Controls.Add(buttonPlaybackAP, 1, 5);
					tableLayoutPanelFunctions_Leftside.Controls.Add(buttonEventMessageAP, 1, 7);
					tableLayoutPanelFunctions_Leftside.Controls.Add(buttonSetupAP, 1, 9);
					tableLayoutPanelFunctions_Leftside.Controls.Add(buttonExit, 1, 11);
					break;

				case TSR_Form.TSR_LOCATION.RIGHTSIDE:
					tableLayoutPanelMainForm.Controls.Remove(tableLayoutPanelBackground_leftside);
					// Columns 1 and 2 give 37+170 = 207 wide, with the label strip left of the
					// buttons.
					tableLayoutPanelMainForm.Controls.Add(tableLayoutPanelBackground_rightside, 1, 3);
					tableLayoutPanelMainForm.SetColumnSpan(tableLayoutPanelBackground_rightside, 2);

					tableLayoutPanelFunctions_Rightside.Controls.Add(buttonLiveAP, 1, 1);
					tableLayoutPanelFunctions_Rightside.Controls.Add(buttonE_MapAP, 1, 3);
					tableLayoutPanelFunctions_Rightside.Controls.Add(buttonPlaybackAP, 1, 5);
					tableLayoutPanelFunctions_Rightside.Controls.Add(buttonEventMessageAP, 1, 7);
					tableLayoutPanelFunctions_Rightside.Controls.Add(buttonSetupAP, 1, 9);
					tableLayoutPanelFunctions_Rightside.Controls.Add(buttonExit, 1, 11);
					break;
			}
		}

        /// <summary>
        /// Moves the single label picture box for the current orientation into the side's label
        /// panel and redraws its arrow for the current show state. Horizontal boxes go to column 1
        /// after the 700 weight filler, vertical ones to row 1 after a 50 weight filler.
        /// </summary>
        private void RearrangeLabel(TSR_Form.TSR_LOCATION In_eTSR_NewLocation)
        {
            tableLayoutPanelLabel_Downside.Controls.Clear();
            tableLayoutPanelLabel_Upside.Controls.Clear();
            tableLayoutPanelLabel_Rightside.Controls.Clear();
            tableLayoutPanelLabel_Leftside.Controls.Clear();

            switch (In_eTSR_NewLocation)
            {
                case TSR_Form.TSR_LOCATION.UPSIDE:
                    tableLayoutPanelLabel_Upside.Controls.Add(pictureBoxLabel_Hori, 1, 0);
                    pictureBoxLabel_Hori.Image = GetLabelImage(TSR_Form.TSR_LOCATION.UPSIDE, m_bShowTSR);
                    break;

                case TSR_Form.TSR_LOCATION.DOWNSIDE:
                    tableLayoutPanelLabel_Downside.Controls.Add(pictureBoxLabel_Hori, 1, 0);
                    pictureBoxLabel_Hori.Image = GetLabelImage(TSR_Form.TSR_LOCATION.DOWNSIDE, m_bShowTSR);
                    break;

                case TSR_Form.TSR_LOCATION.LEFTSIDE:
                    tableLayoutPanelLabel_Leftside.Controls.Add(pictureBoxLabel_Verti, 0, 1);
                    pictureBoxLabel_Verti.Image = GetLabelImage(TSR_Form.TSR_LOCATION.LEFTSIDE, m_bShowTSR);
                    break;

                case TSR_Form.TSR_LOCATION.RIGHTSIDE:
                    tableLayoutPanelLabel_Rightside.Controls.Add(pictureBoxLabel_Verti, 0, 1);
                    pictureBoxLabel_Verti.Image = GetLabelImage(TSR_Form.TSR_LOCATION.RIGHTSIDE, m_bShowTSR);
                    break;
            }
        }

        /// <summary>
        /// Returns the form position for the state In_bShowTSR, shifting by the functions panel
        /// depth toward the screen when showing and toward the edge when hiding, so only the label
        /// strip stays visible. The shift is relative to the current Location and must be applied
        /// once per change of state. Example: docked at the top with a 170 tall panel, hiding moves
        /// Y from 0 to -170, and showing moves it back.
        /// </summary>
        private Point GetNewLocation_Show_or_Hide(TSR_Form.TSR_LOCATION In_eTSR_Location, Boolean In_bShowTSR)
        {
            Point NewFormLocation = Location;
            Size HorizontalFunctions = tableLayoutPanelFunctions_Upside.Size;			//Background upside and background downside use it.
            Size VerticalFunctions = tableLayoutPanelFunctions_Rightside.Size;			//Background rightside and background leftside use it.
            switch (In_eTSR_Location)
            {
                case TSR_Form.TSR_LOCATION.UPSIDE:
                    if (In_bShowTSR)
                    {
                        NewFormLocation.Y = HorizontalFunctions.Height + NewFormLocation.Y;
                    }
                    else
                    {
                        NewFormLocation.Y = NewFormLocation.Y - HorizontalFunctions.Height;
                    }
                    break;

                case TSR_Form.TSR_LOCATION.DOWNSIDE:
                    if (In_bShowTSR)
                    {
                        NewFormLocation.Y = NewFormLocation.Y - HorizontalFunctions.Height;
                    }
                    else
                    {
                        NewFormLocation.Y = HorizontalFunctions.Height + NewFormLocation.Y;
                    }
                    break;

                case TSR_Form.TSR_LOCATION.LEFTSIDE:
                    if (In_bShowTSR)
                    {
                        NewFormLocation.X = VerticalFunctions.Width + NewFormLocation.X;
                    }
                    else
                    {
                        NewFormLocation.X = NewFormLocation.X - VerticalFunctions.Width;
                    }
                    break;

                case TSR_Form.TSR_LOCATION.RIGHTSIDE:
                    if (In_bShowTSR)
                    {
                        NewFormLocation.X = NewFormLocation.X - VerticalFunctions.Width;
                    }
                    else
                    {
                        NewFormLocation.X = VerticalFunctions.Width + NewFormLocation.X;
                    }
                    break;
            }

            return NewFormLocation;
        }

        /// <summary>
        /// The paths are relative, so Image.FromFile resolves them against the process's current
        /// directory.
        /// </summary>
        private void SetBackgroundImage()
        {
            tableLayoutPanelBackground_upside.BackgroundImage = Image.FromFile("Resource/Form/TSR_AP/" + "BarUp800x207.png");
            tableLayoutPanelBackground_rightside.BackgroundImage = Image.FromFile("Resource/Form/TSR_AP/" + "BarRight207x800.png");
            tableLayoutPanelBackground_downside.BackgroundImage = Image.FromFile("Resource/Form/TSR_AP/" + "BarDown800x207.png");
            tableLayoutPanelBackground_leftside.BackgroundImage = Image.FromFile("Resource/Form/TSR_AP/" + "BarLeft207x800.png");
        }

        /// <summary>
        /// Rescales each background image to its panel's current size and sets each bar button's
        /// ImageList size to that button's size. The down image is sized from the upside panel and
        /// the left image from the rightside panel, whose designer sizes are 800 by 207 and 207 by
        /// 800.
        /// </summary>
        private void ResetBackgroundImageSize()
        {
            Size _UpSize = tableLayoutPanelBackground_upside.Size;
            Size _DownSize = tableLayoutPanelBackground_upside.Size;
            Size _LeftSiez = tableLayoutPanelBackground_rightside.Size;
            Size _RightSiez = tableLayoutPanelBackground_rightside.Size;

            Size UpNewSize = new Size(_UpSize.Width, _UpSize.Height);
            Bitmap UpNewbmp = new Bitmap(Image.FromFile("Resource/Form/TSR_AP/" + "BarUp800x207.png"), UpNewSize);
            tableLayoutPanelBackground_upside.BackgroundImage = UpNewbmp;

            Size DownNewSize = new Size(_DownSize.Width, _DownSize.Height);
            Bitmap DownNewbmp = new Bitmap(Image.FromFile("Resource/Form/TSR_AP/" + "BarDown800x207.png"), DownNewSize);
            tableLayoutPanelBackground_downside.BackgroundImage = DownNewbmp;

            Size LeftNewSize = new Size(_LeftSiez.Width, _LeftSiez.Height);
            Bitmap LeftNewbmp = new Bitmap(Image.FromFile("Resource/Form/TSR_AP/" + "BarLeft207x800.png"), LeftNewSize);
            tableLayoutPanelBackground_leftside.BackgroundImage = LeftNewbmp;

            Size RightNewSize = new Size(_RightSiez.Width, _RightSiez.Height);
            Bitmap RightNewbmp = new Bitmap(Image.FromFile("Resource/Form/TSR_AP/" + "BarRight207x800.png"), RightNewSize);
            tableLayoutPanelBackground_rightside.BackgroundImage = RightNewbmp;

            Size CtrlSize = buttonLiveAP.Size;
            buttonLiveAP.ImageList.ImageSize = CtrlSize;

            CtrlSize = buttonPlaybackAP.Size;
            buttonPlaybackAP.ImageList.ImageSize = CtrlSize;

            CtrlSize = buttonE_MapAP.Size;
            buttonE_MapAP.ImageList.ImageSize = CtrlSize;

            CtrlSize = buttonEventMessageAP.Size;
            buttonEventMessageAP.ImageList.ImageSize = CtrlSize;

            CtrlSize = buttonSetupAP.Size;
            buttonSetupAP.ImageList.ImageSize = CtrlSize;

            CtrlSize = buttonExit.Size;
            buttonExit.ImageList.ImageSize = CtrlSize;
        }

        /// <summary>
        /// Starts five workers, each closing one AP's forms through CloseAP, then clears the local
        /// connection flag at once without waiting for them; no completion handler is attached, so
        /// the bar stays open.
        /// </summary>
        private void LogoutAllAP()
        {
            m_uiCloseAP_Num = 0;
            BackgroundWorker bw1 = new BackgroundWorker();

            bw1.DoWork += new DoWorkEventHandler(
            delegate(object o, DoWorkEventArgs args)
            {
                BackgroundCloseSetupAP(o, args);
            });
            bw1.RunWorkerAsync();

            BackgroundWorker bw2 = new BackgroundWorker();

            bw2.DoWork += new DoWorkEventHandler(
                delegate(object o, DoWorkEventArgs args)
                {
                    BackgroundCloseEventMessageAP(o, args);                 
                });
            bw2.RunWorkerAsync();

            BackgroundWorker bw3 = new BackgroundWorker();

            bw3.DoWork += new DoWorkEventHandler(
            delegate(object o, DoWorkEventArgs args)
            {
                BackgroundCloseE_MapAP(o, args);
            });
            bw3.RunWorkerAsync();

            BackgroundWorker bw4 = new BackgroundWorker();

            bw4.DoWork += new DoWorkEventHandler(
            delegate(object o, DoWorkEventArgs args)
            {
                BackgroundClosePlaybackAP(o, args);
            });
            bw4.RunWorkerAsync();
         
            BackgroundWorker bw5 = new BackgroundWorker();

            bw5.DoWork += new DoWorkEventHandler(
            delegate(object o, DoWorkEventArgs args)
            {
                BackgroundCloseLiveAP(o, args);
            });
            bw5.RunWorkerAsync();

            CloseLocalConnectionAP();
        }

        /// <summary>
        /// Exit path: six workers, one for the connection flag and one per AP, each raising
        /// m_uiCloseAP_Num after its work. Every completion runs BackgroundCloseAP_Completed on the
        /// UI thread, and the form closes once the count matches AP_MAX_NUM.
        /// </summary>
        private void CloseAllAP()
        {
            m_uiCloseAP_Num = 0;
            BackgroundWorker bw1 = new BackgroundWorker();

            bw1.DoWork += new DoWorkEventHandler(
            delegate(object o, DoWorkEventArgs args)
            {
                BackgroundCloseConnectionAP(o, args);
            });

            bw1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundCloseAP_Completed);
            bw1.RunWorkerAsync();

            BackgroundWorker bw2 = new BackgroundWorker();

            bw2.DoWork += new DoWorkEventHandler(
            delegate(object o, DoWorkEventArgs args)
            {
                BackgroundCloseSetupAP(o, args);
            });

            bw2.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundCloseAP_Completed);
            bw2.RunWorkerAsync();

            BackgroundWorker bw3 = new BackgroundWorker();

            bw3.DoWork += new DoWorkEventHandler(
                delegate(object o, DoWorkEventArgs args)
                {
                    BackgroundCloseEventMessageAP(o, args);
                });
            bw3.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundCloseAP_Completed);
            bw3.RunWorkerAsync();

            BackgroundWorker bw4 = new BackgroundWorker();

            bw4.DoWork += new DoWorkEventHandler(
            delegate(object o, DoWorkEventArgs args)
            {
                BackgroundCloseE_MapAP(o, args);
            });
            bw4.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundCloseAP_Completed);
            bw4.RunWorkerAsync();

            BackgroundWorker bw5 = new BackgroundWorker();

            bw5.DoWork += new DoWorkEventHandler(
            delegate(object o, DoWorkEventArgs args)
            {
                BackgroundClosePlaybackAP(o, args);
            });
            bw5.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundCloseAP_Completed);
            bw5.RunWorkerAsync();

            BackgroundWorker bw6 = new BackgroundWorker();

            bw6.DoWork += new DoWorkEventHandler(
            delegate(object o, DoWorkEventArgs args)
            {
                BackgroundCloseLiveAP(o, args);
            });
            bw6.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundCloseAP_Completed);
            bw6.RunWorkerAsync();
        }

        /// <summary>
        /// Designer layout. The percent weights in each table sum to its pixel size, so each weight
        /// reads as a pixel: the main table's 800+37+170+37 = 1044 both ways, and each background
        /// is 800 by 207 (functions 170 plus label 37) or 207 by 800. AP buttons start disabled
        /// until Load enables them, while Exit starts enabled; Live shows the list on mouse move
        /// and has no click handler of its own.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(TSR_Form));
            this.timerFormTopmost = new global::System.Windows.Forms.Timer(this.components);
            this.buttonEventMessageAP = new global::System.Windows.Forms.Button();
            this.buttonPlaybackAP = new global::System.Windows.Forms.Button();
            this.buttonLiveAP = new global::System.Windows.Forms.Button();
            this.buttonSetupAP = new global::System.Windows.Forms.Button();
            this.buttonE_MapAP = new global::System.Windows.Forms.Button();
            this.buttonExit = new global::System.Windows.Forms.Button();
            this.tableLayoutPanelMainForm = new hunt.NetControl.DBLayoutPanel();
            this.toolTipTsrForm = new global::System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelBackground_upside = new hunt.NetControl.DBLayoutPanel();
            this.tableLayoutPanelFunctions_Upside = new hunt.NetControl.DBLayoutPanel();
            this.tableLayoutPanelLabel_Upside = new hunt.NetControl.DBLayoutPanel();
            this.pictureBoxLabel_Hori = new global::System.Windows.Forms.PictureBox();
            this.tableLayoutPanelBackground_rightside = new hunt.NetControl.DBLayoutPanel();
            this.tableLayoutPanelLabel_Rightside = new hunt.NetControl.DBLayoutPanel();
            this.pictureBoxLabel_Verti = new global::System.Windows.Forms.PictureBox();
            this.tableLayoutPanelFunctions_Rightside = new hunt.NetControl.DBLayoutPanel();
            this.tableLayoutPanelLabel_Downside = new hunt.NetControl.DBLayoutPanel();
            this.tableLayoutPanelLabel_Leftside = new hunt.NetControl.DBLayoutPanel();
            this.tableLayoutPanelFunctions_Downside = new hunt.NetControl.DBLayoutPanel();
            this.tableLayoutPanelFunctions_Leftside = new hunt.NetControl.DBLayoutPanel();
            this.tableLayoutPanelBackground_downside = new hunt.NetControl.DBLayoutPanel();
            this.tableLayoutPanelBackground_leftside = new hunt.NetControl.DBLayoutPanel();
            this.timerFormAutoHide = new global::System.Windows.Forms.Timer(this.components);
            this.timerApListFormAutoHide = new global::System.Windows.Forms.Timer(this.components);
            this.timerCheckTrialPeriod = new global::System.Windows.Forms.Timer(this.components);
            this.timerCheckDongle = new global::System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanelMainForm.SuspendLayout();
            this.tableLayoutPanelBackground_upside.SuspendLayout();
            this.tableLayoutPanelFunctions_Upside.SuspendLayout();
            this.tableLayoutPanelLabel_Upside.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBoxLabel_Hori)).BeginInit();
            this.tableLayoutPanelBackground_rightside.SuspendLayout();
            this.tableLayoutPanelLabel_Rightside.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBoxLabel_Verti)).BeginInit();
            this.tableLayoutPanelBackground_downside.SuspendLayout();
            this.tableLayoutPanelBackground_leftside.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerFormTopmost
            // 
            this.timerFormTopmost.Interval = 3000;
            this.timerFormTopmost.Enabled = false;
            this.timerFormTopmost.Tick += new global::System.EventHandler(this.timerFormTopmost_Tick);
            // 
            // buttonEventMessageAP
            // 
            this.buttonEventMessageAP.BackColor = global::System.Drawing.Color.Transparent;
            this.buttonEventMessageAP.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.buttonEventMessageAP.Enabled = false;
            this.buttonEventMessageAP.FlatAppearance.BorderSize = 0;
            this.buttonEventMessageAP.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Transparent;
            this.buttonEventMessageAP.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.buttonEventMessageAP.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.buttonEventMessageAP.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonEventMessageAP.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.buttonEventMessageAP.Location = new global::System.Drawing.Point(403, 49);
            this.buttonEventMessageAP.Margin = new global::System.Windows.Forms.Padding(0);
            this.buttonEventMessageAP.Name = "buttonEventMessageAP";
            this.buttonEventMessageAP.Size = new global::System.Drawing.Size(109, 108);
            this.buttonEventMessageAP.TabIndex = 0;
            this.buttonEventMessageAP.Text = "Event Message AP";
            this.buttonEventMessageAP.UseVisualStyleBackColor = false;
            this.buttonEventMessageAP.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.buttonEventMessageAP_MouseClick);
            this.buttonEventMessageAP.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonEventMessageAP.MouseEnter += new global::System.EventHandler(this.TSR_Form_MouseEnter);
            this.buttonEventMessageAP.MouseLeave += new global::System.EventHandler(this.buttonAP_Status_MouseLeave);
            this.buttonEventMessageAP.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.buttonAP_Status_MouseMove);
            // 
            // buttonPlaybackAP
            // 
            this.buttonPlaybackAP.BackColor = global::System.Drawing.Color.Transparent;
            this.buttonPlaybackAP.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.buttonPlaybackAP.Enabled = false;
            this.buttonPlaybackAP.FlatAppearance.BorderSize = 0;
            this.buttonPlaybackAP.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Transparent;
            this.buttonPlaybackAP.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.buttonPlaybackAP.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.buttonPlaybackAP.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonPlaybackAP.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.buttonPlaybackAP.Location = new global::System.Drawing.Point(275, 49);
            this.buttonPlaybackAP.Margin = new global::System.Windows.Forms.Padding(0);
            this.buttonPlaybackAP.Name = "buttonPlaybackAP";
            this.buttonPlaybackAP.Size = new global::System.Drawing.Size(109, 108);
            this.buttonPlaybackAP.TabIndex = 1;
            this.buttonPlaybackAP.Text = "Playback AP";
            this.buttonPlaybackAP.UseVisualStyleBackColor = false;
            this.buttonPlaybackAP.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.buttonPlaybackAP_MouseClick);
            this.buttonPlaybackAP.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonPlaybackAP.MouseEnter += new global::System.EventHandler(this.TSR_Form_MouseEnter);
            this.buttonPlaybackAP.MouseLeave += new global::System.EventHandler(this.buttonAP_Status_MouseLeave);
            this.buttonPlaybackAP.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.buttonAP_Status_MouseMove);
            // 
            // buttonLiveAP
            // 
            this.buttonLiveAP.BackColor = global::System.Drawing.Color.Transparent;
            this.buttonLiveAP.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.buttonLiveAP.Enabled = false;
            this.buttonLiveAP.FlatAppearance.BorderSize = 0;
            this.buttonLiveAP.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Transparent;
            this.buttonLiveAP.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.buttonLiveAP.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.buttonLiveAP.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonLiveAP.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.buttonLiveAP.Location = new global::System.Drawing.Point(19, 49);
            this.buttonLiveAP.Margin = new global::System.Windows.Forms.Padding(0);
            this.buttonLiveAP.Name = "buttonLiveAP";
            this.buttonLiveAP.Size = new global::System.Drawing.Size(109, 108);
            this.buttonLiveAP.TabIndex = 3;
            this.buttonLiveAP.Text = "Live AP";
            this.buttonLiveAP.UseVisualStyleBackColor = false;
            this.buttonLiveAP.MouseEnter += new global::System.EventHandler(this.TSR_Form_MouseEnter);
            this.buttonLiveAP.MouseLeave += new global::System.EventHandler(this.buttonAP_MouseLeave_HideApList);
            this.buttonLiveAP.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.buttonAP_MouseMove_ShowApList);
            // 
            // buttonSetupAP
            // 
            this.buttonSetupAP.BackColor = global::System.Drawing.Color.Transparent;
            this.buttonSetupAP.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.buttonSetupAP.Enabled = false;
            this.buttonSetupAP.FlatAppearance.BorderSize = 0;
            this.buttonSetupAP.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Transparent;
            this.buttonSetupAP.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.buttonSetupAP.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.buttonSetupAP.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonSetupAP.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.buttonSetupAP.Location = new global::System.Drawing.Point(531, 49);
            this.buttonSetupAP.Margin = new global::System.Windows.Forms.Padding(0);
            this.buttonSetupAP.Name = "buttonSetupAP";
            this.buttonSetupAP.Size = new global::System.Drawing.Size(109, 108);
            this.buttonSetupAP.TabIndex = 4;
            this.buttonSetupAP.Text = "Setup AP";
            this.buttonSetupAP.UseVisualStyleBackColor = false;
            this.buttonSetupAP.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.buttonSetupAP_MouseClick);
            this.buttonSetupAP.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonSetupAP.MouseEnter += new global::System.EventHandler(this.TSR_Form_MouseEnter);
            this.buttonSetupAP.MouseLeave += new global::System.EventHandler(this.buttonAP_Status_MouseLeave);
            this.buttonSetupAP.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.buttonAP_Status_MouseMove);
            // 
            // buttonE_MapAP
            // 
            this.buttonE_MapAP.BackColor = global::System.Drawing.Color.Transparent;
            this.buttonE_MapAP.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.buttonE_MapAP.Enabled = false;
            this.buttonE_MapAP.FlatAppearance.BorderSize = 0;
            this.buttonE_MapAP.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Transparent;
            this.buttonE_MapAP.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.buttonE_MapAP.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.buttonE_MapAP.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonE_MapAP.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.buttonE_MapAP.Location = new global::System.Drawing.Point(147, 49);
            this.buttonE_MapAP.Margin = new global::System.Windows.Forms.Padding(0);
            this.buttonE_MapAP.Name = "buttonE_MapAP";
            this.buttonE_MapAP.Size = new global::System.Drawing.Size(109, 108);
            this.buttonE_MapAP.TabIndex = 5;
            this.buttonE_MapAP.Text = "E-Map AP";
            this.buttonE_MapAP.UseVisualStyleBackColor = false;
            this.buttonE_MapAP.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.buttonE_MapAP_MouseClick);
            this.buttonE_MapAP.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonE_MapAP.MouseEnter += new global::System.EventHandler(this.TSR_Form_MouseEnter);
            this.buttonE_MapAP.MouseLeave += new global::System.EventHandler(this.buttonAP_Status_MouseLeave);
            this.buttonE_MapAP.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.buttonAP_Status_MouseMove);
            // 
            // buttonExit
            // 
            this.buttonExit.BackColor = global::System.Drawing.Color.Transparent;
            this.buttonExit.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.buttonExit.FlatAppearance.BorderSize = 0;
            this.buttonExit.FlatAppearance.CheckedBackColor = global::System.Drawing.Color.Transparent;
            this.buttonExit.FlatAppearance.MouseDownBackColor = global::System.Drawing.Color.Transparent;
            this.buttonExit.FlatAppearance.MouseOverBackColor = global::System.Drawing.Color.Transparent;
            this.buttonExit.FlatStyle = global::System.Windows.Forms.FlatStyle.Flat;
            this.buttonExit.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.buttonExit.Location = new global::System.Drawing.Point(659, 49);
            this.buttonExit.Margin = new global::System.Windows.Forms.Padding(0);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new global::System.Drawing.Size(109, 108);
            this.buttonExit.TabIndex = 6;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = false;
            this.buttonExit.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.buttonExit_MouseClick);
            this.buttonExit.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonExit.MouseEnter += new global::System.EventHandler(this.TSR_Form_MouseEnter);
            this.buttonExit.MouseLeave += new global::System.EventHandler(this.button_MouseLeave);
            this.buttonExit.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // tableLayoutPanelMainForm
            // 
            this.tableLayoutPanelMainForm.BackColor = global::System.Drawing.Color.Transparent;
            this.tableLayoutPanelMainForm.ColumnCount = 4;
            this.tableLayoutPanelMainForm.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 800F));
            this.tableLayoutPanelMainForm.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 37F));
            this.tableLayoutPanelMainForm.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 170F));
            this.tableLayoutPanelMainForm.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 37F));
            this.tableLayoutPanelMainForm.Controls.Add(this.tableLayoutPanelBackground_upside, 0, 1);
            this.tableLayoutPanelMainForm.Controls.Add(this.tableLayoutPanelBackground_rightside, 1, 3);
            this.tableLayoutPanelMainForm.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMainForm.Location = new global::System.Drawing.Point(0, 0);
            this.tableLayoutPanelMainForm.Margin = new global::System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMainForm.Name = "tableLayoutPanelMainForm";
            this.tableLayoutPanelMainForm.RowCount = 4;
            this.tableLayoutPanelMainForm.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 37F));
            this.tableLayoutPanelMainForm.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 170F));
            this.tableLayoutPanelMainForm.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 37F));
            this.tableLayoutPanelMainForm.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 800F));
            this.tableLayoutPanelMainForm.Size = new global::System.Drawing.Size(1044, 1044);
            this.tableLayoutPanelMainForm.TabIndex = 7;
            // 
            // tableLayoutPanelBackground_upside
            // 
            this.tableLayoutPanelBackground_upside.ColumnCount = 1;
            this.tableLayoutPanelBackground_upside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 800F));
            this.tableLayoutPanelBackground_upside.Controls.Add(this.tableLayoutPanelFunctions_Upside, 0, 0);
            this.tableLayoutPanelBackground_upside.Controls.Add(this.tableLayoutPanelLabel_Upside, 0, 1);
            this.tableLayoutPanelBackground_upside.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBackground_upside.Location = new global::System.Drawing.Point(0, 37);
            this.tableLayoutPanelBackground_upside.Margin = new global::System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBackground_upside.Name = "tableLayoutPanelBackground_upside";
            this.tableLayoutPanelBackground_upside.RowCount = 2;
            this.tableLayoutPanelMainForm.SetRowSpan(this.tableLayoutPanelBackground_upside, 2);
            this.tableLayoutPanelBackground_upside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 170F));
            this.tableLayoutPanelBackground_upside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 37F));
            this.tableLayoutPanelBackground_upside.Size = new global::System.Drawing.Size(800, 207);
            this.tableLayoutPanelBackground_upside.TabIndex = 13;
            // 
            // tableLayoutPanelFunctions_Upside
            // 
            this.tableLayoutPanelFunctions_Upside.BackColor = global::System.Drawing.Color.Transparent;
            this.tableLayoutPanelFunctions_Upside.ColumnCount = 13;
            this.tableLayoutPanelFunctions_Upside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Upside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Upside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Upside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Upside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Upside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Upside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Upside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Upside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Upside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Upside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Upside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Upside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Upside.Controls.Add(this.buttonLiveAP, 1, 1);
            this.tableLayoutPanelFunctions_Upside.Controls.Add(this.buttonExit, 11, 1);
            this.tableLayoutPanelFunctions_Upside.Controls.Add(this.buttonE_MapAP, 3, 1);
            this.tableLayoutPanelFunctions_Upside.Controls.Add(this.buttonSetupAP, 9, 1);
            this.tableLayoutPanelFunctions_Upside.Controls.Add(this.buttonPlaybackAP, 5, 1);
            this.tableLayoutPanelFunctions_Upside.Controls.Add(this.buttonEventMessageAP, 7, 1);
            this.tableLayoutPanelFunctions_Upside.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFunctions_Upside.Location = new global::System.Drawing.Point(0, 0);
            this.tableLayoutPanelFunctions_Upside.Margin = new global::System.Windows.Forms.Padding(0);
            this.tableLayoutPanelFunctions_Upside.Name = "tableLayoutPanelFunctions_Upside";
            this.tableLayoutPanelFunctions_Upside.RowCount = 3;
            this.tableLayoutPanelFunctions_Upside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFunctions_Upside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Upside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelFunctions_Upside.Size = new global::System.Drawing.Size(800, 170);
            this.tableLayoutPanelFunctions_Upside.TabIndex = 8;
            this.tableLayoutPanelFunctions_Upside.MouseEnter += new global::System.EventHandler(TSR_Form_MouseEnter);
            this.tableLayoutPanelFunctions_Upside.MouseLeave += new global::System.EventHandler(TSR_Form_MouseLeave);
            // 
            // tableLayoutPanelLabel_Upside
            // 
            this.tableLayoutPanelLabel_Upside.BackColor = global::System.Drawing.Color.Transparent;
            this.tableLayoutPanelLabel_Upside.ColumnCount = 3;
            this.tableLayoutPanelLabel_Upside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 700F));
            this.tableLayoutPanelLabel_Upside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelLabel_Upside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelLabel_Upside.Controls.Add(this.pictureBoxLabel_Hori, 1, 0);
            this.tableLayoutPanelLabel_Upside.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelLabel_Upside.Location = new global::System.Drawing.Point(0, 168);
            this.tableLayoutPanelLabel_Upside.Margin = new global::System.Windows.Forms.Padding(0);
            this.tableLayoutPanelLabel_Upside.Name = "tableLayoutPanelLabel_Upside";
            this.tableLayoutPanelLabel_Upside.RowCount = 1;
            this.tableLayoutPanelLabel_Upside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 37F));
            this.tableLayoutPanelLabel_Upside.Size = new global::System.Drawing.Size(800, 37);
            this.tableLayoutPanelLabel_Upside.TabIndex = 7;
            // 
            // pictureBoxLabel_Hori
            // 
            this.pictureBoxLabel_Hori.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxLabel_Hori.Location = new global::System.Drawing.Point(698, 0);
            this.pictureBoxLabel_Hori.Margin = new global::System.Windows.Forms.Padding(0);
            this.pictureBoxLabel_Hori.Name = "pictureBoxLabel_Hori";
            this.pictureBoxLabel_Hori.Size = new global::System.Drawing.Size(50, 37);
            this.pictureBoxLabel_Hori.TabIndex = 1;
            this.pictureBoxLabel_Hori.TabStop = false;
            this.pictureBoxLabel_Hori.Click += new global::System.EventHandler(this.pictureBoxLabel_Click);
            this.pictureBoxLabel_Hori.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.pictureBoxLabel_MouseDown);
            this.pictureBoxLabel_Hori.MouseEnter += new global::System.EventHandler(this.TSR_Form_MouseEnter);
            this.pictureBoxLabel_Hori.MouseLeave += new global::System.EventHandler(this.TSR_Form_MouseLeave);
            this.pictureBoxLabel_Hori.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.pictureBoxLabel_MouseMove);
            this.pictureBoxLabel_Hori.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.pictureBoxLabel_MouseUp);
            // 
            // tableLayoutPanelBackground_rightside
            // 
            this.tableLayoutPanelBackground_rightside.ColumnCount = 2;
            this.tableLayoutPanelMainForm.SetColumnSpan(this.tableLayoutPanelBackground_rightside, 2);
            this.tableLayoutPanelBackground_rightside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 37F));
            this.tableLayoutPanelBackground_rightside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 170F));
            this.tableLayoutPanelBackground_rightside.Controls.Add(this.tableLayoutPanelLabel_Rightside, 0, 0);
            this.tableLayoutPanelBackground_rightside.Controls.Add(this.tableLayoutPanelFunctions_Rightside, 1, 0);
            this.tableLayoutPanelBackground_rightside.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBackground_rightside.Location = new global::System.Drawing.Point(798, 243);
            this.tableLayoutPanelBackground_rightside.Margin = new global::System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBackground_rightside.Name = "tableLayoutPanelBackground_rightside";
            this.tableLayoutPanelBackground_rightside.RowCount = 1;
            this.tableLayoutPanelBackground_rightside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 800F));
            this.tableLayoutPanelBackground_rightside.Size = new global::System.Drawing.Size(207, 800);
            this.tableLayoutPanelBackground_rightside.TabIndex = 14;
            // 
            // tableLayoutPanelLabel_Rightside
            // 
            this.tableLayoutPanelLabel_Rightside.BackColor = global::System.Drawing.Color.Transparent;
            this.tableLayoutPanelLabel_Rightside.ColumnCount = 1;
            this.tableLayoutPanelLabel_Rightside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 37F));
            this.tableLayoutPanelLabel_Rightside.Controls.Add(this.pictureBoxLabel_Verti, 0, 1);
            this.tableLayoutPanelLabel_Rightside.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelLabel_Rightside.Location = new global::System.Drawing.Point(0, 0);
            this.tableLayoutPanelLabel_Rightside.Margin = new global::System.Windows.Forms.Padding(0);
            this.tableLayoutPanelLabel_Rightside.Name = "tableLayoutPanelLabel_Rightside";
            this.tableLayoutPanelLabel_Rightside.RowCount = 3;
            this.tableLayoutPanelLabel_Rightside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelLabel_Rightside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelLabel_Rightside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 700F));
            this.tableLayoutPanelLabel_Rightside.Size = new global::System.Drawing.Size(37, 800);
            this.tableLayoutPanelLabel_Rightside.TabIndex = 11;
            // 
            // pictureBoxLabel_Verti
            // 
            this.pictureBoxLabel_Verti.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxLabel_Verti.Location = new global::System.Drawing.Point(0, 50);
            this.pictureBoxLabel_Verti.Margin = new global::System.Windows.Forms.Padding(0);
            this.pictureBoxLabel_Verti.Name = "pictureBoxLabel_Verti";
            this.pictureBoxLabel_Verti.Size = new global::System.Drawing.Size(37, 50);
            this.pictureBoxLabel_Verti.TabIndex = 2;
            this.pictureBoxLabel_Verti.TabStop = false;
            this.pictureBoxLabel_Verti.Click += new global::System.EventHandler(this.pictureBoxLabel_Click);
            this.pictureBoxLabel_Verti.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.pictureBoxLabel_MouseDown);
            this.pictureBoxLabel_Verti.MouseEnter += new global::System.EventHandler(this.TSR_Form_MouseEnter);
            this.pictureBoxLabel_Verti.MouseLeave += new global::System.EventHandler(this.TSR_Form_MouseLeave);
            this.pictureBoxLabel_Verti.MouseMove += new global::System.Windows.Forms.MouseEventHandler(this.pictureBoxLabel_MouseMove);
            this.pictureBoxLabel_Verti.MouseUp += new global::System.Windows.Forms.MouseEventHandler(this.pictureBoxLabel_MouseUp);
            // 
            // tableLayoutPanelFunctions_Rightside
            // 
            this.tableLayoutPanelFunctions_Rightside.BackColor = global::System.Drawing.Color.Transparent;
            this.tableLayoutPanelFunctions_Rightside.ColumnCount = 3;
            this.tableLayoutPanelFunctions_Rightside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelFunctions_Rightside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Rightside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFunctions_Rightside.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFunctions_Rightside.Location = new global::System.Drawing.Point(37, 0);
            this.tableLayoutPanelFunctions_Rightside.Margin = new global::System.Windows.Forms.Padding(0);
            this.tableLayoutPanelFunctions_Rightside.Name = "tableLayoutPanelFunctions_Rightside";
            this.tableLayoutPanelFunctions_Rightside.RowCount = 13;
            this.tableLayoutPanelFunctions_Rightside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Rightside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Rightside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Rightside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Rightside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Rightside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Rightside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Rightside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Rightside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Rightside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Rightside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Rightside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Rightside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Rightside.Size = new global::System.Drawing.Size(170, 800);
            this.tableLayoutPanelFunctions_Rightside.TabIndex = 9;
            // 
            // tableLayoutPanelLabel_Downside
            // 
            this.tableLayoutPanelLabel_Downside.BackColor = global::System.Drawing.Color.Transparent;
            this.tableLayoutPanelLabel_Downside.ColumnCount = 3;
            this.tableLayoutPanelLabel_Downside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 700F));
            this.tableLayoutPanelLabel_Downside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelLabel_Downside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelLabel_Downside.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelLabel_Downside.Location = new global::System.Drawing.Point(0, 0);
            this.tableLayoutPanelLabel_Downside.Margin = new global::System.Windows.Forms.Padding(0);
            this.tableLayoutPanelLabel_Downside.Name = "tableLayoutPanelLabel_Downside";
            this.tableLayoutPanelLabel_Downside.RowCount = 1;
            this.tableLayoutPanelLabel_Downside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 37F));
            this.tableLayoutPanelLabel_Downside.Size = new global::System.Drawing.Size(800, 37);
            this.tableLayoutPanelLabel_Downside.TabIndex = 10;
            this.tableLayoutPanelLabel_Downside.MouseEnter += new System.EventHandler(this.TSR_Form_MouseEnter);
            this.tableLayoutPanelLabel_Downside.MouseLeave += new System.EventHandler(this.TSR_Form_MouseLeave);
            // 
            // tableLayoutPanelLabel_Leftside
            // 
            this.tableLayoutPanelLabel_Leftside.BackColor = global::System.Drawing.Color.Transparent;
            this.tableLayoutPanelLabel_Leftside.ColumnCount = 1;
            this.tableLayoutPanelLabel_Leftside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 37F));
            this.tableLayoutPanelLabel_Leftside.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelLabel_Leftside.Location = new global::System.Drawing.Point(174, 0);
            this.tableLayoutPanelLabel_Leftside.Margin = new global::System.Windows.Forms.Padding(0);
            this.tableLayoutPanelLabel_Leftside.Name = "tableLayoutPanelLabel_Leftside";
            this.tableLayoutPanelLabel_Leftside.RowCount = 3;
            this.tableLayoutPanelLabel_Leftside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelLabel_Leftside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelLabel_Leftside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 700F));
            this.tableLayoutPanelLabel_Leftside.Size = new global::System.Drawing.Size(37, 800);
            this.tableLayoutPanelLabel_Leftside.TabIndex = 12;
            // 
            // tableLayoutPanelFunctions_Downside
            // 
            this.tableLayoutPanelFunctions_Downside.BackColor = global::System.Drawing.Color.Transparent;
            this.tableLayoutPanelFunctions_Downside.ColumnCount = 13;
            this.tableLayoutPanelFunctions_Downside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Downside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Downside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Downside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Downside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Downside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Downside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Downside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Downside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Downside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Downside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Downside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Downside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Downside.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFunctions_Downside.Location = new global::System.Drawing.Point(0, 39);
            this.tableLayoutPanelFunctions_Downside.Margin = new global::System.Windows.Forms.Padding(0);
            this.tableLayoutPanelFunctions_Downside.Name = "tableLayoutPanelFunctions_Downside";
            this.tableLayoutPanelFunctions_Downside.RowCount = 3;
            this.tableLayoutPanelFunctions_Downside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelFunctions_Downside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Downside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFunctions_Downside.Size = new global::System.Drawing.Size(800, 170);
            this.tableLayoutPanelFunctions_Downside.TabIndex = 17;
            this.tableLayoutPanelFunctions_Downside.MouseEnter += new System.EventHandler(this.TSR_Form_MouseEnter);
            this.tableLayoutPanelFunctions_Downside.MouseLeave += new System.EventHandler(this.TSR_Form_MouseLeave);
            // 
            // tableLayoutPanelFunctions_Leftside
            // 
            this.tableLayoutPanelFunctions_Leftside.BackColor = global::System.Drawing.Color.Transparent;
            this.tableLayoutPanelFunctions_Leftside.ColumnCount = 3;
            this.tableLayoutPanelFunctions_Leftside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelFunctions_Leftside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Leftside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelFunctions_Leftside.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelFunctions_Leftside.Location = new global::System.Drawing.Point(0, 0);
            this.tableLayoutPanelFunctions_Leftside.Margin = new global::System.Windows.Forms.Padding(0);
            this.tableLayoutPanelFunctions_Leftside.Name = "tableLayoutPanelFunctions_Leftside";
            this.tableLayoutPanelFunctions_Leftside.RowCount = 13;
            this.tableLayoutPanelFunctions_Leftside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Leftside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Leftside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Leftside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Leftside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Leftside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Leftside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Leftside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Leftside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Leftside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Leftside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Leftside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelFunctions_Leftside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelFunctions_Leftside.Size = new global::System.Drawing.Size(170, 800);
            this.tableLayoutPanelFunctions_Leftside.TabIndex = 18;
            // 
            // tableLayoutPanelBackground_downside
            // 
            this.tableLayoutPanelBackground_downside.ColumnCount = 1;
            this.tableLayoutPanelBackground_downside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 800F));
            this.tableLayoutPanelBackground_downside.Controls.Add(this.tableLayoutPanelLabel_Downside, 0, 0);
            this.tableLayoutPanelBackground_downside.Controls.Add(this.tableLayoutPanelFunctions_Downside, 0, 1);
            this.tableLayoutPanelBackground_downside.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBackground_downside.Location = new global::System.Drawing.Point(0, 37);
            this.tableLayoutPanelBackground_downside.Margin = new global::System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBackground_downside.Name = "tableLayoutPanelBackground_downside";
            this.tableLayoutPanelBackground_downside.RowCount = 2;
            this.tableLayoutPanelBackground_downside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 37F));
            this.tableLayoutPanelBackground_downside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 170F));
            this.tableLayoutPanelBackground_downside.Size = new global::System.Drawing.Size(800, 207);
            this.tableLayoutPanelBackground_downside.TabIndex = 15;
            // 
            // tableLayoutPanelBackground_leftside
            // 
            this.tableLayoutPanelBackground_leftside.BackColor = global::System.Drawing.Color.Transparent;
            this.tableLayoutPanelBackground_leftside.ColumnCount = 2;
            this.tableLayoutPanelBackground_leftside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 170F));
            this.tableLayoutPanelBackground_leftside.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 37F));
            this.tableLayoutPanelBackground_leftside.Controls.Add(this.tableLayoutPanelLabel_Leftside, 1, 0);
            this.tableLayoutPanelBackground_leftside.Controls.Add(this.tableLayoutPanelFunctions_Leftside, 0, 0);
            this.tableLayoutPanelBackground_leftside.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBackground_leftside.Location = new global::System.Drawing.Point(812, 252);
            this.tableLayoutPanelBackground_leftside.Margin = new global::System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBackground_leftside.Name = "tableLayoutPanelBackground_leftside";
            this.tableLayoutPanelBackground_leftside.RowCount = 1;
            this.tableLayoutPanelBackground_leftside.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 800F));
            this.tableLayoutPanelBackground_leftside.Size = new global::System.Drawing.Size(207, 800);
            this.tableLayoutPanelBackground_leftside.TabIndex = 16;
            // 
            // timerFormAutoHide
            // 
            this.timerFormAutoHide.Interval = 3000;
            this.timerFormAutoHide.Tick += new System.EventHandler(this.timerFormAutoHide_Tick);
            // 
            // timerApListFormAutoHide
            // 
            this.timerApListFormAutoHide.Interval = 300;
            this.timerApListFormAutoHide.Tick += new System.EventHandler(this.timerApListFormAutoHide_Tick);
            // 
            // timerCheckTrialPeriod
            // 
            this.timerCheckTrialPeriod.Tick += new System.EventHandler(this.timerCheckTrialPeriod_Tick);
            this.timerCheckTrialPeriod.Enabled = false;
            // 
            // timerCheckDongle
            // 
            this.timerCheckDongle.Tick += new global::System.EventHandler(this.timerCheckDongle_Tick);
            this.timerCheckDongle.Enabled = false;
            // 
            // TSR_Form
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.SystemColors.Control;
            this.ClientSize = new global::System.Drawing.Size(1044, 1044);
            this.Controls.Add(this.tableLayoutPanelMainForm);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TSR_Form";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.Manual;
			this.TopMost = true;
            this.tableLayoutPanelMainForm.ResumeLayout(false);
            this.tableLayoutPanelBackground_upside.ResumeLayout(false);
            this.tableLayoutPanelFunctions_Upside.ResumeLayout(false);
            this.tableLayoutPanelLabel_Upside.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBoxLabel_Hori)).EndInit();
            this.tableLayoutPanelBackground_rightside.ResumeLayout(false);
            this.tableLayoutPanelLabel_Rightside.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBoxLabel_Verti)).EndInit();
            this.tableLayoutPanelBackground_downside.ResumeLayout(false);
            this.tableLayoutPanelBackground_leftside.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One-shot: hides the bar if it is shown, then stops itself; TSR_Form_MouseLeave starts it
        /// again.
        /// </summary>
        private void timerFormAutoHide_Tick(object sender, EventArgs e)
        {
            if (m_bShowTSR == true)
            {
                SwitchFormShow_or_Hide();
            }
            timerFormAutoHide.Enabled = false;
        }
        
        /// <summary>
        /// Fires 300 ms after the cursor has left both buttonLiveAP and the list.
        /// </summary>
        private void timerApListFormAutoHide_Tick(object sender, EventArgs e)
        {
            HideApListForm();
        }
        
        private void timerCheckTrialPeriod_Tick(object sender, EventArgs e)
        {

        }
        
        private void buttonExit_MouseClick(object sender, MouseEventArgs e)
        {
            HideApListForm();
            ShowExitForm();
        }
        
        private void pictureBoxLabel_Click(object sender, EventArgs e)
        {
            SwitchFormShow_or_Hide();
        }
        
        /// <summary>
        /// Wired to the buttons, the labels and the functions panels, so the auto-hide countdown
        /// runs only while the cursor is outside all of them.
        /// </summary>
        private void TSR_Form_MouseEnter(object sender, EventArgs e)
        {
            timerFormAutoHide.Enabled = false;
        }
        
        private void TSR_Form_MouseLeave(object sender, EventArgs e)
        {
            timerFormAutoHide.Enabled = true;
        }

        private void ApListForm_MouseEnter(object sender, EventArgs e)
        {
            timerApListFormAutoHide.Enabled = false;
        }

        private void ApListForm_MouseLeave(object sender, EventArgs e)
        {
            timerApListFormAutoHide.Enabled = true;
        }

        /// <summary>
        /// Records the monitor under the cursor first, so the drag compares against the monitor the
        /// press started on.
        /// </summary>
        private void pictureBoxLabel_MouseDown(object sender, MouseEventArgs e)
        {
            UpdateMonitorInfo();
            Point _MousePosition = GetCursorPosition();

            m_CMousePosition = _MousePosition;
            m_bMouseDownOnButtonLabel = true;
        }

        private void pictureBoxLabel_MouseUp(object sender, MouseEventArgs e)
        {
            m_bMouseDownOnButtonLabel = false;
        }

        /// <summary>
        /// Shows the hover image only while the left button is up, so the pressed look set by
        /// button_MouseDown is kept while it is held.
        /// </summary>
        private void button_MouseMove(object sender, MouseEventArgs e)
        {
            Button _Button = (Button)sender;

            if(e.Button != MouseButtons.Left)
            {
                SetButtonState(_Button, (Int32)ButtonState.MOUSE_HOVER);
            }
        }
        
        private void button_MouseLeave(object sender, EventArgs e)
        {
            Button _Button = (Button)sender;
            
            SetButtonState(_Button, (Int32)ButtonState.ACTIVATE);
        }

        private void button_MouseDown(object sender, MouseEventArgs e)
        {
            Button _Button = (Button)sender;

            SetButtonState(_Button, (Int32)ButtonState.MOUSE_DOWN);
        }

        /// <summary>
        /// Keeps the image size equal to the button and scales the font to 0.39 of the button
        /// height in the font's own unit: a 108 tall button gets 42.12.
        /// </summary>
        private void CustomButton_Resize(object sender, EventArgs e)
        {
            Button _Button = (Button)sender;
            Size _ButtonSize = _Button.Size;
            _Button.ImageList.ImageSize = _ButtonSize;
            Font _FontSetting = _Button.Font;
            Size _NewFontSize = _Button.Size;
            _Button.Font = new Font(_FontSetting.FontFamily, _NewFontSize.Height * 0.39F, _FontSetting.Style, _FontSetting.Unit, _FontSetting.GdiCharSet);
			
        }

        /// <summary>
        /// ImageIndex doubles as the state, matching the three images of SetButtonImages. The check
        /// skips repeated calls, and a fresh button, whose ImageIndex is -1, always takes the first
        /// state. Any other state value changes only the image, not the text color.
        /// </summary>
        private void SetButtonState(Button In_Button, Int32 In_eButtonState)
        {
            if ((Int32)In_Button.ImageIndex != In_eButtonState)
            {
                In_Button.ImageIndex = In_eButtonState;

                switch ((ButtonState)In_eButtonState)
                {
                    case ButtonState.ACTIVATE:
                        Color _ActivateColor = Color.FromArgb(140, 148, 172);
                        In_Button.ForeColor = _ActivateColor;
                        break;

                    case ButtonState.MOUSE_HOVER:
                        Color _HoverColor = Color.FromArgb(0, 121, 185);
                        In_Button.ForeColor = _HoverColor;
                        break;

                    case ButtonState.MOUSE_DOWN:
                        Color _DownColor = Color.FromArgb(117, 180, 255);
                        In_Button.ForeColor = _DownColor;
                        break;
                }
            }

            return;
        }

        /// <summary>
        /// Shows the list on every mouse move over buttonLiveAP and cancels a pending hide; the
        /// topmost timer is paused so that BringToFront does not run while the list is open.
        /// </summary>
        private void buttonAP_MouseMove_ShowApList(object sender, MouseEventArgs e)
        {
            timerFormTopmost.Enabled = false;
            m_formLiveButtonsList.Show();
            timerApListFormAutoHide.Enabled = false;
        }

        private void buttonAP_MouseLeave_HideApList(object sender, EventArgs e)
        {
            timerApListFormAutoHide.Enabled = true;
        }


        private void BackgroundCloseConnectionAP(object sender, DoWorkEventArgs e)
        {
            CloseLocalConnectionAP();
            ++m_uiCloseAP_Num;
        }

        /// <summary>
        /// Runs on the UI thread after each closing worker. The test looks only at the count, so
        /// the form closes once that many workers have finished, and the count is then reset.
        /// </summary>
        private void BackgroundCloseAP_Completed(object sender, RunWorkerCompletedEventArgs e)
        {
            if(m_uiCloseAP_Num == (UInt32)(AP_Manager.AP.AP_MAX_NUM))
            {
                m_uiCloseAP_Num = 0;
                Close();
            }
        }

        /// <summary>
        /// The nested finally blocks make base.Dispose and then the dongle reader's Dispose run
        /// even when Destroy or base.Dispose throws; the finalizer path disposes only the base.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(Boolean disposing)  
        {
            if (disposing)
            {
                try
                {
                    Destroy();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        m_cDongleReader.Dispose();
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// A failed or cancelled login closes the form from within Load. Otherwise the bar docks at
        /// m_eTSR_Location on the monitor under the cursor, starts shown with its buttons enabled,
        /// and begins the auto-hide countdown.
        /// </summary>
        private void TSR_Form_Load(object sender, EventArgs e)
        {
            m_bLoginResult = Login();
            if (m_bLoginResult == false)
            {
                Close();
                return;
            }

            UpdateMonitorInfo();
            m_bShowTSR = true;
            ChangeLocation(m_eTSR_Location);
            AP_ButtonsEnable(true);
            timerFormAutoHide.Enabled = true;
        }

        /// <summary>
        /// Loops until login succeeds or the dialog is cancelled. With auto-login the first pass
        /// uses the saved values without showing the dialog, and every later pass shows it. An
        /// unreachable server or a wrong account shows a message and retries, and any other result
        /// retries without a message.
        /// </summary>
        private unsafe Boolean Login()
        {
            m_pLoginForm = new LoginForm(m_pLanguageName, m_pMultiLanguage, m_iWindowWidth, m_iWindowHeight);

            Boolean _bAskLogin = (m_pLoginForm.IsAutoLogin() == false);
            while (true)
            {
                if (_bAskLogin == true && m_pLoginForm.ShowDialog(null) != DialogResult.OK)
                {
                    return false;
                }
                _bAskLogin = true;

                switch (CmsServer.Login(m_pLoginForm.m_sReturnIP, m_pLoginForm.m_sReturnPort, m_pLoginForm.m_sReturnUser, m_pLoginForm.m_sReturnPassword))
                {
                    case CmsServer.LoginResult.OK:
                        m_bConnectionAP_is_Running = (m_pLoginForm.m_bRemoteConnect == false && m_pLoginForm.m_bRemoteP2P == false);
                        return true;

                    case CmsServer.LoginResult.UNREACHABLE:
                        MessageBox.Show("Cannot connect to the CMS server " + m_pLoginForm.m_sReturnIP + ":" + m_pLoginForm.m_sReturnPort + ".");
                        break;

                    case CmsServer.LoginResult.WRONG_ACCOUNT:
                        MessageBox.Show("Wrong user name or password.");
                        break;
                }
            }
        }

        /// <summary>
        /// buttonLiveAP is set on its own because it is in no list of m_dicAP_Buttons; the Live
        /// list's buttons are.
        /// </summary>
        private void UpdateButtonEnableStatus(Boolean In_bUI_Enable)
        {
            buttonLiveAP.Enabled = In_bUI_Enable;
            foreach (ArrayList _Buttons in m_dicAP_Buttons.Values)
            {
                foreach (Button _Button in _Buttons)
                {
                    _Button.Enabled = In_bUI_Enable;
                }
            }
        }

        /// <summary>
        /// A running AP keeps the pressed image, and a closed or any other status goes back to the
        /// normal one.
        /// </summary>
        private void UpdateApButtonStatus(AP_Manager.AP In_eAP, UInt32 In_uiApIndex, AP_Manager.ApButtonStaues In_eApButtonStaues)
        {
            Button _Button = GetApButtonByApType(In_eAP, In_uiApIndex);
            if (_Button != null)
            {
                SetButtonState(_Button, (In_eApButtonStaues == AP_Manager.ApButtonStaues.AP_RUNNING) ? (Int32)ButtonState.MOUSE_DOWN : (Int32)ButtonState.ACTIVATE);
            }
        }

        /// <summary>
        /// Builds the Live list button for screen In_iMonitor, numbered from 1 in its name and
        /// text. While hovered it pauses both auto-hide timers, and like the other AP buttons it
        /// shows hover only while no form is open for it.
        /// </summary>
        private Button NewLiveButton(Int32 In_iMonitor)
        {
            Button return_value = new Button();

            return_value.BackColor = Color.Transparent;
            return_value.Dock = DockStyle.Fill;
            return_value.Enabled = false;
            return_value.FlatAppearance.BorderSize = 0;
            return_value.FlatStyle = FlatStyle.Flat;
            // Sized 140 by 40 to fit the list's 140 weight column and 40 weight rows.
            return_value.ImageList = NewButtonImageList(new Size(140, 40));
            return_value.Margin = new Padding(0);
            return_value.Name = "buttonLiveAP" + (In_iMonitor + 1);
            return_value.Text = "Live AP " + (In_iMonitor + 1);
            return_value.UseVisualStyleBackColor = false;
            return_value.MouseClick += new MouseEventHandler(buttonLiveAP_MouseClick);
            return_value.MouseDown += new MouseEventHandler(button_MouseDown);
            return_value.MouseEnter += new EventHandler(TSR_Form_MouseEnter);
            return_value.MouseEnter += new EventHandler(ApListForm_MouseEnter);
            return_value.MouseLeave += new EventHandler(TSR_Form_MouseLeave);
            return_value.MouseLeave += new EventHandler(ApListForm_MouseLeave);
            return_value.MouseLeave += new EventHandler(buttonAP_Status_MouseLeave);
            return_value.MouseMove += new MouseEventHandler(buttonAP_Status_MouseMove);
            SetButtonState(return_value, (Int32)ButtonState.ACTIVATE);

            return return_value;
        }

        /// <summary>
        /// 32-bit depth keeps the images' alpha channel.
        /// </summary>
        private ImageList NewButtonImageList(Size In_ImageSize)
        {
            ImageList return_value = new ImageList();

            return_value.ImageSize = In_ImageSize;
            return_value.ColorDepth = ColorDepth.Depth32Bit;
            SetButtonImages(return_value);

            return return_value;
        }

        // One image per ButtonState, as the login's buttons have them.
        private void SetButtonImages(ImageList In_ImageList)
        {
            // Cleared first so that ChangeLocation can call this again on the same list without
            // doubling the images.
            In_ImageList.Images.Clear();
            In_ImageList.Images.Add(Image.FromFile("Resource/Form/TSR_AP/" + "button1BK90x40.png"));
            In_ImageList.Images.Add(Image.FromFile("Resource/Form/TSR_AP/" + "button1BK90x40.png"));
            In_ImageList.Images.Add(Image.FromFile("Resource/Form/TSR_AP/" + "button2BK90x40.png"));
        }

        // The main form of each AP, opened in this process; null while the AP has none in this program.
        private Form NewAP(AP_Manager.AP In_eAP, UInt32 In_uiApIndex)
        {
            // In_uiApIndex matters only for Live, where it is the screen number.
            switch (In_eAP)
            {
                case AP_Manager.AP.LIVE_AP:
                    return new Live.FormLive((Int32)In_uiApIndex);

                case AP_Manager.AP.PLAYBACK_AP:
                    return new Playback.FormPlayback();

                case AP_Manager.AP.SETUP_AP:
                    return new CMS_Setup.MyForm();

                case AP_Manager.AP.E_MAP_AP:
                    return new EmapDLL.FormEmap();

                case AP_Manager.AP.EVENT_MESSAGE_AP:
                    return null;
            }

            return null;
        }

        /// <summary>
        /// A button's Tag holds its open form, so a second click activates that form instead of
        /// opening another. Otherwise the AP comes from the button's place in m_dicAP_Buttons, and
        /// a null form, as for the Event Message AP, leaves nothing to do.
        /// </summary>
        private unsafe void OpenAP(Button In_buttonAP)
        {
            AP_Manager.AP _eAP;
            UInt32 _uiApIndex = 0;

            if (In_buttonAP.Tag != null)
            {
                ((Form)In_buttonAP.Tag).Activate();
                return;
            }

            GetApTypeByButton(In_buttonAP, &_eAP, &_uiApIndex);
            Form _FormAP = NewAP(_eAP, _uiApIndex);
            if (_FormAP != null)
            {
                // Registered before Show, so closing by any path clears the Tag and restores the
                // button's normal look.
                _FormAP.FormClosed += delegate(object sender, FormClosedEventArgs e)
                {
                    SetApStatus(In_buttonAP, null, AP_Manager.ApButtonStaues.AP_CLOSED);
                };
                SetApStatus(In_buttonAP, _FormAP, AP_Manager.ApButtonStaues.AP_RUNNING);
                _FormAP.Show();
            }
        }

        private unsafe void SetApStatus(Button In_buttonAP, Form In_FormAP, AP_Manager.ApButtonStaues In_eApButtonStaues)
        {
            AP_Manager.AP _eAP;
            UInt32 _uiApIndex = 0;

            // The Tag is set before the status update, so buttonAP_Status_MouseMove and
            // buttonAP_Status_MouseLeave already see the new state.
            In_buttonAP.Tag = In_FormAP;
            GetApTypeByButton(In_buttonAP, &_eAP, &_uiApIndex);
            AP_ButtonsStatus(_eAP, &_uiApIndex, In_eApButtonStaues);
        }

        /// <summary>
        /// Called from worker threads, so the closing runs on the UI thread through Invoke, which
        /// waits for it. Each closed form's FormClosed handler then clears its button's Tag. The AP
        /// must be a key of m_dicAP_Buttons.
        /// </summary>
        private void CloseAP(AP_Manager.AP In_eAP)
        {
            Invoke(new MethodInvoker(delegate
            {
                foreach (Button _Button in m_dicAP_Buttons[(UInt32)In_eAP])
                {
                    if (_Button.Tag != null)
                    {
                        ((Form)_Button.Tag).Close();
                    }
                }
            }));
        }

        /// <summary>
        /// Each closing worker counts itself after CloseAP returns, so the count rises only after
        /// that AP's forms have been asked to close.
        /// </summary>
        private void BackgroundCloseSetupAP(object sender, DoWorkEventArgs e)
        {
            CloseAP(AP_Manager.AP.SETUP_AP);
            ++m_uiCloseAP_Num;
        }

        private void BackgroundCloseEventMessageAP(object sender, DoWorkEventArgs e)
        {
            CloseAP(AP_Manager.AP.EVENT_MESSAGE_AP);
            ++m_uiCloseAP_Num;
        }

        private void BackgroundCloseE_MapAP(object sender, DoWorkEventArgs e)
        {
            CloseAP(AP_Manager.AP.E_MAP_AP);
            ++m_uiCloseAP_Num;
        }

        private void BackgroundClosePlaybackAP(object sender, DoWorkEventArgs e)
        {
            CloseAP(AP_Manager.AP.PLAYBACK_AP);
            ++m_uiCloseAP_Num;
        }

        private void BackgroundCloseLiveAP(object sender, DoWorkEventArgs e)
        {
            CloseAP(AP_Manager.AP.LIVE_AP);
            ++m_uiCloseAP_Num;
        }

        private void CloseLocalConnectionAP()
        {
            m_bConnectionAP_is_Running = false;
        }

        private void buttonEventMessageAP_MouseClick(object sender, MouseEventArgs e)
        {
            OpenAP((Button)sender);
        }

        private void buttonPlaybackAP_MouseClick(object sender, MouseEventArgs e)
        {
            OpenAP((Button)sender);
        }

        private void buttonSetupAP_MouseClick(object sender, MouseEventArgs e)
        {
            OpenAP((Button)sender);
        }

        private void buttonE_MapAP_MouseClick(object sender, MouseEventArgs e)
        {
            OpenAP((Button)sender);
        }

        /// <summary>
        /// Live buttons sit in the list form, so the list is hidden before the AP opens.
        /// </summary>
        private void buttonLiveAP_MouseClick(object sender, MouseEventArgs e)
        {
            HideApListForm();
            OpenAP((Button)sender);
        }

        /// <summary>
        /// While a form is open, the running look from UpdateApButtonStatus is kept; hover changes
        /// apply only to idle buttons.
        /// </summary>
        private void buttonAP_Status_MouseMove(object sender, MouseEventArgs e)
        {
            if (((Button)sender).Tag == null)
            {
                button_MouseMove(sender, e);
            }
        }

        private void buttonAP_Status_MouseLeave(object sender, EventArgs e)
        {
            if (((Button)sender).Tag == null)
            {
                button_MouseLeave(sender, e);
            }
        }

        /// <summary>
        /// Moves the form up and left past the screen origin by its own size instead of hiding it,
        /// and returns the old position for the caller to restore.
        /// </summary>
        private Point HideMainForm()
        {
            Point return_value = Location;

            Location = new Point(-Width, -Height);

            return return_value;
        }

        /// <summary>
        /// On OK the bar stays away while CloseAllAP closes everything and then the form; on cancel
        /// it returns to its place.
        /// </summary>
        private void ShowExitForm()
        {
            m_pExitForm = new ExitForm();

            Point _PointForm = HideMainForm();
            if (m_pExitForm.ShowDialog(null) == DialogResult.OK)
            {
                CloseAllAP();
            }
            else
            {
                Location = _PointForm;
            }
        }

        /// <summary>
        /// Flips the state before computing the shift, so GetNewLocation_Show_or_Hide moves toward
        /// the new state; the label for the current orientation then gets the matching arrow.
        /// </summary>
        private void SwitchFormShow_or_Hide()
        {
            m_bShowTSR = !m_bShowTSR;
            Location = GetNewLocation_Show_or_Hide(m_eTSR_Location, m_bShowTSR);

            PictureBox _Label = (m_eTSR_Location == TSR_Form.TSR_LOCATION.UPSIDE || m_eTSR_Location == TSR_Form.TSR_LOCATION.DOWNSIDE) ? pictureBoxLabel_Hori : pictureBoxLabel_Verti;
            _Label.Image = GetLabelImage(m_eTSR_Location, m_bShowTSR);
        }

        // The label's arrow points the way the bar moves on a click: to the edge when shown, away from it when hidden.
        private Image GetLabelImage(TSR_Form.TSR_LOCATION In_eTSR_Location, Boolean In_bShowTSR)
        {
            // XOR 1 swaps within each pair, UPSIDE with DOWNSIDE and LEFTSIDE with RIGHTSIDE,
            // because both enums list the same four sides in the same order: a hidden bottom bar
            // (1) gets 1^1 = 0, which is UP.
            LABEL_DIRECTION _eDirection = (LABEL_DIRECTION)(In_bShowTSR ? (Int32)In_eTSR_Location : ((Int32)In_eTSR_Location ^ 1));
            Boolean _bHori = (In_eTSR_Location == TSR_Form.TSR_LOCATION.UPSIDE || In_eTSR_Location == TSR_Form.TSR_LOCATION.DOWNSIDE);
            Bitmap return_value = _bHori ? new Bitmap(m_iLABEL_BUTTON_WIDTH_hori, m_iLABEL_BUTTON_HEIGHT_hori) : new Bitmap(m_iLABEL_BUTTON_HEIGHT_verti, m_iLABEL_BUTTON_WIDTH_verti);
            Int32 _X = return_value.Width / 2;
            Int32 _Y = return_value.Height / 2;
            // A sign of -1 points the arrow toward smaller coordinates, up or left. For UP on the
            // 50 by 37 bitmap, centered at (25, 18), the base lies at y 22 and the tip at y 14.
            Int32 _Sign = (_eDirection == LABEL_DIRECTION.UP || _eDirection == LABEL_DIRECTION.LEFT) ? -1 : 1;
            Point[] _Arrow = _bHori ?
                new Point[] { new Point(_X - 8, _Y - 4 * _Sign), new Point(_X + 8, _Y - 4 * _Sign), new Point(_X, _Y + 4 * _Sign) } :
                new Point[] { new Point(_X - 4 * _Sign, _Y - 8), new Point(_X - 4 * _Sign, _Y + 8), new Point(_X + 4 * _Sign, _Y) };

            using (Graphics _Graphics = Graphics.FromImage(return_value))
            {
                // Same color as the ACTIVATE button text.
                _Graphics.Clear(Color.FromArgb(140, 148, 172));
                _Graphics.FillPolygon(Brushes.White, _Arrow);
            }

            return return_value;
        }

        /// <summary>
        /// Picks the screen that contains the cursor; with overlapping bounds the last match wins,
        /// and with no match the old index is kept.
        /// </summary>
        private void UpdateMonitorInfo()
        {
            Point _MousePosition = GetCursorPosition();
            Screen[] _Screens = Screen.AllScreens;

            for (UInt32 _ui = 0; _ui < _Screens.Length; ++_ui)
            {
                if (_Screens[_ui].Bounds.Contains(_MousePosition))
                {
                    m_uiMonitorIndex = _ui;
                }
            }
        }

        private Point GetCursorPosition()
        {
            return Cursor.Position;
        }

        /// <summary>
        /// Adds up parent locations until it reaches this form, giving client coordinates; the
        /// control must be inside this form, or the walk reaches a null parent. Example: a button
        /// at (19, 49) in a panel at (0, 0) inside a background at (0, 37) maps to (19, 86).
        /// </summary>
        private Rectangle GetBoundsOnForm(Control In_Control)
        {
            Rectangle return_value = In_Control.Bounds;

            for (Control _Parent = In_Control.Parent; _Parent != this; _Parent = _Parent.Parent)
            {
                return_value.Offset(_Parent.Location);
            }

            return return_value;
        }

        // Docks the bar at an edge of the current monitor: the form is cut to that edge's background, and
        // its region to the functions and the label.
        private void ChangeLocation(TSR_Form.TSR_LOCATION In_eTSR_NewLocation)
        {
            Rectangle _Monitor = Screen.AllScreens[m_uiMonitorIndex].Bounds;
            Boolean _bHori = (In_eTSR_NewLocation == TSR_Form.TSR_LOCATION.UPSIDE || In_eTSR_NewLocation == TSR_Form.TSR_LOCATION.DOWNSIDE);

            m_eTSR_Location = In_eTSR_NewLocation;
            RearrangeButton(In_eTSR_NewLocation);
            RearrangeLabel(In_eTSR_NewLocation);
            // Layout must run now, so that the bounds below reflect the new arrangement and not
            // the old side's.
            tableLayoutPanelMainForm.PerformLayout();
            buttonLiveAP.Parent.Parent.PerformLayout();

            // The Live button's grandparent is the side's background panel, the whole bar; its
            // bounds on the form set the form's size and crop.
            Rectangle _Bar = GetBoundsOnForm(buttonLiveAP.Parent.Parent);
            Rectangle _Live = GetBoundsOnForm(buttonLiveAP);
            // Starts centered on the monitor, then one axis snaps to the edge. Example: a 1920 by
            // 1080 monitor at (0, 0) with an 800 by 207 bar gives (560, 436); UPSIDE then sets Y
            // to 0 and DOWNSIDE to 1080-207 = 873.
            Point _Location = new Point(_Monitor.Left + (_Monitor.Width - _Bar.Width) / 2, _Monitor.Top + (_Monitor.Height - _Bar.Height) / 2);
            // The list starts at the Live button and moves to its inner side: below it at the top,
            // above it at the bottom, right of it on the left and left of it on the right.
            Point _ListLocation = _Live.Location;

            switch (In_eTSR_NewLocation)
            {
                case TSR_Form.TSR_LOCATION.UPSIDE:
                    _Location.Y = _Monitor.Top;
                    _ListLocation.Y = _Live.Bottom;
                    break;

                case TSR_Form.TSR_LOCATION.DOWNSIDE:
                    _Location.Y = _Monitor.Bottom - _Bar.Height;
                    _ListLocation.Y = _Live.Top - m_formLiveButtonsList.Height;
                    break;

                case TSR_Form.TSR_LOCATION.LEFTSIDE:
                    _Location.X = _Monitor.Left;
                    _ListLocation.X = _Live.Right;
                    break;

                case TSR_Form.TSR_LOCATION.RIGHTSIDE:
                    _Location.X = _Monitor.Right - _Bar.Width;
                    _ListLocation.X = _Live.Left - m_formLiveButtonsList.Width;
                    break;
            }

            // Shifts the main table so that the bar's corner lands at the client origin, shrinks
            // the client to the bar, and gives the list position the same shift; this relies on
            // the Dock None set in the constructor.
            tableLayoutPanelMainForm.Location = new Point(tableLayoutPanelMainForm.Left - _Bar.Left, tableLayoutPanelMainForm.Top - _Bar.Top);
            ClientSize = _Bar.Size;
            _ListLocation.Offset(-_Bar.Left, -_Bar.Top);

            // The window region keeps only the functions panel and the label, so the rest of the
            // bar background is neither drawn nor takes mouse input.
            Region _Region = new Region(GetBoundsOnForm(buttonLiveAP.Parent));
            _Region.Union(GetBoundsOnForm(_bHori ? pictureBoxLabel_Hori : pictureBoxLabel_Verti));
            Region = _Region;

            // Form coordinates become screen coordinates by adding the form's new location.
            _ListLocation.Offset(_Location);
            m_formLiveButtonsList.Location = _ListLocation;

            Location = _Location;
            // A hidden bar re-docks hidden: the edge position is shifted once by the hide offset.
            if (m_bShowTSR == false)
            {
                Location = GetNewLocation_Show_or_Hide(m_eTSR_Location, false);
            }

            // A new ImageSize may drop the images (Mono does): set them again.
            ResetBackgroundImageSize();
            // Only the buttons now in the side's functions panel are reset; the Live list's
            // buttons keep their images.
            foreach (Button _Button in buttonLiveAP.Parent.Controls)
            {
                SetButtonImages(_Button.ImageList);
            }
        }

        private void pictureBoxLabel_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_bMouseDownOnButtonLabel == true && e.Button == MouseButtons.Left)
            {
                UInt32 _uiMonitorIndex = m_uiMonitorIndex;
                UpdateMonitorInfo();

                Point _MousePosition = GetCursorPosition();
                Rectangle _Monitor = Screen.AllScreens[m_uiMonitorIndex].Bounds;
                // Distances are in TSR_LOCATION order (top, bottom, left, right), so an index is a
                // side. Example: a 1920 by 1080 monitor at (0, 0) with the cursor at (1900, 500)
                // gives 500, 580, 1900 and 20, so RIGHTSIDE.
                Int32[] _Distance = { _MousePosition.Y - _Monitor.Top, _Monitor.Bottom - _MousePosition.Y, _MousePosition.X - _Monitor.Left, _Monitor.Right - _MousePosition.X };

                TSR_Form.TSR_LOCATION _eNewLocation = TSR_Form.TSR_LOCATION.UPSIDE;
                // Strict less-than keeps the earlier side on a tie.
                for (Int32 _i = 1; _i < _Distance.Length; ++_i)
                {
                    if (_Distance[_i] < _Distance[(Int32)_eNewLocation])
                    {
                        _eNewLocation = (TSR_Form.TSR_LOCATION)_i;
                    }
                }

                // The bar docks at an edge once the label is dragged within the bar's depth of it.
                if ((_eNewLocation != m_eTSR_Location || _uiMonitorIndex != m_uiMonitorIndex) &&
                    _Distance[(Int32)_eNewLocation] < tableLayoutPanelBackground_upside.Height)
                {
                    // Runs only on a change of side or monitor; with the 207 tall upside
                    // background, the RIGHTSIDE example above, at a distance of 20, docks.
                    ChangeLocation(_eNewLocation);
                }

                m_CMousePosition = _MousePosition;
            }
        }

        /// <summary>
        /// Keeps the bar above other windows every 3000 ms while enabled; HideApListForm enables it
        /// and showing the list pauses it.
        /// </summary>
        private void timerFormTopmost_Tick(object sender, EventArgs e)
        {
            BringToFront();
        }

        private void timerCheckDongle_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container with its timers and tooltip, the Live list form and the
        /// login form; called from Dispose before the base form.
        /// </summary>
        private void Destroy()
        {
            if (components != null)
            {
                components.Dispose();
            }

            if (m_formLiveButtonsList != null)
            {
                m_formLiveButtonsList.Dispose();
            }

            if (m_pLoginForm != null)
            {
                m_pLoginForm.Dispose();
            }
        }

		/// <summary>
		/// Same order as TSR_LOCATION, since GetLabelImage casts between the two.
		/// </summary>
		private enum LABEL_DIRECTION
		{
			UP,
			DOWN,
			LEFT,
			RIGHT
		}

        /// <summary>
        /// Signatures for Control.Invoke in AP_ButtonsEnable and AP_ButtonsStatus.
        /// </summary>
        private delegate void UpdateButtonEnable(Boolean In_bUI_Enable);

        private delegate void UpdateButtonStatus(AP_Manager.AP In_eAP, UInt32 In_uiApIndex, AP_Manager.ApButtonStaues In_eApButtonStaues);
	}
}
