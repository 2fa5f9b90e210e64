/*
 * A borderless flat button with zero margin that carries an integer page index for callers. The
 * class itself never reads the index, and a failed setup disposes the button before rethrowing.
 */
using System;
using System.Windows.Forms;

namespace hunt.NetControl
{
    internal class HuntButton : global::System.Windows.Forms.Button
    {
        private Int32 m_iShowPageIndex;

        public HuntButton()
            : base()
        {
            try
            { 
                this.Margin = new Padding(0);
                this.FlatStyle = FlatStyle.Flat; 
                this.FlatAppearance.BorderSize = 0; 
            }
            catch (System.Exception ex)
            { 
                this.Dispose(true);
                throw;
            }
        }

        public Int32 iShowPageIndex
        {
            get { return this.m_iShowPageIndex; }
            set { this.m_iShowPageIndex = value; }
        }
    }
}
