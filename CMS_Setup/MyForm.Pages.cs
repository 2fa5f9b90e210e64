using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

using hunt.UserManager;
using hunt.NetControl;
using hunt.DeviceTreeNode;
using hunt.user;

//////////////////////////////////////////////////////////////////////////
using GlobalVariables;
//////////////////////////////////////////////////////////////////////////

namespace CMS_Setup
{
	using SetupModule = SetupAP.Module1;
	using DeviceTreeNode = hunt.NetControl.DeviceTreeNode;

	public partial class MyForm
	{
		private static readonly string[] CMS_FUNCTION_NAME = { "Live", "Playback", "E-Map", "Setup", "Event Message" };

		private Dictionary<string, string[]> m_DicServerInfo = new Dictionary<string, string[]>();
		private List<string[]> m_ListSearchResult = new List<string[]>();
		private Font m_FontPage = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point);

		#region InitializeComponent
		private unsafe void InitializeComponent()
		{
			this.components = new Container();

			m_pCmdLineParam = (CLP.CmdLineParam*)Module1.@new((uint)sizeof(CLP.CmdLineParam));
			m_pCmdLineParam->iMaxNVRInfoNum = 16;
			m_pDeviceManager = (DeviceManager*)Module1.@new((uint)sizeof(DeviceManager));
			m_CmsUserManager = ICmsUserManager.Create();

			//
			// MyForm
			//
			this.Text = "Setup";
			this.ClientSize = new Size(1024, 700);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.BackColor = GlobalDefines.GetDefaultBackColor();
			this.ForeColor = GlobalDefines.GetDefaultForeColor();
			this.Font = m_FontPage;

			//
			// splitContainer_Mainpage: the menu tree on the left, the page on the right
			//
			splitContainer_Mainpage = new SplitContainer();
			splitContainer_Mainpage.Dock = DockStyle.Fill;
			splitContainer_Mainpage.MouseEnter += new EventHandler(splitContainer_Mainpage_MouseEnter);
			splitContainer_Mainpage.SplitterMoving += new SplitterCancelEventHandler(splitContainer_Mainpage_SplitterMoving);
			splitContainer_Mainpage.SplitterMoved += new SplitterEventHandler(splitContainer_Mainpage_SplitterMoved);

			m_treeCMSmenu.Dock = DockStyle.Fill;
			m_treeCMSmenu.Font = m_FontMenuTree;
			m_treeCMSmenu.HideSelection = false;
			m_treeCMSmenu.BeforeSelect += new TreeViewCancelEventHandler(treeView_BeforeSelect);
			m_treeCMSmenu.AfterSelect += new TreeViewEventHandler(treeCMSmenu_AfterSelect);
			m_treeCMSmenu.MouseClick += new MouseEventHandler(TreeView_MouseClicked);
			m_treeCMSmenu.AfterLabelEdit += new NodeLabelEditEventHandler(treeCMSmenu_AfterLabelEdit);
			splitContainer_Mainpage.Panel1.Controls.Add(m_treeCMSmenu);

			CMStripServerNode = new ContextMenuStrip(this.components);
			menuRenameNVR = new ToolStripMenuItem("Rename");
			menuRenameNVR.Click += new EventHandler(menuRenameNVR_Clicked);
			menuDeleteNVR = new ToolStripMenuItem("Delete");
			menuDeleteNVR.Click += new EventHandler(menuDeleteNVR_Clicked);
			CMStripServerNode.Items.AddRange(new ToolStripItem[] { menuRenameNVR, menuDeleteNVR });

			//
			// m_tlbBottomBar
			//
			m_tlbBottomBar = new DBLayoutPanel();
			m_tlbBottomBar.Dock = DockStyle.Bottom;
			m_tlbBottomBar.Height = 40;
			m_tlbBottomBar.ColumnCount = 4;
			BtnSave = NewImageButton("BtnSave", "Save", new EventHandler(BtnSave_Clicked));
			BtnMinimize = NewImageButton("BtnMinimize", "Minimize", new EventHandler(BtnMinimizeClicked));
			BtnExit = NewImageButton("BtnExit", "Exit", new EventHandler(BtnExitClicked));
			m_tlbBottomBar.Controls.Add(BtnSave, 1, 0);
			m_tlbBottomBar.Controls.Add(BtnMinimize, 2, 0);
			m_tlbBottomBar.Controls.Add(BtnExit, 3, 0);
			this.Controls.Add(splitContainer_Mainpage);
			this.Controls.Add(m_tlbBottomBar);
			splitContainer_Mainpage.SplitterDistance = 200;

			m_FormProcessingWaiting = new FormWaitForProcessing("Processing...", "Warning", "Stop the processing?");
			IDeviceNode.m_FormWaitForProcessing = m_FormProcessingWaiting;
			IDeviceNode.m_pDeviceManager = m_pDeviceManager;

			InitializeServerPages();
			InitializeUserPages();
			InitializeSchedulePages();
			InitializeOtherPages();

			//
			// m_treeCMSmenu
			//
			m_NodeServerList = AddMenuNode(m_treeCMSmenu.Nodes, "Server List", delegate { ShowCurrentTLB(tlbServerEditTLB); });
			AddMenuNode(m_treeCMSmenu.Nodes, "Group", delegate { ShowCurrentTLB(tlbGroupEdit); });
			TreeNode NodeSchedule = AddMenuNode(m_treeCMSmenu.Nodes, "CMS Schedule", delegate { ShowCurrentTLB(tlbCMS_ScheduleSetup); });
			AddMenuNode(NodeSchedule.Nodes, "Saved Schedule", delegate { ShowCurrentTLB(tlbCMS_SettedScheduleSetup); });
			AddMenuNode(m_treeCMSmenu.Nodes, "Display", delegate { ShowCurrentTLB(tlbDisplaySetup); });
			TreeNode NodeEvent = AddMenuNode(m_treeCMSmenu.Nodes, "Event", delegate { ShowCurrentTLB(tlbEventSetup); });
			AddMenuNode(NodeEvent.Nodes, "Event Schedule", this.ShowEventScheduleSetupTLB);
			AddMenuNode(NodeEvent.Nodes, "Mail", delegate { ShowCurrentTLB(tlbMailSetup); });
			AddMenuNode(NodeEvent.Nodes, "FTP", delegate { ShowCurrentTLB(tlbFtpSetup); });
			m_EmapNode = AddMenuNode(m_treeCMSmenu.Nodes, "E-Map", this.ShowEmapSettingTLB);
			InitializeEmapTree();
			m_UserManagerNode = AddMenuNode(m_treeCMSmenu.Nodes, "User", delegate { ShowCurrentTLB(tlbCmsUserSetting); });
			AddMenuNode(m_UserManagerNode.Nodes, "Authority", this.ShowCmsAuthoritySettingTLB);
			AddMenuNode(m_UserManagerNode.Nodes, "Black/White List", this.ShowCmsListSettingTLB);
			AddMenuNode(m_treeCMSmenu.Nodes, "Config", this.ShowConfigSetupTLB);
			m_treeCMSmenu.ExpandAll();

			CurrentPanel = tlbServerEditTLB;
			LastPanel = tlbServerEditTLB;
			tlbServerEditTLB.Visible = true;
		}

		private TreeNode AddMenuNode(TreeNodeCollection Nodes, string sText, ShowTLBFunction ShowFunction)
		{
			TreeNode Node = Nodes.Add(sText);
			m_DicNodeToShowFunc.Add(Node, ShowFunction);
			return Node;
		}

		private DBLayoutPanel NewPage(string sName)
		{
			TableLayoutPanel Page = new DBLayoutPanel();
			SetupModule.SetTableLayoutPanel(ref Page, sName, SetupModule.frs, splitContainer_Mainpage.Panel2.ClientSize, 0);
			splitContainer_Mainpage.Panel2.Controls.Add(Page);
			return (DBLayoutPanel)Page;
		}

		// Puts a control on a page, formatted by SetControl, in a cell spanning columns and rows.
		private T Put<T>(DBLayoutPanel Page, T NewControl, string sName, string sText, int iColumn, int iRow, int iColumnSpan = 1, int iRowSpan = 1) where T : Control
		{
			Control Ctrl = NewControl;
			SetupModule.SetControl(ref Ctrl, sName, new Point(0, 0), new Size(100, 23), sText, m_FontPage, (Ctrl is Button) ? AnchorStyles.None : AnchorStyles.Left | AnchorStyles.Right, 0);
			if (!(Ctrl is Label) && !(Ctrl is Button))
			{
				Ctrl.Dock = DockStyle.Fill;
			}
			Page.Controls.Add(Ctrl, iColumn, iRow);
			Page.SetColumnSpan(Ctrl, iColumnSpan);
			Page.SetRowSpan(Ctrl, iRowSpan);
			return NewControl;
		}

		// A button with the Setup AP's button pictures (the split setting dialog's too).
		internal static ImageButton NewImageButton(string sName, string sText)
		{
			ImageButton Btn = new ImageButton();
			Btn.SetImages("Resource/Form/SetupAP/button_normal100x30.png", "Resource/Form/SetupAP/button_press100x30.png", "Resource/Form/SetupAP/button_slip100x30.png");
			Btn.Name = sName;
			Btn.Text = sText;
			Btn.Size = new Size(100, 30);
			return Btn;
		}

		private static ImageButton NewImageButton(string sName, string sText, EventHandler Clicked)
		{
			ImageButton Btn = NewImageButton(sName, sText);
			Btn.ForeColor = GlobalDefines.GetDefaultForeColor();
			Btn.Click += Clicked;
			return Btn;
		}

		private void InitializeServerPages()
		{
			//
			// tlbServerEditTLB: the servers added and the servers found by the search
			//
			tlbServerEditTLB = NewPage("tlbServerEditTLB");
			lbServerList = Put(tlbServerEditTLB, new Label(), "lbServerList", "Server List", 0, 0);
			ListServer = Put(tlbServerEditTLB, new InterlaceListView(), "ListServer", "", 0, 1, 5, 4);
			ListServer.View = View.Details;
			ListServer.FullRowSelect = true;
			ListServer.OwnerDraw = true;
			ListServer.Columns.Add("Name", 150);
			ListServer.Columns.Add("IP", 120);
			ListServer.Columns.Add("Port", 60);
			ListServer.Columns.Add("Type", 60);
			ListServer.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(ListServer_DrawColumnHeader);
			ListServer.DrawItem += new DrawListViewItemEventHandler(ListServer_DrawItem);
			ListServer.MouseDown += new MouseEventHandler(ListServer_MouseDown);
			ListServer.ColumnClick += new ColumnClickEventHandler(ListView_HeaderClicked);
			lbSearchList = Put(tlbServerEditTLB, new Label(), "lbSearchList", "Search List", 0, 5);
			ListSearchDevice = Put(tlbServerEditTLB, new ListView(), "ListSearchDevice", "", 0, 6, 5, 3);
			ListSearchDevice.View = View.Details;
			ListSearchDevice.FullRowSelect = true;
			ListSearchDevice.Columns.Add("Name", 150);
			ListSearchDevice.Columns.Add("IP", 120);
			ListSearchDevice.Columns.Add("Port", 60);
			ListSearchDevice.ColumnClick += new ColumnClickEventHandler(ListView_HeaderClicked);
			BtnSearchServer = Put(tlbServerEditTLB, NewImageButton("BtnSearchServer", "Search", new EventHandler(BtnSearchServer_Clicked)), "BtnSearchServer", "Search", 0, 9);
			BtnAddServer = Put(tlbServerEditTLB, NewImageButton("BtnAddServer", "Add", new EventHandler(BtnAddServer_Clicked)), "BtnAddServer", "Add", 1, 9);
			BtnNewServer = Put(tlbServerEditTLB, NewImageButton("BtnNewServer", "New", new EventHandler(BtnNewServer_Clicked)), "BtnNewServer", "New", 2, 9);

			CMStripServerItem = new ContextMenuStrip(this.components);
			menuServerListDeleteNVR = new ToolStripMenuItem("Delete");
			menuServerListDeleteNVR.Click += new EventHandler(menuDeleteNVR_Clicked);
			CMStripServerItem.Items.Add(menuServerListDeleteNVR);

			ListViewSorter = new ListViewItemComparer(0, SortOrder.Ascending);
			bSearchCompleted = true;
			Backgroundworker = new BackgroundWorker();
			Backgroundworker.DoWork += new DoWorkEventHandler(WorkerSearchNVR);
			Backgroundworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkerSearchNVR_Complete);
			TimerNVRSearch = new System.Windows.Forms.Timer(this.components);
			TimerNVRSearch.Interval = 1000;
			TimerNVRSearch.Tick += new EventHandler(TimerNVRSearchDown_Tick);

			//
			// FormConnectDevice: name, user, password and type of each searched server to add
			//
			int iMaxNVRInfoNum;
			unsafe
			{
				iMaxNVRInfoNum = m_pCmdLineParam->iMaxNVRInfoNum;
			}
			FormConnectDevice = new Form();
			FormConnectDevice.Text = "Add Server";
			FormConnectDevice.ClientSize = new Size(660, 80 + 30 * iMaxNVRInfoNum);
			FormConnectDevice.StartPosition = FormStartPosition.CenterParent;
			FormConnectDevice.AutoScroll = true;
			LabelNVRName = new Label() { Text = "Name", Location = new Point(130, 10), AutoSize = true };
			LabelNVRConnectUser = new Label() { Text = "User", Location = new Point(260, 10), AutoSize = true };
			LabelNVRConnectPass = new Label() { Text = "Password", Location = new Point(390, 10), AutoSize = true };
			LabelDeviceType = new Label() { Text = "Type", Location = new Point(520, 10), AutoSize = true };
			FormConnectDevice.Controls.AddRange(new Control[] { LabelNVRName, LabelNVRConnectUser, LabelNVRConnectPass, LabelDeviceType });
			LabelNVRConnectTitle = new Label[iMaxNVRInfoNum];
			TxtNVRName = new TextBox[iMaxNVRInfoNum];
			TxtNVRConnectUser = new TextBox[iMaxNVRInfoNum];
			TxtNVRConnectPass = new TextBox[iMaxNVRInfoNum];
			arrayComboDeviceType = new ComboBox[iMaxNVRInfoNum];
			for (int i = 0; i < iMaxNVRInfoNum; i++)
			{
				int iTop = 35 + 30 * i;
				LabelNVRConnectTitle[i] = new Label() { Location = new Point(10, iTop), Size = new Size(115, 23) };
				TxtNVRName[i] = new TextBox() { Location = new Point(130, iTop), Width = 120 };
				TxtNVRConnectUser[i] = new TextBox() { Location = new Point(260, iTop), Width = 120 };
				TxtNVRConnectPass[i] = new TextBox() { Location = new Point(390, iTop), Width = 120, PasswordChar = '*' };
				arrayComboDeviceType[i] = new ComboBox() { Location = new Point(520, iTop), Width = 120, DropDownStyle = ComboBoxStyle.DropDownList };
				arrayComboDeviceType[i].Items.AddRange(new object[] { "FLTK", "QT", "RS" });
				arrayComboDeviceType[i].SelectedIndex = 0;
				FormConnectDevice.Controls.AddRange(new Control[] { LabelNVRConnectTitle[i], TxtNVRName[i], TxtNVRConnectUser[i], TxtNVRConnectPass[i], arrayComboDeviceType[i] });
			}
			int iButtonTop = 40 + 30 * iMaxNVRInfoNum;
			BtnAutoSet = new Button() { Text = "Auto Set", Location = new Point(10, iButtonTop), Width = 120 };
			BtnAutoSet.Click += new EventHandler(BtnAutoSet_Clicked);
			BtnDetectAllDeviceType = new Button() { Text = "Detect Type", Location = new Point(140, iButtonTop), Width = 120 };
			BtnDetectAllDeviceType.Click += new EventHandler(BtnAutoDetectAllAddedDeviceClicked);
			BtnNVRConnectOK = new Button() { Text = "OK", Location = new Point(390, iButtonTop), Width = 120, DialogResult = DialogResult.OK };
			BtnNVRConnectCancel = new Button() { Text = "Cancel", Location = new Point(520, iButtonTop), Width = 120, DialogResult = DialogResult.Cancel };
			FormConnectDevice.Controls.AddRange(new Control[] { BtnAutoSet, BtnDetectAllDeviceType, BtnNVRConnectOK, BtnNVRConnectCancel });

			//
			// tlbDeviceInfoTLB
			//
			tlbDeviceInfoTLB = NewPage("tlbDeviceInfoTLB");
			Put(tlbDeviceInfoTLB, new Label(), "LabelDeviceName", "Name", 0, 0);
			txtDeviceName = Put(tlbDeviceInfoTLB, new TextBox() { ReadOnly = true }, "txtDeviceName", "", 1, 0, 2);
			Put(tlbDeviceInfoTLB, new Label(), "LabelDeviceInfoType", "Type", 0, 1);
			txtDeviceType = Put(tlbDeviceInfoTLB, new TextBox() { ReadOnly = true }, "txtDeviceType", "", 1, 1, 2);

			//
			// tlbGroupEdit: groups of the servers
			//
			tlbGroupEdit = NewPage("tlbGroupEdit");
			LabelGroupList = Put(tlbGroupEdit, new Label(), "LabelGroupList", "Group", 0, 0);
			GroupTree = Put(tlbGroupEdit, new Hunt.HuntTreeView(), "GroupTree", "", 0, 1, 2, 8);
			GroupTree.AllowDrop = true;
			GroupTree.Nodes.Add("Group");
			GroupTree.AfterSelect += new TreeViewEventHandler(GroupTree_AfterSelect);
			GroupTree.DragEnter += new DragEventHandler(treeView_DragEnter);
			GroupTree.DragOver += new DragEventHandler(GroupTree_DragOver);
			GroupTree.DragDrop += new DragEventHandler(GroupTree_DragDrop);
			GroupTree.MouseDown += new MouseEventHandler(TreeView_Clicked);
			LabelServerList = Put(tlbGroupEdit, new Label(), "LabelServerList", "Server", 3, 0);
			ServerTree = Put(tlbGroupEdit, new Hunt.HuntTreeView(), "ServerTree", "", 3, 1, 2, 8);
			ServerTree.Nodes.Add("Server");
			ServerTree.ItemDrag += new ItemDragEventHandler(ListView_ItemDrag);
			BtnAddGroup = Put(tlbGroupEdit, new Button(), "BtnAddGroup", "Add Group", 0, 9);
			BtnAddGroup.Click += new EventHandler(BtnAddGroup_Clicked);
			BtnDeleteGroup = Put(tlbGroupEdit, new Button(), "BtnDeleteGroup", "Delete Group", 1, 9);
			BtnDeleteGroup.Click += new EventHandler(BtnDeleteGroup_Clicked);
		}

		private unsafe void InitializeUserPages()
		{
			//
			// tlbCmsUserSetting: the groups with their members, and the users
			//
			tlbCmsUserSetting = NewPage("tlbCmsUserSetting");
			LabelCmsList = Put(tlbCmsUserSetting, new Label(), "LabelCmsList", "Group", 0, 0);
			CmsUserGroupTree = Put(tlbCmsUserSetting, new TreeView(), "CmsUserGroupTree", "", 0, 1, 2, 8);
			LabelCmsUserList = Put(tlbCmsUserSetting, new Label(), "LabelCmsUserList", "User", 3, 0);
			CmsUserTree = Put(tlbCmsUserSetting, new TreeView(), "CmsUserTree", "", 3, 1, 2, 8);
			CmsUserGroupTree.AllowDrop = true;
			CmsUserGroupTree.HideSelection = false;
			CmsUserTree.HideSelection = false;
			foreach (TreeView Tree in new TreeView[] { CmsUserGroupTree, CmsUserTree })
			{
				Tree.MouseDown += new MouseEventHandler(CmsUserGroupTree_Clicked);
				Tree.ItemDrag += new ItemDragEventHandler(ListView_ItemDrag);
			}
			CmsUserGroupTree.DragEnter += new DragEventHandler(treeView_DragEnter);
			CmsUserGroupTree.DragOver += new DragEventHandler(CmsUserGroupTree_DragOver);
			CmsUserGroupTree.DragDrop += new DragEventHandler(CmsUserGroupTree_DragDrop);
			CmsUserTree.AfterSelect += new TreeViewEventHandler(CmsUserTree_AfterSelect);
			BtnAddCmsUser = Put(tlbCmsUserSetting, NewImageButton("BtnAddCmsUser", "Add User", new EventHandler(BtnAddCmsUser_Clicked)), "BtnAddCmsUser", "Add User", 3, 9);
			BtnDeleteCmsUser = Put(tlbCmsUserSetting, NewImageButton("BtnDeleteCmsUser", "Delete User", new EventHandler(BtnDeleteCmsUser_Clicked)), "BtnDeleteCmsUser", "Delete User", 4, 9);
			BtnAddCmsGroup = Put(tlbCmsUserSetting, NewImageButton("BtnAddCmsGroup", "Add Group", new EventHandler(BtnAddCmsGroup_Clicked)), "BtnAddCmsGroup", "Add Group", 0, 9);
			BtnDeleteCmsGroup = Put(tlbCmsUserSetting, NewImageButton("BtnDeleteCmsGroup", "Delete Group", new EventHandler(BtnDeleteCmsGroup_Clicked)), "BtnDeleteCmsGroup", "Delete Group", 1, 9);

			CMStripUserEdit = new ContextMenuStrip(this.components);
			menuUserListEdit = new ToolStripMenuItem("Change Password");
			menuUserListEdit.Click += new EventHandler(menuUserListEdit_Clicked);
			CMStripUserEdit.Items.Add(menuUserListEdit);

			TreeNode NodeGroupRoot = CmsUserGroupTree.Nodes.Add("Group");
			m_NodeAdminGroup = NodeGroupRoot.Nodes.Add("Administrator");
			m_NodeGuestGroup = NodeGroupRoot.Nodes.Add("Guest");
			TreeNode NodeUserRoot = CmsUserTree.Nodes.Add("User");
			foreach (string sGroup in m_CmsUserManager->GetIdentityList(IdentityType.Type_Group))
			{
				AddUserGroupNode(NodeGroupRoot, sGroup);
			}
			foreach (string sGroup in m_CmsUserManager->GetIdentityList(IdentityType.Type_Group))
			{
				if (m_CmsUserManager->GetGroup(sGroup) != "")
				{
					RecursiveDeleteTreeNode(NodeGroupRoot, sGroup);
					RecursiveAddTreeNode(NodeGroupRoot, m_CmsUserManager->GetGroup(sGroup), sGroup);
				}
			}
			foreach (string sUser in m_CmsUserManager->GetIdentityList(IdentityType.Type_User))
			{
				AddUserGroupNode(NodeUserRoot, sUser);
				AddUserGroupNode(GroupNodeOfUser(sUser), sUser);
			}
			CmsUserGroupTree.ExpandAll();
			CmsUserTree.ExpandAll();
			m_UserGroupDragContext = new UserGroupDragContext(m_CmsUserManager, CmsUserGroupTree, CmsUserTree, AddUserGroupNode);

			//
			// tlbCmsAuthoritySetting: the users and groups, and the functions and devices of the one selected
			//
			tlbCmsAuthoritySetting = NewPage("tlbCmsAuthoritySetting");
			TreeUserGroup = Put(tlbCmsAuthoritySetting, new Hunt.HuntTreeView(), "TreeUserGroup", "", 0, 0, 2, 10);
			TreeUserGroup.HideSelection = false;
			TreeUserGroup.AfterSelect += new TreeViewEventHandler(TreeUserGroup_AfterSelect);
			TreeAuthority = Put(tlbCmsAuthoritySetting, new Hunt.ReadonlyCheckTreeView(), "TreeAuthority", "", 2, 0, 3, 10);
			TreeAuthority.CheckBoxes = true;
			TreeAuthority.AfterCheck += new TreeViewEventHandler(TreeAuthority_AfterCheck);

			//
			// tlbCmsListSetting: the allow/deny lists of IP ranges, and the identities they hold
			//
			tlbCmsListSetting = NewPage("tlbCmsListSetting");
			ComboBWList = Put(tlbCmsListSetting, new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList }, "ComboBWList", "", 0, 0);
			ComboBWList.Items.AddRange(new object[] { "Allow List", "Deny List" });
			ComboBWList.SelectedIndex = 0;
			ComboBWList.SelectedIndexChanged += new EventHandler(CheckListIdentityType_CheckChanged);
			ListBWList = Put(tlbCmsListSetting, new ListView() { View = View.Details }, "ListBWList", "", 0, 1, 2, 9);
			ListBWList.Columns.Add("From", 120);
			ListBWList.Columns.Add("To", 120);
			arrayCheckIdentityType = new CheckBox[2];
			arrayCheckIdentityType[0] = Put(tlbCmsListSetting, new CheckBox() { Checked = true }, "CheckUser", "User", 2, 0);
			arrayCheckIdentityType[1] = Put(tlbCmsListSetting, new CheckBox() { Checked = true }, "CheckGroup", "Group", 3, 0);
			arrayCheckIdentityType[0].CheckedChanged += new EventHandler(CheckListIdentityType_CheckChanged);
			arrayCheckIdentityType[1].CheckedChanged += new EventHandler(CheckListIdentityType_CheckChanged);
			LabelListUser = Put(tlbCmsListSetting, new Label(), "LabelListUser", "Identities", 4, 0);
			ListUser = Put(tlbCmsListSetting, new ListView() { View = View.List }, "ListUser", "", 2, 1, 3, 9);

			//
			// tlbNoAuthorityWarning
			//
			tlbNoAuthorityWarning = NewPage("tlbNoAuthorityWarning");
			LabelNoAuthorityWarning = Put(tlbNoAuthorityWarning, new Label(), "LabelNoAuthorityWarning", "No authority", 0, 0, 5);
		}

		private void InitializeSchedulePages()
		{
			//
			// tlbCMS_ScheduleSetup
			//
			tlbCMS_ScheduleSetup = NewPage("tlbCMS_ScheduleSetup");
			ListCMS_Group = Put(tlbCMS_ScheduleSetup, new ListView() { View = View.List }, "ListCMS_Group", "", 0, 0, 1, 9);
			m_ScheduleSettingPanel = Put(tlbCMS_ScheduleSetup, new ScheduleSettingPanel(), "m_ScheduleSettingPanel", "", 1, 0, 4, 7);
			LabelSettedSchedule = Put(tlbCMS_ScheduleSetup, new Label(), "LabelSettedSchedule", "Saved Schedule", 1, 7);
			SettedSchedule = Put(tlbCMS_ScheduleSetup, new ComboBox(), "SettedSchedule", "", 2, 7);
			LabelLoopSec = Put(tlbCMS_ScheduleSetup, new Label(), "LabelLoopSec", "Loop (sec)", 3, 7);
			NumUpDownLoopSec = Put(tlbCMS_ScheduleSetup, new HuntNumericUpDown(), "NumUpDownLoopSec", "", 4, 7);
			Put(tlbCMS_ScheduleSetup, new Button(), "BtnAddSchedule", "Add", 1, 9).Click += new EventHandler(BtnAddSchedule_Clicked);
			Put(tlbCMS_ScheduleSetup, new Button(), "BtnDeleteSchedule", "Delete", 2, 9).Click += new EventHandler(BtnDeleteSchedule_Clicked);
			HookScheduleGrid(m_ScheduleSettingPanel);

			//
			// tlbCMS_SettedScheduleSetup
			//
			tlbCMS_SettedScheduleSetup = NewPage("tlbCMS_SettedScheduleSetup");
			ListCMS_SettedGroup = Put(tlbCMS_SettedScheduleSetup, new ListView() { View = View.List }, "ListCMS_SettedGroup", "", 0, 0, 1, 9);
			m_SettedScheduleSettingPanel = Put(tlbCMS_SettedScheduleSetup, new ScheduleSettingPanel(), "m_SettedScheduleSettingPanel", "", 1, 0, 4, 7);
			ListSchedule = Put(tlbCMS_SettedScheduleSetup, new ListView() { View = View.List }, "ListSchedule", "", 1, 7, 2);
			SettedNumUpDownLoopSec = Put(tlbCMS_SettedScheduleSetup, new HuntNumericUpDown(), "SettedNumUpDownLoopSec", "", 4, 7);
			Put(tlbCMS_SettedScheduleSetup, new Button(), "BtnAddSaveSchedule", "Add", 1, 9).Click += new EventHandler(BtnAddSaveSchedule_Clicked);
			Put(tlbCMS_SettedScheduleSetup, new Button(), "BtnDeleteSaveSchedule", "Delete", 2, 9).Click += new EventHandler(BtnDeleteSaveSchedule_Clicked);
			HookScheduleGrid(m_SettedScheduleSettingPanel);

			//
			// tlbEventScheduleSetup
			//
			tlbEventScheduleSetup = NewPage("tlbEventScheduleSetup");
			ListActionSchedule = Put(tlbEventScheduleSetup, new ListView() { View = View.List }, "ListActionSchedule", "", 0, 0, 1, 9);
			EventScheduleSettingPanel = Put(tlbEventScheduleSetup, new ScheduleSettingPanel(), "EventScheduleSettingPanel", "", 1, 0, 4, 8);
			Put(tlbEventScheduleSetup, new Button(), "BtnAddEventSchedule", "Add", 1, 9).Click += new EventHandler(BtnAddEventSchedule_Clicked);
			Put(tlbEventScheduleSetup, new Button(), "BtnDeleteEventSchedule", "Delete", 2, 9).Click += new EventHandler(BtnDeleteEventSchedule_Clicked);
			HookScheduleGrid(EventScheduleSettingPanel);
		}

		private void HookScheduleGrid(ScheduleSettingPanel Panel)
		{
			Panel.ScheduleGrid.CellPainting += new DataGridViewCellPaintingEventHandler(CMS_ScheduleGrid_CellPainting);
			Panel.ScheduleGrid.CellMouseDown += new DataGridViewCellMouseEventHandler(CMS_ScheduleGrid_CellMouseDown);
			Panel.ScheduleGrid.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dataGridView_HeaderMouseDown);
		}

		private void InitializeOtherPages()
		{
			//
			// tlbDisplaySetup
			//
			tlbDisplaySetup = NewPage("tlbDisplaySetup");
			LabelMMLive = Put(tlbDisplaySetup, new Label(), "LabelMMLive", "Live", 0, 0);
			comboMMLiveNum = Put(tlbDisplaySetup, new ComboBox(), "comboMMLiveNum", "", 1, 0);
			LabelMMPlayback = Put(tlbDisplaySetup, new Label(), "LabelMMPlayback", "Playback", 0, 1);
			comboMMPlayback = Put(tlbDisplaySetup, new ComboBox(), "comboMMPlayback", "", 1, 1);
			LabelMMEMap = Put(tlbDisplaySetup, new Label(), "LabelMMEMap", "E-Map", 0, 2);
			comboMMEMap = Put(tlbDisplaySetup, new ComboBox(), "comboMMEMap", "", 1, 2);
			LabelMMSetup = Put(tlbDisplaySetup, new Label(), "LabelMMSetup", "Setup", 0, 3);
			comboMMSetup = Put(tlbDisplaySetup, new ComboBox(), "comboMMSetup", "", 1, 3);
			Put(tlbDisplaySetup, NewImageButton("BtnSplitSetting", "Split Setting", new EventHandler(BtnSplitSetting_Clicked)), "BtnSplitSetting", "Split Setting", 0, 5);

			//
			// tlbEventSetup
			//
			tlbEventSetup = NewPage("tlbEventSetup");
			TreeEventIgniteList = Put(tlbEventSetup, new TreeView(), "TreeEventIgniteList", "", 0, 0, 2, 8);
			ListEventAction = Put(tlbEventSetup, new ListView() { View = View.List }, "ListEventAction", "", 2, 0, 3, 8);
			checkEventPlaySound = Put(tlbEventSetup, new CheckBox(), "checkEventPlaySound", "Play Sound", 0, 8);
			checkEventPopUp = Put(tlbEventSetup, new CheckBox(), "checkEventPopUp", "Pop Up", 1, 8);

			//
			// tlbMailSetup
			//
			tlbMailSetup = NewPage("tlbMailSetup");
			LabelSmtpHost = Put(tlbMailSetup, new Label(), "LabelSmtpHost", "SMTP Host", 0, 0);
			TxtSmtpHost = Put(tlbMailSetup, new TextBox(), "TxtSmtpHost", "", 1, 0, 2);
			LabelSmtpPort = Put(tlbMailSetup, new Label(), "LabelSmtpPort", "SMTP Port", 0, 1);
			TextSmtpPort = Put(tlbMailSetup, new NumberTextBox(), "TextSmtpPort", "", 1, 1);
			TextSmtpPort.KeyDown += new KeyEventHandler(TextBox_NumberKeyDown);
			TextSmtpPort.KeyPress += new KeyPressEventHandler(TextBox_NumberKeyPress);
			CheckSmptVerify = Put(tlbMailSetup, new CheckBox() { Checked = true }, "CheckSmptVerify", "Verify", 0, 2);
			CheckSmptVerify.CheckedChanged += new EventHandler(SmptVerify_CheckChanged);
			LabelSmtpAccount = Put(tlbMailSetup, new Label(), "LabelSmtpAccount", "Account", 0, 3);
			TxtSmtpAccount = Put(tlbMailSetup, new TextBox(), "TxtSmtpAccount", "", 1, 3, 2);
			LabelSmtpPassword = Put(tlbMailSetup, new Label(), "LabelSmtpPassword", "Password", 0, 4);
			TxtSmtpPassword = Put(tlbMailSetup, new TextBox() { PasswordChar = '*' }, "TxtSmtpPassword", "", 1, 4, 2);
			LabelContactTo = Put(tlbMailSetup, new Label(), "LabelContactTo", "To", 0, 5);
			TxtContactTo = Put(tlbMailSetup, new TextBox(), "TxtContactTo", "", 1, 5, 2);
			TxtContactTo.KeyPress += new KeyPressEventHandler(TextBox_EnglishOrNumberKeyPress);

			//
			// tlbFtpSetup
			//
			tlbFtpSetup = NewPage("tlbFtpSetup");
			LabelFtpServer = Put(tlbFtpSetup, new Label(), "LabelFtpServer", "FTP Server", 0, 0);
			TxtFtpServer = Put(tlbFtpSetup, new TextBox(), "TxtFtpServer", "", 1, 0, 2);
			TxtFtpServer.KeyPress += new KeyPressEventHandler(IPTextbox_KeyPress);
			LabelFtpPort = Put(tlbFtpSetup, new Label(), "LabelFtpPort", "Port", 0, 1);
			TxtFtpPort = Put(tlbFtpSetup, new NumberTextBox(), "TxtFtpPort", "", 1, 1);
			TxtFtpPort.KeyDown += new KeyEventHandler(TextBox_NumberKeyDown);
			TxtFtpPort.KeyPress += new KeyPressEventHandler(TextBox_NumberKeyPress);
			LabelFtpUser = Put(tlbFtpSetup, new Label(), "LabelFtpUser", "User", 0, 2);
			TxtFtpUser = Put(tlbFtpSetup, new TextBox(), "TxtFtpUser", "", 1, 2, 2);
			LabelFtpPass = Put(tlbFtpSetup, new Label(), "LabelFtpPass", "Password", 0, 3);
			TxtFtpPass = Put(tlbFtpSetup, new TextBox() { PasswordChar = '*' }, "TxtFtpPass", "", 1, 3, 2);

			InitializeEmapPages();

			//
			// tlbConfigSetting2
			//
			tlbConfigSetting2 = NewPage("tlbConfigSetting2");
			Put(tlbConfigSetting2, new Label(), "LabelRecServicePort", "Record Service Port", 0, 0);
			LabelRecServicePortValue = Put(tlbConfigSetting2, new Label(), "LabelRecServicePortValue", "5001", 1, 0);
			Put(tlbConfigSetting2, new Label(), "LabelCmsPort", "CMS Port", 0, 1);
			LabelCmsPortValue = Put(tlbConfigSetting2, new Label(), "LabelCmsPortValue", "5000", 1, 1);
		}
		#endregion

		#region Pages
		private void treeCMSmenu_AfterSelect(object sender, TreeViewEventArgs e)
		{
			ShowTLBFunction ShowFunction;
			if (m_DicNodeToShowFunc.TryGetValue(e.Node, out ShowFunction))
			{
				ShowFunction();
			}
			else if (e.Node is DeviceTreeNode && ((DeviceTreeNode)e.Node).NodeFunction != null)
			{
				ShowDeviceNodePage((DeviceTreeNode)e.Node);
			}
			else if (e.Node is MapTreeNode)
			{
				ShowMapTreeNodeTLB();
			}
		}

		// A page of a recorder or camera: its node gets it, with the device's settings, and the window shows it.
		private void ShowDeviceNodePage(DeviceTreeNode Node)
		{
			DBLayoutPanel Page = DicDeviceTreeNode[Node.DeviceGUID].GetCurrentNodePage(Node);
			if (Page.Parent != splitContainer_Mainpage.Panel2)
			{
				splitContainer_Mainpage.Panel2.Controls.Add(Page);
			}
			ShowCurrentTLB(Page);
		}

		// The device pages belong to the device nodes (one set for all windows): take them out before the window goes.
		protected override void Dispose(bool disposing)
		{
			foreach (IDeviceNode Node in DicDeviceTreeNode.Values)
			{
				foreach (DBLayoutPanel Page in Node.GetPageCollection().Values)
				{
					Page.Visible = false;
					splitContainer_Mainpage.Panel2.Controls.Remove(Page);
				}
			}
			base.Dispose(disposing);
		}

		private void ShowDeviceInfoTLB()
		{
			string[] ServerInfo = m_DicServerInfo[((IDeviceNode)m_treeCMSmenu.SelectedNode).DeviceGUID];
			txtDeviceName.Text = m_treeCMSmenu.SelectedNode.Text;
			txtDeviceType.Text = arrayComboDeviceType[0].Items[int.Parse(ServerInfo[5]) - 1].ToString();
			ShowCurrentTLB(tlbDeviceInfoTLB);
		}

		private unsafe void ShowCmsAuthoritySettingTLB()
		{
			TreeUserGroup.Nodes.Clear();
			m_NodeAuthAdminGroup = TreeUserGroup.Nodes.Add("Administrator");
			m_NodeAuthGuestGroup = TreeUserGroup.Nodes.Add("Guest");
			foreach (string sGroup in m_CmsUserManager->GetIdentityList(IdentityType.Type_Group))
			{
				TreeUserGroup.Nodes.Add(sGroup);
			}
			foreach (string sUser in m_CmsUserManager->GetIdentityList(IdentityType.Type_User))
			{
				TreeUserGroup.Nodes.Add(sUser);
			}
			TreeAuthority.Nodes.Clear();
			ShowCurrentTLB(tlbCmsAuthoritySetting);
		}

		private unsafe void ShowCmsListSettingTLB()
		{
			ListType eListType = (ListType)(ComboBWList.SelectedIndex + 2);
			ListBWList.Items.Clear();
			foreach (string[] Range in m_CmsUserManager->GetDomainRanges(eListType))
			{
				ListBWList.Items.Add(new ListViewItem(Range));
			}
			ListUser.Items.Clear();
			for (int i = 0; i < arrayCheckIdentityType.Length; i++)
			{
				if (arrayCheckIdentityType[i].Checked)
				{
					foreach (string sName in m_CmsUserManager->GetIdentityList((IdentityType)i))
					{
						ListUser.Items.Add(sName);
					}
				}
			}
			ShowCurrentTLB(tlbCmsListSetting);
		}

		private void ShowUIDQRCode()
		{
			MessageBox.Show(m_sUIDQRcodeText, "UID");
		}
		#endregion

		#region Server list
		private void BtnSearchServer_Clicked(object sender, EventArgs e)
		{
			TimerNVRSearch.Start();
		}

		private unsafe void WorkerSearchNVR(object sender, DoWorkEventArgs e)
		{
			bSearchCompleted = false;
			e.Result = m_pDeviceManager->SearchDevice();
		}

		private void WorkerSearchNVR_Complete(object sender, RunWorkerCompletedEventArgs e)
		{
			foreach (string[] Device in (List<string[]>)e.Result)
			{
				if (!m_ListSearchResult.Exists(x => x[1] == Device[1] && x[2] == Device[2]))
				{
					m_ListSearchResult.Add(Device);
					ListSearchDevice.Items.Add(new ListViewItem(Device));
				}
			}
			bSearchCompleted = true;
		}

		private void BtnAddServer_Clicked(object sender, EventArgs e)
		{
			int iCount = Math.Min(ListSearchDevice.SelectedItems.Count, TxtNVRName.Length);
			for (int i = 0; i < TxtNVRName.Length; i++)
			{
				bool bUsed = (i < iCount);
				LabelNVRConnectTitle[i].Text = bUsed ? ListSearchDevice.SelectedItems[i].SubItems[1].Text : "";
				TxtNVRName[i].Text = "";
				foreach (Control Ctrl in new Control[] { LabelNVRConnectTitle[i], TxtNVRName[i], TxtNVRConnectUser[i], TxtNVRConnectPass[i], arrayComboDeviceType[i] })
				{
					Ctrl.Visible = bUsed;
				}
			}
			if (iCount > 0 && FormConnectDevice.ShowDialog(this) == DialogResult.OK)
			{
				for (int i = 0; i < iCount; i++)
				{
					ListViewItem Item = ListSearchDevice.SelectedItems[i];
					AddServer(TxtNVRName[i].Text, Item.SubItems[1].Text, Item.SubItems[2].Text, TxtNVRConnectUser[i].Text, TxtNVRConnectPass[i].Text, arrayComboDeviceType[i].SelectedIndex + 1);
				}
			}
		}

		private unsafe void BtnNewServer_Clicked(object sender, EventArgs e)
		{
			FormSettingDevice FormNewServer = new FormSettingDevice(m_pDeviceManager);
			if (FormNewServer.ShowDialog(this) == DialogResult.OK)
			{
				AddServer(FormNewServer.TxtNVRName.Text, FormNewServer.TxtNVRIP.Text, FormNewServer.TxtNVRPort.Text, FormNewServer.TxtNVRUser.Text, FormNewServer.TxtNVRPass.Text, FormNewServer.ComboDeviceType.SelectedIndex + 1);
			}
			FormNewServer.Dispose();
		}

		private unsafe void AddServer(string sName, string sIP, string sPort, string sUser, string sPassword, int iType)
		{
			string sGUID = Guid.NewGuid().ToString();
			ConnectDeviceType eType = (ConnectDeviceType)iType;
			m_DicServerInfo.Add(sGUID, new string[] { sName, sIP, sPort, sUser, sPassword, iType.ToString() });
			m_pDeviceManager->AddDevice(sGUID, sIP, sPort, sUser, sPassword);

			GUIDListViewItem Item = new GUIDListViewItem(sName);
			Item.GUID = sGUID;
			Item.SubItems.Add(sIP);
			Item.SubItems.Add(sPort);
			Item.SubItems.Add(arrayComboDeviceType[0].Items[iType - 1].ToString());
			ListServer.Items.Add(Item);

			std.eu* pName = Module1.NewWString(sName);
			std.ek* pGUID = Module1.NewString(sGUID);
			IDeviceNode Node = CreateServerNode(&eType, pName, pGUID);
			Module1.DeleteWString(pName);
			Module1.DeleteString(pGUID);
			m_NodeServerList.Nodes.Add((TreeNode)Node);
			m_DicNodeToShowFunc.Add((TreeNode)Node, this.ShowDeviceInfoTLB);
			DicDeviceTreeNode.Add(sGUID, Node);
			ServerTree.Nodes[0].Nodes.Add(new DeviceTreeNode(sName, sGUID));
			ServerTree.ExpandAll();
		}

		private unsafe IDeviceNode CreateServerNode(ConnectDeviceType* In_Ctype, std.eu* sName, std.ek* sGUID)
		{
			IDeviceNode Node = AssignDevice.SetupDevice(*In_Ctype, Module1.StringToString(sGUID), (DeviceAuth)0);
			Node.Text = Module1.WStringToString(sName);
			return Node;
		}

		private void menuDeleteNVR_Clicked(object sender, EventArgs e)
		{
			string sGUID = (ListServer.Focused && ListServer.SelectedItems.Count > 0) ? ((GUIDListViewItem)ListServer.SelectedItems[0]).GUID : ((IDeviceNode)m_treeCMSmenu.SelectedNode).DeviceGUID;
			foreach (GUIDListViewItem Item in ListServer.Items)
			{
				if (Item.GUID == sGUID)
				{
					Item.Remove();
				}
			}
			for (int i = ServerTree.Nodes[0].Nodes.Count - 1; i >= 0; i--)
			{
				DeviceTreeNode ServerNode = ServerTree.Nodes[0].Nodes[i] as DeviceTreeNode;
				if (ServerNode != null && ServerNode.DeviceGUID == sGUID)
				{
					ServerTree.Nodes[0].Nodes.RemoveAt(i);
				}
			}
			m_DicNodeToShowFunc.Remove(DicDeviceTreeNode[sGUID]);
			DicDeviceTreeNode[sGUID].Remove();
			DicDeviceTreeNode.Remove(sGUID);
			m_DicServerInfo.Remove(sGUID);
		}

		private void treeCMSmenu_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			m_treeCMSmenu.LabelEdit = false;
			if (e.Label == null || e.Label.Length == 0 || !(e.Node is IDeviceNode))
			{
				e.CancelEdit = true;
				return;
			}
			string sGUID = ((IDeviceNode)e.Node).DeviceGUID;
			m_DicServerInfo[sGUID][0] = e.Label;
			foreach (GUIDListViewItem Item in ListServer.Items)
			{
				if (Item.GUID == sGUID)
				{
					Item.Text = e.Label;
				}
			}
		}

		private unsafe void WorkerDetectDeviceType(object sender, DoWorkEventArgs e)
		{
			List<object> inputList = (List<object>)e.Argument;
			int iDeviceType = m_pDeviceManager->DetectDeviceType((string)inputList[0], (string)inputList[1], (string)inputList[2], (string)inputList[3]);
			e.Result = new List<object> { (iDeviceType > 0) ? 1 : 0, iDeviceType, inputList[4] };
		}

		private void BtnAddGroup_Clicked(object sender, EventArgs e)
		{
			SingleInputDialogForm InputForm = new SingleInputDialogForm();
			if (InputForm.ShowDialog(this) == DialogResult.OK && InputForm.GetInputText().Length > 0)
			{
				GroupTree.Nodes[0].Nodes.Add(InputForm.GetInputText());
				GroupTree.ExpandAll();
			}
		}

		private void BtnDeleteGroup_Clicked(object sender, EventArgs e)
		{
			if (GroupTree.SelectedNode != null && GroupTree.SelectedNode.Level > 0)
			{
				GroupTree.SelectedNode.Remove();
			}
		}

		private void GroupTree_DragDrop(object sender, DragEventArgs e)
		{
			TreeNode DragNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
			TreeNode Target = (GroupTree.SelectedNode.Level == 2) ? GroupTree.SelectedNode.Parent : GroupTree.SelectedNode;
			if (ReferenceEquals(DragNode.TreeView, ServerTree))
			{
				Target.Nodes.Add((TreeNode)DragNode.Clone());
			}
			else
			{
				DragNode.Remove();
				Target.Nodes.Insert(GroupTree.SelectedNode.Index, DragNode);
			}
		}
		#endregion

		#region Users and groups
		private void AddUserGroupNode(TreeNode NodePtr, string Nodename)
		{
			NodePtr.Nodes.Add(Nodename);
			NodePtr.Expand();
		}

		// The group node of the group tree that holds a user.
		private unsafe TreeNode GroupNodeOfUser(string sUser)
		{
			string sGroup = m_CmsUserManager->GetGroup(sUser);
			if (sGroup != "")
			{
				foreach (TreeNode Node in FindNodes(CmsUserGroupTree.Nodes[0], sGroup))
				{
					return Node;
				}
			}
			return (m_CmsUserManager->GetAuth(sUser) == AuthType.Guest) ? m_NodeGuestGroup : (m_CmsUserManager->GetAuth(sUser) == AuthType.Admin) ? m_NodeAdminGroup : CmsUserGroupTree.Nodes[0];
		}

		private static List<TreeNode> FindNodes(TreeNode Node, string sText)
		{
			List<TreeNode> vFound = new List<TreeNode>();
			if (Node.Text == sText)
			{
				vFound.Add(Node);
			}
			foreach (TreeNode Child in Node.Nodes)
			{
				vFound.AddRange(FindNodes(Child, sText));
			}
			return vFound;
		}

		private unsafe void BtnAddCmsUser_Clicked(object sender, EventArgs e)
		{
			SingleInputDialogForm NameForm = new SingleInputDialogForm();
			if (NameForm.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			PasswordInputDialogForm PasswordForm = new PasswordInputDialogForm(1);
			if (PasswordForm.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			if (m_CmsUserManager->AddUser(NameForm.GetInputText(), AuthType.User, PasswordForm.GetInputText()) == 1)
			{
				AddUserGroupNode(CmsUserTree.Nodes[0], NameForm.GetInputText());
				AddUserGroupNode(CmsUserGroupTree.Nodes[0], NameForm.GetInputText());
			}
			else
			{
				ShowMessage("The user cannot be added.", "Add User");
			}
		}

		private unsafe void BtnAddCmsGroup_Clicked(object sender, EventArgs e)
		{
			SingleInputDialogForm NameForm = new SingleInputDialogForm();
			if (NameForm.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			if (m_CmsUserManager->AddGroup(NameForm.GetInputText(), AuthType.User) == 1)
			{
				AddUserGroupNode(CmsUserGroupTree.Nodes[0], NameForm.GetInputText());
			}
			else
			{
				ShowMessage("The group cannot be added.", "Add Group");
			}
		}

		private void BtnDeleteCmsGroup_Clicked(object sender, EventArgs e)
		{
			DeleteCmsIdentity(CmsUserGroupTree.SelectedNode);
		}

		private unsafe void DeleteCmsIdentity(TreeNode Node)
		{
			if (Node == null || Node.Level == 0 || ReferenceEquals(Node, m_NodeAdminGroup) || ReferenceEquals(Node, m_NodeGuestGroup) || Node.Text == "admin")
			{
				return;
			}
			string sName = Node.Text;
			bool bGroup = m_CmsUserManager->IsGroup(sName);
			if (m_CmsUserManager->DeleteIdentity(sName) == 1)
			{
				TreeNode NodeGroup = FindNodes(CmsUserGroupTree.Nodes[0], sName)[0];
				if (bGroup)
				{
					while (NodeGroup.Nodes.Count > 0)
					{
						TreeNode Member = NodeGroup.Nodes[0];
						Member.Remove();
						NodeGroup.Parent.Nodes.Add(Member);
					}
				}
				NodeGroup.Remove();
				RecursiveDeleteTreeNode(CmsUserTree.Nodes[0], sName);
			}
		}

		private unsafe void menuUserListEdit_Clicked(object sender, EventArgs e)
		{
			string sUser = CmsUserTree.SelectedNode.Text;
			SingleInputDialogForm OldPasswordForm = new SingleInputDialogForm();
			OldPasswordForm.Text = "Old Password";
			if (OldPasswordForm.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			PasswordInputDialogForm NewPasswordForm = new PasswordInputDialogForm(0);
			if (NewPasswordForm.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			if (!m_CmsUserManager->ChangePassword(sUser, OldPasswordForm.GetInputText(), NewPasswordForm.GetInputText()))
			{
				ShowMessage("The password cannot be changed.", "Change Password");
			}
		}
		#endregion

		#region Authority
		private unsafe void TreeUserGroup_AfterSelect(object sender, TreeViewEventArgs e)
		{
			string sName = e.Node.Text;
			if (ReferenceEquals(e.Node, m_NodeAuthAdminGroup) || ReferenceEquals(e.Node, m_NodeAuthGuestGroup))
			{
				TreeAuthority.Nodes.Clear();
				return;
			}
			TreeAuthority.AfterCheck -= new TreeViewEventHandler(TreeAuthority_AfterCheck);
			TreeAuthority.Nodes.Clear();
			Hunt.ReadonlyCheckTreeNode NodeFunction = new Hunt.ReadonlyCheckTreeNode("Function");
			Hunt.ReadonlyCheckTreeNode NodeDevice = new Hunt.ReadonlyCheckTreeNode("Device");
			for (int i = 0; i < CMS_FUNCTION_NAME.Length; i++)
			{
				CmsFunctionTreeNode Node = new CmsFunctionTreeNode(CMS_FUNCTION_NAME[i]);
				Node.FunctionType = (CmsFunctionType)i;
				Node.Checked = m_CmsUserManager->IsFunctionAuthorized(sName, i);
				NodeFunction.Nodes.Add(Node);
			}
			foreach (KeyValuePair<string, string[]> Server in m_DicServerInfo)
			{
				DeviceTreeNode Node = new DeviceTreeNode(Server.Value[0], Server.Key);
				Node.Checked = m_CmsUserManager->IsDeviceAuthorized(sName, Server.Key);
				NodeDevice.Nodes.Add(Node);
			}
			TreeAuthority.Nodes.Add(NodeFunction);
			TreeAuthority.Nodes.Add(NodeDevice);
			TreeAuthority.ExpandAll();
			TreeAuthority.AfterCheck += new TreeViewEventHandler(TreeAuthority_AfterCheck);
		}

		private unsafe void TreeAuthority_AfterCheck(object sender, TreeViewEventArgs e)
		{
			string sName = TreeUserGroup.SelectedNode.Text;
			TreeAuthority.AfterCheck -= new TreeViewEventHandler(TreeAuthority_AfterCheck);
			if (e.Node is CmsFunctionTreeNode)
			{
				int iFunction = (int)((CmsFunctionTreeNode)e.Node).FunctionType;
				m_CmsUserManager->SetFunctionAuthority(sName, iFunction, e.Node.Checked);
				e.Node.Checked = m_CmsUserManager->IsFunctionAuthorized(sName, iFunction);
			}
			else if (e.Node is DeviceTreeNode)
			{
				string sGUID = ((DeviceTreeNode)e.Node).DeviceGUID;
				m_CmsUserManager->SetDeviceAuthority(sName, sGUID, e.Node.Checked);
				e.Node.Checked = m_CmsUserManager->IsDeviceAuthorized(sName, sGUID);
			}
			TreeAuthority.AfterCheck += new TreeViewEventHandler(TreeAuthority_AfterCheck);
		}
		#endregion

		#region Save
		private void BtnSave_Clicked(object sender, EventArgs e)
		{
			BackgroundWorker WorkerSaveData = new BackgroundWorker();
			m_FormProcessingWaiting.ResetJobs();
			WorkerSaveData.DoWork += new DoWorkEventHandler(WorkerSave);
			WorkerSaveData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkerSave_Complete);
			WorkerSaveData.RunWorkerAsync();
		}

		private unsafe int SaveData()
		{
			return m_CmsUserManager->Save() & m_CmsEmapManager->Save();
		}

		private void WorkerSaveCompleteMessageComplete(object sender, RunWorkerCompletedEventArgs e)
		{
			if ((int)e.Result == 1)
			{
				ShowMessage("Saved.", "Setup");
			}
			else
			{
				ShowMessage("The setting cannot be saved.", "Setup");
			}
		}
		#endregion

		private unsafe void UpdateDeviceUI(object @object)
		{
		}

		private partial class FormSettingDevice
		{
			public unsafe FormSettingDevice(DeviceManager* pDeviceManager)
			{
				m_DeviceManager = pDeviceManager;
				this.Text = "New Server";
				this.ClientSize = new Size(360, 330);
				this.StartPosition = FormStartPosition.CenterParent;
				TabDeviceConnectMode = new TabControl() { Location = new Point(10, 10), Size = new Size(340, 270) };
				tabPageNormal = new TabPage("Normal");
				tabPageP2P = new TabPage("P2P");
				TabDeviceConnectMode.TabPages.AddRange(new TabPage[] { tabPageNormal, tabPageP2P });
				LabelNVRType = new Label() { Text = "Type", Location = new Point(10, 10) };
				ComboDeviceType = new ComboBox() { Location = new Point(120, 10), Width = 100, DropDownStyle = ComboBoxStyle.DropDownList };
				ComboDeviceType.Items.AddRange(new object[] { "FLTK", "QT", "RS" });
				BtnAutoDetectType = new Button() { Text = "Detect", Location = new Point(230, 9), Width = 90 };
				LabelNVRName = new Label() { Text = "Name", Location = new Point(10, 40) };
				TxtNVRName = new TextBox() { Location = new Point(120, 40), Width = 200 };
				LabelNVRIP = new Label() { Text = "IP", Location = new Point(10, 70) };
				TxtNVRIP = new TextBox() { Location = new Point(120, 70), Width = 200 };
				LabelNVRPort = new Label() { Text = "Port", Location = new Point(10, 100) };
				TxtNVRPort = new TextBox() { Location = new Point(120, 100), Width = 200 };
				LabelP2PUID = new Label() { Text = "UID", Location = new Point(10, 70) };
				TxtP2PUID = new TextBox() { Location = new Point(120, 70), Width = 200 };
				LabelNVRUser = new Label() { Text = "User", Location = new Point(10, 130) };
				TxtNVRUser = new TextBox() { Location = new Point(120, 130), Width = 200 };
				LabelNVRPass = new Label() { Text = "Password", Location = new Point(10, 160) };
				TxtNVRPass = new TextBox() { Location = new Point(120, 160), Width = 200, PasswordChar = '*' };
				BtnOK = NewImageButton("BtnOK", "OK", null);
				BtnOK.Location = new Point(150, 290);
				BtnOK.DialogResult = DialogResult.OK;
				BtnCancel = NewImageButton("BtnCancel", "Cancel", null);
				BtnCancel.Location = new Point(260, 290);
				BtnCancel.DialogResult = DialogResult.Cancel;
				tabPageNormal.Controls.AddRange(new Control[] { LabelNVRIP, TxtNVRIP, LabelNVRPort, TxtNVRPort });
				tabPageP2P.Controls.AddRange(new Control[] { LabelP2PUID, TxtP2PUID });
				this.Controls.AddRange(new Control[] { TabDeviceConnectMode, BtnOK, BtnCancel });
				ComboDeviceType.SelectedIndexChanged += new EventHandler(ComboDeviceType_SelectedIndexChanged);
				TabDeviceConnectMode.SelectedIndexChanged += new EventHandler(TabMode_SelectedIndexChanged);
				BtnAutoDetectType.Click += new EventHandler(BtnAutoDetectType_Clicked);
				ComboDeviceType.SelectedIndex = 0;
				TabMode_SelectedIndexChanged(TabDeviceConnectMode, EventArgs.Empty);
			}

			private void AddControls(Control[] list)
			{
				SetupModule.AddControls(list);
			}

			private unsafe void BtnAutoDetectType_Clicked(object sender, EventArgs e)
			{
				int iDeviceType = m_DeviceManager->DetectDeviceType(TxtNVRIP.Text, TxtNVRPort.Text, TxtNVRUser.Text, TxtNVRPass.Text);
				if (iDeviceType > 0)
				{
					ComboDeviceType.SelectedIndex = iDeviceType - 1;
				}
				else
				{
					MessageBox.Show("The device cannot be reached.", "Detect");
				}
			}
		}

		private partial class UserGroupDragContext
		{
			public unsafe bool IsGroup(string sName)
			{
				return m_UserManager->IsGroup(sName);
			}

			public unsafe AuthType GetAuth(string sName)
			{
				return m_UserManager->GetAuth(sName);
			}

			public unsafe void MoveGroupToRoot()
			{
				m_UserManager->MoveIdentityToGroup(m_DragTreeNode.Text, "");
				m_DragTreeNode.Remove();
				m_TargetTreeNode.Nodes.Add(m_DragTreeNode);
			}

			public unsafe void MoveIdentityToGroup()
			{
				MoveToTarget();
				m_DragTreeNode.Remove();
				m_TargetTreeNode.Nodes.Add(m_DragTreeNode);
			}

			public void AddUserToGroup()
			{
				MoveToTarget();
				foreach (TreeNode Node in FindNodes(m_CmsGroupTree.Nodes[0], m_DragTreeNode.Text))
				{
					Node.Remove();
				}
				m_FunPtrAddNode(m_TargetTreeNode, m_DragTreeNode.Text);
			}

			private unsafe void MoveToTarget()
			{
				if (ReferenceEquals(m_TargetTreeNode, m_NodeAdminGroup) || ReferenceEquals(m_TargetTreeNode, m_NodeGuestGroup))
				{
					m_UserManager->MoveIdentityToGroup(m_DragTreeNode.Text, "");
					m_UserManager->SetAuth(m_DragTreeNode.Text, ReferenceEquals(m_TargetTreeNode, m_NodeAdminGroup) ? AuthType.Admin : AuthType.Guest);
				}
				else
				{
					m_UserManager->MoveIdentityToGroup(m_DragTreeNode.Text, m_TargetTreeNode.Text);
				}
			}
		}

		private partial class DragReadyState
		{
			// The state of a drag by what is dragged: a group, or a user of the administrator, guest or another group.
			public override void From(UserGroupDragContext context)
			{
				TreeNode DragNode = context.GetDragTreeNode();
				bool bFromGroupTree = ReferenceEquals(DragNode.TreeView, context.GetGroupTree());
				if (DragNode.Level == 0 || ReferenceEquals(DragNode, m_NodeAdminGroup) || ReferenceEquals(DragNode, m_NodeGuestGroup))
				{
					context.SetState(new FromNonUserGroupState());
				}
				else if (context.IsGroup(DragNode.Text))
				{
					context.SetState(bFromGroupTree ? (IUserGroupDragState)new FromGroupTreeGroupState() : new FromNonUserGroupState());
				}
				else if (context.GetAuth(DragNode.Text) == AuthType.Admin)
				{
					context.SetState(bFromGroupTree ? (IUserGroupDragState)new FromGroupTreeAdminUserState() : new FromUserTreeAdminState());
				}
				else if (context.GetAuth(DragNode.Text) == AuthType.Guest)
				{
					context.SetState(bFromGroupTree ? (IUserGroupDragState)new FromGroupTreeGuestUserState() : new FromUserTreeGuestState());
				}
				else
				{
					context.SetState(bFromGroupTree ? (IUserGroupDragState)new FromGroupTreeUserState() : new FromUserTreeState());
				}
			}
		}
	}
}
