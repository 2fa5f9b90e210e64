/*
 * An image button that can latch in its pressed look. While the switch flag is set, leaving the
 * control or releasing the mouse keeps image and fore-color index 1 instead of returning to 0, and
 * the hover index 2 is not applied. Callers toggle or set the flag through ButtonSwitch, which
 * requests no repaint, so the new look appears on the next mouse event.
 */
using System;
using System.Windows.Forms;

namespace hunt.NetControl
{
    internal class SwitchImageButton : ImageButton
    {
        private Boolean m_bSwitchOn;

        public SwitchImageButton()
            : base()
        {
            m_bSwitchOn = false;
        }

        public void ButtonSwitch()
        {
            m_bSwitchOn = !m_bSwitchOn;
        }

        public void ButtonSwitch(Boolean In_bSwitchOn)
        {
            if (m_bSwitchOn != In_bSwitchOn)
            {
                m_bSwitchOn = In_bSwitchOn;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (!m_bSwitchOn)
            {
                ImageIndex = 0;
                ChangeForeColor(0);
                Invalidate();
                // The base call, and with it any MouseLeave handlers, runs only while the switch
                // is off.
                base.OnMouseLeave(e);
            }
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            ImageIndex = 1;
            ChangeForeColor(1);
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (!m_bSwitchOn)
            {
                ImageIndex = 0;
                ChangeForeColor(0);
                Invalidate();
            }
            base.OnMouseUp(e);
            // The flag is read again after base.OnMouseUp, so a MouseUp handler that switches the
            // button on ends with the pressed look.
            if (m_bSwitchOn)
            {
                ImageIndex = 1;
                ChangeForeColor(1);
                Invalidate();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Hover index 2 applies only with no button held and the switch off, but the control
            // is invalidated on every move.
            if (e.Button == MouseButtons.None && !m_bSwitchOn)
            {
                ImageIndex = 2;
                ChangeForeColor(2);
            }
            Invalidate();
            base.OnMouseMove(e);
        }
    }
}
