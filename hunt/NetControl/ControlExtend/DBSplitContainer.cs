/*
 * A split container with a transparent background, zero margin and user painting through an
 * optimized double buffer. Any failure during setup disposes the half-built control and rethrows
 * the exception to the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace hunt.NetControl
{
    internal class DBSplitContainer : global::System.Windows.Forms.SplitContainer
    {
        public DBSplitContainer()
            : base()
        {
            try
            {
                this.BackColor = Color.Transparent;

                this.Margin = new Padding(0);
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            }
            catch (System.Exception ex)
            {
                this.Dispose(true);
                throw;
            }
        }
    }
}
