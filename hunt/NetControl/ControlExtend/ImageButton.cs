/*
 * A transparent flat button that swaps between three images loaded from file paths: index 0
 * normal, 1 pressed, 2 hovered. Each mouse handler picks an index, passes the same number to
 * ChangeForeColor, and invalidates. SetImages records the paths and loads them. Once all three
 * paths are set, each resize sets the image list to the button size and reloads the files.
 * SetForeColor stores three colors in the same index order.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

namespace hunt.NetControl
{
    internal partial class ImageButton : HuntButton
    {
        private String m_NormalImage;
        private String m_PressedImage;
        private String m_SlippedImage;
        /// <summary>
        /// Null until SetForeColor receives three non-null colors; the entries follow image order
        /// 0, 1, 2.
        /// </summary>
        private ArrayList m_ForeColorArrayList;

        public ImageButton()
            : base()
        {
            try
            {
                m_ForeColorArrayList = null;
                this.FlatAppearance.MouseDownBackColor = Color.Transparent;
                this.FlatAppearance.MouseOverBackColor = Color.Transparent;

                this.BackColor = Color.Transparent;

                this.ImageList = new ImageList(); ///添加一个ImageList
                this.ImageList.ColorDepth = ColorDepth.Depth32Bit; ///设置ImageList的颜色格式，以支持32位真彩色
                // Index 0 points at the normal image once the images are loaded.
                this.ImageIndex = 0; //-1表示不显示图片
                this.Resize += new System.EventHandler(this.CustomButton_Resize);
            }
            catch (System.Exception ex)
            { 
                this.Dispose(true);
                throw;
            }


        }

        public void SetImages(String NormalImage, String PressedImage, String SlippedImage)
        {
            m_NormalImage = NormalImage;
            m_PressedImage = PressedImage;
            m_SlippedImage = SlippedImage;
            this.ReloadImage();
        }

        public void SetForeColor(ValueType NormalForeColor, ValueType PressedForeColor, ValueType SlippedForeColor)
        {
            m_ForeColorArrayList = null;
            // If any one color is null the list stays null, which also clears earlier colors.
            if (NormalForeColor != null && PressedForeColor != null && SlippedForeColor != null)
            {
                m_ForeColorArrayList = new ArrayList();
                m_ForeColorArrayList.Add(NormalForeColor);
                m_ForeColorArrayList.Add(PressedForeColor);
                m_ForeColorArrayList.Add(SlippedForeColor);
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            ImageIndex = 0;
            ChangeForeColor(0);
            Invalidate();
            base.OnMouseLeave(e);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            ImageIndex = 1;
            ChangeForeColor(1);
            Invalidate();
            base.OnMouseDown(e);
        }

        /// <summary>
        /// A release returns to the normal image rather than the hover image until the next move
        /// sets index 2.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            ImageIndex = 0;
            ChangeForeColor(0);
            Invalidate();

            base.OnMouseUp(e);
        }

        /// <summary>
        /// The hover image is set only when no button is held, so dragging with a button down keeps
        /// the pressed image.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.None)
            {
                ImageIndex = 2;
                ChangeForeColor(2);
            }
            Invalidate();
            base.OnMouseMove(e);
        }


        private void CustomButton_Resize(Object sender, EventArgs e)
        {
            // Waits until all three paths are set. After that ImageList.ImageSize takes the button
            // size, so a 90x30 button gets 90x30 images.
            if (!String.IsNullOrEmpty(m_NormalImage) && !String.IsNullOrEmpty(m_PressedImage) && !String.IsNullOrEmpty(m_SlippedImage))
            {
                Size currentSize = this.Size;
                ImageList.ImageSize = currentSize;
                ReloadImage();
            }
        }

        /// <summary>
        /// Clears and re-adds the three images in a fixed order so ImageIndex 0, 1 and 2 keep their
        /// meaning. A null path or a missing file throws from Image.FromFile.
        /// </summary>
        private void ReloadImage()
        {
            this.ImageList.Images.Clear();
            this.ImageList.Images.Add(Image.FromFile(m_NormalImage));
            this.ImageList.Images.Add(Image.FromFile(m_PressedImage));
            this.ImageList.Images.Add(Image.FromFile(m_SlippedImage));
        }
    }
}
