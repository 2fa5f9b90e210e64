/*
 * A Windows Forms dialog for laying out split screens, with a device tree on the left, a black
 * drawing panel in the middle and a tree of groups and their splits on the right. Groups are added
 * from the bottom bar, and a new split is added under the selected group and then selected. While
 * a split node is selected, a left-button drag on the panel records a rectangle from the press
 * point to the cursor and repaints it in yellow, and a right click opens the context menu. The
 * constructor stores the split, user and device manager pointers before it builds the controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Hunt.Device;
using Hunt.UI;
using MultiLanguage;
using Hunt;
using hunt.NetControl;
using hunt.Split_Setting;
using hunt.UserManager;
using System.Collections.Generic;

/// <summary>
/// 분할화면 설정창
/// </summary>
/// 
internal class FormCmsSplitSetting : Form
{
    #region Init
    private DBLayoutPanel m_tlbForm;

    private DBLayoutPanel TlbSplitInfo;
    unsafe private MultiLanguage.MultiLanguage* m_MultiLang;

    private System.Windows.Forms.Label m_LabelRemainingChannel;
    private System.Windows.Forms.ContextMenu m_contextMenu;
    private System.Windows.Forms.MenuItem item_ReSplit;
    private System.Windows.Forms.MenuItem item_cancelCh;
    private PictureBox PicSplitPanel;
    private ComboBox m_ComboSplitN;
    private Button m_BtnClearChannel;
    private ImageButton m_BtnCreateGroup;
    private ImageButton m_BtnUp;
    private ImageButton m_BtnDown;
    private ImageButton m_BtnDeleteGroup;
    private ImageButton m_BtnCreateSplit, m_BtnDeleteSplit, m_BtnLastStep, m_BtnSave, m_BtnExit;
    private HuntTreeView m_TreeDeviceList;
    private ImageList m_DeviceTreeImageList;
    private TreeNode m_TreeNodeDeviceList;
    private HuntTreeView m_TreeGroupList;
    private ImageList m_GroupTreeImageList;
    /// <summary>
    /// The last dragged rectangle in panel coordinates. It is kept after the mouse is released, so
    /// every repaint draws it again.
    /// </summary>
    private Rectangle m_RectArea;
    /// <summary>
    /// The anchor point of the current press. Split_MouseDown sets it and Split_MouseMove measures
    /// the rectangle from it.
    /// </summary>
    private Point pMouseClick;
    private Image m_MonitorImage;
    private Image m_HighlightMonitorImage;
    private List<uint> m_ListSelectedSplitRectIdx; // 선택한 분할박스 index list

    private DBLayoutPanel m_tlbBottomBar;
    private PictureBox PicCamImage;

    /// <summary>
    /// Set only by a left press on the panel while a split node is selected, and cleared by
    /// Split_MouseUp.
    /// </summary>
    private Boolean m_bMouseDown = false;
    private Int32 m_iSplitAreaHeight;
    private Int32 m_iSplitAreaWidth;

    /// <summary>
    /// Set in InitializeComponent to 8, 8 and 64.
    /// </summary>
    private uint m_iMaxSplitW;
    private uint m_iMaxSplitH;
    private uint m_iMaxSplitNum;

    unsafe private hunt.Split_Setting.ICmsSplitManager* m_pSplitManager;
    unsafe private hunt.UserManager.ICmsUserManager* m_pUserManager;
    unsafe private DeviceManager* m_pDeviceManager;

    private Control m_CurrentToolTipControl;
    private System.Windows.Forms.ToolTip ttTip;

    private void ReleaseResources()
    {
    }

    /// <summary>
    /// Both buttons need a selected node whose exact type is SplitTreeNode. A subclass fails the
    /// GetType comparison, and so does a group node.
    /// </summary>
    private void Split_MouseDown(object sender, MouseEventArgs e)
    {
        if (e.Button == System.Windows.Forms.MouseButtons.Left)
        {
            if (this.m_TreeGroupList.SelectedNode != null)
            {
                if (this.m_TreeGroupList.SelectedNode.GetType() == typeof(SplitTreeNode))
                {
                    Point pMouse = new Point(e.X, e.Y);
                    pMouseClick = pMouse;
                    m_bMouseDown = true;
                    return;
                }
            }
        }

        if (e.Button == System.Windows.Forms.MouseButtons.Right)
        {
            if (this.m_TreeGroupList.SelectedNode != null)
            {
                if (this.m_TreeGroupList.SelectedNode.GetType() == typeof(SplitTreeNode))
                {
                    // This records the click point but does not set m_bMouseDown, so moving after
                    // a right click draws nothing.
                    pMouseClick = new Point(e.X, e.Y);
                    m_contextMenu.Show(PicSplitPanel, e.Location);
                }
            }
        }
    }

    private void Split_MouseMove(object sender, MouseEventArgs e)
    {
        if (m_bMouseDown)
        {
            Int32 iPointX;
            Int32 iPointY;
            Int32 iWidth;
            Int32 iHeight;

            // The smaller coordinate becomes the corner, so dragging in any direction gives a
            // positive size. A press at (50,40) and a cursor at (20,70) give
            // Rectangle(20,40,30,30).
            if (pMouseClick.X >= e.X)
                iPointX = e.X;
            else
                iPointX = pMouseClick.X;
            if (pMouseClick.Y >= e.Y)
                iPointY = e.Y;
            else
                iPointY = pMouseClick.Y;
            iWidth = Math.Abs(e.X - pMouseClick.X);
            iHeight = Math.Abs(e.Y - pMouseClick.Y);
            Rectangle rArea = new Rectangle(iPointX, iPointY, iWidth, iHeight);

            m_RectArea = rArea;
            // Invalidate makes Split_Paint draw the new rectangle.
            PicSplitPanel.Invalidate();
        }
    }

    private void m_BtnExitClick(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Both the group tree's AfterSelect and the split-count combo use this handler. It only
    /// repaints and leaves m_RectArea as it is.
    /// </summary>
    private void ListSplit_SelectedIndexChanged(object sender, EventArgs e)
    {
        PicSplitPanel.Invalidate();
    }

    /// <summary>
    /// The node is selected only when the press hits its label. A press on the expand button or on
    /// an empty row leaves the selection unchanged, and a right press on a label also selects.
    /// </summary>
    private void DeviceTree_Clicked(object sender, MouseEventArgs e)
    {
        Point p = e.Location;
        TreeViewHitTestInfo hitTest = (sender as TreeView).HitTest(p);
        if (hitTest.Location == TreeViewHitTestLocations.Label)
        {
            (sender as TreeView).SelectedNode = hitTest.Node;
        }
    }

    private void GroupTree_Clicked(object sender, MouseEventArgs e)
    {
        Point p = e.Location;
        TreeViewHitTestInfo hitTest = (sender as TreeView).HitTest(p);
        if (hitTest.Location == TreeViewHitTestLocations.Label)
        {
            (sender as TreeView).SelectedNode = hitTest.Node;
        }
    }
    /// <summary>
    /// Double-clicking a split label turns on label editing and starts the edit. Any other target
    /// turns editing off, so group names cannot be edited this way.
    /// </summary>
    private void GroupTree_DoubleClicked(object sender, MouseEventArgs e)
    {
        Point p = e.Location;
        TreeViewHitTestInfo hitTest = (sender as TreeView).HitTest(p);
        if (hitTest.Location == TreeViewHitTestLocations.Label)
        {
            (sender as TreeView).SelectedNode = hitTest.Node;
            if (hitTest.Node.GetType() == typeof(SplitTreeNode))
            {
                m_TreeGroupList.LabelEdit = true;

                if (!hitTest.Node.IsEditing)
                {
                    hitTest.Node.BeginEdit();
                }
            }
            else
            {
                m_TreeGroupList.LabelEdit = false;
            }
        }
        else
        {
            m_TreeGroupList.LabelEdit = false;
        }
    }

    private void DeviceTree_ItemDrag(object sender, ItemDragEventArgs e)
    {
        // Starts a drag that carries the dragged tree node as its data and allows only a move.
        this.DoDragDrop(e.Item, DragDropEffects.Move);
    }
    #endregion
    #region Constructor
    /// <summary>
    /// The three pointers are stored as given. They are set before InitializeComponent runs.
    /// </summary>
    public unsafe FormCmsSplitSetting(hunt.Split_Setting.ICmsSplitManager* pSplitManager, hunt.UserManager.ICmsUserManager* pUserManager, DeviceManager* pDeviceManager)
    {
        m_pSplitManager = pSplitManager;
        m_pUserManager = pUserManager;
        m_pDeviceManager = pDeviceManager;
        InitializeComponent();
    }

    /// <summary>
    /// Lays out a three-column grid (20%, 60% and 20%) with a 30-pixel top row, and docks the
    /// button bar along the bottom.
    /// </summary>
    private void InitializeComponent()
    {
        this.ttTip = new System.Windows.Forms.ToolTip();
        this.m_ListSelectedSplitRectIdx = new List<uint>();
        this.m_iMaxSplitW = 8;
        this.m_iMaxSplitH = 8;
        this.m_iMaxSplitNum = 64;

        //
        // m_TreeDeviceList: the devices whose channels go into the splits
        //
        this.m_TreeDeviceList = new HuntTreeView();
        this.m_TreeDeviceList.Dock = DockStyle.Fill;
        this.m_TreeNodeDeviceList = this.m_TreeDeviceList.Nodes.Add("Device");
        this.m_TreeDeviceList.MouseDown += new MouseEventHandler(this.DeviceTree_Clicked);
        this.m_TreeDeviceList.ItemDrag += new ItemDragEventHandler(this.DeviceTree_ItemDrag);

        //
        // PicSplitPanel: the split area of the selected split; a drag marks an area
        //
        this.PicSplitPanel = new PictureBox();
        this.PicSplitPanel.Dock = DockStyle.Fill;
        this.PicSplitPanel.BackColor = Color.Black;
        this.PicSplitPanel.MouseDown += new MouseEventHandler(this.Split_MouseDown);
        this.PicSplitPanel.MouseMove += new MouseEventHandler(this.Split_MouseMove);
        this.PicSplitPanel.MouseUp += new MouseEventHandler(this.Split_MouseUp);
        this.PicSplitPanel.Paint += new PaintEventHandler(this.Split_Paint);

        this.m_contextMenu = new System.Windows.Forms.ContextMenu();
        this.item_ReSplit = new System.Windows.Forms.MenuItem("Re-Split");
        this.item_cancelCh = new System.Windows.Forms.MenuItem("Cancel Channel");
        this.m_contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.item_ReSplit, this.item_cancelCh });

        //
        // m_TreeGroupList: the split groups and their splits
        //
        this.m_TreeGroupList = new HuntTreeView();
        this.m_TreeGroupList.Dock = DockStyle.Fill;
        this.m_TreeGroupList.HideSelection = false;
        this.m_TreeGroupList.MouseDown += new MouseEventHandler(this.GroupTree_Clicked);
        this.m_TreeGroupList.MouseDoubleClick += new MouseEventHandler(this.GroupTree_DoubleClicked);
        this.m_TreeGroupList.AfterSelect += new TreeViewEventHandler(this.ListSplit_SelectedIndexChanged);

        this.m_LabelRemainingChannel = new System.Windows.Forms.Label();
        this.m_LabelRemainingChannel.AutoSize = true;
        this.m_ComboSplitN = new ComboBox();
        this.m_ComboSplitN.DropDownStyle = ComboBoxStyle.DropDownList;
        this.m_ComboSplitN.Items.AddRange(new object[] { "1", "4", "9", "16" });
        this.m_ComboSplitN.SelectedIndexChanged += new EventHandler(this.ListSplit_SelectedIndexChanged);

        //
        // m_tlbForm
        //
        this.m_tlbForm = new DBLayoutPanel();
        this.m_tlbForm.Dock = DockStyle.Fill;
        this.m_tlbForm.ColumnCount = 3;
        this.m_tlbForm.RowCount = 2;
        this.m_tlbForm.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
        this.m_tlbForm.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));
        this.m_tlbForm.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20f));
        this.m_tlbForm.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
        this.m_tlbForm.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        this.m_tlbForm.Controls.Add(this.m_LabelRemainingChannel, 0, 0);
        this.m_tlbForm.Controls.Add(this.m_ComboSplitN, 1, 0);
        this.m_tlbForm.Controls.Add(this.m_TreeDeviceList, 0, 1);
        this.m_tlbForm.Controls.Add(this.PicSplitPanel, 1, 1);
        this.m_tlbForm.Controls.Add(this.m_TreeGroupList, 2, 1);

        //
        // m_tlbBottomBar
        //
        this.m_tlbBottomBar = new DBLayoutPanel();
        this.m_tlbBottomBar.Dock = DockStyle.Bottom;
        this.m_tlbBottomBar.Height = 40;
        this.m_tlbBottomBar.ColumnCount = 4;
        this.m_BtnCreateGroup = CMS_Setup.MyForm.NewImageButton("m_BtnCreateGroup", "New Group");
        this.m_BtnCreateGroup.Click += new EventHandler(this.m_BtnCreateGroupClick);
        this.m_BtnCreateSplit = CMS_Setup.MyForm.NewImageButton("m_BtnCreateSplit", "New Split");
        this.m_BtnCreateSplit.Click += new EventHandler(this.m_BtnCreateSplitClick);
        this.m_BtnExit = CMS_Setup.MyForm.NewImageButton("m_BtnExit", "Exit");
        this.m_BtnExit.Click += new EventHandler(this.m_BtnExitClick);
        this.m_tlbBottomBar.Controls.Add(this.m_BtnCreateGroup, 0, 0);
        this.m_tlbBottomBar.Controls.Add(this.m_BtnCreateSplit, 1, 0);
        this.m_tlbBottomBar.Controls.Add(this.m_BtnExit, 3, 0);

        //
        // FormCmsSplitSetting
        //
        this.Text = "Split Setting";
        this.ClientSize = new Size(1000, 600);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Controls.Add(this.m_tlbForm);
        this.Controls.Add(this.m_tlbBottomBar);
    }

    /// <summary>
    /// The name comes from the count of top-level nodes, so with two groups the new one is "Group
    /// 3".
    /// </summary>
    private void m_BtnCreateGroupClick(object sender, EventArgs e)
    {
        this.m_TreeGroupList.Nodes.Add(new GroupTreeNode("Group " + (this.m_TreeGroupList.Nodes.Count + 1)));
    }

    // A new split in the selected group.
    private void m_BtnCreateSplitClick(object sender, EventArgs e)
    {
        // Only a selected GroupTreeNode accepts a split. If a split or nothing is selected,
        // nothing happens.
        TreeNode NodeGroup = this.m_TreeGroupList.SelectedNode;
        if (NodeGroup != null && NodeGroup.GetType() == typeof(GroupTreeNode))
        {
            SplitTreeNode NodeSplit = new SplitTreeNode("Split " + (NodeGroup.Nodes.Count + 1));
            NodeGroup.Nodes.Add(NodeSplit);
            // Selecting the new split fires AfterSelect, which repaints the panel, and lets a drag
            // start on the panel.
            this.m_TreeGroupList.SelectedNode = NodeSplit;
        }
    }

    private void Split_MouseUp(object sender, MouseEventArgs e)
    {
        m_bMouseDown = false;
    }

    private void Split_Paint(object sender, PaintEventArgs e)
    {
        e.Graphics.DrawRectangle(Pens.Yellow, m_RectArea);
    }
    #endregion

    #region Finding,Clicking
    /// <summary>
    /// The finally block makes sure base.Dispose runs even if ReleaseResources throws.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try { ReleaseResources(); }
            finally { base.Dispose(true); }
        }
        else
        {
            base.Dispose(false);
        }
    }
    #endregion
}
