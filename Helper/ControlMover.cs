/*
 * Lets the user drag a control with the mouse while keeping it inside its parent. Init hooks mouse
 * down, up and move on the container. A press starts the drag and captures the mouse. Each move
 * shifts the container by the cursor's offset from the press point, clamped to the parent's
 * bounds, and the control follows. The direction limits movement to one axis or allows both, and
 * disposing the container hides and disposes the control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Hunt.Device;
using Hunt.UI;

namespace Helper
{
    unsafe class ControlMover
    {
        private bool m_Dragging;
        private Point m_DragStart;
        private Direction m_direction;
        private Control m_control;
        private Control m_container;

        /// <summary>
        /// Each call subscribes another set of handlers and never removes them, so calling Init
        /// twice on one container moves it twice per mouse move.
        /// </summary>
        public void Init(Control control, Control container, Direction direction)
        {
            this.m_Dragging = false;
            this.m_DragStart = default(Point);
            this.m_control = control;
            this.m_container = container;
            this.m_direction = direction;

            container.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            container.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            container.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);

            container.Disposed +=new EventHandler(this.Control_Disposed);
        }

        /// <summary>
        /// These overloads use the control as its own container.
        /// </summary>
        public void Init(Control control, Direction direction)
        {
            Init(control, control, direction);
        }

        public void Init(Control control)
        {
            Init(control, control, Direction.Diagonal);
        }

        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            Control c = (sender as Control);
            this.m_Dragging = true;
            this.m_DragStart = new Point(e.X, e.Y);
            // Capture keeps mouse events coming to this control even when the cursor leaves it, so
            // a fast drag does not stop.
            c.Capture = true;
            this.m_container.BringToFront();
            this.m_control.BringToFront();
        }

        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
            Control c = (sender as Control);

            this.m_Dragging = false;
            c.Capture = false;
        }

        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.m_Dragging)
            {
                if (this.m_direction != Direction.Vertical)
                {
                    if (e.X < this.m_DragStart.X)
                    {
                        // e.X is relative to the container, which moves with the cursor, so num is
                        // the step since the last move. With a press at X 10, a cursor at 4 and
                        // Left 3, Left becomes max(0, -3) = 0.
                        int num = e.X - this.m_DragStart.X;
                        this.m_container.Left = Math.Max(0, this.m_container.Left + num);
                    }
                    else
                    {
                        int num = e.X - this.m_DragStart.X;
                        // The right edge stays inside the parent. With a parent width of 500, a
                        // width of 100, Left 390 and num 20, Left becomes min(410, 400) = 400.
                        this.m_container.Left = Math.Min(this.m_container.Left + num, this.m_container.Parent.Width - this.m_container.Width);
                    }

                    this.m_control.Left = this.m_container.Left;
                }

                if (this.m_direction != Direction.Horizontal)
                {
                    // A separate control sits directly above the container, so the container may
                    // not rise above the control's height. With a height of 20, Top 25 and num
                    // -10, Top becomes 20 and the control's Top becomes 0.
                    int offset = (this.m_control == this.m_container) ? 0 : this.m_control.Height;
                    if (e.Y < this.m_DragStart.Y)
                    {
                        int num = e.Y - this.m_DragStart.Y;
                        this.m_container.Top = Math.Max(offset, (this.m_container.Top + num));
                        this.m_control.Top = this.m_container.Top - offset;
                    }
                    else
                    {
                        int num = (e.Y - this.m_DragStart.Y);
                        this.m_container.Top = Math.Min((this.m_container.Top + num), (this.m_container.Parent.Height - this.m_container.Height));
                        this.m_control.Top = this.m_container.Top - offset;
                    }
                }
            }
        }

        private void Control_Disposed(object sender, EventArgs e)
        {
            this.m_control.Visible = false;
            if (this.m_control != null) (this.m_control as IDisposable).Dispose();
        }
    }
}
