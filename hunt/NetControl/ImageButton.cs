/*
 * Draws a flat, transparent button entirely from three image files, kept in its ImageList as index
 * 0 normal, 1 pressed and 2 hover. It switches ImageIndex and the text color state as the mouse
 * leaves, presses, releases or moves over it. SetImages stores the three paths and loads them, and
 * each later resize scales the list to the button's size and loads the files again. SetForeColor
 * supplies optional per-state text colors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace hunt.NetControl
{
    // 用按鈕上的圖片完全決定功能按鈕的外觀，不使用預設按鈕
    partial class ImageButton : HuntButton
    {
        private string m_NormalImage;
        private string m_PressedImage;
        private string m_SlippedImage;
        /// <summary>
        /// Either null or exactly three boxed colors in Normal, Pressed, Slipped order, matching
        /// the image indexes.
        /// </summary>
        private System.Collections.ArrayList m_ForeColorArrayList;         // ForeColor for Normal/Press/Slipper
        
        public ImageButton()
            : base()
        {
            // Case #90556: Default Window Image show quadruple on Album Page 
            m_ForeColorArrayList = null;       // Image Button 一開始會呼叫 OnMouseMove，所以會呼到 ChangeForeColor，但還沒有初始那些 List，所以會造成錯誤

            // 預設 Button 的背景顏色都設成透明
            FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            BackColor = System.Drawing.Color.Transparent;

            // Set ImageList
            ImageList = new ImageList();
            // 32-bit depth keeps the images' alpha channel, so transparent parts of the files stay
            // see-through over the clear back color.
            ImageList.ColorDepth = ColorDepth.Depth32Bit;
            ImageIndex = 0;

            // 按紐大小改變，會連圖片一起變大小
            this.Resize += new System.EventHandler(CustomButton_Resize);
        }
        
        // 設定按鈕圖案
        public void SetImages(string NormalImage, string PressedImage, string SlippedImage)
        {
            m_NormalImage = NormalImage;
            m_PressedImage = PressedImage;
            m_SlippedImage = SlippedImage;

            // Loads at the list's current ImageSize, which for a fresh ImageList is 16x16, until a
            // Resize sets it to the button's size.
            ReloadImage();
        }

        // 設定按鈕文字顏色
        public void SetForeColor(ValueType NormalForeColor, ValueType PressedForeColor, ValueType SlippedForeColor)
        {
            // Cleared first, so a call with any null color leaves no colors at all rather than an
            // older set.
            m_ForeColorArrayList = null;

            // 如果三個顏色都適當才進行配置
            if (NormalForeColor != null && PressedForeColor != null && SlippedForeColor != null)
            {
                m_ForeColorArrayList = new System.Collections.ArrayList();

                m_ForeColorArrayList.Add(NormalForeColor);
                m_ForeColorArrayList.Add(PressedForeColor);
                m_ForeColorArrayList.Add(SlippedForeColor);
            }
        }


        // 滑鼠事件檢查


        protected override void OnMouseLeave(EventArgs e)
        {
            ImageIndex = 0;

            // 修改文字表示
            ChangeForeColor((int)ImageButtonMouseStatus.NORMAL);

            Invalidate();

            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            ImageIndex = 1;

            // 修改文字表示
            ChangeForeColor((int)ImageButtonMouseStatus.PRESSED);

            Invalidate();
            
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            ImageIndex = 0;

            // 修改文字表示
            ChangeForeColor((int)ImageButtonMouseStatus.NORMAL);

            Invalidate();

            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The hover image shows only while no mouse button is held, so moving over the button
            // after a press keeps the pressed image.
            if ((int)MouseButtons.None == (int)e.Button)
            {
                ImageIndex = 2;

                // 修改文字表示
                ChangeForeColor((int)ImageButtonMouseStatus.SLIPPER);
            }

            Invalidate();
            
            base.OnMouseMove(e);
        }


        // Custom Button 改變尺寸支援


        // 窗體背景圖片改變大小時，呼叫更新背景圖片
        private void CustomButton_Resize(Object sender, EventArgs e)
        {
            // A resize before all three paths are set does nothing, so no load is attempted from
            // empty paths.
            if (!string.IsNullOrEmpty(m_NormalImage) &&
                !string.IsNullOrEmpty(m_PressedImage) &&
                !string.IsNullOrEmpty(m_SlippedImage))
            {
                // 改變 Image List Size
                ImageList.ImageSize = this.Size;

                // 重新更新背景 Image
                ReloadImage();
            }
        }

        // 依據窗體大小更改背景圖片大小
        private void ReloadImage()
        {
            // Clear old image
            ImageList.Images.Clear();

            // New images
            ImageList.Images.Add(Image.FromFile(m_NormalImage));
            // Add order fixes the indexes the mouse handlers select: normal is 0, this pressed
            // image 1 and the hover image 2; a missing file makes FromFile throw after the list
            // has already been cleared.
            ImageList.Images.Add(Image.FromFile(m_PressedImage));
            ImageList.Images.Add(Image.FromFile(m_SlippedImage));
        }
    }
}
