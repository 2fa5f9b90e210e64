/*
 * A modal folder picker that browses a device's directories through a DeviceManager pointer.
 * Expanding a node starts a BackgroundWorker that fetches that node's subdirectories while a wait
 * form is shown. The completion handler then replaces the node's placeholder child with the real
 * entries. The handlers, controls, device pointer, GUID and chosen node are all static, so every
 * instance shares them. SetSelectedGUID must be called before any node is expanded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using hunt.device;
using hunt.NetControl;
using hunt;

namespace hunt
{
    namespace DeviceTreeNode
    {
        partial class ChooseDirectory : System.Windows.Forms.Form
        {
            /// <summary>
            /// After building the OK and Cancel buttons (whose DialogResult closes the form), this
            /// adds a "SubDir" placeholder under TopNode, or under Nodes[0] when TopNode is null.
            /// The placeholder gives the root an expand glyph, so its first expansion triggers a
            /// listing.
            /// </summary>
            void InitializeComponent()
            {
                button_OK = new System.Windows.Forms.Button();
                button_Cancel = new System.Windows.Forms.Button();
                treeView_Directory = new System.Windows.Forms.TreeView();
                System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Computer");
                this.SuspendLayout();
                // 
                // button_OK
                // 
                button_OK.Location = new System.Drawing.Point(34, 278);
                button_OK.Name = "button_OK";
                button_OK.Size = new System.Drawing.Size(75, 23);
                button_OK.TabIndex = 0;
                button_OK.Text = "OK";
                button_OK.UseVisualStyleBackColor = true;
                button_OK.DialogResult = DialogResult.OK;
                // 
                // button_Cancel
                // 
                button_Cancel.Location = new System.Drawing.Point(141, 278);
                button_Cancel.Name = "button_Cancel";
                button_Cancel.Size = new System.Drawing.Size(75, 23);
                button_Cancel.TabIndex = 1;
                button_Cancel.Text = "Cancel";
                button_Cancel.UseVisualStyleBackColor = true;
                button_Cancel.DialogResult = DialogResult.Cancel;
                // 
                // treeView_Directory
                // 
                treeView_Directory.Location = new System.Drawing.Point(12, 12);
                treeView_Directory.Name = "treeView_Directory";
                treeNode1.Name = "Computer";
                treeNode1.Text = "Computer";
                treeView_Directory.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
                treeView_Directory.Size = new System.Drawing.Size(232, 260);
                treeView_Directory.TabIndex = 2;
                treeView_Directory.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(treeView_Directory_AfterExpand);
                treeView_Directory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(treeView_Directory_AfterSelect);
                ChooseDirectory.AddNodeToTree("SubDir", treeView_Directory.TopNode);
                // 
                // FolderBrowserDialog
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(259, 316);
                this.ControlBox = false;
                this.Controls.Add(treeView_Directory);
                this.Controls.Add(button_Cancel);
                this.Controls.Add(button_OK);
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "FolderBrowserDialog";
                this.ShowIcon = false;
                this.ShowInTaskbar = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "FolderBrowserDialog";
                this.TopMost = true;
                this.ResumeLayout(false);
            }
            /// <summary>
            /// Read by the worker thread. Each constructor overwrites it for all instances.
            /// </summary>
            protected unsafe static DeviceManager *m_pDeviceManager;
            protected static string DeviceGUID;
            protected static FormWaitForProcessing m_FormWaitForProcessing;
            /// <summary>
            /// The previous choice is cleared before the controls are built, because the static
            /// chosen node outlives any earlier dialog.
            /// </summary>
            public unsafe ChooseDirectory(DeviceManager* In_pDeviceManager, ref FormWaitForProcessing process_form)
            {
                m_pDeviceManager = In_pDeviceManager;
                m_FormWaitForProcessing = process_form;
                m_ChoosenNode = null;
                InitializeComponent();
            }

            /// <summary>
            /// Includes the root text and a trailing backslash: node "Data" under "C:" under
            /// "Computer" gives "Computer\C:\Data\". Returns an empty string when nothing was
            /// selected since construction.
            /// </summary>
            public string GetChoosenDirectory()
            {
                if(m_ChoosenNode != null)
                    return m_ChoosenNode.FullPath+@"\";
                return "";
            }
            public static void SetSelectedGUID(string In_SelectedGUID)
            {
                DeviceGUID = In_SelectedGUID;
            }
            /// <summary>
            /// Appends to the first root node when node is null, and returns the new node so
            /// callers can add children under it.
            /// </summary>
            public static System.Windows.Forms.TreeNode AddNodeToTree(string value, System.Windows.Forms.TreeNode node)
            {
                System.Windows.Forms.TreeNode ret_node = new System.Windows.Forms.TreeNode(value);
                if (node != null)
                {
                    node.Nodes.Add(ret_node);
                }
                else
                {
                    treeView_Directory.Nodes[0].Nodes.Add(ret_node);
                }
                return ret_node;
            }
            // Mono drops a tree view's selection when its dialog closes: the node chosen is kept here.
            private static System.Windows.Forms.TreeNode m_ChoosenNode;
            private static void treeView_Directory_AfterSelect(object sender, TreeViewEventArgs e)
            {
                m_ChoosenNode = e.Node;
            }
            private static void treeView_Directory_AfterExpand(object sender, TreeViewEventArgs e)
            {
                // The device path drops the root text: FullPath "Computer\C:\Data" has its first
                // backslash at index 8, giving "C:\Data". The root itself maps to "".
                string sPath = (e.Node.Parent == null) ? "" : e.Node.FullPath.Substring(e.Node.FullPath.IndexOf('\\') + 1);
                BackgroundWorker WorkerGetDirectory = new BackgroundWorker();
                WorkerGetDirectory.DoWork += GetSubDirectory;
                WorkerGetDirectory.RunWorkerCompleted += RefreshDirectory;
                // The job count is set to one before the worker starts. ShowDialog comes last
                // because it blocks this handler while the wait form is open.
                m_FormWaitForProcessing.ResetJobs();
                m_FormWaitForProcessing.AddJobToDo();
                WorkerGetDirectory.RunWorkerAsync(new List<Object> { e.Node, sPath });
                m_FormWaitForProcessing.ShowDialog();
            }
            /// <summary>
            /// Runs on the worker thread and returns the node together with the device's (name,
            /// hasChildren) list, so the completion handler knows which node to fill.
            /// </summary>
            private static unsafe void GetSubDirectory(object sender, DoWorkEventArgs e)
            {
                List<Object> argument_list = (List<Object>)e.Argument;
                e.Result = new List<Object> { argument_list[0], m_pDeviceManager->GetSubDirectory(DeviceGUID, (string)argument_list[1]) };
            }
            private static void RefreshDirectory(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                // On error the node keeps its placeholder, and only the job is reported finished.
                if (e.Error != null)
                {
                    m_FormWaitForProcessing.FinishOneJob();
                    return;
                }
                System.Collections.Generic.List<System.Object> result_list = (System.Collections.Generic.List<System.Object>)e.Result;

                if (result_list.Count != 0)
                {
                    System.Windows.Forms.TreeNode select_node = (System.Windows.Forms.TreeNode)result_list[0];
                
                    System.Collections.Generic.List<System.Tuple<string, bool>> SubDir = (System.Collections.Generic.List<System.Tuple<string, bool>>)result_list[1];
                
                    if (SubDir.Count != 0)
                    {
                        // Clearing first removes the placeholder or an earlier listing, so
                        // expanding a node again does not duplicate children. An entry whose Item2
                        // is true gets its own placeholder so that it can be expanded in turn.
                        select_node.Nodes.Clear();
                        foreach (System.Tuple<string, bool> dir_info in SubDir)
                        {
                            System.Windows.Forms.TreeNode new_node = ChooseDirectory.AddNodeToTree(dir_info.Item1, select_node);
                            if (dir_info.Item2)
                                ChooseDirectory.AddNodeToTree("SubDir", new_node);
                        }
                        // Mono paints a node expanded while its children change from stale rows: paint the tree again once the expansion is done.
                        treeView_Directory.BeginInvoke((MethodInvoker)treeView_Directory.Invalidate);

                    }
                    else
                    {
                        // The placeholder is left in place and the node is folded back.
                        select_node.Collapse();
                    }
                }
                m_FormWaitForProcessing.FinishOneJob();
            }
            #region Dispose

	        /// <summary>
	        /// With A_0 true the container is disposed first; the finally block still disposes the
	        /// base form if that throws.
	        /// </summary>
	        [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
	        protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
	        {
		        if (A_0)
		        {
			        try
			        {
				        DisposeComponents();
			        }
			        finally
			        {
				        base.Dispose(true);
			        }
		        }
		        else
		        {
			        base.Dispose(false);
		        }
	        }

	        private void DisposeComponents()
	        {
		        global::System.ComponentModel.Container container = this.components;
		        if (container != null)
		        {
			        container.Dispose();
		        }
	        }

	        #endregion


            private static Button button_OK;
            private static Button button_Cancel;
            private System.ComponentModel.Container components;
            private static TreeView treeView_Directory;

           
        }
    }
}
