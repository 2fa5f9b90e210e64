/*
 * Makes an image button that can stay down: a private flag, set only through the two ButtonSwitch
 * overloads, decides whether mouse-up and mouse-leave return it to image 0 or keep it on image 1.
 * No mouse handler changes the flag, so callers must switch it themselves.
 */
using System;
using System.Windows.Forms;

namespace hunt.NetControl
{
    // 用按鈕上的圖片完全決定功能按鈕的外觀，不使用預設按鈕
    class SwitchImageButton : ImageButton
    {
        // Button 按下後的狀態
        private bool m_bSwitchOn;

        // 建構式
        public SwitchImageButton() : base ()
        {
            // Button 預設狀態
            m_bSwitchOn = false;
        }
        /// <summary>
        /// Flips the flag without repainting, so the new look appears only at the next mouse event
        /// handled here.
        /// </summary>
        public void ButtonSwitch()
        {
            // Switch
            m_bSwitchOn = m_bSwitchOn == false;
        }

        /// <summary>
        /// Equal values leave the flag as it is; this overload does not repaint either.
        /// </summary>
        public void ButtonSwitch(bool In_bSwitchOn)
        {
            // 狀態改變才進行切換
            if (m_bSwitchOn != In_bSwitchOn)
                m_bSwitchOn = In_bSwitchOn;
        }


        // 滑鼠事件檢查


        protected override void OnMouseLeave(EventArgs e)
        {
            // 狀態未切
            if (m_bSwitchOn == false)
            {
                ImageIndex = 0;

                // 修改文字表示
                ChangeForeColor((int)ImageButtonMouseStatus.NORMAL);

                Invalidate();

                base.OnMouseLeave(e);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Applied whatever the flag is, so clicking a latched button keeps index 1.
            ImageIndex = 1;

            // 修改文字表示
            ChangeForeColor((int)ImageButtonMouseStatus.PRESSED);

            Invalidate();

            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // 狀態未切
            if (m_bSwitchOn == false)
            {
                ImageIndex = 0;

                // 修改文字表示
                ChangeForeColor((int)ImageButtonMouseStatus.NORMAL);

                Invalidate();
            }

            base.OnMouseUp(e);

            // 狀態已切: 基底會還原外觀，保持按下
            if (m_bSwitchOn == true)
            {
                // Set again after the base call so the latched look is the last one applied.
                ImageIndex = 1;
                ChangeForeColor((int)ImageButtonMouseStatus.PRESSED);
                Invalidate();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // 狀態未切
            if ((int)MouseButtons.None == (int)e.Button &&
                m_bSwitchOn == false)
            {
                // Only when no mouse button is held and the button is not latched; dragging with
                // the left button held keeps index 1 from mouse-down.
                ImageIndex = 2;

                // 修改文字表示
                ChangeForeColor((int)ImageButtonMouseStatus.SLIPPER);
            }

            // Repaints on every move, even when the image did not change.
            Invalidate();

            base.OnMouseMove(e);
        }
    }
}
