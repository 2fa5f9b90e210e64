// Stands in for ListViewEx (CodeProject), an outside list view whose sub-items are edited in place by an editor
// control laid over them; no package registry serves it. Called members only: StartEditing, and the end-of-edit
// arguments its handlers read.
using System;
using System.Windows.Forms;

namespace ListViewEx
{
    internal class SubItemEventArgs : EventArgs
    {
        public SubItemEventArgs(ListViewItem Item, int SubItem)
        {
            this.Item = Item;
            this.SubItem = SubItem;
        }

        public ListViewItem Item { get; private set; }
        public int SubItem { get; private set; }
    }

    internal class SubItemEndEditingEventArgs : SubItemEventArgs
    {
        public SubItemEndEditingEventArgs(ListViewItem Item, int SubItem, string DisplayText, bool Cancel) : base(Item, SubItem)
        {
            this.DisplayText = DisplayText;
            this.Cancel = Cancel;
        }

        public string DisplayText { get; set; }
        public bool Cancel { get; set; }
    }

    internal class ListViewEx : ListView
    {
        private Control m_Editor;
        private ListViewItem m_EditItem;
        private int m_iEditSubItem;

        public event EventHandler<SubItemEndEditingEventArgs> SubItemEndEditing;

        // Lays the editor over the sub-item with its text; Enter or leaving the editor ends the edit, Escape cancels it.
        public void StartEditing(Control Editor, ListViewItem Item, int SubItem)
        {
            m_Editor = Editor;
            m_EditItem = Item;
            m_iEditSubItem = SubItem;
            Editor.Parent = this;
            Editor.Bounds = Item.SubItems[SubItem].Bounds;
            Editor.Text = Item.SubItems[SubItem].Text;
            Editor.Leave += Editor_Leave;
            Editor.KeyPress += Editor_KeyPress;
            Editor.Visible = true;
            Editor.BringToFront();
            Editor.Focus();
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            EndEditing(true);
        }

        private void Editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter || e.KeyChar == (char)Keys.Escape)
            {
                EndEditing(e.KeyChar == (char)Keys.Enter);
            }
        }

        private void EndEditing(bool bAccept)
        {
            if (m_Editor == null)
            {
                return;
            }
            Control Editor = m_Editor;
            m_Editor = null;
            Editor.Leave -= Editor_Leave;
            Editor.KeyPress -= Editor_KeyPress;
            Editor.Visible = false;
            SubItemEndEditingEventArgs Args = new SubItemEndEditingEventArgs(m_EditItem, m_iEditSubItem, bAccept ? Editor.Text : m_EditItem.SubItems[m_iEditSubItem].Text, !bAccept);
            SubItemEndEditing?.Invoke(this, Args);
            m_EditItem.SubItems[m_iEditSubItem].Text = Args.DisplayText;
        }
    }
}
