/*
 * Handles the live view's tool buttons. Mouse handlers pick each button's ImageIndex from hover,
 * press and on/off state, so the button's image list shows the matching frame. Clicking a caption
 * button collapses its tool container to the header or restores the size stored in
 * m_mapToolContainerSize. Dragging one caption onto another swaps the two containers' rows, with
 * splitContainertemp carrying the dragged container from MouseMove to DragDrop. The
 * Set...MouseEvent helpers wire the handlers; calling one twice subscribes again, except for
 * switch buttons, which are skipped once they are in m_mapSwitchButtonEnable. InitEventList builds
 * the event grid, and UpdateEventList puts the newest native event at the top and also queues it,
 * under a critical section, for the popup thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FormHandle;
using hunt.NetControl;
using IPCamSocket;
using ManagedCMS2;
using NAMEDPIPEDLL;
using Tim_APStatus;
using Tim_SocketDLL;

namespace Live
{
	public partial class FormLive : Form
	{
		/// <summary>
		/// values come in SLIP/PRESS pairs per direction, UP_SLIP = 0 through FOCUS_OUT_PRESS = 25,
		/// with NORMAL = 26 last; the MouseMove handler casts a plain int index straight into this
		/// type, so the order must not change.
		/// </summary>
		private enum PtzDirectionType
		{
			UP_SLIP = 0,
			UP_PRESS,
			UPRIGHT_SLIP,
			UPRIGHT_PRESS,
			RIGHT_SLIP,
			RIGHT_PRESS,
			DOWNRIGHT_SLIP,
			DOWNRIGHT_PRESS,
			DOWN_SLIP,
			DOWN_PRESS,
			DOWNLEFT_SLIP,
			DOWNLEFT_PRESS,
			LEFT_SLIP,
			LEFT_PRESS,
			UPLEFT_SLIP,
			UPLEFT_PRESS,
			HOME_SLIP,
			HOME_PRESS,
			ZOOM_IN_SLIP,
			ZOOM_IN_PRESS,
			ZOOM_OUT_SLIP,
			ZOOM_OUT_PRESS,
			FOCUS_IN_SLIP,
			FOCUS_IN_PRESS,
			FOCUS_OUT_SLIP,
			FOCUS_OUT_PRESS,
			NORMAL
		}

		/// <summary>
		/// cast directly to ImageIndex, so the order is the frame order in each button's image
		/// list: 0 normal, 1 hover, 2 pressed, then the off and second-function frames up to 7;
		/// some handlers use the same numbers as literals.
		/// </summary>
		private enum ButtonState
		{
			NORMAL = 0,
			MOUSE_MOVE_ON,
			MOUSE_DOWN,
			OFFNORMAL,
			OFFSLIP,
			OFFPRESS,
			SECONDFUNCTIONSLIP,
			SECONDFUNCTIONPRESS
		}

		/// <summary>
		/// read by the loop button handlers to keep its frame: NORMALLOOP shows frame 2 and
		/// SCHEDULELOOP frame 7 when the mouse leaves.
		/// </summary>
		private enum LoopState
		{
			OFF,
			NORMALLOOP,
			SCHEDULELOOP
		}

		private unsafe delegate void Delegate_NamedPipeCallback(std.DeviceGuid* sPipeName, PipeDataRef* pData);

		private delegate void MyInvoke();

		private delegate void AddressPopupTriggerDelegate(int In_dummy);

		private delegate void UIfocusDelegate();

		private delegate void RecoverToLastSplitStatusDelegate();

		private unsafe delegate void EventListCallbackDelegate(Tim_APStatus.EventForm* In_Event);

		private unsafe delegate void FrameEventCallbackDelegate(std.DeviceGuid* In_sDeviceGUID, int iCh, Frame* In_pFrame);

		private unsafe delegate void PassiveInfoCallbackDelegate(std.DeviceGuid* In_sDeviceGUID, int iCh, IPCamSocket.device_info* In_cPassiveInfo);

		private unsafe delegate void RFIDEventCallbackDelegate(PipeDataRef* In_pData);

		private unsafe delegate void RelayInfoCallbackDelegate(std.DeviceGuid* In_sDeviceGUID, std.RelayMap* In_mapRelay);

		/// <summary>
		/// accepts a move only when the drag data holds an object of the sender's own runtime type,
		/// as started by buttonCaption_MouseMove; anything else gets None, so DragDrop is not
		/// raised for foreign data.
		/// </summary>
		private void buttonCaption_DragEnter(object sender, DragEventArgs e)
		{
			Button button = (Button)sender;
			((SplitContainer)((SplitterPanel)button.Parent).Parent).GetType();
			Type buttonType = button.GetType();
			button.FlatAppearance.BorderColor = Color.Blue;
			button.FlatAppearance.BorderSize = 2;
			if (e.Data != null && e.Data.GetDataPresent(buttonType))
			{
				e.Effect = DragDropEffects.Move;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// swaps the rows of the dragged container (splitContainertemp, set in
		/// buttonCaption_MouseMove) and the target; e.g. dragged in row 1 and target in row 3 end
		/// up in rows 3 and 1, always in column 0; dropping on its own caption leaves the rows
		/// unchanged.
		/// </summary>
		private void buttonCaption_DragDrop(object sender, DragEventArgs e)
		{
			Button button = (Button)sender;
			SplitContainer splitContainer = (SplitContainer)((SplitterPanel)button.Parent).Parent;
			int row = tableLayoutPanelToolPanel_Live.GetRow(splitContainertemp);
			int row2 = tableLayoutPanelToolPanel_Live.GetRow(splitContainer);
			TableLayoutPanelCellPosition targetCellPosition = new TableLayoutPanelCellPosition(0, row2);
			tableLayoutPanelToolPanel_Live.SetCellPosition(splitContainertemp, targetCellPosition);
			TableLayoutPanelCellPosition cellPosition = new TableLayoutPanelCellPosition(0, row);
			tableLayoutPanelToolPanel_Live.SetCellPosition(splitContainer, cellPosition);
			button.FlatAppearance.BorderSize = 0;
		}

		private void buttonCaption_DragOver(object sender, DragEventArgs e)
		{
			Button button = (Button)sender;
			((SplitContainer)((SplitterPanel)button.Parent).Parent).GetType();
			// keeps the highlight border up while the drag stays over this caption; DragLeave and
			// DragDrop set it back to 0.
			button.FlatAppearance.BorderSize = 2;
		}

		private void buttonCaption_leave(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			((SplitContainer)((SplitterPanel)button.Parent).Parent).GetType();
			button.FlatAppearance.BorderSize = 0;
		}

		private void buttonLoop_MouseMove(object sender, MouseEventArgs e)
		{
			// hover frame is shown only while no left drag is in progress and the loop is off, so
			// a running loop keeps its pressed frame.
			if (e.Button != MouseButtons.Left && m_iLoopState == LoopState.OFF)
			{
				((Button)sender).ImageIndex = 1;
			}
		}

		private void buttonLoop_MouseLeave(object sender, EventArgs e)
		{
			ButtonState imageIndex = ButtonState.NORMAL;
			switch (m_iLoopState)
			{
			case LoopState.NORMALLOOP:
				imageIndex = ButtonState.MOUSE_DOWN;
				break;
			case LoopState.SCHEDULELOOP:
				imageIndex = ButtonState.SECONDFUNCTIONPRESS;
				break;
			}
			((Button)sender).ImageIndex = (int)imageIndex;
		}

		/// <summary>
		/// only the image changes here; m_iLoopState is not changed, and in SCHEDULELOOP the
		/// current frame stays.
		/// </summary>
		private void buttonLoop_MouseDown(object sender, MouseEventArgs e)
		{
			switch (m_iLoopState)
			{
			case LoopState.OFF:
				((Button)sender).ImageIndex = 2;
				break;
			case LoopState.NORMALLOOP:
				((Button)sender).ImageIndex = 7;
				break;
			}
		}

		private unsafe void loopTimer_Tick(object sender, EventArgs e)
		{
			// advances the loop through the native live handle, then resyncs the split page combo
			// to the page that is now current; if FindComboBoxItem returns -1 the combo shows no
			// selection.
			Module1.Loop(m_hLiveHandle);
			comboBoxSplitPage.SelectedIndex = FindComboBoxItem(comboBoxSplitPage, GetCurrSplitPageGUID());
		}

		/// <summary>
		/// toggles m_bAudioOutStateEnable: on goes to off with frame 5; off goes to on with frame 2
		/// unless audio out is still waiting to stop, in which case frame 3 is shown and the flag
		/// stays off.
		/// </summary>
		private unsafe void buttonAudioOut_MouseDown(object sender, MouseEventArgs e)
		{
			if (m_bAudioOutStateEnable)
			{
				((Button)sender).ImageIndex = 5;
				m_bAudioOutStateEnable = false;
			}
			else if (!Module1.IsAudioOutWaitStop(m_hLiveHandle))
			{
				((Button)sender).ImageIndex = 2;
				m_bAudioOutStateEnable = true;
			}
			else
			{
				((Button)sender).ImageIndex = 3;
			}
		}

		/// <summary>
		/// hover frame depends on m_bAudioOutEnable, not on the state flag toggled in MouseDown: 4
		/// when set, otherwise 1, or 3 while audio out waits to stop.
		/// </summary>
		private unsafe void buttonAudioOut_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				if (!m_bAudioOutEnable)
				{
					if (!Module1.IsAudioOutWaitStop(m_hLiveHandle))
					{
						((Button)sender).ImageIndex = 1;
					}
					else
					{
						((Button)sender).ImageIndex = 3;
					}
				}
				else
				{
					((Button)sender).ImageIndex = 4;
				}
			}
		}

		/// <summary>
		/// on state gives frame 0 or 2 by m_bAudioOutEnable; off and not waiting gives OFFNORMAL
		/// (3) or OFFPRESS (5); e.g. off, not waiting and m_bAudioOutEnable true shows 5; waiting
		/// to stop always shows 3.
		/// </summary>
		private unsafe void buttonAudioOut_MouseLeave(object sender, EventArgs e)
		{
			if (m_bAudioOutStateEnable)
			{
				ButtonState buttonState = ButtonState.NORMAL;
				if (m_bAudioOutEnable)
				{
					buttonState = ButtonState.MOUSE_DOWN;
					m_bAudioOutStateEnable = true;
				}
				((Button)sender).ImageIndex = (int)buttonState;
			}
			else if (!Module1.IsAudioOutWaitStop(m_hLiveHandle))
			{
				ButtonState buttonState = ButtonState.OFFNORMAL;
				ButtonState imageIndex = ((!m_bAudioOutEnable) ? buttonState : ButtonState.OFFPRESS);
				((Button)sender).ImageIndex = (int)imageIndex;
			}
			else
			{
				((Button)sender).ImageIndex = 3;
			}
		}

		/// <summary>
		/// same toggle as the audio out button, but with no wait-to-stop check, so every press
		/// flips m_bAudioInStateEnable.
		/// </summary>
		private void buttonAudioIn_MouseDown(object sender, MouseEventArgs e)
		{
			if (m_bAudioInStateEnable)
			{
				((Button)sender).ImageIndex = 5;
				m_bAudioInStateEnable = false;
			}
			else
			{
				((Button)sender).ImageIndex = 2;
				m_bAudioInStateEnable = true;
			}
		}

		private void buttonAudioIn_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				if (!m_bAudioInEnable)
				{
					((Button)sender).ImageIndex = 1;
				}
				else
				{
					((Button)sender).ImageIndex = 4;
				}
			}
		}

		/// <summary>
		/// on state shows frame 0 or 2, off state 3 or 5, chosen by m_bAudioInEnable in both cases.
		/// </summary>
		private void buttonAudioIn_MouseLeave(object sender, EventArgs e)
		{
			if (m_bAudioInStateEnable)
			{
				ButtonState buttonState = ButtonState.NORMAL;
				if (m_bAudioInEnable)
				{
					buttonState = ButtonState.MOUSE_DOWN;
					m_bAudioInStateEnable = true;
				}
				((Button)sender).ImageIndex = (int)buttonState;
			}
			else
			{
				ButtonState buttonState = ButtonState.OFFNORMAL;
				ButtonState imageIndex = ((!m_bAudioInEnable) ? buttonState : ButtonState.OFFPRESS);
				((Button)sender).ImageIndex = (int)imageIndex;
			}
		}

		/// <summary>
		/// unlike the normal buttons, this also hooks MouseUp; each call adds the handlers again,
		/// so call it once per button.
		/// </summary>
		private void SetPtzDirectionButtonMouseEvent(Button In_PtzDirectionButton, EventHandler In_MouseClickEvent)
		{
			In_PtzDirectionButton.Click += In_MouseClickEvent;
			In_PtzDirectionButton.MouseDown += button_PtzDirection_MouseDown;
			In_PtzDirectionButton.MouseLeave += button_PtzDirection_MouseLeave;
			In_PtzDirectionButton.MouseMove += button_PtzDirection_MouseMove;
			In_PtzDirectionButton.MouseUp += button_PtzDirection_MouseUp;
		}

		private void button_PtzDirection_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				// the index from GetPtzDirectionImageIndex is cast to PtzDirectionType, so e.g. 4
				// selects RIGHT_SLIP; a held left button leaves the pressed image alone.
				ChangePTZDirectionImage((PtzDirectionType)GetPtzDirectionImageIndex((Button)sender));
			}
		}

		private void button_PtzDirection_MouseLeave(object sender, EventArgs e)
		{
			ChangePTZDirectionImage(PtzDirectionType.NORMAL);
		}

		private void comboBoxPTZControlMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// stored as the raw index, so the item order in the combo defines the mode numbers.
			m_nPtzControlMode = comboBoxPTZ_ControlMode.SelectedIndex;
		}

		/// <summary>
		/// SelectionChangeCommitted fires only on a user change, not when SelectedIndex is set in
		/// code; indexes other than 0 to 2 set no mode.
		/// </summary>
		private unsafe void comboBoxMouseMode_SelectionChangeCommitted(object sender, EventArgs e)
		{
			switch (comboBoxMouseMode.SelectedIndex)
			{
			case 0:
				Module1.SetMouseMode(m_hLiveHandle, PlayChannelManager.MouseMode.NORMAL_MODE);
				break;
			case 1:
				Module1.SetMouseMode(m_hLiveHandle, PlayChannelManager.MouseMode.DIGITAL_ZOOM_MODE);
				break;
			case 2:
				Module1.SetMouseMode(m_hLiveHandle, PlayChannelManager.MouseMode.PTZ_MODE);
				break;
			}
			// moving focus off the combo keeps later arrow keys from changing the mouse mode.
			buttonUserDefine.Focus();
		}

		/// <summary>
		/// normal buttons show 1 on hover, 0 on leave and 2 on press; there is no MouseUp frame,
		/// and the next move restores hover.
		/// </summary>
		private void SetNormalButtonMouseEvent(Button In_NormalButton, EventHandler In_MouseClickEvent)
		{
			In_NormalButton.Click += In_MouseClickEvent;
			In_NormalButton.MouseDown += button_MouseDown;
			In_NormalButton.MouseLeave += button_MouseLeave;
			In_NormalButton.MouseMove += button_MouseMove;
		}

		private void button_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				((Button)sender).ImageIndex = 1;
			}
		}

		private void button_MouseLeave(object sender, EventArgs e)
		{
			((Button)sender).ImageIndex = 0;
		}

		private void button_MouseDown(object sender, MouseEventArgs e)
		{
			((Button)sender).ImageIndex = 2;
		}

		private void SetSwitchButtonMouseEvent(Button In_SwitchButton, EventHandler In_MouseClickEvent)
		{
			// the map guard makes a repeated registration a no-op; a new switch starts off
			// (false), and this file only reads the flag.
			if (!m_mapSwitchButtonEnable.ContainsKey(In_SwitchButton))
			{
				m_mapSwitchButtonEnable.Add(In_SwitchButton, false);
				In_SwitchButton.Click += In_MouseClickEvent;
				In_SwitchButton.MouseDown += button_MouseDown;
				In_SwitchButton.MouseLeave += SwitchButton_MouseLeave;
				In_SwitchButton.MouseMove += SwitchButton_MouseMove;
			}
		}

		private void SwitchButton_MouseMove(object sender, MouseEventArgs e)
		{
			Button button = (Button)sender;
			// buttons not in the map are ignored; a switch that is on keeps its pressed frame
			// instead of hover.
			if (m_mapSwitchButtonEnable.ContainsKey(button) && !m_mapSwitchButtonEnable[button] && e.Button != MouseButtons.Left)
			{
				button.ImageIndex = 1;
			}
		}

		private void SwitchButton_MouseLeave(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			if (m_mapSwitchButtonEnable.ContainsKey(button))
			{
				ButtonState buttonState = ButtonState.NORMAL;
				ButtonState imageIndex = ((!m_mapSwitchButtonEnable[button]) ? buttonState : ButtonState.MOUSE_DOWN);
				button.ImageIndex = (int)imageIndex;
			}
		}

		/// <summary>
		/// drag events reach the button only when its AllowDrop is true, which is not set here.
		/// </summary>
		private void SetCaptionButtonMouseEvent(Button In_CaptionButton)
		{
			In_CaptionButton.Click += buttonCaption_MouseClick;
			In_CaptionButton.MouseDown += buttonCaption_MouseDown;
			In_CaptionButton.MouseLeave += buttonCaption_MouseLeave;
			In_CaptionButton.MouseMove += buttonCaption_MouseMove;
			In_CaptionButton.DragEnter += buttonCaption_DragEnter;
			In_CaptionButton.DragDrop += buttonCaption_DragDrop;
			In_CaptionButton.DragOver += buttonCaption_DragOver;
			In_CaptionButton.DragLeave += buttonCaption_leave;
		}

		/// <summary>
		/// NORMAL and MOUSE_DOWN share one color and MOUSE_MOVE_ON has another, parsed from base-16
		/// text ("8c" gives 140); any other state returns default(Color), which is Color.Empty.
		/// </summary>
		private Color GetCaptionButtonTextColor(ButtonState In_eButtonState)
		{
			Color result = default(Color);
			switch (In_eButtonState)
			{
			case ButtonState.NORMAL:
			case ButtonState.MOUSE_DOWN:
				result = Color.FromArgb(Convert.ToInt32("8c", 16), Convert.ToInt32("94", 16), Convert.ToInt32("ac", 16));
				break;
			case ButtonState.MOUSE_MOVE_ON:
				result = Color.FromArgb(Convert.ToInt32("00", 16), Convert.ToInt32("79", 16), Convert.ToInt32("b9", 16));
				break;
			}
			return result;
		}

		private void buttonCaption_MouseMove(object sender, MouseEventArgs e)
		{
			Button button = (Button)sender;
			DBSplitContainer dBSplitContainer = (DBSplitContainer)((SplitterPanel)button.Parent).Parent;
			// a height that differs from the recorded full size means the container is collapsed,
			// so only then is the hover color and frame shown; the lookup needs the container to
			// be in m_mapToolContainerSize.
			if (dBSplitContainer.Size.Height != m_mapToolContainerSize[dBSplitContainer].Height)
			{
				Color captionButtonTextColor = GetCaptionButtonTextColor(ButtonState.MOUSE_MOVE_ON);
				button.ForeColor = captionButtonTextColor;
				button.ImageIndex = 1;
			}
			// Capture with the left button held starts the drag; DoDragDrop does not return until
			// the drop ends, and splitContainertemp tells DragDrop which container moved.
			if (button.Capture && e.Button == MouseButtons.Left)
			{
				splitContainertemp = dBSplitContainer;
				DoDragDrop(button, DragDropEffects.Move);
			}
		}

		private void buttonCaption_MouseLeave(object sender, EventArgs e)
		{
			Button button = (Button)sender;
			SplitContainer splitContainer = (SplitContainer)((SplitterPanel)button.Parent).Parent;
			ButtonState buttonState = ButtonState.NORMAL;
			// a collapsed container falls back to NORMAL (frame 0); one at full recorded height
			// keeps the MOUSE_DOWN frame 2 and its color.
			ButtonState arg = ((splitContainer.Size.Height != m_mapToolContainerSize[splitContainer].Height) ? buttonState : ButtonState.MOUSE_DOWN);
			Color captionButtonTextColor = GetCaptionButtonTextColor(arg);
			button.ForeColor = captionButtonTextColor;
			button.ImageIndex = (int)arg;
		}

		private void buttonCaption_MouseDown(object sender, MouseEventArgs e)
		{
			Button button = (Button)sender;
			Color captionButtonTextColor = GetCaptionButtonTextColor(ButtonState.MOUSE_DOWN);
			button.ForeColor = captionButtonTextColor;
			button.ImageIndex = 2;
		}

		private void buttonCaption_MouseClick(object sender, EventArgs e)
		{
			SplitContainer splitContainer = (SplitContainer)((SplitterPanel)((Button)sender).Parent).Parent;
			// at full recorded height the container collapses: Panel2 is hidden and the height
			// shrinks to Panel1's while the width is kept, e.g. 300x400 with a 24-pixel Panel1
			// becomes 300x24; otherwise the recorded size comes back and ResetSplitContainerBG
			// restores the backgrounds cleared here.
			if (splitContainer.Size.Height == m_mapToolContainerSize[splitContainer].Height)
			{
				splitContainer.Panel1.BackgroundImage = null;
				splitContainer.BackgroundImage = null;
				splitContainer.Panel2.Visible = false;
				Size size = splitContainer.Panel1.Size;
				Size size2 = splitContainer.Size;
				Size size3 = new Size(size2.Width, size.Height);
				splitContainer.Size = size3;
			}
			else
			{
				splitContainer.Panel2.Visible = true;
				splitContainer.Size = m_mapToolContainerSize[splitContainer];
				ResetSplitContainerBG(splitContainer);
			}
		}

		/// <summary>
		/// the columns are added in the order create_event_list_item passes its values, since
		/// CreateCells fills cells by position; the hidden guid column still keeps each row's
		/// device GUID.
		/// </summary>
		private void InitEventList()
		{
			m_pDataGridViewEventList = new DataGridView();
			ColumnGuid = new DataGridViewTextBoxColumn();
			ColumnDeviceName = new DataGridViewTextBoxColumn();
			ColumnChannel = new DataGridViewTextBoxColumn();
			ColumnCmsRecvTime = new DataGridViewTextBoxColumn();
			ColumnEventSourceTime = new DataGridViewTextBoxColumn();
			ColumnType = new DataGridViewTextBoxColumn();
			ColumnSource = new DataGridViewTextBoxColumn();
			m_pDataGridViewEventList.AllowUserToAddRows = false;
			m_pDataGridViewEventList.AllowUserToDeleteRows = false;
			m_pDataGridViewEventList.BackgroundColor = SystemColors.ControlText;
			m_pDataGridViewEventList.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
			m_pDataGridViewEventList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			DataGridViewColumn[] columns = new DataGridViewColumn[7]
			{
				ColumnGuid,
				ColumnDeviceName,
				ColumnChannel,
				ColumnCmsRecvTime,
				ColumnEventSourceTime,
				ColumnType,
				ColumnSource
			};
			m_pDataGridViewEventList.Columns.AddRange(columns);
			m_pDataGridViewEventList.MultiSelect = false;
			m_pDataGridViewEventList.Name = "dataGridViewEventList";
			m_pDataGridViewEventList.ReadOnly = true;
			m_pDataGridViewEventList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			m_pDataGridViewEventList.ForeColor = Color.FromArgb(156, 164, 175);
			ColumnGuid.HeaderText = "guid";
			ColumnGuid.Name = "ColumnGuid";
			ColumnGuid.ReadOnly = true;
			ColumnGuid.Visible = false;
			ColumnDeviceName.HeaderText = "DeviceName";
			ColumnDeviceName.Name = "ColumnDeviceName";
			ColumnDeviceName.ReadOnly = true;
			ColumnChannel.HeaderText = "Channel";
			ColumnChannel.Name = "ColumnChannel";
			ColumnChannel.ReadOnly = true;
			ColumnCmsRecvTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			ColumnCmsRecvTime.HeaderText = "CMS ReceiveTime";
			ColumnCmsRecvTime.Name = "ColumnCmsRecvTime";
			ColumnCmsRecvTime.ReadOnly = true;
			ColumnEventSourceTime.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			ColumnEventSourceTime.HeaderText = "EventSourceTime";
			ColumnEventSourceTime.Name = "ColumnEventSourceTime";
			ColumnEventSourceTime.ReadOnly = true;
			ColumnType.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			ColumnType.HeaderText = "Type";
			ColumnType.Name = "ColumnType";
			ColumnType.ReadOnly = true;
			ColumnSource.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			ColumnSource.HeaderText = "Source";
			ColumnSource.Name = "ColumnSource";
			ColumnSource.ReadOnly = true;
			m_pDataGridViewEventList.Dock = DockStyle.Fill;
			tableLayoutPanelDownPanel.Controls.Add(m_pDataGridViewEventList, 0, 0);
		}

		private unsafe DataGridViewRow create_event_list_item(Tim_APStatus.EventForm* In_Event)
		{
			DataGridViewRow row = new DataGridViewRow();
			// reads strings at fixed byte offsets 0, 24, 52, 76, 100 and 124 of the native record,
			// and an int at 48 that is shown plus one, so a stored 0 appears as 1.
			row.CreateCells(m_pDataGridViewEventList, Module1.ToManagedString((std.bu*)In_Event), Module1.ToManagedString((std.bu*)((byte*)In_Event + 24)), *(int*)((byte*)In_Event + 48) + 1,
				Module1.ToManagedString((std.bu*)((byte*)In_Event + 52)), Module1.ToManagedString((std.bu*)((byte*)In_Event + 76)), Module1.ToManagedString((std.bu*)((byte*)In_Event + 100)), Module1.ToManagedString((std.bu*)((byte*)In_Event + 124)));
			// the running counter alternates colors in creation order; rows are inserted at the
			// top, so neighbors still alternate.
			row.DefaultCellStyle.BackColor = GetTableRowColor((uint)i_EventListRowIndex++);
			return row;
		}

		// an event from the engine: a row in the event list, and its channel queued for the popup thread
		private unsafe void UpdateEventList(Tim_APStatus.EventForm* In_Event)
		{
			m_pDataGridViewEventList.Rows.Insert(0, create_event_list_item(In_Event));
			// stackalloc memory is not guaranteed to be zero, so the loop clears it; unused bytes
			// and string terminators rely on that.
			byte* pPopUpInfo = stackalloc byte[sizeof(hunt.@event.PopUpInfo_for_pipe)];
			for (int i = 0; i < sizeof(hunt.@event.PopUpInfo_for_pipe); i++)
			{
				pPopUpInfo[i] = 0;
			}
			string sGUID = Module1.ToManagedString((std.bu*)In_Event);
			string sDeviceName = Module1.ToManagedString((std.bu*)((byte*)In_Event + 24));
			// copies at most 36 characters of the GUID to offset 4 and of the device name to
			// offset 41, keeping each char's low byte; shorter strings are padded with zeros, and
			// bytes 40 and 77 stay zero from the clearing.
			for (int i = 0; i < 36; i++)
			{
				pPopUpInfo[4 + i] = (byte)((i < sGUID.Length) ? sGUID[i] : '\0');
				pPopUpInfo[41 + i] = (byte)((i < sDeviceName.Length) ? sDeviceName[i] : '\0');
			}
			*(int*)(pPopUpInfo + 78) = *(int*)((byte*)In_Event + 48);
			Module1.EnterCriticalSection(&m_pPopupInfoProcess->stInfoListCriticalSection);
			Module1.PushPopUpInfo((std.PopUpInfoQueue*)m_pPopupInfoProcess, (hunt.@event.PopUpInfo_for_pipe*)pPopUpInfo);
			Module1.LeaveCriticalSection(&m_pPopupInfoProcess->stInfoListCriticalSection);
			// the wake comes after the lock is released, so a woken consumer can take it at once;
			// the wake reaches every waiter.
			Module1.WakeAllConditionVariable(&m_pPopupInfoProcess->PopupInfoProcessConditionVariable);
		}

		private Color GetTableRowColor(uint In_uiRowIndex)
		{
			Color result = default(Color);
			// even indexes get (22,23,23) and odd ones (58,58,58); e.g. index 0 is dark and index
			// 1 lighter.
			if ((In_uiRowIndex & 1) == 0)
			{
				result = Color.FromArgb(22, 23, 23);
			}
			else
			{
				result = Color.FromArgb(58, 58, 58);
			}
			return result;
		}

		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// when disposing, gra() runs first and base.Dispose(true) is in a finally, so base
			// disposal still happens if gra throws; the finalizer path only calls
			// base.Dispose(false).
			if (disposing)
			{
				try
				{
					gra();
				}
				finally
				{
					base.Dispose(true);
				}
				return;
			}
			base.Dispose(false);
		}
	}
}
namespace std
{
	/// <summary>
	/// eight bytes made of two 4-byte words; CopyFrom zeroes both words of target before
	/// Module1.ewk fills it from source, so target starts empty whatever it held, and Destroy
	/// passes the second word to Module1.dnq only when it is nonzero.
	/// </summary>
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct NativeVector
	{
		[SpecialName]
		public unsafe static void CopyFrom(NativeVector* target, NativeVector* source)
		{
			*(int*)target = 0;
			*(int*)((byte*)target + 4) = 0;
			Module1.ewk((NativeUnit*)target, (NativeUnit*)source);
		}

		[SpecialName]
		public unsafe static void Destroy(NativeVector* vector)
		{
			uint num = *(uint*)((byte*)vector + 4);
			if (num != 0)
			{
				Module1.dnq(num);
			}
		}
	}
	/// <summary>
	/// CopyFrom has no body, so a copy does no work and leaves target's bytes as they were.
	/// </summary>
	[NativeCppClass]
	internal struct TrivialNativeValueA
	{
		[SpecialName]
		public unsafe static void CopyFrom(TrivialNativeValueA* target, TrivialNativeValueA* source)
		{
		}
	}
	[NativeCppClass]
	internal struct TrivialNativeValueB
	{
		[SpecialName]
		public unsafe static void CopyFrom(TrivialNativeValueB* target, TrivialNativeValueB* source)
		{
		}
	}
}
namespace msclr.interop
{
	internal class context_node_base
	{
		public static bool _Needs_Context = true;

		public context_node_base()
		{
		}
	}
	/// <summary>
	/// disposing walks _clean_up_list in insertion order and disposes only the IDisposable entries;
	/// the list is not cleared, so a second Dispose reaches the same entries again.
	/// </summary>
	internal class marshal_context : IDisposable
	{
		internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

		public marshal_context()
		{
		}

		private void ReleaseAll()
		{
			foreach (object item in _clean_up_list)
			{
				if (item is IDisposable)
				{
					((IDisposable)item).Dispose();
				}
			}
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseAll();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// both dispose paths hand _ptr to Module1.ReleaseBlock.
	/// </summary>
	internal class NativeBufferHandle : context_node_base, IDisposable
	{
		private unsafe sbyte* _ptr;

		private unsafe void ReleaseBuffer()
		{
			Module1.ReleaseBlock((void*)_ptr);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Module1.ReleaseBlock((void*)_ptr);
				return;
			}
			ReleaseBuffer();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	internal class UnicodeStringHandle : context_node_base, IDisposable
	{
		private IntPtr _ip;

		/// <summary>
		/// copies the string into unmanaged UTF-16 memory and writes its address to *_to_object;
		/// that pointer stays valid only until Dispose, and a null string gives IntPtr.Zero, which
		/// FreeString skips.
		/// </summary>
		public unsafe UnicodeStringHandle(char** _to_object, string _from_object)
		{
			IntPtr intPtr = Marshal.StringToHGlobalUni(_from_object);
			_ip = intPtr;
			*_to_object = (char*)_ip.ToPointer();
		}

		private void FreeString()
		{
			if (_ip != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(_ip);
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				FreeString();
				return;
			}
			FreeString();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
