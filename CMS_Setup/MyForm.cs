/*
 * Runs a settings window whose left-hand menu tree picks which DBLayoutPanel page is shown:
 * ShowCurrentTLB hides the page in CurrentPanel, keeps it in LastPanel and shows the new one.
 * Changes to devices, e-map nodes and users go to native managers reached through unsafe pointers,
 * while list views, tree views and the e-map picture are kept in step on the UI side. User and
 * group drag and drop runs through UserGroupDragContext: mouse down records the dragged node, each
 * drag-over records the target and asks the current state object for the allowed effect, and the
 * drop lets that state do the move and reset itself. Slow work such as saving or detecting device
 * types runs on BackgroundWorker instances, and FormWaitForProcessing counts each job with
 * AddJobToDo and FinishOneJob.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Media;
using System.Collections.Generic;
using GMap.NET.WindowsForms;

using hunt.Split_Setting;
using hunt.UserManager;
using hunt.CMS_LocalSetting;
using hunt.CmsEmap;
using hunt.NetControl;
using hunt.DeviceTreeNode;
using hunt.CMS_Setting;
using hunt.CMS_Event;
using hunt.debug;

//////////////////////////////////////////////////////////////////////////
using GlobalVariables;
//////////////////////////////////////////////////////////////////////////

namespace CMS_Setup
{
	public partial class MyForm : Form
	{		
		/// <summary>
		/// Plays a sound once its asynchronous load has finished; player_LoadCompleted calls Play.
		/// </summary>
		private System.Media.SoundPlayer			CmsSoundPlayer;

		/// <summary>
		/// Unmanaged parameter block; BtnAutoSet reads iMaxNVRInfoNum from it as the number of
		/// connect-dialog rows to fill.
		/// </summary>
		private unsafe CLP.CmdLineParam*			m_pCmdLineParam;

		private Mutex								m_AddDeviceInfoMutex = new Mutex();

		/// <summary>
		/// Maps each menu-tree node to the method that shows its page. UpdateServerNode adds
		/// replacement nodes here with Dictionary.Add, which throws if that node is already a key.
		/// </summary>
		private Dictionary<TreeNode, ShowTLBFunction> m_DicNodeToShowFunc = new Dictionary<TreeNode, ShowTLBFunction>();
		
		/// <summary>
		/// Set to true when an event schedule is deleted.
		/// </summary>
		private bool m_bRestart;
		private List<Thread> m_ListExecutingThread = new List<Thread>();

		//////////////////////////////////////////////////////////////////////////
		private static unsafe MultiLanguage.MultiLanguage*	m_MultiLang;

		private static unsafe std.uk*				m_mapRFIDCh;
		//////////////////////////////////////////////////////////////////////////
		private unsafe DeviceManager*				m_pDeviceManager;
		private string m_sSelectedDevice = "";
		private int	   m_iChannel;
		private int	   m_iMask;
		/// <summary>
		/// Column last clicked in a list header; clicking it again flips the sort order instead of
		/// restarting at ascending.
		/// </summary>
		private int m_iSortColumn;

		private unsafe ICmsLocalSettingManager*		m_CmsLocalSettingManager;
		private unsafe ICmsSettingManager*			m_CmsXmlManager;
		private unsafe ICmsEventManager*			m_CmsEventManager;
		private unsafe ICmsEmapManager*				m_CmsEmapManager;

		private Dictionary<string, MapTreeNode>		m_DicMapTreeNode = new Dictionary<string, MapTreeNode>();
		//////////////////////////////////////////////////////////////////////////
		private unsafe ICmsUserManager*				m_CmsUserManager;
		//////////////////////////////////////////////////////////////////////////

		//////////////////////////////////////////////////////////////////////////
		private unsafe ICmsSplitManager*			m_pSplitManager;

		/// <summary>
		/// Page shown when the main menu is first entered.
		/// </summary>
		private DBLayoutPanel m_tlbMainPage;
		private FormWaitForProcessing m_FormProcessingWaiting;
		private BackgroundWorker Backgroundworker;
		private string m_sCallingHandle;

		/// <summary>
		/// LastPanel and CurrentPanel are written only by ShowCurrentTLB; CurrentPanel must hold a
		/// page before that method first runs.
		/// </summary>
		private DBLayoutPanel LastPanel;
		private DBLayoutPanel CurrentPanel;
		private DBLayoutPanel m_tlbBottomBar;

		private Color[] SCH_COLOR;
		private Color[] GROUP_COLOR;
		private Color[] PenColor;

		private ImageButton BtnExit;
		private ImageButton BtnMinimize;
		private ImageButton BtnSave;
		private ImageButton BtnRefresh;

		private SplitContainer splitContainer_Mainpage;

		private PictureBox m_PicLogo;

		private Hunt.HuntTreeView		m_treeCMSmenu = new Hunt.HuntTreeView();
private Dictionary<string, IDeviceNode> DicDeviceTreeNode = new Dictionary<string, IDeviceNode>();

		private ImageList m_CmsTreeImageList;
		private ImageList m_CmsCommonImageList;

		private TreeNode m_NodeServerList;
		private TreeNode m_EmapNode;
		
		private MapTreeNode m_NodeEmapRoot;
		private GMapTreeNode m_NodeEmapGoogleMap;
		
		private ImageList m_EmapIconImageList;
		
		//Map Struct
		private List<Tuple<string, Image>> m_ListMapFileCache = new List<Tuple<string, Image>>();

		private ContextMenuStrip CMStripServerItem;
		private ContextMenuStrip CMStripTree;
		private ContextMenuStrip CMStripServerNode;
		private ContextMenuStrip CMStripEmapNode;
		private ContextMenuStrip CMStripUserEdit;

		private ToolStripMenuItem menuServerListEditDevice;
		private ToolStripMenuItem menuServerListDeleteNVR;
		private ToolStripMenuItem menuRenameNVR;
		private ToolStripMenuItem menuDeleteNVR;
		private ToolStripMenuItem menuChangeMap;
		private ToolStripMenuItem menuUserListEdit;

		private DBLayoutPanel tlbNoAuthorityWarning;
		private Label LabelNoAuthorityWarning;

		private IContainer components;

		private Form IPCamEditForm;
		private Label lbIPCamName;
		private Label lbIPCamIpMode;
		private Label lbIPCamIpAddress;
		private Label lbIPCamMask;
		private Label lbIPCamGateWay;
		private Label lbIPCamDNS1;
		private Label lbIPCamDNS2;
		private Label lbIPCamPort;
		private Label lbIPCamMac;
		private TextBox txIPCamName;
		private TextBox txIPCamIpAddress;
		private TextBox txIPCamMask;
		private TextBox txIPCamGateWay;
		private TextBox txIPCamDNS1;
		private TextBox txIPCamDNS2;
		private TextBox txIPCamPort;
		private TextBox txIPCamMac;
		private RadioButton rbStaticIP;
		private RadioButton rbDHCP;
		private Button BtnEditCamOK;
		private Button BtnEditCamCancel;

		private DBLayoutPanel tlbServerEditTLB;
		private ImageButton BtnSearchServer;
		private ImageButton BtnAddServer;
		private ImageButton BtnNewServer;

		private InterlaceListView ListServer;
		private ListView ListSearchDevice;

		private Label lbServerList;
		private Label lbSearchList;

		private DBLayoutPanel tlbDeviceInfoTLB;
		private TextBox txtDeviceName;
		private TextBox txtDeviceType;

		private Form FormConnectDevice;
		private Label LabelNVRName;
		private Label LabelNVRConnectUser;
		private Label LabelNVRConnectPass;
		private Label LabelDeviceType;
		private Label[] LabelNVRConnectTitle;
		private ComboBox[] arrayComboDeviceType;
		private Button[] arrayBtnDetectDeviceType;
		private TextBox[] TxtNVRName;
		private TextBox[] TxtNVRConnectUser;
		private TextBox[] TxtNVRConnectPass;
		private Button BtnNVRConnectOK;
		private Button BtnNVRConnectCancel;
		private Button BtnAutoSet;
		private Button BtnDetectAllDeviceType;


		private ListViewItemComparer ListViewSorter;
		/// <summary>
		/// Each tick starts the search worker, but only after bSearchCompleted says the previous
		/// search is done, so RunWorkerAsync is never called on a busy worker, which would throw.
		/// </summary>
		private System.Windows.Forms.Timer TimerNVRSearch;
		private bool bSearchCompleted;
		private AutoResetEvent resetNVRSearchEvent;

		private DBLayoutPanel tlbGroupEdit;

		private Hunt.HuntTreeView GroupTree;
		private Hunt.HuntTreeView ServerTree;		

		private Label LabelGroupList;
		private Label LabelServerList;

		private Button BtnAddGroup;
		private Button BtnDeleteGroup;

		private DBLayoutPanel tlbCMS_SettedScheduleSetup;
		private ListView ListCMS_SettedGroup;
		private ScheduleSettingPanel m_SettedScheduleSettingPanel;
		private ListView ListSchedule;
		private HuntNumericUpDown SettedNumUpDownLoopSec;

		private DBLayoutPanel tlbCMS_ScheduleSetup;
		private ListView ListCMS_Group;
		private HuntNumericUpDown NumUpDownLoopSec;
		private Label LabelLoopSec;
		private ScheduleSettingPanel m_ScheduleSettingPanel;
		private ComboBox SettedSchedule;
		private Label LabelSettedSchedule;

		private DBLayoutPanel tlbDisplaySetup;

		/// <summary>
		/// Unmanaged array of eight scale factors filled by the constructor.
		/// </summary>
		private unsafe float*	 m_fDisplayOsdFontSize;

		private enum	DisplayOsdLevel {Largest = 0, Large = 1, Normal = 2, Small = 3, Smallest = 4};

		private ImageButton BtnLiveMultiMonSetting;
		private Label LabelMMPlayback;
		private Label LabelMMLive;
		private Label LabelMMEMap;
		private Label LabelMMAlarm;
		private Label LabelMMEventManager;
		private Label LabelMMSetup;
		private ComboBox comboMMPlayback;
		private ComboBox comboMMLiveNum;
		private ComboBox comboMMEMap;
		private ComboBox comboMMAlarm;
		private ComboBox comboMMEventManager;
		private ComboBox comboMMSetup;

		private Label LabelZoneSplit;
		private Label LabelZoneA;
		private Label LabelZoneB;
		private Label LabelZoneC;
		private Label LabelZoneD;
		private ComboBox comboZoneSplit;
		private ComboBox comboZoneA;
		private ComboBox comboZoneB;
		private ComboBox comboZoneC;
		private ComboBox comboZoneD;

		private DBLayoutPanel tlbEventSetup;

		private DBLayoutPanel tlbTriggerList;
		private TreeView TreeEventIgniteList;
		private ListView ListEventAction;
		private ListView ListActionTrigger;
		private TabControl TabActionType;

		private Label LabelPopupTime;

		private CheckBox checkEventPlaySound;
		private CheckBox checkEventPopUp;
		private ComboBox ComboSoundFile;
		private ComboBox ComboPupupType;
		private ComboBox ComboPopupTarget;
		private ComboBox ComboPopupSecond;
		private Button BtnPlaySound;
		private Button BtnChooseSound;
		private Button BtnDeleteSound;

		private DBLayoutPanel tlbEventScheduleSetup;
		private ListView ListActionSchedule;
		private ScheduleSettingPanel EventScheduleSettingPanel;


		private DBLayoutPanel tlbMailSetup;

		private Label LabelSmtpHost;
		private Label LabelSmtpPort;
		private Label LabelSmtpAccount;
		private Label LabelSmtpPassword;
		private Label LabelSmtpSSL;
		private Label LabelContactFrom;
		private Label LabelContactTo;
		private Label LabelContactSuject;
		private Label LabelContactContent;
		private Label LabelContactSendInterval;
		private TextBox TxtSmtpHost;
		private TextBox TxtSmtpAccount;
		private TextBox TxtSmtpPassword;
		private TextBox TxtContactFrom;
		private TextBox TxtContactTo;
		private TextBox TxtContactSuject;
		private NumberTextBox TextSmtpPort;
		private WrappingNumericUpDown NumericContactSendInterval;
		private CheckBox CheckSmptVerify;
		private CheckBox CheckSmtpSSL;
		private CheckBox CheckAttachImage;

		private ListView ListMailContact;
		private ImageButton BtnAddMailContact;
		private ImageButton BtnDeleteMailContact;


		private DBLayoutPanel tlbFtpSetup;

		private Label LabelFtpServer;
		private Label LabelFtpPort;
		private Label LabelFtpUser;
		private Label LabelFtpPass;
		private Label LabelFtpUploadInterval;
		private Label LabelDirectory;

		private TextBox TxtFtpServer;
		private TextBox TxtFtpUser;
		private TextBox TxtFtpPass;
		private TextBox TxtDirectory;

		private NumberTextBox TxtFtpPort;
		private WrappingNumericUpDown NumericFtpUploadInterval;


		private ListView ListFtpServer;
		private ImageButton BtnAddFTPServer;
		private ImageButton BtnDeleteFTPServer;
		

		private DBLayoutPanel tlbEmapSetting;
		private DBLayoutPanel tlbGoogleEmapSetup;
		private GMap.NET.WindowsForms.GMapControl m_GMapControl;
		private GMap.NET.WindowsForms.GMapOverlay m_GMap_markersOverlay;
		private GMap.NET.WindowsForms.GMapMarker m_CurClickMarker;
		/// <summary>
		/// GMap_MouseUp drops the clicked marker only when neither a marker drag nor a marker
		/// right-click menu is under way.
		/// </summary>
		private bool m_bDragGMarker;
		private bool m_bGMarkerRightList;

		private Label LabelGMapLatitude;
		private Label LabelGMapLongitude;
		private Label LabelGMapLatitudeSecond;
		private Label LabelGMapLongitudeSecond;
		private TextBox TxtGMapLatitude;
		private TextBox TxtGMapLongitude;
		private TextBox TxtGMapLatitudeDegree;
		private TextBox TxtGMapLatitudeMinute;
		private TextBox TxtGMapLatitudeSecond;
		private TextBox TxtGMapLongitudeDegree;
		private TextBox TxtGMapLongitudeMinute;
		private TextBox TxtGMapLongitudeSecond;

		private DBLayoutPanel tlbEmapSetup;
		private Panel m_PanelEmapPicture;
		private PictureBox PictureEmap;
		private ImageButton BtnMapList;
		private ComboBox m_comboEmapPicMode;

		/// <summary>
		/// m_PointToPic is reset to (0, 0) when an icon drag starts from the icon palette.
		/// </summary>
		private Point m_OriginalPos;
		private Point m_PointToPic;

		/// <summary>
		/// Set when a drag begins from a palette icon rather than from an icon already on the map.
		/// </summary>
		private bool m_bDragFromMapIcon;
		private EmapPicBox m_SelectedMapNode;
		
		private DBLayoutPanel tlbEmapMapsSetup;
		private ListView m_ListMaps;

		private Form FormMapList;
		private Panel m_PanelMapIcon;
		private ListView ListMapFile;
		private PictureBox PicMapPreview;
		private Button BtnImportMap;
		private Button BtnDeleteMap;
		private Button BtnRenameMap;

		private Form FormSetEmapMap;
		private ComboBox ComboMapFileList;
		private TextBox TextSetMapNodeName;

		private TreeNode m_UserManagerNode;

		private DBLayoutPanel tlbCmsUserSetting;
		private TreeView CmsUserGroupTree;
		private TreeView CmsUserTree;

		/// <summary>
		/// Static so the nested drag-state classes can compare a drop target against the admin and
		/// guest group nodes without a MyForm instance.
		/// </summary>
		private static TreeNode m_NodeAdminGroup;
		private static TreeNode m_NodeGuestGroup;

		private Label LabelCmsList;
		private Label LabelCmsUserList;

		private ImageButton BtnAddCmsUser;
		private ImageButton BtnAddCmsGroup;
		private ImageButton BtnDeleteCmsUser;
		private ImageButton BtnDeleteCmsGroup;

		/// <summary>
		/// Holds the current drag state for the user and group trees; see UserGroupDragContext.
		/// </summary>
		private UserGroupDragContext m_UserGroupDragContext;

		private DBLayoutPanel tlbCmsAuthoritySetting;
		private Hunt.HuntTreeView TreeUserGroup;
		
		private TreeNode m_NodeAuthAdminGroup;
		private TreeNode m_NodeAuthGuestGroup;

		private Hunt.ReadonlyCheckTreeView TreeAuthority;

		private DBLayoutPanel tlbCmsListSetting;
		private ListView ListBWList;
		private ListView ListUser;
		private ComboBox ComboBWList;
		private CheckBox[] arrayCheckIdentityType;
		private Label LabelListUser;

		private DBLayoutPanel tlbConfigSetting;
		private DBLayoutPanel tlbConfigSetting2;

		private Color DefaultBackColor = Color.Black;
		private Color DefaultForeColor = Color.White;

		/// <summary>
		/// Delegate for the named-pipe callback, kept next to the IntPtr made for it.
		/// </summary>
		private Delegate_NamepipeCallback			m_pDelNamepipeCallback;
		private IntPtr								m_NamepipeCallbacIntPtr;

		/// <summary>
		/// Has the same signature as ShowMessage.
		/// </summary>
		private UIShow_Delegate_Message				m_pUIDelShowMessage;
private ToolTip ttTip = new ToolTip();

		private Label LabelRecServicePortValue;
		private Label LabelCmsPortValue;
		
		private unsafe hunt.debug.log_writer* m_pLogWriter;
		
		private int m_iEnableDeviceNum = 0;
		private Font m_FontMenuTree = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
		private Thread m_tLoadingForm;		
		private string m_sUIDQRcodeText = "";

		/// <summary>
		/// Set each time MainThreadUpdateDeviceUI runs, just before it is passed to Invoke.
		/// </summary>
		private MainThreadCompletLoadDeviceUpdateUI UpdateUIDelegate;
		private DelegateCloseForm CloseProcessingForm;

		public unsafe MyForm()
		{
			// Unmanaged memory gives the array a fixed address that the pointer field can keep
			// across garbage collections; Marshal.FreeHGlobal is what releases it.
			float* pOsdFontSize = (float*)Marshal.AllocHGlobal(8 * sizeof(float));
			// The factors fall by 0.125 per step: index 0 is 1.0, index 4 is 0.5 and index 7 is
			// 0.125.
			pOsdFontSize[0] = 1.0f;
			pOsdFontSize[1] = 0.875f;
			pOsdFontSize[2] = 0.75f;
			pOsdFontSize[3] = 0.625f;
			pOsdFontSize[4] = 0.5f;
			pOsdFontSize[5] = 0.375f;
			pOsdFontSize[6] = 0.25f;
			pOsdFontSize[7] = 0.125f;
			m_fDisplayOsdFontSize = pOsdFontSize;
			InitializeComponent();
		}

		/// <summary>
		/// Shows a plain modal message box with the given text and caption.
		/// </summary>
		private void ShowMessage(string sMessage, string sCaption)
		{
			MessageBox.Show(sMessage, sCaption);
		}

		/// <summary>
		/// Builds a fresh node for the server and puts it in the old node's slot, so the server
		/// list keeps its order. NodeToUpdate must be a direct child of m_NodeServerList; otherwise
		/// IndexOf returns -1 and RemoveAt throws ArgumentOutOfRangeException.
		/// </summary>
		private unsafe void UpdateServerNode(IDeviceNode NodeToUpdate, ConnectDeviceType* In_Ctype, std.eu* sName, std.ek* sGUID)
		{
			int iIndex;
			IDeviceNode vNewNode = CreateServerNode(In_Ctype, sName, sGUID);
			iIndex = m_NodeServerList.Nodes.IndexOf((TreeNode)NodeToUpdate);
			m_NodeServerList.Nodes.RemoveAt(iIndex);
			m_NodeServerList.Nodes.Insert(iIndex, (TreeNode)vNewNode);
			// The new node gets the device-info page as its page, so clicking it in the menu shows
			// that page.
			m_DicNodeToShowFunc.Add((TreeNode)vNewNode, this.ShowDeviceInfoTLB);
		}

		private void ShowStartTLB()
		{
		}

		private void ShowNoAuthorityTLB()
		{
			ShowCurrentTLB(tlbNoAuthorityWarning);
		}

		private void ShowEventScheduleSetupTLB()
		{
			ShowCurrentTLB(tlbEventScheduleSetup);
		}

		/// <summary>
		/// Rebuilds the map list from the e-map root's children in tree order, so list index i is
		/// always child i; BtnEmapDeleteFromMaps relies on this when it deletes by list index.
		/// </summary>
		private void ShowEmapSettingTLB()
		{
			m_ListMaps.Items.Clear();
			foreach (TreeNode Node in m_NodeEmapRoot.Nodes)
			{
				m_ListMaps.Items.Add(Node.Text);
			}
			ShowCurrentTLB(tlbEmapSetting);
		}

		private void ShowConfigSetupTLB()
		{
			ShowCurrentTLB(tlbConfigSetting2);
		}

		/// <summary>
		/// Places one node icon and its name label on the e-map picture. The stored location is a
		/// fraction of the picture size, so (0.25, 0.5) on an 800 x 600 picture lands at pixel
		/// (200, 300).
		/// </summary>
		private void AddNodeOnEmap(int iNodeIndex, string sNodeName, Size sNodeSize, PointF pNodeLocation, enumMapNode NodeType)
		{
			double dPicHeight = PictureEmap.Height;
			double dPicWidth = PictureEmap.Width;
			Point NodeLocation = new Point((int)(pNodeLocation.X * dPicWidth), (int)(pNodeLocation.Y * dPicHeight));

			// Icons come in pairs per node type and the first of each pair is used: type value 3
			// takes image 6.
			EmapPicBox MapNode = new EmapPicBox(NodeType, iNodeIndex, NodeLocation, sNodeSize, m_EmapIconImageList.Images[(int)NodeType * 2]);
			// Every move writes the new position back through MapNode_Moved; only MAP icons also
			// open their sub-map on double-click.
			MapNode.Move += new EventHandler(MapNode_Moved);
			MapNode.MouseDown += new MouseEventHandler(MapNode_RightClick);
			if (NodeType == enumMapNode.MAP)
			{
				MapNode.MouseDoubleClick += new MouseEventHandler(MapNode_MouseDoubleClick);
			}

			Helper.ControlMover NodeMover = new Helper.ControlMover();

			Label LabelNodeName = new Label();
			LabelNodeName.Font = new Font("Arial", 14f, FontStyle.Regular, GraphicsUnit.Point);
			LabelNodeName.AutoSize = true;
			// The label sits directly above the icon, raised by its own height.
			LabelNodeName.Location = new Point(NodeLocation.X, NodeLocation.Y - LabelNodeName.Height);
			LabelNodeName.Text = sNodeName;
			LabelNodeName.BackColor = GlobalDefines.GetDefaultBackColor();
			LabelNodeName.ForeColor = GlobalDefines.GetDefaultForeColor();

			// Adding the icon to PictureEmap.Controls afterwards takes it out of the label again,
			// so the icon and label both end up as children of the picture.
			MapNode.Parent = LabelNodeName;
			PictureEmap.Controls.Add(MapNode);
			PictureEmap.Controls.Add(LabelNodeName);
			NodeMover.Init(LabelNodeName, MapNode, Helper.Direction.Any);
		}

		/// <summary>
		/// Swaps pages only when the requested page differs from the current one or the current one
		/// is hidden. If the same page is asked for while hidden, it is hidden again, recorded as
		/// LastPanel and then shown. CurrentPanel must not be null, or reading Visible throws.
		/// </summary>
		private void ShowCurrentTLB(DBLayoutPanel TLB)
		{
			DBLayoutPanel CurPanel = CurrentPanel;
			if (!(ReferenceEquals(CurPanel, TLB)) || !(CurPanel.Visible))
			{
				CurPanel = CurrentPanel;
				LastPanel = CurPanel;
				CurPanel.Visible = false;
				
				CurrentPanel = TLB;
				TLB.Visible = true;
			}
		}
		
		// Prevent Selecting Background TreeNode
		private void treeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			// The exact-type test means subclasses of DeviceTreeNode are never redirected.
			// Selecting the first child raises BeforeSelect again for that child, so a chain of
			// nodes without a function is walked down until one with a function is reached.
			if ((e.Node.GetType() == typeof(DeviceTreeNode)) &&
				(((DeviceTreeNode)e.Node).NodeFunction == null))
			{
				e.Node.Expand();
				if(e.Node.Nodes.Count > 0)
				{
					m_treeCMSmenu.SelectedNode = e.Node.Nodes[0];
				}
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Chooses the right-click menu for the clicked node. Clicks on blank space or on nodes
		/// without a function change nothing.
		/// </summary>
		private void TreeView_MouseClicked(object sender, MouseEventArgs e)
		{
			TreeViewHitTestInfo hitTestInfo;

			Point ClickPoint = e.Location;
			hitTestInfo = ((TreeView)sender).HitTest(ClickPoint);
			if (hitTestInfo.Location == TreeViewHitTestLocations.None)
			{
			}
			else
			{
				if ( ( (hitTestInfo.Node.GetType() == typeof(DeviceTreeNode)) && ( ((DeviceTreeNode)hitTestInfo.Node).NodeFunction == null ) ) )
				{
					// Prevent Selecting Background TreeNode
				}
				else
				{		
					m_treeCMSmenu.SelectedNode = hitTestInfo.Node;
					// A DeviceTreeNode at level 1 gets the server menu and a MapTreeNode below
					// level 1 gets the e-map menu. Any other node gets an empty menu, so
					// right-clicking it shows nothing.
					if ((m_treeCMSmenu.SelectedNode.Level == 1) &&
						(m_treeCMSmenu.SelectedNode.GetType() == typeof(DeviceTreeNode)))
					{
						m_treeCMSmenu.SelectedNode.ContextMenuStrip = CMStripServerNode;
					}
					else if((m_treeCMSmenu.SelectedNode.Level > 1) &&
						(m_treeCMSmenu.SelectedNode.GetType() == typeof(MapTreeNode)) )
					{
						m_treeCMSmenu.SelectedNode.ContextMenuStrip = CMStripEmapNode;
					}
					else
					{
						m_treeCMSmenu.SelectedNode.ContextMenuStrip = new ContextMenuStrip();
					}
				}				
			}
		}
		
		/// <summary>
		/// Invoke runs UpdateDeviceUI on the UI thread and blocks the calling thread until it
		/// returns. The form's handle must already exist, or Invoke throws.
		/// </summary>
		public void MainThreadUpdateDeviceUI(object @object)
		{
			UpdateUIDelegate = UpdateDeviceUI;
			Invoke(UpdateUIDelegate, new object[] { @object });
		}
		
		/// <summary>
		/// Calls Close directly without Invoke, so this must run on the thread that owns the form.
		/// </summary>
		public void MainThreadCloseForm(Form form)
		{
			form.Close();
		}

		private delegate void MainThreadCompletLoadDeviceUpdateUI(object @object);

		private delegate void DelegateCloseForm(Form form);

		/// <summary>
		/// Marked cdecl so the delegate can be marshalled as a native function pointer with that
		/// calling convention.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		private unsafe delegate void Delegate_NamepipeCallback(NAMEDPIPEDLL.PipeDataRef* In_pData);

		private delegate void MyInvoke();

		private delegate void UIShow_Delegate_Message(string sMessage, string sCaption);

		/// <summary>
		/// Balances one AddJobToDo on the waiting form for each background job that completes.
		/// </summary>
		private void BackgroundWorker_Complete(object sender, RunWorkerCompletedEventArgs e)
		{
			m_FormProcessingWaiting.FinishOneJob();
		}
		
		private void menuRenameNVR_Clicked(object sender, EventArgs e)
		{
			m_treeCMSmenu.LabelEdit = true;
			m_treeCMSmenu.SelectedNode.BeginEdit();
		}

		/// <summary>
		/// Header cells are filled blue, then the default text is drawn over them.
		/// </summary>
		private void ListServer_DrawColumnHeader(Object sender, DrawListViewColumnHeaderEventArgs e)
		{
			Rectangle rect = e.Bounds;
			e.Graphics.FillRectangle(Brushes.Blue, rect);
			e.DrawText();
		}

		/// <summary>
		/// Rows alternate colours: even indexes use the box back colour and odd indexes use the
		/// default fore colour, so rows 0 and 2 match and row 1 differs.
		/// </summary>
		private void ListServer_DrawItem(Object sender, DrawListViewItemEventArgs e)
		{
			e.DrawDefault = true;
			Color ItemBackColor;

			if (e.ItemIndex % 2 == 0)
			{
				ItemBackColor = GlobalDefines.GetDefaultBoxBackColor();
			}
			else
			{
				ItemBackColor = GlobalDefines.GetDefaultForeColor();
			}
			// Mono repaints an item each time its colour is set, even to the same colour: set it only when it changes.
			if (e.Item.BackColor != ItemBackColor)
			{
				e.Item.BackColor = ItemBackColor;
			}
		}

		/// <summary>
		/// A right-click on an item's label attaches the item menu. A click anywhere else gets an
		/// empty menu, so no menu opens.
		/// </summary>
		private void ListServer_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				ListViewHitTestInfo hitTestInfo;
				Point ClickPoint = e.Location;
				ListView ListView = (ListView)sender;
				hitTestInfo = ListView.HitTest(ClickPoint);
				GUIDListViewItem Item = (GUIDListViewItem)hitTestInfo.Item;

				if (hitTestInfo.Location == ListViewHitTestLocations.Label)
				{
					ListServer.ContextMenuStrip = CMStripServerItem;
				}
				else
				{
					ListServer.ContextMenuStrip = new ContextMenuStrip();
				}
			}
		}

		private void TimerNVRSearchDown_Tick(object sender, EventArgs e)
		{
			if (bSearchCompleted == true)
			{
				Backgroundworker.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Clicking a new column sorts it ascending, and each further click on the same column
		/// alternates between descending and ascending.
		/// </summary>
		private void ListView_HeaderClicked(object sender, ColumnClickEventArgs e)
		{
			ListView SelectThisListView = (ListView)sender;
			if (e.Column != m_iSortColumn)
			{
				m_iSortColumn = e.Column;
				SelectThisListView.Sorting = SortOrder.Ascending;
			}
			else
			{
				if (SelectThisListView.Sorting == SortOrder.Ascending)
					SelectThisListView.Sorting = SortOrder.Descending;
				else
					SelectThisListView.Sorting = SortOrder.Ascending;
			}
			// This Sort still uses the previous comparer. Setting ListViewItemSorter below sorts
			// again with the new column and order.
			SelectThisListView.Sort();

			// Column 1 is sorted with ListViewItemIPComparer and every other column with
			// ListViewItemComparer.
			if (e.Column == 1)
			{
				SelectThisListView.ListViewItemSorter = new ListViewItemIPComparer(e.Column, SelectThisListView.Sorting);
			}
			else
			{
				SelectThisListView.ListViewItemSorter = new ListViewItemComparer(e.Column, SelectThisListView.Sorting);
			}
		}

		/// <summary>
		/// The dragged list item is the drag payload; the drag-over and drag-enter handlers below
		/// accept any data as a move.
		/// </summary>
		private void ListView_ItemDrag(object sender, ItemDragEventArgs e)
		{
			this.DoDragDrop(e.Item, DragDropEffects.Move);
		}

		private void ListView_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		private void treeView_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

private partial class FormSettingDevice : Form
{
	/// <summary>
	/// Form that collects one device's name, address or P2P UID, port, login and type.
	/// </summary>
	public TextBox TxtNVRName;
	public TextBox TxtNVRIP;
	public TextBox TxtP2PUID;
	public TextBox TxtNVRPort;
	public TextBox TxtNVRUser;
	public TextBox TxtNVRPass;
	public ComboBox ComboDeviceType;
	public Button BtnAutoDetectType;
	public ImageButton BtnOK;
	public ImageButton BtnCancel;

	public TabControl TabDeviceConnectMode;
	public TabPage  tabPageNormal;
	public TabPage  tabPageP2P;

	private Label LabelNVRType;
	private Label LabelNVRName;
	private Label LabelNVRIP;
	private Label LabelP2PUID;
	private Label LabelNVRPort;
	private Label LabelNVRUser;
	private Label LabelNVRPass;
	
	private unsafe DeviceManager*	m_DeviceManager;
	
	private void ComboDeviceType_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Device type index 2 gets port 27183 and every other type gets 80, overwriting whatever
		// port the user had typed.
		if (ComboDeviceType.SelectedIndex == 2)
		{
			TxtNVRPort.Text = "27183";
		}
		else
		{
			TxtNVRPort.Text = "80";
		}
	}

	private void TabMode_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Passes the selected tab page, together with the type, name, user and password fields and
		// the dialog buttons, to AddControls as the excluded set.
		Control[] excluded = new Control[]{TabDeviceConnectMode.SelectedTab, LabelNVRType, LabelNVRName, LabelNVRUser, LabelNVRPass, ComboDeviceType, TxtNVRName, TxtNVRUser, TxtNVRPass, BtnAutoDetectType, BtnOK, BtnCancel};
		AddControls(excluded);
	}
}
		
		/// <summary>
		/// Starts one detection worker per selected search result, all running at once. Selected
		/// item i is paired with row i of the connect arrays, so those arrays must have at least as
		/// many rows as there are selected items.
		/// </summary>
		private void BtnAutoDetectAllAddedDeviceClicked(object sender, EventArgs e)
		{
			int iSearchDeviceCount = ListSearchDevice.SelectedItems.Count;

			for (int i = 0; i < iSearchDeviceCount; i++)
			{
				ListViewItem TempItem = ListSearchDevice.SelectedItems[i];

				// The payload is ordered as sub-item 1 text, sub-item 2 text, user, password and
				// the row's type combo box; the combo box travels along so the completion handler
				// knows which row to update.
				List<object> inputList = new List<object>();
				inputList.Add(TempItem.SubItems[1].Text);
				inputList.Add(TempItem.SubItems[2].Text);
				inputList.Add(TxtNVRConnectUser[i].Text);
				inputList.Add(TxtNVRConnectPass[i].Text);
				inputList.Add(arrayComboDeviceType[i]);
					
				BackgroundWorker WorkerDetectDevice = new BackgroundWorker();
				WorkerDetectDevice.DoWork += new DoWorkEventHandler(WorkerDetectDeviceType);
				WorkerDetectDevice.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DetectTypeWorker_Complete);
				WorkerDetectDevice.RunWorkerAsync(inputList);
			}
		}
		
		/// <summary>
		/// The result list holds a status at [0] (1 means success), a 1-based device type at [1]
		/// and the target combo box at [2]. A type of 3 selects index 2. A type outside the combo
		/// box's items leaves it unchanged.
		/// </summary>
		private void DetectTypeWorker_Complete(object sender, RunWorkerCompletedEventArgs e)
		{
			List<object> DetectResult = (List<object>)e.Result;
			if ((int)DetectResult[0] == 1)
			{
				ComboBox DeviceCombo = (ComboBox)DetectResult[2];
				int iDeviceType = (int)DetectResult[1] - 1;
				
				if (DeviceCombo.Items.Count > iDeviceType && iDeviceType >= 0)
				{
					DeviceCombo.SelectedIndex = iDeviceType;
				}
			}
		}
		
		/// <summary>
		/// Empty name fields take the text of sub-item 0 of the matching selected item. User and
		/// password are then copied from row 0 to rows 1 through iMaxNVRInfoNum - 1, or every row
		/// gets "admin" when row 0 is empty. The text box arrays must have iMaxNVRInfoNum entries.
		/// </summary>
		private unsafe void BtnAutoSet_Clicked(object sender, EventArgs e)
		{
			int i;
			
			for (i = 0; i < ListSearchDevice.SelectedItems.Count; i++)
			{
				if (String.IsNullOrEmpty(TxtNVRName[i].Text) == true)
				{
					TxtNVRName[i].Text = ListSearchDevice.SelectedItems[i].SubItems[0].Text;
				}
			}
			
			if (TxtNVRConnectUser[0].Text != "")
			{
				for (uint temp = 1; temp < (uint)m_pCmdLineParam->iMaxNVRInfoNum; temp++)
				{
					TxtNVRConnectUser[temp].Text = TxtNVRConnectUser[0].Text;
				}
			}
			else
			{
				for (uint temp = 0; temp < (uint)m_pCmdLineParam->iMaxNVRInfoNum; temp++)
				{
					TxtNVRConnectUser[temp].Text = "admin";
				}
			}

			if (TxtNVRConnectPass[0].Text != "")
			{
				for (uint temp = 1; temp < (uint)m_pCmdLineParam->iMaxNVRInfoNum; temp++)
				{
					TxtNVRConnectPass[temp].Text = TxtNVRConnectPass[0].Text;
				}
			}
			else
			{
				for (uint temp = 0; temp < (uint)m_pCmdLineParam->iMaxNVRInfoNum; temp++)
				{
					TxtNVRConnectPass[temp].Text = "admin";
				}
			}
		}

		private void BtnMinimizeClicked(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Minimized;
		}

		private void BtnExitClicked(object sender, EventArgs e)
		{
			Close();
		}
		
		/// <summary>
		/// Runs on a worker thread. The job is counted before SaveData starts, so the waiting form
		/// stays up until WorkerSave_Complete finishes it.
		/// </summary>
		private void WorkerSave(object sender, DoWorkEventArgs e)
		{
			m_FormProcessingWaiting.AddJobToDo();
			e.Result = SaveData();
		}

		/// <summary>
		/// Passes the save result through unchanged, so WorkerSaveCompleteMessageComplete receives
		/// it as e.Result.
		/// </summary>
		private void WorkerSaveCompleteMessage(object sender, DoWorkEventArgs e)
		{
			e.Result = (int)e.Argument;
		}

		/// <summary>
		/// Reading e.Result rethrows if SaveData threw, so a failed save raises an exception here
		/// before the message worker starts.
		/// </summary>
		private void WorkerSave_Complete(object sender, RunWorkerCompletedEventArgs e)
		{
			m_FormProcessingWaiting.FinishOneJob();
			BackgroundWorker WorkerSaveCompleteMessage = new BackgroundWorker();
			WorkerSaveCompleteMessage.DoWork += this.WorkerSaveCompleteMessage;
			WorkerSaveCompleteMessage.RunWorkerCompleted += WorkerSaveCompleteMessageComplete;
			WorkerSaveCompleteMessage.RunWorkerAsync((int)e.Result);
		}

		/// <summary>
		/// Minimum sizes follow the current width: at 1000 pixels the tree keeps at least 165 and
		/// the page at least 800.
		/// </summary>
		private void splitContainer_Mainpage_MouseEnter(object sender, EventArgs e)
		{
			splitContainer_Mainpage.Panel1MinSize = (int)(splitContainer_Mainpage.Width * 0.165);
			splitContainer_Mainpage.Panel2MinSize = (int)(splitContainer_Mainpage.Width * 0.800);
		}

		private void splitContainer_Mainpage_SplitterMoving(object sender, SplitterCancelEventArgs e)
		{
			Cursor.Current = Cursors.NoMoveVert;
		}

		private void splitContainer_Mainpage_SplitterMoved(object sender, SplitterEventArgs e)
		{
			Cursor.Current = Cursors.Default;
		}
		
		private void BtnUIDQRCodeClicked(object sender, EventArgs e)
		{
			ShowUIDQRCode();
		}
		
		/// <summary>
		/// Walks all descendants depth-first and sets each one to the same checked state; every
		/// assignment raises the tree's AfterCheck event.
		/// </summary>
		private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
		{
			foreach (TreeNode node in treeNode.Nodes)
			{
				node.Checked = nodeChecked;
				if (node.Nodes.Count > 0)
				{
					// If the current node has child nodes, call the CheckAllChildsNodes method recursively.
					this.CheckAllChildNodes(node, nodeChecked);
				}
			}
		}				

		/// <summary>
		/// Play is called only after loading finishes, so it never waits on a sound file that is
		/// still loading.
		/// </summary>
		private void player_LoadCompleted(object sender, AsyncCompletedEventArgs e)
		{
			CmsSoundPlayer.Play();
		}

		private void BtnAddEventSchedule_Clicked(object sender, EventArgs e)
		{
			EventScheduleSettingPanel.ShowSettingForm();
		}

		private void BtnDeleteEventSchedule_Clicked(object sender, EventArgs e)
		{
			m_bRestart = true;
			EventScheduleSettingPanel.DeleteSelectedSchedule();
		}

		/// <summary>
		/// The account and password fields are used only when SMTP verification is on, so they are
		/// enabled and disabled along with that check box.
		/// </summary>
		private void SmptVerify_CheckChanged(object sender, EventArgs e)
		{
			LabelSmtpAccount.Enabled = CheckSmptVerify.Checked;
			LabelSmtpPassword.Enabled = CheckSmptVerify.Checked;
			TxtSmtpAccount.Enabled = CheckSmptVerify.Checked;
			TxtSmtpPassword.Enabled = CheckSmptVerify.Checked;
		}
		
		/// <summary>
		/// Shared by the next two handlers: KeyDown sees the key code and sets the flag, and
		/// KeyPress, where a character can still be suppressed, reads it.
		/// </summary>
		private bool m_bNumberEntered;

		private void TextBox_NumberKeyDown(object sender, KeyEventArgs e)
		{
			m_bNumberEntered = false;

			// Only the top-row digits, the keypad digits and Backspace leave the flag false. 'A'
			// is flagged and dropped while '5' passes. Keys that produce no character, such as
			// arrows, never reach KeyPress.
			if ((e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) && (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && (e.KeyCode != Keys.Back))
			{
				m_bNumberEntered = true;
			}
		}

		private void TextBox_NumberKeyPress(object sender, KeyPressEventArgs e)
		{
			if (m_bNumberEntered == true)
			{
				e.Handled = true;
			}
		}


		private bool m_bEnglishOrNumberEntered;
		
		/// <summary>
		/// Lets through a to z, A to Z, 0 to 9 and Backspace. The extra range '`' to 'i' adds only
		/// the backtick, because a to i are already allowed.
		/// </summary>
		private void TextBox_EnglishOrNumberKeyPress(object sender, KeyPressEventArgs e)
		{
			m_bEnglishOrNumberEntered = false;

			if ((e.KeyChar < 'a' || e.KeyChar > 'z') && (e.KeyChar < 'A' || e.KeyChar > 'Z') && (e.KeyChar < '0' || e.KeyChar > '9') &&
				(e.KeyChar < '`' || e.KeyChar > 'i') && (e.KeyChar != '\b'))
			{
				m_bEnglishOrNumberEntered = true;
			}

			if (m_bEnglishOrNumberEntered == true)
			{
				e.Handled = true;
			}
		}
		
		/// <summary>
		/// Clicking a column header clears the selection and selects every cell in that column.
		/// </summary>
		private void dataGridView_HeaderMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			DataGridView DataGrid = (DataGridView)sender;

			DataGrid.ClearSelection();
			for (int i = 0; i < (int)DataGrid.RowCount; i++)
			{
				DataGrid.Rows[i].Cells[e.ColumnIndex].Selected = true;
			}
		}

		/// <summary>
		/// Selects the clicked node only when the click is on its label, not on the indent, plus
		/// sign or blank space.
		/// </summary>
		private void TreeView_Clicked(object sender, MouseEventArgs e)
		{
			TreeViewHitTestInfo hitTestInfo;
			Point ClickPoint = e.Location;
			TreeView TreeView = (TreeView)sender;
			hitTestInfo = TreeView.HitTest(ClickPoint);
			if (hitTestInfo.Location == TreeViewHitTestLocations.Label)
			{
				TreeView.SelectedNode = hitTestInfo.Node;
			}
		}

		/// <summary>
		/// Groups can be added only at the root (level 0). Nodes at level 1 or 2 can be deleted but
		/// not added to. Deeper levels leave both buttons as they were.
		/// </summary>
		private void GroupTree_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (e.Node.Level == 0)
			{
				BtnAddGroup.Enabled = true;
				BtnDeleteGroup.Enabled = false;
			}
			else
			if (e.Node.Level == 1)
			{
				BtnAddGroup.Enabled = false;
				BtnDeleteGroup.Enabled = true;
			}
			else
			if (e.Node.Level == 2)
			{
				BtnAddGroup.Enabled = false;
				BtnDeleteGroup.Enabled = true;
			}
		}

		/// <summary>
		/// A drop is allowed only onto a node label in GroupTree and only for a TreeNode payload.
		/// The hovered node is expanded and selected as feedback.
		/// </summary>
		private void GroupTree_DragOver(object sender, DragEventArgs e)
		{
			TreeView realsender = (TreeView)sender;

			Point dragClinetPoint = new Point(e.X, e.Y);
			Point targetClientPoint = realsender.PointToClient(dragClinetPoint);
			TreeViewHitTestInfo hitTestInfo = realsender.HitTest(targetClientPoint);
			if (hitTestInfo.Location == TreeViewHitTestLocations.Label)
			{
				realsender.Focus();
				hitTestInfo.Node.Expand();
				realsender.SelectedNode = hitTestInfo.Node;

				if ((ReferenceEquals(realsender, GroupTree)))
				{
					if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
					{
						TreeNode DragNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
						if ((ReferenceEquals(DragNode.TreeView, ServerTree)))
						{
							// Root nodes from ServerTree are refused, and any deeper server node
							// may be moved into a group.
							if (DragNode.Level == 0)
							{
								e.Effect = DragDropEffects.None;
							}
							else
							{
								e.Effect = DragDropEffects.Move;
							}
						}
						else if ((ReferenceEquals(DragNode.TreeView, GroupTree)))
						{
							// Inside GroupTree, only a level-2 node may move, and only over a node
							// with the same parent, which limits it to reordering among its
							// siblings.
							if ((DragNode.Level == 2) && ((ReferenceEquals(DragNode.Parent, realsender.SelectedNode.Parent))))
							{
								e.Effect = DragDropEffects.Move;
							}
							else
							{
								e.Effect = DragDropEffects.None;
							}
						}
					}
					else
					{
						e.Effect = DragDropEffects.None;
					}
				}
				else
				{
					e.Effect = DragDropEffects.None;
				}
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// The user-edit menu is set on CmsUserTree whichever tree was clicked, and only for a
		/// right-click on a node at level 1 or deeper.
		/// </summary>
		private void CmsUserGroupTree_Clicked(object sender, MouseEventArgs e)
		{
			TreeViewHitTestInfo hitTestInfo;
			Point ClickPoint = e.Location;
			TreeView TreeView = (TreeView)sender;
			hitTestInfo = TreeView.HitTest(ClickPoint);
			if (hitTestInfo.Location != TreeViewHitTestLocations.None)
			{
				if (e.Button == MouseButtons.Right && hitTestInfo.Node.Level >= 1)
				{
					CmsUserTree.ContextMenuStrip = CMStripUserEdit;
				}
				else
				{
					CmsUserTree.ContextMenuStrip = new ContextMenuStrip();
				}

				TreeView.SelectedNode = hitTestInfo.Node;
				// The context is reset to the ready state before MouseDown, so the state's From
				// decides from scratch what kind of drag this is.
				m_UserGroupDragContext.SetState(new DragReadyState());
				m_UserGroupDragContext.MouseDown(hitTestInfo.Node);
			}
		}

		private void CmsUserGroupTree_DragOver(object sender, DragEventArgs e)
		{
			TreeView realsender = (TreeView)sender;

			Point dragClinetPoint = new Point(e.X, e.Y);
			Point targetClientPoint = realsender.PointToClient(dragClinetPoint);
			TreeViewHitTestInfo hitTestInfo = realsender.HitTest(targetClientPoint);
			if (hitTestInfo.Location == TreeViewHitTestLocations.Label)
			{
				realsender.Focus();
				hitTestInfo.Node.Expand();
				realsender.SelectedNode = hitTestInfo.Node;

				// The current drag state, chosen at mouse down, decides whether the hovered node
				// accepts the drop.
				e.Effect = m_UserGroupDragContext.MouseMove(realsender.SelectedNode);
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		private void CmsUserGroupTree_DragDrop(object sender, DragEventArgs e)
		{
			// The current state's To carries out the move and returns the context to the ready
			// state.
			m_UserGroupDragContext.MouseUp();
		}

		private void CmsUserTree_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// The root and the user named "admin" cannot be deleted.
			if (e.Node.Level == 0)
			{
				BtnDeleteCmsUser.Enabled = false;
			}
			else
			if (e.Node.Text == "admin")
			{
				BtnDeleteCmsUser.Enabled = false;
			}
			else
			{
				BtnDeleteCmsUser.Enabled = true;
			}
		}
		
		private void TestDragLeave(object sender, EventArgs e)
		{
			// Shows a fixed message when the drag leaves the window.
			MessageBox.Show("Out of Window");
		}
		
		/// <summary>
		/// Searches depth-first and adds a child under each node whose text matches, without
		/// descending into a match. Two separate groups with the same name therefore both get the
		/// new child.
		/// </summary>
		private void RecursiveAddTreeNode(TreeNode treeNode, string Nodename, string NewNodename)
		{
			if ((treeNode.Text == Nodename))
			{
				AddUserGroupNode(treeNode, NewNodename);
				return;
			}
			else
			{
				foreach (TreeNode nodeToSearch in treeNode.Nodes)
				{
					RecursiveAddTreeNode(nodeToSearch, Nodename, NewNodename);
				}
			}
		}

		/// <summary>
		/// Returns true only when this node itself matched and was removed. A match lower down ends
		/// the scan of that match's siblings, but the caller still receives false.
		/// </summary>
		private bool RecursiveDeleteTreeNode(TreeNode treeNode, string DeleteName)
		{
			bool bDeleted = false;

			if ((treeNode.Text == DeleteName))
			{
				treeNode.Remove();
				bDeleted = true;
			}
			else
			{
				foreach (TreeNode nodeToSearch in treeNode.Nodes)
				{
					if (!(RecursiveDeleteTreeNode(nodeToSearch, DeleteName)))
					{
						continue;
					}
					break;
				}
			}

			return (bDeleted);
		}

		private void BtnDeleteCmsUser_Clicked(object sender, EventArgs e)
		{
			DeleteCmsIdentity(CmsUserTree.SelectedNode);
		}

		private void AuthorityTreeView_MouseClicked(object sender, MouseEventArgs e)
		{
			TreeViewHitTestInfo hitTestInfo;
			Point ClickPoint = e.Location;
			TreeView TreeView = (TreeView)sender;
			hitTestInfo = TreeView.HitTest(ClickPoint);
			if (hitTestInfo.Location == TreeViewHitTestLocations.None)
			{
				// Do Nothing
			}
			else
			{
				m_treeCMSmenu.SelectedNode = hitTestInfo.Node;
			}
		}
		
		/// <summary>
		/// Allows a single digit, Backspace ('\b' inside a .NET character class) or '?'. '7' is
		/// accepted and '.' is refused.
		/// </summary>
		private void IPTextbox_KeyPress(object sender, KeyPressEventArgs e)
		{
			char input = e.KeyChar;
			if (!System.Text.RegularExpressions.Regex.IsMatch(input.ToString(), @"^[0-9\b?]$"))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Rebuilds the list page so its lists match the identity types that are now checked.
		/// </summary>
		private void CheckListIdentityType_CheckChanged(object sender, EventArgs e)
		{
			ShowCmsListSettingTLB();
		}

		//
		//Schedule
		//
		private void BtnAddSchedule_Clicked(object sender, EventArgs e)
		{
			// m_ScheduleSettingPanel and m_SettedScheduleSettingPanel are separate panels, each
			// with its own add and delete buttons.
			m_ScheduleSettingPanel.ShowSettingForm();
		}

		private void BtnDeleteSchedule_Clicked(object sender, EventArgs e)
		{
			m_ScheduleSettingPanel.DeleteSelectedSchedule();
		}

		private void BtnAddSaveSchedule_Clicked(object sender, EventArgs e)
		{
			m_SettedScheduleSettingPanel.ShowSettingForm();
		}

		private void BtnDeleteSaveSchedule_Clicked(object sender, EventArgs e)
		{
			m_SettedScheduleSettingPanel.DeleteSelectedSchedule();
		}

		private void CMS_ScheduleGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// Only column header cells (row -1, column 0 or higher) are painted here: background
			// and content, then Handled stops the default header drawing.
			if (e.RowIndex == -1 && e.ColumnIndex > -1)
			{
				Rectangle rc = e.CellBounds;

				e.PaintBackground(rc, true);
				e.PaintContent(rc);
				e.Handled = true;
			}
		}

		private void CMS_ScheduleGrid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			DataGridView DataGrid = (DataGridView)sender;

			// Clears the selection on every click so grid cells never stay highlighted.
			DataGrid.ClearSelection();
		}

		private void BtnMapList_Clicked(object sender, EventArgs e)
		{
			// Refreshes the file list before the modal dialog opens so it shows the current map
			// files.
			LoadEmapFileToList();
			FormMapList.ShowDialog();
		}

		private void BtnRenameMap_Clicked(object sender, EventArgs e)
		{
			if (ListMapFile.SelectedItems.Count > 0)
			{
				ListMapFile.SelectedItems[0].BeginEdit();
			}
		}

		/// <summary>
		/// Starts dragging an icon from the palette. m_bDragFromMapIcon tells the drop code that
		/// the icon is new rather than already on the map.
		/// </summary>
		private void MapIcon_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				m_bDragFromMapIcon = true;
				EmapPicBox MapIcon = (EmapPicBox)sender;
				m_PointToPic = new Point(0, 0);

				DoDragDrop(MapIcon, DragDropEffects.Move);
			}
		}

		/// <summary>
		/// An icon's NodeIndex is also the position of its node among the selected tree node's
		/// children, so double-clicking a map icon selects that sub-map's tree node.
		/// </summary>
		private void MapNode_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			EmapPicBox MapNode = (EmapPicBox)sender;
			m_treeCMSmenu.SelectedNode = m_treeCMSmenu.SelectedNode.Nodes[MapNode.NodeIndex];
		}

		/// <summary>
		/// Inverse of AddNodeOnEmap: the pixel position is stored as a fraction of the picture
		/// size, so an icon at (200, 300) on an 800 x 600 picture is saved as (0.25, 0.5). The
		/// selected menu node must be a MapTreeNode.
		/// </summary>
		private void MapNode_Moved(object sender, EventArgs e)
		{
			unsafe
			{
				EmapPicBox MapNode = (EmapPicBox)sender;
				MapTreeNode mapTreeNode = (MapTreeNode)m_treeCMSmenu.SelectedNode;

				double X, Y;
				Y = MapNode.Location.Y;
				X = MapNode.Location.X;

				m_CmsEmapManager->ChangeMapNodePosition(mapTreeNode.MapNode, MapNode.NodeIndex, X / PictureEmap.Width, Y / PictureEmap.Height, (int)MapNode.NodeType);
			}
		}

		private unsafe void menuDeleteMapNode_Clicked(object sender, EventArgs e)
		{
			// The icon is found through the context menu's SourceControl. The native manager
			// deletes the node first, and the icon control is disposed after that.
			EmapPicBox Node = (EmapPicBox)((ContextMenuStrip)((ToolStripMenuItem)sender).Owner).SourceControl;
			m_CmsEmapManager->DeleteMapNode(((MapTreeNode)m_treeCMSmenu.SelectedNode).MapNode, Node.NodeIndex, (int)Node.NodeType);

			if (Node != null)
			{
				Node.Dispose();
			}

			// If Map is Deleted
			if (Node.NodeType == enumMapNode.MAP)
			{
				// When the deleted icon was a sub-map, its tree node goes too. If m_DicMapTreeNode
				// maps any file names to that child, each such node is removed from the tree and
				// its key dropped; otherwise the child is removed directly.
				List<string> vDeleteMapList = new List<string>();
				foreach (KeyValuePair<string, MapTreeNode> DicTemp in m_DicMapTreeNode)
				{
					if(ReferenceEquals(DicTemp.Value, m_treeCMSmenu.SelectedNode.Nodes[Node.NodeIndex]))
					{
						vDeleteMapList.Add(DicTemp.Key);
					}
				}
				if(vDeleteMapList.Count == 0)
				{
					m_treeCMSmenu.SelectedNode.Nodes[Node.NodeIndex].Remove();
				}
				else
				{
					for (int i = 0; i < vDeleteMapList.Count; i++)
					{
						m_treeCMSmenu.Nodes.Remove(m_DicMapTreeNode[vDeleteMapList[i]]);
						m_DicMapTreeNode.Remove(vDeleteMapList[i]);
					}
				}
			}

			// Redraws the map page so the remaining icons match the manager's data.
			ShowEmapSetupTLB((((MapTreeNode)m_treeCMSmenu.SelectedNode).MapNode));
		}
		
		private void PictureEmap_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		private void PictureEmap_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		/// <summary>
		/// Resizes the e-map picture for the chosen display mode, then redraws the map page so
		/// icons, whose positions are fractions of the picture size, move with it.
		/// </summary>
		private void comboEmapPicMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			unsafe
			{
				ComboBox temp = (ComboBox)sender;
				TableLayoutPanelCellPosition TablelayoyPos = tlbEmapSetup.GetCellPosition(m_PanelEmapPicture);
				int iResizedWidth;
				int iResizedHeight;
				double dScale;

				switch (temp.SelectedIndex)
				{
					//Original
					case 0:
					{
						PictureEmap.Dock = DockStyle.Left;
						PictureEmap.SizeMode = PictureBoxSizeMode.AutoSize;
					}
					break;
					//Fit panel size
					case 1:
					{
						PictureEmap.Dock = DockStyle.Fill;
						PictureEmap.SizeMode = PictureBoxSizeMode.StretchImage;
					}
					break;
					//Fit panel width
					case 2:
					{
						PictureEmap.Dock = DockStyle.Top;
						iResizedWidth = m_PanelEmapPicture.Width;
						// Fit to width: a 600-pixel panel and a 1200 x 800 image give scale 0.5
						// and a 600 x 400 picture. A 300 x 200 image gives scale 2, a 400-pixel
						// height, and a width reduced by the scroll bar that the taller picture
						// brings. Cases 2 and 3 need an image to be loaded.
						dScale = (double)iResizedWidth / PictureEmap.Image.Width;

						if (dScale > 1.0f)
						{
							PictureEmap.Width = iResizedWidth - SystemInformation.VerticalScrollBarWidth;
						}
						else
						{
							PictureEmap.Width = iResizedWidth;
						}
						PictureEmap.Height = (int)((float)(PictureEmap.Image.Height) * dScale);
						PictureEmap.SizeMode = PictureBoxSizeMode.StretchImage;
					}
					break;
					//Fit panel height
					case 3:
					{
						PictureEmap.Dock = DockStyle.Left;
						iResizedHeight = m_PanelEmapPicture.Height;
						// Fit to height mirrors fit to width: the width follows the scale, and
						// when scaling up the height loses the horizontal scroll bar's height.
						dScale = (double)iResizedHeight / PictureEmap.Image.Height;

						PictureEmap.Width = (int)((float)(PictureEmap.Image.Width) * dScale);
						if (dScale > 1.0f)
						{
							PictureEmap.Height = iResizedHeight - SystemInformation.HorizontalScrollBarHeight;
						}
						else
						{
							PictureEmap.Height = iResizedHeight;
						}
						PictureEmap.SizeMode = PictureBoxSizeMode.StretchImage;
					}
					break;
				}
				ShowEmapSetupTLB((((MapTreeNode)m_treeCMSmenu.SelectedNode).MapNode));
			}
		}

		private unsafe void BtnEmapDeleteFromMaps(object sender, EventArgs e)
		{
			if (m_ListMaps.SelectedItems.Count > 0)
			{
				// The list index is used as the child index under the e-map root; this matches
				// because ShowEmapSettingTLB fills the list in child order.
				int iSelectedListViewItemindex = m_ListMaps.SelectedItems[0].Index;
				// The tree, the dictionary and the list are changed only when the native manager
				// returns 1.
				if (m_CmsEmapManager->DeleteMapNode(m_NodeEmapRoot.MapNode, iSelectedListViewItemindex, (int)enumMapNode.MAP) == 1)
				{
					List<string> vDeleteMapList = new List<string>();
					foreach (KeyValuePair<string, MapTreeNode> DicTemp in m_DicMapTreeNode)
					{
						if (ReferenceEquals(DicTemp.Value, m_NodeEmapRoot.Nodes[iSelectedListViewItemindex]))
						{
							vDeleteMapList.Add(DicTemp.Key);
						}
					}

					for (int i = 0; i < vDeleteMapList.Count; i++)
					{
						m_treeCMSmenu.Nodes.Remove(m_DicMapTreeNode[vDeleteMapList[i]]);
						m_DicMapTreeNode.Remove(vDeleteMapList[i]);
					}
					m_ListMaps.SelectedItems[0].Remove();
				}
			}
		}

		private void GMap_MouseUp(object sender, MouseEventArgs e)
		{
			// Clears the clicked marker on mouse up unless a marker drag or the marker's
			// right-click menu is still using it.
			if (m_bGMarkerRightList == false && m_bDragGMarker == false && m_CurClickMarker != null)
			{
				m_CurClickMarker = null;
			}
		}

		/// <summary>
		/// Splits decimal degrees into whole degrees (truncated toward zero), whole minutes and
		/// seconds. 25.7625 gives 25, 45, 45, and -25.7625 gives -25, 45, 45, with the sign carried
		/// only by the degrees.
		/// </summary>
		private unsafe void DegreeToDMS(double* In_Degree, int* Out_iDegree, int* Out_dMinutes, double* Out_dSeconds)
		{
			double Degree = *In_Degree;
			double dMinutes = (Math.Abs(Degree) - Math.Floor(Math.Abs(Degree))) * 60;
			int iDegree;
			if (Degree > 0)
			{
				iDegree = (int)Math.Floor(Degree);
			}
			else
			{
				iDegree = (int)Math.Ceiling(Degree);
			}
			*Out_iDegree = iDegree;
			// With zero whole degrees the sign has nowhere to go, so it moves to minutes and
			// seconds: -0.5 gives 0 degrees and -30 minutes.
			int iSign = (iDegree == 0 && Degree < 0) ? -1 : 1;
			*Out_dSeconds = iSign * (dMinutes - Math.Floor(dMinutes)) * 60;
			*Out_dMinutes = iSign * (int)Math.Floor(dMinutes);
		}

		/// <summary>
		/// Inverse of DegreeToDMS: the degrees' sign is applied to the minutes-and-seconds
		/// fraction, which is then added. (-25, 45, 45) gives -(0.75 + 0.0125) - 25 = -25.7625. (0,
		/// -30, 0) uses sign +1 and still gives -0.5 through the negative minutes.
		/// </summary>
		private unsafe void DMSToDegree(double* Out_Degree, int* In_iDegree, int* In_dMinutes, double* In_dSeconds)
		{
			*Out_Degree = (*In_iDegree < 0 ? -1 : 1) * ((*In_dMinutes / 60.0) + (*In_dSeconds / 3600)) + (*In_iDegree);
		}

		private partial class UserGroupDragContext
		{
			/// <summary>
			/// Context of the user and group drag state machine; the three handlers of the user and
			/// group trees call MouseDown, MouseMove and MouseUp on it in that order.
			/// </summary>
			public delegate void DelegateAddNode(TreeNode NodePtr, string Nodename); 

			private IUserGroupDragState m_CurrentState;
			private unsafe ICmsUserManager* m_UserManager;
			private TreeView m_CmsGroupTree;
			private TreeView m_CmsUserTree;
			private TreeNode m_DragTreeNode;
			private TreeNode m_TargetTreeNode;
			private DelegateAddNode m_FunPtrAddNode;

			/// <summary>
			/// Starts in the ready state with no dragged or target node.
			/// </summary>
			public unsafe UserGroupDragContext(
				ICmsUserManager* UserManager, 
				TreeView CmsGroupTree, 
				TreeView CmsUserTree, 
				DelegateAddNode FunPtrAddNode
			)
			{
				m_CurrentState = new DragReadyState();

				m_UserManager = UserManager;
				m_CmsGroupTree = CmsGroupTree;
				m_CmsUserTree = CmsUserTree;
				m_DragTreeNode = null;
				m_TargetTreeNode = null;
				m_FunPtrAddNode = FunPtrAddNode;
			}

			public void SetState(IUserGroupDragState State) { m_CurrentState = State; }
			/// <summary>
			/// The dragged node is stored before From runs, so From can inspect it through
			/// GetDragTreeNode when it picks the next state.
			/// </summary>
			public void MouseDown(TreeNode CurrentNode)
			{
				m_DragTreeNode = CurrentNode;
				m_CurrentState.From(this);
			}

			/// <summary>
			/// The target is stored before Over runs, because each state judges the drop by
			/// GetTargetTreeNode.
			/// </summary>
			public DragDropEffects MouseMove(TreeNode CurrentNode)
			{
				m_TargetTreeNode = CurrentNode;
				return m_CurrentState.Over(this);
			}

			public void MouseUp() { m_CurrentState.To(this); }

			public TreeView GetGroupTree() { return m_CmsGroupTree; }
			public TreeView GetUserTree() { return m_CmsUserTree; }

			public TreeNode GetDragTreeNode()
			{
				return (m_DragTreeNode);
			}

			public TreeNode GetTargetTreeNode()
			{
				return (m_TargetTreeNode);
			}
		}

		/// <summary>
		/// One state per kind of drag. From runs at mouse down, Over on each drag-over and returns
		/// the allowed effect, and To runs on drop.
		/// </summary>
		private abstract class IUserGroupDragState
		{
			public abstract void From(UserGroupDragContext context);
			public abstract DragDropEffects Over(UserGroupDragContext context);
			public abstract void To(UserGroupDragContext context);
		}

		private partial class DragReadyState : IUserGroupDragState
		{
			/// <summary>
			/// Refuses every drop, and To does nothing, so a drag that no state claimed has no
			/// effect. All other states derive from this one.
			/// </summary>
			public override DragDropEffects Over(UserGroupDragContext context) { return DragDropEffects.None; }
			public override void To(UserGroupDragContext context) { }
		}

		/// <summary>
		/// A group dragged within the group tree may land on the root (level 0) or on another
		/// group. On drop, the root moves it to the top level and any other group takes it as a
		/// member.
		/// </summary>
		private class FromGroupTreeGroupState : DragReadyState
		{
			public override DragDropEffects Over(UserGroupDragContext context)
			{
				if ((ReferenceEquals(context.GetTargetTreeNode().TreeView, context.GetGroupTree())))
				{
					if (context.GetTargetTreeNode().Level == 0 || context.IsGroup(context.GetTargetTreeNode().Text))
					{
						return DragDropEffects.Move;
					}
				}

				return DragDropEffects.None;
			}

			public override void To(UserGroupDragContext context)
			{
				if (context.GetTargetTreeNode().Level == 0)
				{
					context.MoveGroupToRoot();
				}
				else
				{
					context.MoveIdentityToGroup();
				}
				context.SetState(new DragReadyState());
			}
		}

		/// <summary>
		/// An ordinary user from the group tree may always go to the admin or guest group nodes,
		/// and otherwise only onto a group in the group tree; the drop moves the user there.
		/// </summary>
		private class FromGroupTreeUserState : DragReadyState
		{
			public override DragDropEffects Over(UserGroupDragContext context)
			{
				if ((!ReferenceEquals(context.GetTargetTreeNode(), m_NodeAdminGroup)) && (!ReferenceEquals(context.GetTargetTreeNode(), m_NodeGuestGroup)))
				{
					if ((ReferenceEquals(context.GetTargetTreeNode().TreeView, context.GetGroupTree())) && (context.IsGroup(context.GetTargetTreeNode().Text)))
					{
						return DragDropEffects.Move;
					}

					return DragDropEffects.None;
				}
				else
				{
					return DragDropEffects.Move;
				}
			}

			public override void To(UserGroupDragContext context)
			{
				context.MoveIdentityToGroup();
				context.SetState(new DragReadyState());
			}
		}

		/// <summary>
		/// A user dragged from the group tree under this state is refused by the admin group,
		/// accepted by the guest group and accepted by any other group in the group tree.
		/// </summary>
		private class FromGroupTreeAdminUserState : DragReadyState
		{
			public override DragDropEffects Over(UserGroupDragContext context)
			{
				if ((ReferenceEquals(context.GetTargetTreeNode(), m_NodeAdminGroup)))
				{
					return DragDropEffects.None;
				}
				else
					if ((ReferenceEquals(context.GetTargetTreeNode(), m_NodeGuestGroup)))
				{
					return DragDropEffects.Move;
				}
				else
				if ((ReferenceEquals(context.GetTargetTreeNode().TreeView, context.GetGroupTree())) && (context.IsGroup(context.GetTargetTreeNode().Text)))
				{
					return DragDropEffects.Move;
				}

				return DragDropEffects.None;
			}
		}

		/// <summary>
		/// Mirror of the admin-user state: the admin group accepts, the guest group refuses, and
		/// other groups in the group tree accept.
		/// </summary>
		private class FromGroupTreeGuestUserState : DragReadyState
		{
			public override DragDropEffects Over(UserGroupDragContext context)
			{
				if ((ReferenceEquals(context.GetTargetTreeNode(), m_NodeAdminGroup)))
				{
					return DragDropEffects.Move;
				}
				else
					if ((ReferenceEquals(context.GetTargetTreeNode(), m_NodeGuestGroup)))
				{
					return DragDropEffects.None;
				}
				else
				if ((ReferenceEquals(context.GetTargetTreeNode().TreeView, context.GetGroupTree())) && (context.IsGroup(context.GetTargetTreeNode().Text)))
				{
					return DragDropEffects.Move;
				}

				return DragDropEffects.None;
			}
		}

		/// <summary>
		/// A user dragged from the user tree is always accepted by the admin or guest group nodes,
		/// and otherwise only by a group in the group tree. The drop adds the user to that group.
		/// </summary>
		private class FromUserTreeState : DragReadyState
		{
			public override DragDropEffects Over(UserGroupDragContext context)
			{
				if ((!ReferenceEquals(context.GetTargetTreeNode(), m_NodeAdminGroup)) && (!ReferenceEquals(context.GetTargetTreeNode(), m_NodeGuestGroup)))
				{
					if ((ReferenceEquals(context.GetTargetTreeNode().TreeView, context.GetGroupTree())) && (context.IsGroup(context.GetTargetTreeNode().Text)))
					{
						return DragDropEffects.Move;
					}

					return DragDropEffects.None;
				}
				else
				{
					return DragDropEffects.Move;
				}
			}

			public override void To(UserGroupDragContext context)
			{
				context.AddUserToGroup();
				context.SetState(new DragReadyState());
			}
		}

		/// <summary>
		/// Same targets as the admin case from the group tree (admin refused, guest and other
		/// groups accepted); the drop adds the user to the target group.
		/// </summary>
		private class FromUserTreeAdminState : DragReadyState
		{
			public override DragDropEffects Over(UserGroupDragContext context)
			{
				if ((ReferenceEquals(context.GetTargetTreeNode(), m_NodeAdminGroup)))
				{
					return DragDropEffects.None;
				}
				else
					if ((ReferenceEquals(context.GetTargetTreeNode(), m_NodeGuestGroup)))
				{
					return DragDropEffects.Move;
				}
				else
				if ((ReferenceEquals(context.GetTargetTreeNode().TreeView, context.GetGroupTree())) && (context.IsGroup(context.GetTargetTreeNode().Text)))
				{
					return DragDropEffects.Move;
				}

				return DragDropEffects.None;
			}

			public override void To(UserGroupDragContext context)
			{
				context.AddUserToGroup();
				context.SetState(new DragReadyState());
			}
		}

		/// <summary>
		/// The admin group accepts, the guest group refuses, and other groups in the group tree
		/// accept.
		/// </summary>
		private class FromUserTreeGuestState : DragReadyState
		{
			public override DragDropEffects Over(UserGroupDragContext context)
			{
				if ((ReferenceEquals(context.GetTargetTreeNode(), m_NodeAdminGroup)))
				{
					return DragDropEffects.Move;
				}
				else
					if ((ReferenceEquals(context.GetTargetTreeNode(), m_NodeGuestGroup)))
				{
					return DragDropEffects.None;
				}
				else
				if ((ReferenceEquals(context.GetTargetTreeNode().TreeView, context.GetGroupTree())) && (context.IsGroup(context.GetTargetTreeNode().Text)))
				{
					return DragDropEffects.Move;
				}

				return DragDropEffects.None;
			}
		}

		/// <summary>
		/// For a drag that starts on no user or group: every target is refused, and a drop only
		/// resets the context.
		/// </summary>
		private class FromNonUserGroupState : DragReadyState
		{
			public override DragDropEffects Over(UserGroupDragContext context)
			{
				return DragDropEffects.None;
			}

			public override void To(UserGroupDragContext context)
			{
				context.SetState(new DragReadyState());
			}
		}

		/// <summary>
		/// Base for the e-map node adders: it keeps the map's tree node and the callback that draws
		/// one icon, and each subclass carries the extra data its node kind needs to place icons
		/// through AddNode.
		/// </summary>
		private abstract class IAddEmapNodeMethod
		{
			public delegate void DelegateAddNodeOnEmap(int iNodeIndex, string sNodeName, Size sNodeSize, PointF pNodeLocation, enumMapNode NodeType);
			protected MapTreeNode		        m_TreeNodeMap;
			protected DelegateAddNodeOnEmap					m_AddNodeOnEmap;

			// This is Base Class
			public IAddEmapNodeMethod (MapTreeNode TreeNodeMap, DelegateAddNodeOnEmap AddNodeOnMap)
			{
				m_TreeNodeMap = TreeNodeMap;
				m_AddNodeOnEmap = AddNodeOnMap;
			}

			public abstract unsafe void AddNode(PointF* pLocation, Size sNodeSize);
		}

		// 1. Server
		private partial class AddServerNode : IAddEmapNodeMethod
		{
			/// <summary>
			/// Keeps the server info pointer the server nodes are placed from.
			/// </summary>
			private unsafe std.uj*						m_vsServerInfo;

			public unsafe AddServerNode(MapTreeNode TreeNodeMap, PictureBox PicMap, std.uj* vsServerInfo, DelegateAddNodeOnEmap AddNodeOnMap)
				: base (TreeNodeMap, AddNodeOnMap)
			{
				m_vsServerInfo = vsServerInfo;
			}
		}

		// 2. Map
		private partial class AddMapNode : IAddEmapNodeMethod
		{
			/// <summary>
			/// Besides the map file list, keeps the shared file-name-to-tree-node dictionary so
			/// sub-map nodes can be matched to their tree nodes.
			/// </summary>
			private unsafe std.ui*						m_vsMapFileList;
			private Dictionary<string, MapTreeNode>			m_DicMapToTreeNode;

			public unsafe AddMapNode(MapTreeNode TreeNodeMap, std.ui* vsMapFileList, Dictionary<string, MapTreeNode> DicMapToTreeNode, DelegateAddNodeOnEmap AddNodeOnMap)
				: base (TreeNodeMap, AddNodeOnMap)
			{
				m_vsMapFileList = vsMapFileList;
				m_DicMapToTreeNode = DicMapToTreeNode;
			}
		}

		// 3. Camera
		private partial class AddCameraNode : IAddEmapNodeMethod
		{
			/// <summary>
			/// Keeps the server info pointer the camera nodes are placed from.
			/// </summary>
			private unsafe std.uj*						m_vsServerInfo;

			public unsafe AddCameraNode(MapTreeNode TreeNodeMap, std.uj* vsServerInfo, DelegateAddNodeOnEmap AddNodeOnMap)
				: base (TreeNodeMap, AddNodeOnMap)
			{
				m_vsServerInfo = vsServerInfo;
			}
		}

		// 4. Sensor
		private partial class AddSensorNode : IAddEmapNodeMethod
		{
			/// <summary>
			/// Keeps the device manager as well as the server info, both given by the caller.
			/// </summary>
			private unsafe std.uj*						m_vsServerInfo;
			private unsafe DeviceManager*		m_pDeviceManager;

			public unsafe AddSensorNode(MapTreeNode TreeNodeMap, std.uj* vsServerInfo, DeviceManager* pDeviceManager, DelegateAddNodeOnEmap AddNodeOnMap)
				: base (TreeNodeMap, AddNodeOnMap)
			{
				m_vsServerInfo = vsServerInfo;
				m_pDeviceManager = pDeviceManager;
			}
		}

		// 5. RFID
		private partial class AddRFIDNode : IAddEmapNodeMethod
		{
			/// <summary>
			/// Needs only the base data: the map's tree node and the drawing callback.
			/// </summary>
			public AddRFIDNode(MapTreeNode TreeNodeMap, DelegateAddNodeOnEmap AddNodeOnMap)
				: base (TreeNodeMap, AddNodeOnMap)
			{
			}
		}
}
}
