/*
 * Shows a tooltip for a set time after a one-second delay, then hides it. The caller blocks the
 * whole time, but the message loop keeps pumping through `DoEvents`. `ShowToolTip` and the timer's
 * Tick handler share the `m_bStopTimer` flag: the loop spins until Tick sets it.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public class DisappearToolTip
    {
        #region  变量和构造函数
        //主窗体
        Form OwnForm;
        //工具提示
        ToolTip ttDispaly;
        //计时器，用来定时关闭
        System.Windows.Forms.Timer clearTimer = null;
        /// <summary>
        /// Set by the Tick handler and reset at the start of each show; the display loop exits only
        /// once it is true.
        /// </summary>
        bool m_bStopTimer;

        public DisappearToolTip(Form target, ToolTip ttTip)
        {
            OwnForm = target;
            ttDispaly = ttTip;
            if (null == clearTimer)
            {
                clearTimer = new System.Windows.Forms.Timer();
                clearTimer.Tick += new EventHandler(DisappearTimer_Tick);
            }
        }
        #endregion
        #region 显示函数
        /// <summary>
        /// `duration` is in milliseconds and becomes the timer interval, so it must be at least 1
        /// or the Timer rejects it. Events pumped during the waits can re-enter the form's
        /// handlers.
        /// </summary>
        public void ShowToolTip(IWin32Window window, string content, int duration)
        {
            //清除计时器
            m_bStopTimer = false;
            clearTimer.Interval = duration; //按指定时长停留后关闭
            DateTime showTime = DateTime.Now.AddMilliseconds(1000);
            while (DateTime.Now < showTime)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            ttDispaly.Show(content, window);
            clearTimer.Start();
            while (true)
            {
                System.Windows.Forms.Application.DoEvents();
                if (m_bStopTimer)
                {
                    clearTimer.Stop();
                    break;
                }
            }
        }
        #endregion
        #region 私有事件函数
        /// <summary>
        /// Hides the tip on the owning form and flags the spinning loop in `ShowToolTip`, which
        /// then stops the timer.
        /// </summary>
        void DisappearTimer_Tick(object sender, EventArgs e)
        {
            ttDispaly.Hide(OwnForm);
            m_bStopTimer = true;
        }
        #endregion
    }
}
