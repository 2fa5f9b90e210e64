/*
 * Replaces a tree view's native check boxes with a state image list of four drawn check boxes, so
 * that nodes marked ReadOnly can show a disabled box and ignore clicks. Setting CheckBoxes
 * installs the list. Refresh, which runs after every layout, walks all nodes and gives each a
 * state image from its Checked and ReadOnly values. A click on the check box area, or a check
 * change made in code, updates the node and copies its checked state to every descendant. Each
 * walk casts nodes to ReadonlyCheckTreeNode, so the tree must hold only that type.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Drawing;
using System.Collections.Generic;

namespace Hunt
{
    internal class ReadonlyCheckTreeView : System.Windows.Forms.TreeView
    {
        /// <summary>
        /// The image indexes are fixed by the constructor's loop: 0 unchecked, 1 checked, 2
        /// unchecked disabled, 3 checked disabled. Refresh and the click handler rely on this
        /// order.
        /// </summary>
        private ImageList _ilStateImages;
        /// <summary>
        /// Kept apart from base.CheckBoxes because Refresh turns the native boxes off while the
        /// state images stay in use.
        /// </summary>
        private bool _bCheckBoxesVisible;
        /// <summary>
        /// True while OnNodeMouseClick runs, so the AfterCheck events it causes do not start
        /// another synthetic click.
        /// </summary>
        private bool _bPreventCheckEvent;

        public ReadonlyCheckTreeView()
            : base()
        {
            try
            {
                _ilStateImages = new ImageList();
                // The loop index becomes the image index, which fixes the order the rest of the
                // class depends on.
                for (int i = 0; i <= 3; i++)
                {
                    Bitmap bmpCheckboxState = new Bitmap(16, 16);
                    Graphics g = Graphics.FromImage(bmpCheckboxState);
                    CheckBoxState state = CheckBoxState.UncheckedNormal;
                    switch (i)
                    {
                        case 0:
                            state = CheckBoxState.UncheckedNormal;
                            break;
                        case 1:
                            state = CheckBoxState.CheckedNormal;
                            break;
                        case 2:
                            state = CheckBoxState.UncheckedDisabled;
                            break;
                        case 3:
                            state = CheckBoxState.CheckedDisabled;
                            break;
                        default:
                            break;
                    }
                    CheckBoxRenderer.DrawCheckBox(g, new Point(2, 2), state);
                    g.Save();
                    _ilStateImages.Images.Add(bmpCheckboxState);
                }
            }
            catch (System.Exception ex)
            { 
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Hides the base property. Setting true turns on native boxes and the custom state list,
        /// and setting false clears both. The next Refresh switches the native boxes off again.
        /// </summary>
        public new bool CheckBoxes
        {
            get
            {
                return _bCheckBoxesVisible;
            }
            set
            {
                _bCheckBoxesVisible = value;
                base.CheckBoxes = value;
                StateImageList = _bCheckBoxesVisible ? _ilStateImages : null;
            }
        }

        /// <summary>
        /// Walks the tree depth-first with an explicit stack instead of recursion.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            if (CheckBoxes)
            {
                // The native boxes are turned off on every refresh; the state images assigned
                // below take their place.
                base.CheckBoxes = false;
                ReadonlyCheckTreeNode currentNode;
                // Roots and children are both cast to ReadonlyCheckTreeNode, so any plain TreeNode
                // in the tree makes the walk throw InvalidCastException.
                Stack<ReadonlyCheckTreeNode> stkNodes = new Stack<ReadonlyCheckTreeNode>(Nodes.Count);

                // Populate stack with root nodes
                foreach (ReadonlyCheckTreeNode node in Nodes)
                {
                    stkNodes.Push(node);
                }

                // Loop nodes until depleted
                if (stkNodes.Count > 0)
                {
                    do
                    {
                        currentNode = stkNodes.Pop();

                        // Set state-image
                        if (currentNode.StateImageIndex == -1)
                        {
                            // A node with no state image gets one from its flags. For example, a
                            // checked read-only node gets 3 and an unchecked editable node gets 0.
                            if (currentNode.ReadOnly)
                            {
                                int iTemp_1 = currentNode.Checked ? 3 : 2;
                                currentNode.StateImageIndex = iTemp_1;
                            }
                            else
                            {
                                int iTemp_2 = currentNode.Checked ? 1 : 0;
                                currentNode.StateImageIndex = iTemp_2;
                            }
                        }
                        else
                        {
                            // A node that already has an image changes only if it is read-only but
                            // still shows an editable box. An editable node showing image 2 or 3
                            // keeps it.
                            if (currentNode.ReadOnly && (currentNode.StateImageIndex == 0 || currentNode.StateImageIndex == 1))
                            {
                                int iTemp_3 = currentNode.Checked ? 3 : 2;
                                currentNode.StateImageIndex = iTemp_3;
                            }
                        }


                        // Push children onto stack
                        int index = 0;
                        if (0 < currentNode.Nodes.Count)
                        {
                            do
                            {
                                stkNodes.Push((ReadonlyCheckTreeNode)currentNode.Nodes[index]);
                                index++;
                            } while (index < currentNode.Nodes.Count);
                        }
                    } while (stkNodes.Count > 0);
                }
            }
        }

        /// <summary>
        /// Refresh runs after each layout pass, so nodes still lacking a state image get one.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Refresh();
        }

        /// <summary>
        /// Outside a click being handled, a check change is forwarded as a synthetic click with
        /// MouseButtons.None. The click handler treats that as a hit on the box, so it syncs the
        /// image and children without toggling again.
        /// </summary>
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (!_bPreventCheckEvent)
            {
                OnNodeMouseClick(new TreeNodeMouseClickEventArgs(e.Node, MouseButtons.None, 0, 0, 0));
            }
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);
            // Set before any Checked change below, so the AfterCheck events raised there do not
            // re-enter this method.
            _bPreventCheckEvent = true;

            // With an ImageList the box sits 18 pixels further left. A hit means X lies within 16
            // pixels left of Bounds.Left minus that shift: with Bounds.Left 60 and an ImageList, X
            // from 26 to 42.
            int iShiftX = ImageList != null ? 18 : 0;

            // Check to see if click was on checkbox and not in text
            if (((e.X <= e.Node.Bounds.Left - iShiftX) && (e.X >= (-16 - iShiftX + e.Node.Bounds.Left))) || e.Button == MouseButtons.None)
            {
                ReadonlyCheckTreeNode currentNode = (ReadonlyCheckTreeNode)e.Node;

                // A read-only node ignores the click completely, and so do its children.
                if (!currentNode.ReadOnly)
                {
                    // Update the node state
                    if (e.Button == MouseButtons.Left)
                    {
                        // Only a real left click toggles; the synthetic MouseButtons.None call
                        // keeps the state that is already set.
                        currentNode.Checked = !currentNode.Checked;
                    }
                    currentNode.StateImageIndex = currentNode.Checked ? 1 : 0;
                    // For normal checkboxes the NodeMouseClick method gets invoked after checkbox image has toggled
                    OnAfterCheck(new TreeViewEventArgs(currentNode, TreeViewAction.ByMouse));


                    // Copies the clicked node's state to the node and every descendant, read-only
                    // ones included. Read-only descendants get disabled images 2 or 3.
                    Stack<ReadonlyCheckTreeNode> stkModified = new Stack<ReadonlyCheckTreeNode>(currentNode.Nodes.Count);
                    stkModified.Push(currentNode);
                    do
                    {
                        currentNode = stkModified.Pop();
                        currentNode.Checked = e.Node.Checked;
                        if (currentNode.ReadOnly)
                        {
                            currentNode.StateImageIndex = currentNode.Checked ? 3 : 2;
                        }
                        else
                        {
                            currentNode.StateImageIndex = currentNode.Checked ? 1 : 0;
                        }
                        int index = 0;
                        if (0 < currentNode.Nodes.Count)
                        {
                            do
                            {
                                stkModified.Push((ReadonlyCheckTreeNode)currentNode.Nodes[index]);
                                index++;
                            } while (index < currentNode.Nodes.Count);
                        }
                    } while (stkModified.Count > 0);
                }
            }
            _bPreventCheckEvent = false;
        }


    }
}
