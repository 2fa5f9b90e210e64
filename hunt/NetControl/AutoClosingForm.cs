using System;
using System.Windows.Forms;

namespace hunt.NetControl
{
    // Auto Close Form that can set timeout value
    class AutoClosingForm : Form
    {
        // time held
        private Timer m_Timer;
        /// <summary>
        /// timeout is in milliseconds; the Windows Forms Timer throws for values below 1.
        /// </summary>
        public AutoClosingForm(int timeout)
            : base()
        {
            // try to create the Timer instance.
            m_Timer = new Timer();

            // set the interval to timeout value
            m_Timer.Interval = timeout;

            // hook an eventhandler to the timer elapsing event
            m_Timer.Tick += new EventHandler(formTimer_Tick);
        }
        /// <summary>
        /// This hides Form.Show rather than overriding it, so only calls through this type start
        /// the countdown; ShowDialog never does.
        /// </summary>
        public new void Show()
        {
            base.Show();

            // after the form is shown, start the timer
            m_Timer.Start();
        }
        /// <summary>
        /// The timer is stopped first so the form closes only once.
        /// </summary>
        private void formTimer_Tick(object sender, EventArgs e)
        {
            // since a single example does not need to perform previous
            // tasks, just hook the Timer into the dialog closing. It will
            // just close the form automatically as soon as the timer
            // interval is reached.

            // stop the timer
            m_Timer.Stop();

            // explicitly call the form close method
            this.Close();
        }
    }
}
