/*
 * Map picture box that flashes between its normal image and an alarm image on a BackgroundWorker.
 * setFlashState(true, …) counts calls, picks an alarm level from that count and the interval
 * thresholds, and starts the worker if it is idle. setFlashState(false, …) resets the count and
 * level, stops the worker and restores the normal image. The worker changes images through
 * SetImageFromWorker, which hands each change to the UI thread. Stop_bgworker and Dispose share
 * the m_bTerminated and m_bFinish flags with the worker to end it and then wait for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using System.Runtime.InteropServices;

using hunt.CmsEmap;

namespace hunt.NetControl
{
    class FlashEmapPicBox : EmapPicBox
    {
        /// <summary>
        /// Number of "open" calls since the last "close"; it is compared against
        /// m_ListFlashInterval to choose the alarm level.
        /// </summary>
        UInt32 m_iInvokedTimes;

        UInt32 m_ulloopms;
        UInt32 m_ullooptimes;

        bool m_bTerminated;
        bool m_bFinish;
        Image m_NodeImage;

        /// <summary>
        /// Ascending call-count thresholds; the position of the last threshold reached is the index
        /// into m_FlashImageList.
        /// </summary>
        List<UInt32> m_ListFlashInterval;

        int m_iAlarmLevelIndex;
        ImageList m_FlashImageList;
        BackgroundWorker m_bgworker;


        public FlashEmapPicBox(enumMapNode MapNodeType, int iNodeIndex, Point pLocation, Size sSize, Image NodeImage, List<UInt32> ListFlashInterval, ImageList AlarmImageList)
            : base(MapNodeType, iNodeIndex, pLocation, sSize, NodeImage)
        {
            m_NodeImage = NodeImage;

            m_ListFlashInterval = ListFlashInterval;
            m_FlashImageList = AlarmImageList;

            m_bgworker = new BackgroundWorker();

            try
            {
                m_bgworker.DoWork += new DoWorkEventHandler(LoopLoadImage_DoWork);
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// The bool is marshalled as a single byte (U1) for interop callers.
        /// </summary>
        public void setFlashState([MarshalAs(UnmanagedType.U1)]bool bOpen, UInt32 ulloopms, uint ullooptimes)
        {
            if (bOpen)
            {
                m_iInvokedTimes++;

                int i = 0;
                // Scans from the first threshold and keeps the last index whose threshold the
                // count has reached, stopping at the first one not reached. Example: thresholds
                // [1,3,5] and count 4 give index 1; count 6 gives index 2 and exits on the bounds
                // check. If the count is below the first threshold, the previous index is kept.
                if (0 < m_ListFlashInterval.Count)
                {
                    while (m_iInvokedTimes >= m_ListFlashInterval[i])
                    {
                        m_iAlarmLevelIndex = i;
                        i++;
                        if (i >= m_ListFlashInterval.Count)
                        {
                            break;
                        }
                    }
                }

                // While the worker is already running, new timing values are ignored. A changed
                // level index still shows up at the next alarm phase, because the worker reads
                // m_iAlarmLevelIndex on every toggle.
                if (!m_bgworker.IsBusy)
                {
                    m_bTerminated = false;
                    m_bFinish = false;

                    m_ulloopms = ulloopms;
                    m_ullooptimes = ullooptimes;

                    m_bgworker.RunWorkerAsync();
                }
            }
            else
            {
                m_iInvokedTimes = 0;
                m_iAlarmLevelIndex = 0;

                // Blocks until the worker has finished, so the normal image set next is not
                // overwritten by a later toggle from that run.
                Stop_bgworker();

                this.Image = m_NodeImage;
            }
        }

        private void LoopLoadImage_DoWork(object sender, DoWorkEventArgs e)
        {
            bool bDarker = false;

            uint uiloopms;
            uint uiMagnifyRatio = 10;

            uint uiLoop;
            uint uiToggleCnt;

            // Each phase waits in 10 ms slices so a stop request is seen within about 10 ms.
            // Example: 500 ms gives 50 slices. Below 10 ms this becomes 0, but the inner do-while
            // still sleeps once.
            uiloopms = m_ulloopms / uiMagnifyRatio;

            uiToggleCnt = 0;
            if (!m_bTerminated)
            {
                do
                {
                    // The first phase shows the normal image, the second the alarm image, and so
                    // on alternately.
                    bDarker = bDarker ? false : true;
                    if (bDarker)
                    {
                        SetImageFromWorker(m_NodeImage);
                    }
                    else
                    {
                        SetImageFromWorker(m_FlashImageList.Images[m_iAlarmLevelIndex]);
                    }

                    uiLoop = 0;
                    do
                    {
                        System.Threading.Thread.Sleep((int)uiMagnifyRatio);
                        if (m_bTerminated)
                        {
                            break;
                        }

                        uiLoop++;
                    } while (uiLoop < uiloopms);

                    // A value of 0 flashes until stopped. Otherwise every phase counts. Example: 4
                    // gives normal, alarm, normal, alarm, and then the normal image is set again
                    // before the loop ends.
                    uint ullooptimes = m_ullooptimes;
                    if (ullooptimes != 0)
                    {
                        uiToggleCnt++;
                        if (uiToggleCnt >= ullooptimes)
                        {
                            SetImageFromWorker(m_NodeImage);
                            break;
                        }
                    }
                } while (!m_bTerminated);
            }

            // Stop_bgworker polls this flag to know the worker has returned.
            m_bFinish = true;
            return;
        }

        private void SetImageFromWorker(Image img)
        {
            // BeginInvoke queues the change on the UI thread without waiting. The worker therefore
            // never blocks on the UI thread, which Stop_bgworker may be holding while it polls.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action(() =>
                {
                    // Checked when the queued call runs, so a change queued before a stop or
                    // dispose does not replace the image restored afterwards.
                    if (!m_bTerminated && !this.IsDisposed)
                    {
                        this.Image = img;
                    }
                }));
            }
            else
            {
                this.Image = img;
            }
        }

        private void Stop_bgworker()
        {
            // Does nothing if no run is active. Otherwise it raises the stop flag and sleeps in 10
            // ms steps until the worker sets m_bFinish.
            if (m_bgworker.IsBusy)
            {
                m_bTerminated = true;
                if (!m_bFinish)
                {
                    do
                    {
                        System.Threading.Thread.Sleep(10);
                    } while (!m_bFinish);
                }
            }
        }
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool bDispose)
        {
            // The worker is stopped before the base dispose, so it does not keep posting images to
            // a control that is being torn down.
            if (bDispose)
            {
                try
                {
                    Stop_bgworker();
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
    }
}
