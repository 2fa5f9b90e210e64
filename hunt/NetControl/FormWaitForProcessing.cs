/*
 * Modal wait window with a message label and a spinning LoadingCircle that stays open while a
 * count of outstanding jobs is above zero. Callers register jobs with AddJobToDo or
 * AddJobThreadToDo before calling ShowDialogEx, and each job calls FinishOneJob when done; the
 * call that brings the count to zero sets DialogResult OK and closes the form. If the user closes
 * it early with jobs left, OnFormClosing asks for confirmation, then aborts the registered
 * threads, raises the flag read by IsCanceled, and either ends the process or lets the form close.
 * ResetJobs clears both counters so the same instance can be used again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MRG.Controls.UI;
using System.Threading;
using hunt.UserCtrl;

namespace hunt.NetControl
{
    class FormWaitForProcessing : System.Windows.Forms.Form
    {
        /// <summary>
        /// Caption and text of the confirmation box shown when the user tries to close while jobs
        /// remain.
        /// </summary>
        public string m_sWarningCaption { get; set; }
        public string m_sWarningMessage { get; set; }
        /// <summary>
        /// When true, a confirmed cancel ends the whole process instead of just closing the form.
        /// </summary>
        bool m_bExitProgram;
        Label m_LabelWaitingMessage;
        LoadingCircle m_WaitingLoadingCircle;

        int m_iJobsToDo = 0;
        /// <summary>
        /// Set to 1 only when the user confirms cancelling; set to 0 when they decline.
        /// </summary>
        int m_iCancel = 0;

        /// <summary>
        /// Threads registered through AddJobThreadToDo; they are aborted on a confirmed cancel and
        /// cleared whenever the form actually closes.
        /// </summary>
        List<Thread> m_ListThread;

        public FormWaitForProcessing(string sWaitingMessage, string sWarningCaption, string sWarningMessage)
        {
            m_bExitProgram = false;
            try
            {
                m_sWarningCaption = sWarningCaption;
                m_sWarningMessage = sWarningMessage;

                this.Text = "Processing";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.MinimizeBox = false;
                this.MaximizeBox = false;
                this.FormBorderStyle = FormBorderStyle.Fixed3D;

                this.BackColor = GlobalVariables.GlobalDefines.GetDefaultBackColor();
                this.ForeColor = GlobalVariables.GlobalDefines.GetDefaultForeColor();

                this.TopMost = true;

                m_LabelWaitingMessage = new Label() { Location = new System.Drawing.Point(80, 50), Size = new System.Drawing.Size(150, 23), Text = sWaitingMessage };
                m_WaitingLoadingCircle = new LoadingCircle()
                {
                    Active = true,

                    Color = System.Drawing.Color.DarkGray,
                    StylePreset = LoadingCircle.StylePresets.IE7,

                    InnerCircleRadius = 8,
                    Location = new System.Drawing.Point(90, 120),
                    Name = "CamDataLoadingCircle",
                    NumberSpoke = 10,
                    OuterCircleRadius = 16,
                    RotationSpeed = 50,
                    Size = new System.Drawing.Size(100, 50),
                    SpokeThickness = 6,
                    TabIndex = 22,
                    Text = "CamDataLoadingCircle"
                };

                this.Controls.Add(m_LabelWaitingMessage);
                this.Controls.Add(m_WaitingLoadingCircle);

                m_ListThread = new System.Collections.Generic.List<System.Threading.Thread>();
            }

            catch
            {
                // A failure while building the controls disposes the form and rethrows the
                // exception.
                this.Dispose(true);
                throw;
            }
        }

        public void SetWaitingMessage(string sMessage)
        {
            m_LabelWaitingMessage.Text = sMessage;
        }

        public void ResetJobs()
        {
            m_iJobsToDo = 0;
            m_iCancel = 0;
        }

        public void AddJobToDo()
        {
            // Atomic increment, so jobs can be registered from several threads.
            Interlocked.Increment(ref m_iJobsToDo);
        }

        public void AddJobThreadToDo(System.Threading.Thread Thread)
        {
            AddJobToDo();
            m_ListThread.Add(Thread);
        }

        public bool IsCanceled()
        {
            bool bResult = (m_iCancel == 1);
            return bResult;
        }

        public bool FinishOneJob()
        {
            bool bResult = true;
            // Returns false when no job is outstanding, so extra calls never push the count below
            // zero.
            if (m_iJobsToDo == 0)
            {
                bResult = false;
            }
            else
            {
                Interlocked.Decrement(ref m_iJobsToDo);
                // Only the call that reaches zero sets the result and closes the form. That close
                // then meets a zero count in OnFormClosing and passes without a prompt.
                if (m_iJobsToDo == 0)
                {
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }

            return bResult;
        }

        public unsafe void SetExitProgram(bool* bExitProgram)
        {
            // Reads the first byte behind the pointer; any nonzero byte counts as true.
            m_bExitProgram = (*(byte*)bExitProgram != 0);
        }

        unsafe protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // With no jobs left, the close goes ahead without asking.
                if (m_iJobsToDo == 0)
                {
                    e.Cancel = false;
                }
                else if (MessageBox.Show(this, m_sWarningMessage, m_sWarningCaption, System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                {
                    // Only threads that are still running are aborted.
                    foreach (System.Threading.Thread thread in m_ListThread)
                    {
                        if (thread.IsAlive)
                        {
                            thread.Abort();
                        }
                    }
                    System.Threading.Interlocked.Exchange(ref m_iCancel, 1);
                    m_iJobsToDo = 0;
                    if (m_bExitProgram)
                    {
                        Environment.Exit(Environment.ExitCode);
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
                else
                {
                    // The user declined, so the form stays open and the jobs keep running.
                    System.Threading.Interlocked.Exchange(ref m_iCancel, 0);
                    e.Cancel = true;
                }
            }
            if (!e.Cancel)
            {
                // Runs for every close that was not cancelled, so the next batch starts with an
                // empty thread list.
                m_ListThread.Clear();
            }
        }

        public void ShowDialogEx()
        {
            // Boxed comparison that is true when the count is zero; the dialog is then skipped, so
            // jobs must be added before this call.
            if (object.Equals(m_iJobsToDo, 0))
            {
                return;
            }
            else
            {
                ShowDialog();
            }
        }
    }
}
