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
    private Rectangle m_RectArea;
    private Point pMouseClick;
    private Image m_MonitorImage;
    private Image m_HighlightMonitorImage;
    private List<uint> m_ListSelectedSplitRectIdx; // 선택한 분할박스 index list

    private DBLayoutPanel m_tlbBottomBar;
    private PictureBox PicCamImage;

    private Boolean m_bMouseDown = false;
    private Int32 m_iSplitAreaHeight;
    private Int32 m_iSplitAreaWidth;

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
            PicSplitPanel.Invalidate();
        }
    }

    private void m_BtnExitClick(object sender, EventArgs e)
    {
        this.Close();
    }

    private void ListSplit_SelectedIndexChanged(object sender, EventArgs e)
    {
        PicSplitPanel.Invalidate();
    }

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
        this.DoDragDrop(e.Item, DragDropEffects.Move);
    }
    #endregion
    #region Finding,Clicking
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
