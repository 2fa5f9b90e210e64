/*
 * A device tree node of the IRPC connect type, built on DeviceQTNode, that shows SD card backup
 * progress and holds the shared controls and handlers of its settings pages. Native code reports
 * backup status through a cdecl callback, which copies the status into a list and passes it
 * through Invoke to the thread owning the tree view. That thread writes it into the node's
 * tooltip. The settings controls are static fields, so all instances share one set. The handlers
 * filter key input, start row drags, commit grid check boxes on click, and enable or disable the
 * IVA add buttons by the device's stream limit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using hunt.device;
using hunt.NetControl;
using ListViewEx;
using System.ComponentModel.Design.Serialization;
using System.Security.Principal;
using System.IO;

namespace hunt
{
    namespace DeviceTreeNode
    {
        partial class DeviceRSNode : DeviceQTNode
        {
            /// <summary>
            /// Columns of the RFID list, with implicit values 0 to 3 in declaration order.
            /// </summary>
            enum RFID_ListCol
            {
                CH,
                ID,
                Alias,
                Time
            }

            /// <summary>
            /// Signature used with Control.Invoke to carry the status list to the UI thread.
            /// </summary>
            delegate void MainThreadUpdateSDcardStatus(object updateInfo);

            /// <summary>
            /// Passes the GUID and auth straight to DeviceQTNode and sets up no state of its own.
            /// </summary>
            public DeviceRSNode(string sDeviceGUID, DeviceAuth In_DeviceAuth)
                : base(sDeviceGUID, In_DeviceAuth)
            {
            }
            #region Timer 更新 SD Card 的狀態

            /// <summary>
            /// BackupInfo is read as an array of Int32: index 0 is OwnSec, 1 OwnTotalSec, 4 ExSec,
            /// 2 ExTotalSec and 3 Status. Each is cast to uint, so a stored -1 arrives as
            /// 4294967295. The list order must match the indexes that
            /// MainThreadUpdateSDcardBackupStatus reads.
            /// </summary>
            unsafe private void SDCardStatusCallback(int iCh, BackupInfo* pBackup_In)
            {
                List<Object> update_dev_info = new List<object>();//Ch,OwnSec,OwnTotalSec,ExSec,ExTotalSec
                update_dev_info.Add(iCh);//Ch
                update_dev_info.Add((uint)(*(Int32*)pBackup_In));//OwnSec
                update_dev_info.Add((uint)(*((Int32*)pBackup_In+1)));//OwnTotalSec
                update_dev_info.Add((uint)(*(Int32*)((Int32*)pBackup_In + 4)));//ExSec
                update_dev_info.Add((uint)(*(Int32*)((Int32*)pBackup_In + 2)));//ExTotalSec
                update_dev_info.Add((uint)(*(Int32*)((Int32*)pBackup_In + 3)));//Status
                MainThreadUpdateDeviceUI(update_dev_info);
            }
            // Shows the SD card backup of a channel (Ch, OwnSec, OwnTotalSec, ExSec, ExTotalSec, Status) on the node.
            void MainThreadUpdateSDcardBackupStatus(object updateInfo)
            {
                List<Object> update_dev_info = (List<Object>)updateInfo;
                // Only Ch, OwnSec and OwnTotalSec are shown: channel 2 with 120 of 3600 seconds
                // gives "CH2: 120/3600".
                ToolTipText = "CH" + update_dev_info[0] + ": " + update_dev_info[1] + "/" + update_dev_info[2];
            }

            /// <summary>
            /// Invoke runs the update synchronously on the thread owning TreeView, so the caller
            /// waits until the tooltip is set. The node must be attached to a tree, since TreeView
            /// is null otherwise.
            /// </summary>
            void MainThreadUpdateDeviceUI(object @object)
            {
                UpdateSDCardDelegate = new MainThreadUpdateSDcardStatus(MainThreadUpdateSDcardBackupStatus);
                TreeView.Invoke(UpdateSDCardDelegate, @object);
            }
            #endregion

            #region 設定修改事件處理函式

            #region FolderList
            /// <summary>
            /// These settings controls are static, so every DeviceRSNode instance shares one set.
            /// </summary>
            private static ChooseDirectory m_ChooseDirForm;
            private static DataGridView dataGridView_FolderList;
            private static Button button_Add;
            private static Button button_Delete;
            private static Button button_Delete_Recording_File;

            private static Button button_Set;

            /// <summary>
            /// Columns of the folder list grid. Valid accepts digits only and ValidCheck commits on
            /// click, through the handlers below.
            /// </summary>
            private static DataGridViewTextBoxColumn Number;
            private static DataGridViewTextBoxColumn Path;
            private static DataGridViewTextBoxColumn Used;
            private static DataGridViewTextBoxColumn Total;
            private static DataGridViewCheckBoxColumn ValidCheck;
            private static DataGridViewTextBoxColumn Valid;

            private static HuntCheckBox checkBox_KeepVideoDays;
            private static NumberTextBox textBox_KeepVideoDays;
            private static HuntTextBox textBox_DownloadPath;

            private static Label label_KeepVideoDays_Tag;
            private static Label label_DownloadPath;
            private static Label label_DownloadArea;
            private static Label label_RecordArea;
            private static Label label_KeepVideoDays_Unit;

            private static DBLayoutPanel tableLayoutPanel_Record_Directory;
            private static DBLayoutPanel tableLayoutPanel_IVA;
            private static TreeView treeIVAchannel;
            /// <summary>
            /// Created once at class initialisation and shared by all instances.
            /// </summary>
            private static ToolTip ttTip = new ToolTip();
            private static ListView listChannelIVA;
            private static DBLayoutPanel tableLayoutPanel_IVASensitivity;
            private static WrappingNumericUpDown NumUpDownIVASensitivity;
            private static DBLayoutPanel tableLayoutPanel_IVADuration;
            private static NumberTextBox NumTextIVADuration;
            private static HuntCheckBox checkBoxBoundarySequence;
            private static System.Windows.Forms.Button BtnAddIVAtype;
            private static System.Windows.Forms.Button BtnDeleteIVAtype;
            private static System.Windows.Forms.Button BtnAddIVA;
            private static System.Windows.Forms.Button BtnEditIVA;
            private static System.Windows.Forms.Button BtnDeleteIVA;
            private static System.Windows.Forms.Button BtnInitIVA;
            private static Form FormNewIVA;
            private static ListView ListIVAtype;
            private static string m_sIVA;
            private static int m_iIVAIndex;
            private static bool m_bSetFilterRect;
            private static DBLayoutPanel tableLayoutPanel_RFID;
            private static DataGridView dgvListRFID;
            private static Label lbRFIDList;
            private static ImageButton BtnDeleteRFID;
            private static ImageButton mydebugBtnDeleteRFID;
            #endregion

            #region CamSetup
            private static DBLayoutPanel tableLayoutPanel_CamSetup;
            private static Label lbServerIP;
            private static Label lbServerPort;
            private static Label lbServerPortWarning;
            private static Label lbCamName;
            private static Label lbSSID1;
            private static Label lbSSID2;
            private static Label lbSSID3;
            private static Label lbSSID4;
            private static Label lbSSID5;
            private static Label lbSSID6;
            private static Label lbSSID7;
            private static Label lbSSID8;
            private static Label lbSSID9;
            private static Label lbSSID10;
            private static Label lbPass1;
            private static Label lbPass2;
            private static Label lbPass3;
            private static Label lbPass4;
            private static Label lbPass5;
            private static Label lbPass6;
            private static Label lbPass7;
            private static Label lbPass8;
            private static Label lbPass9;
            private static Label lbPass10;
            private static Label lbAPN;
            private static Label lbAPNUserName;
            private static Label lbAPNPassword;
            private static Label lbAPNAuth;
            private static Label lbAPNPinCode;
            private static Label lbTimezone;
            private static Label lbDate;
            private static Label lbDateYear;
            private static Label lbDateMonth;
            private static Label lbDateDay;
            private static Label lbTime;
            private static Label lbTimeHour;
            private static Label lbTimeMinute;
            private static Label lbTimeSecond;
            private static TextBox textBox_ServerIP;
            private static TextBox textBox_ServerPort;
            private static TextBox textBox_CamName;
            private static TextBox textBox_SSID1;
            private static TextBox textBox_SSID2;
            private static TextBox textBox_SSID3;
            private static TextBox textBox_SSID4;
            private static TextBox textBox_SSID5;
            private static TextBox textBox_SSID6;
            private static TextBox textBox_SSID7;
            private static TextBox textBox_SSID8;
            private static TextBox textBox_SSID9;
            private static TextBox textBox_SSID10;
            private static TextBox textBox_Pass1;
            private static TextBox textBox_Pass2;
            private static TextBox textBox_Pass3;

            private static TextBox textBox_Pass4;
            private static TextBox textBox_Pass5;
            private static TextBox textBox_Pass6;
            private static TextBox textBox_Pass7;
            private static TextBox textBox_Pass8;
            private static TextBox textBox_Pass9;
            private static TextBox textBox_Pass10;
            private static TextBox textBox_APN;
            private static TextBox textBox_APNUserName;
            private static TextBox textBox_APNPassword;
            private static ComboBox ComboBox_APNAuth;
            private static TextBox textBox_APNPinCode;
            private static ComboBox ComboBox_Timezone;
            private static TextBox textBox_DateYear;
            private static TextBox textBox_DateMonth;
            private static TextBox textBox_DateDay;
            private static TextBox textBox_TimeHour;
            private static TextBox textBox_TimeMinute;
            private static TextBox textBox_TimeSecond;
            private static ImageButton BtnCamSetupQRCode;
            #endregion

            #region PassiveInfo
            private static DataGridView dgvListPassiveInfo;
            private static Label lbAddChannelList;
            private static ImageButton BtnAddChannel;
            private static ImageButton BtnDelChannel;
            private static ImageButton BtnRefreshPassiveInfo;
            #endregion

            #region SecuritySetting
            private static Button BtnResetPlaybackPwd;
            #endregion

            #region P2PSID
            private static string m_sP2PQRcodeText;
            private static ImageButton BtnP2PSIDQRCode;
#endregion
            #endregion 
            

            /// <summary>
            /// Every node of this class reports the IRPC connect type.
            /// </summary>
            public override ConnectDeviceType GetDeviceType()
            {
                return ConnectDeviceType.CONNECT_DEVICE_TYPE_IRPC;
            }


            #region Get_Device_Setting
            #region Get IVA Setting
            private static void GetIVASetting(object sender, System.ComponentModel.DoWorkEventArgs e)
            {
            }
            #endregion
            #endregion

            #region InitializePage
            /// <summary>
            /// 副程式 - 依 Device 取得 Max IVA Channel 數目
            /// </summary>
            static unsafe void CheckMaxIVANum()
            {
                // Reads the limit from the static device manager shared by the device nodes.
                int maxIVANum = DeviceManager.GetMaxBitStreamNum(IDeviceNode.m_pDeviceManager);

                // The buttons change only when both are in the opposite state. With a limit of 1
                // and both enabled, both are disabled; with a higher limit and both disabled, both
                // are enabled. When one is enabled and the other disabled, neither changes.
                if (maxIVANum == 1)
                {
                    if (BtnAddIVAtype.Enabled && BtnAddIVA.Enabled)
                    {
                        BtnAddIVAtype.Enabled = false;
                        BtnAddIVA.Enabled = false;
                    }
                }
                else if (!BtnAddIVAtype.Enabled && !BtnAddIVA.Enabled)
                {
                    BtnAddIVAtype.Enabled = true;
                    BtnAddIVA.Enabled = true;
                }
            }
            #endregion

            #region Event Handler
            #region RFID
            private static void mydebugBtnDelRFIDClicked(object sender, EventArgs e)
            {
                object[] newList1 = { "1", "2", "323", "423" };
                dgvListRFID.Rows.Add(newList1);
            }

            /// <summary>
            /// Commits the clicked cell at once, so a check box value takes effect on the click
            /// rather than when the cell loses focus.
            /// </summary>
            private static void dgvRFIDList_CellContentClick(object sender, DataGridViewCellEventArgs e)
            {
                dgvListRFID.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            #endregion
            #region FolderList
            private static void dataGridView_FolderList_MouseDown(object sender, MouseEventArgs e)
            {
                var hit = dataGridView_FolderList.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.Cell && e.Button == MouseButtons.Left)
                {
                    if (dataGridView_FolderList.Rows[hit.RowIndex].IsNewRow)
                    {
                        return;
                    }
                }
            }

            /// <summary>
            /// Allows a move drop, matching the effect requested when the drag starts in MouseMove.
            /// </summary>
            private static void dataGridView_FolderList_DragEnter(object sender, DragEventArgs e)
            {
                e.Effect = DragDropEffects.Move;
            }

            /// <summary>
            /// While the left button is held over a cell, the row of the first selected cell is
            /// selected and passed as drag data. DoDragDrop returns only when the drag ends.
            /// </summary>
            private static void dataGridView_FolderList_MouseMove(object sender, MouseEventArgs e)
            {
                if ((dataGridView_FolderList.HitTest(e.X, e.Y).Type == DataGridViewHitTestType.Cell)
                    && (e.Button & MouseButtons.Left) == MouseButtons.Left)
                {
                    dataGridView_FolderList.Rows[dataGridView_FolderList.SelectedCells[0].RowIndex].Selected = true;
                    dataGridView_FolderList.DoDragDrop(dataGridView_FolderList.SelectedRows[0], DragDropEffects.Move);
                }
            }

            private static void Valid_KeyPress(Object sender, KeyPressEventArgs e)
            {
                //允許字元：數字和Backspace
                if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)))
                    e.Handled = true;
            }

            /// <summary>
            /// The grid reuses one editing control across cells, so the filter is removed first;
            /// removing a handler that was not attached has no effect. It is added back only for
            /// the Valid column, so the handler never stacks and other columns accept any key.
            /// </summary>
            private static void dataGridView_FolderList_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
            {
                e.Control.KeyPress -= new KeyPressEventHandler(Valid_KeyPress);
                if (dataGridView_FolderList.CurrentCell.ColumnIndex == Valid.Index)
                {
                    TextBox tb = e.Control as System.Windows.Forms.TextBox;
                    if (tb != null)
                    {
                        tb.KeyPress += new KeyPressEventHandler(Valid_KeyPress);
                    }
                }
            }

            /// <summary>
            /// Commits only for the ValidCheck column and skips the header row at index -1.
            /// </summary>
            private static void dataGridView_FolderList_CellContentClick(object sender, DataGridViewCellEventArgs e)
            {
                if (ValidCheck.Index == e.ColumnIndex && e.RowIndex != -1)
                    dataGridView_FolderList.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            #endregion

            #endregion
            /// <summary>
            /// Replaced with a new delegate on each status update in MainThreadUpdateDeviceUI.
            /// </summary>
            private MainThreadUpdateSDcardStatus UpdateSDCardDelegate;
            /// <summary>
            /// A delegate whose function pointer is held by native code must stay reachable, or the
            /// garbage collector may reclaim it. This field keeps one per node.
            /// </summary>
            private Delegate_SDCardStatusCallback m_pDelSDCardStatusCallback;
            private IntPtr m_SDCardStatusCallbacIntPtr;

            #region class Delegate

            /// <summary>
            /// Cdecl must match the calling convention of the native code that calls this pointer.
            /// </summary>
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            unsafe delegate void Delegate_SDCardStatusCallback(int iCh, BackupInfo* pBackup_In);

            #endregion
        }
    }
}
