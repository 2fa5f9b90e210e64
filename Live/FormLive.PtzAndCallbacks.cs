/*
 * Enables or disables the live form's PTZ controls from camera capability values, and manages a
 * background popup-info thread plus the native engine callbacks. Each PTZ setter caches its last
 * state and touches its controls only when the requested state differs. The popup thread runs
 * while the Terminate field in unmanaged memory is nonzero, and a condition variable wakes it for
 * shutdown. InitLiveCallback prepares the popup queue, adds the passive channel strip and
 * registers delegates with the engine. ReleaseLiveCallback undoes this in order: stop the thread,
 * drain the queue, clear the callbacks, free the delegate handles.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using hunt.@event;
using hunt.mgr;

namespace Live
{
    public partial class FormLive : System.Windows.Forms.Form
    {
        /// <summary>
        /// m_bCurrentPTZDirectionEnable acts as the cache for all eight arrow buttons, so if those
        /// buttons are toggled elsewhere without updating it, a later call with the same value does
        /// nothing.
        /// </summary>
        unsafe void SetPTZDirectionEnable(Boolean In_bEnable)
        {
            if (m_bCurrentPTZDirectionEnable != In_bEnable)
            {
                buttonPTZ_down.Enabled = (Boolean)In_bEnable;
                buttonPTZ_up.Enabled = (Boolean)In_bEnable;
                buttonPTZ_right.Enabled = (Boolean)In_bEnable;
                buttonPTZ_left.Enabled = (Boolean)In_bEnable;
                buttonPTZ_UpRight.Enabled = (Boolean)In_bEnable;
                buttonPTZ_UpLeft.Enabled = (Boolean)In_bEnable;
                buttonPTZ_DownLeft.Enabled = (Boolean)In_bEnable;
                buttonPTZ_DownRight.Enabled = (Boolean)In_bEnable;

                m_bCurrentPTZDirectionEnable = In_bEnable;
            }
        }
        
        /// <summary>
        /// only a value of exactly 1 enables zoom; 0, 2 or any other value disables both zoom
        /// buttons.
        /// </summary>
        unsafe void SetPTZZoom(int In_iZoom)
        {
            SetPTZZoomEnable(In_iZoom == 1 ? true : false);
        }

        unsafe void SetPTZZoomEnable(Boolean In_bEnable)
        {
            if (m_bCurrentPTZZoomEnable != In_bEnable)
            {
                buttonPTZ_zoomIn.Enabled = (Boolean)In_bEnable;
                buttonPTZ_zoomOut.Enabled = (Boolean)In_bEnable;

                m_bCurrentPTZZoomEnable = In_bEnable;
            }
        }

        unsafe void SetPTZFocus(int In_iFocus)
        {
            SetPTZFocusEnable(In_iFocus == 1 ? true : false);
        }

        unsafe void SetPTZFocusEnable(Boolean In_bEnable)
        {
            if (m_bCurrentPTZFocuseEnable != In_bEnable)
            {
                buttonPTZ_FocusIn.Enabled = (Boolean)In_bEnable;
                buttonPTZ_FocusOut.Enabled = (Boolean)In_bEnable;

                m_bCurrentPTZFocuseEnable = In_bEnable;
            }
        }

        /// <summary>
        /// as with zoom and focus, only 1 enables the preset buttons, label and preset number box
        /// together.
        /// </summary>
        unsafe void SetPTZPreset(int In_iPreset)
        {
            SetPTZPresetEnable(In_iPreset == 1 ? true : false);
        }

        unsafe void SetPTZPresetEnable(Boolean In_bEnable)
        {
            if (m_bCurrentPTZPresetEnable != In_bEnable)
            {
                buttonPTZ_PresetGo.Enabled = (Boolean)In_bEnable;
                buttonPTZ_PresetSave.Enabled = (Boolean)In_bEnable;
                buttonPTZ_PresetDelete.Enabled = (Boolean)In_bEnable;

                labelPTZ_Preset.Enabled = (Boolean)In_bEnable;
                numericUpDownPresetPoint.Enabled = (Boolean)In_bEnable;

                m_bCurrentPTZPresetEnable = In_bEnable;

            }
        }

        /// <summary>
        /// when m_iPtzSupport1 is 1 the speed box takes its range and starting value from the
        /// camera parameters; otherwise it is disabled and collapsed to 0.
        /// </summary>
        unsafe void SetPTZSpeed(PtzSupportParam* In_cPtzSupportParam)
        {
            int iZero = 0;

            if (In_cPtzSupportParam->m_iPtzSupport1 == 1)
            {
                SetPTZSpeedEnable(true);

                numericUpDownPTZ_speed.Maximum = (decimal)In_cPtzSupportParam->m_iSpeedMax;
                numericUpDownPTZ_speed.Minimum = (decimal)In_cPtzSupportParam->m_iSpeedMin;
                // NumericUpDown.Value throws if outside Minimum..Maximum, so m_iDefaultSpeed must
                // lie within m_iSpeedMin..m_iSpeedMax, e.g. 1..10 with default 5.
                numericUpDownPTZ_speed.Value = (decimal)In_cPtzSupportParam->m_iDefaultSpeed;

            }
            else
            {
                SetPTZSpeedEnable(false);

                // Maximum is set first, so NumericUpDown pulls Minimum and Value down to 0 before
                // the remaining assignments.
                numericUpDownPTZ_speed.Maximum = (decimal)iZero;
                numericUpDownPTZ_speed.Minimum = (decimal)iZero;
                numericUpDownPTZ_speed.Value = (decimal)iZero;
            }
        }

        /// <summary>
        /// unlike the other setters, the speed box's own Enabled property serves as the cache.
        /// </summary>
        unsafe void SetPTZSpeedEnable(Boolean In_bEnable)
        {
            if (numericUpDownPTZ_speed.Enabled != In_bEnable)
            {
                labelPTZ_Speed.Enabled = (Boolean)In_bEnable;
                numericUpDownPTZ_speed.Enabled = (Boolean)In_bEnable;
            }
        }

        /// <summary>
        /// only control mode 2 enables the mode combo box.
        /// </summary>
        unsafe void SetPTZControlMode(int In_iControlMode)
        {
            SetPTZControlModeEnable(In_iControlMode == 2 ? true : false);
        }

        unsafe void SetPTZControlModeEnable(Boolean In_bEnable)
        {
            if (comboBoxPTZ_ControlMode.Enabled != In_bEnable)
            {
                comboBoxPTZ_ControlMode.Enabled = In_bEnable;
            }
        }


        unsafe void StartPopupInfoProcess()
        {
            // a nonzero Terminate means the worker is running; it is set before the thread starts
            // so a second call does not start another one.
            if (m_pPopupInfoProcess->Terminate == 0)
            {
                m_pPopupInfoProcess->Terminate = 1;
                m_tPopupInfoProcess = new Thread(PopupInfoProcess);
                m_tPopupInfoProcess.Start();
            }
        }

        unsafe void StopPopupInfoProcess()
        {
            if (m_tPopupInfoProcess != null)
            {
                // the flag is cleared before the wake so the woken thread can see it; Join then
                // blocks until PopupInfoProcess returns.
                if (m_pPopupInfoProcess->Terminate != 0)
                {
                    m_pPopupInfoProcess->Terminate = 0;
                    Module1.WakeAllConditionVariable(&m_pPopupInfoProcess->PopupInfoProcessConditionVariable);
                    m_tPopupInfoProcess.Join();
                }
            }
        }

        void StartLoadingGMap()
        {
            // the 3 second sleep blocks whichever thread calls this; BeginInvoke then queues
            // UpdateGMap on the UI thread without waiting for it.
            Module1.Sleep(3000);
            MyInvoke myInvoke = UpdateGMap;

            this.BeginInvoke(myInvoke);
        }

        unsafe void address_PopupTrigger(int address)
        {
            PopupTrigger(address);
        }

        unsafe void change_resolution(tagPOINT *In_pos, std.bu *In_wsResolution)
        {
            // forwards to the engine together with this form's live handle.
            Module1.ChangeResolution(m_hLiveHandle, In_pos, In_wsResolution);
        }

        void UIfocus()
        {
            groupBoxDisplay.Focus();
        }

        // the popup queue, the passive camera strip and the engine's callbacks for events and passive camera info
        unsafe void InitLiveCallback()
        {
            // the queue and its critical section are set up before any callback is registered that
            // could feed them.
            Module1.ResetQueue((std.PopUpInfoQueue*)m_pPopupInfoProcess);
            Module1.eeInitializeCriticalSection((std.sr*)&m_pPopupInfoProcess->stInfoListCriticalSection);
            m_delAddressPopupTrigger = new AddressPopupTriggerDelegate(address_PopupTrigger);

            m_pFormPassiveChInfo = new PassiveChInfoForm.PassiveChInfoForm();
            m_pFormPassiveChInfo.Dock = DockStyle.Bottom;
            m_pFormPassiveChInfo.Height = 90;
            // the strip stays hidden until UpdatePassiveInfo first runs.
            m_pFormPassiveChInfo.Visible = false;
            groupBoxDisplay.Controls.Add(m_pFormPassiveChInfo);

            EventListCallbackDelegate delEventList = new EventListCallbackDelegate(UpdateEventList);
            // the GCHandle keeps the delegate from being collected while the engine holds its
            // function pointer; it is freed in ReleaseLiveCallback.
            m_hUpdateEventListGCHandle = GCHandle.Alloc(delEventList);
            Module1.SetEventListCallback(m_hLiveHandle, Marshal.GetFunctionPointerForDelegate(delEventList).ToPointer());
            PassiveInfoCallbackDelegate delPassiveInfo = new PassiveInfoCallbackDelegate(UpdatePassiveInfo);
            m_hUpdatePassiveInfoGCHandle = GCHandle.Alloc(delPassiveInfo);
            Module1.SetPassiveInfoCallback(m_hLiveHandle, Marshal.GetFunctionPointerForDelegate(delPassiveInfo).ToPointer());
        }

        unsafe void ReleaseLiveCallback()
        {
            StopPopupInfoProcess();
            Module1.WaitAndDrain(m_pPopupInfoProcess);
            // callbacks are cleared before the handles are freed, so the engine is not left
            // pointing at delegates that may be collected.
            Module1.SetEventListCallback(m_hLiveHandle, null);
            Module1.SetPassiveInfoCallback(m_hLiveHandle, null);
            m_hUpdateEventListGCHandle.Free();
            m_hUpdatePassiveInfoGCHandle.Free();
        }

        unsafe void UpdatePassiveInfo(std.DeviceGuid* In_sDeviceGUID, int iCh, IPCamSocket.device_info* In_cPassiveInfo)
        {
            // each passive info update makes the strip visible and passes the device info to it.
            m_pFormPassiveChInfo.Visible = true;
            m_pFormPassiveChInfo.UpdatePassiveInfo(In_cPassiveInfo);
        }
    }
}
