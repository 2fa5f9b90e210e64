/*
 * Supplies a table layout panel with zero margin and user-painted, double-buffered drawing that
 * can take a transparent back color. It also supplies a subclass that keeps a background image
 * file scaled to the panel's current size. The subclass stores the file path and rebuilds the
 * image from that file whenever the path is set or the panel resizes, disposing the image it
 * replaces. Both classes can register with a designer component container, which then owns their
 * disposal.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace hunt.NetControl
{   
    class DBLayoutPanel : TableLayoutPanel
    {
        public DBLayoutPanel(System.ComponentModel.IContainer container)
            : base()
        {
            // Form 設計時會調整 Margin
            // 但是 Use Spin Control 時，
            //  會造成文字及 Number 重疊，尤其在 UI Run 時
            //  故特別將 Margin，在 代碼中設回 Default、zero 值

            Padding myMargin = new Padding(0);
            Margin = myMargin;

            // Adding to the container ties this panel's disposal to the container's.
            container.Add(this);
            // 預先定義的窗體類別，包含(背景透明、可随意設定 Form 及 Controls 的背景顏色、自動進行 Form 繪圖等設定
            SetStyle(ControlStyles.UserPaint |                          // 設定背景透明
                     ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);
        }

        public DBLayoutPanel() : base()
        {

            // Form 設計時會調整 Margin
            // 但是 Use Spin Control 時，
            //  會造成文字及 Number 重疊，尤其在 UI Run 時
            //  故特別將 Margin，在 代碼中設回 Default、zero 值

            Padding myMargin = new Padding(0);
            Margin = myMargin;

            SetStyle(ControlStyles.UserPaint |                          // 設定背景透明
                     ControlStyles.SupportsTransparentBackColor |
                     ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);
        }
    }

    // 背景圖片會自動調整图片大小與窗體大小相同
    class DBLayoutPanel_AutoResize : DBLayoutPanel
    {        
        private string m_BackgroundImagePath;                           // CustomTableLayoutPanel背景图片 Path

        // 建構時已經有背景圖片
        public DBLayoutPanel_AutoResize(System.ComponentModel.IContainer container) : this(container, null)
        {
        }
        /// <summary>
        /// Loads the image once at construction and only then hooks Resize; if loading throws, the
        /// half-built panel is disposed before the exception goes on to the caller.
        /// </summary>
        public DBLayoutPanel_AutoResize(System.ComponentModel.IContainer container, string In_BackgroundImagePath) : base(container)
        {
            m_BackgroundImagePath = In_BackgroundImagePath;

            try
            {
                ReloadImage();

                 // 窗體大小改變時，會同時改變背景
                this.Resize += new System.EventHandler(CustomBackgroundImage_Resize);
            }
            catch
            {
                this.Dispose(true);

                throw;
            }
        }

        // 建構時沒有背景圖片，要再使用 SetBackGroundImage，設定背景圖片
        public DBLayoutPanel_AutoResize() : this((string)null)
        {
        }
        /// <summary>
        /// Chains implicitly to the base constructor without a container, so this panel is not
        /// registered with any component container.
        /// </summary>
        public DBLayoutPanel_AutoResize(string In_BackgroundImagePath)
        {           
            m_BackgroundImagePath = In_BackgroundImagePath;

            try
            {
                ReloadImage();

                this.Resize += new System.EventHandler(CustomBackgroundImage_Resize);
            }
            catch
            {
                this.Dispose(true);

                throw;
            }
        }

        // 設定背景圖片
        public void SetBackgroundImage(string In_BackgroundImagePath)
        {            
            m_BackgroundImagePath = In_BackgroundImagePath;

            ReloadImage();
        }


        // 當窗體背景圖片改變大小時，呼叫更新背景圖片
        private void CustomBackgroundImage_Resize(Object sender, EventArgs e)
        {
            ReloadImage();
        }


        // 依據窗體大小更改背景圖片大小
        private void ReloadImage()
        {
            // File.Exists is false for a null or missing path, so a panel built without a path
            // shows no background until SetBackgroundImage supplies one.
            if (System.IO.File.Exists(m_BackgroundImagePath))
            {
                // Skips a zero-sized panel, such as one not yet laid out, since a bitmap needs
                // positive dimensions; the next Resize tries again.
                if (this.Size.Width > 0 && this.Height > 0)
                {
                    Image previousImage = this.BackgroundImage;
                    // The file image is read inside using and released at once; the panel keeps
                    // only a new bitmap stretched to its size, e.g. a 1024x768 file on a 400x300
                    // panel becomes a 400x300 bitmap.
                    using (Image source = Image.FromFile(m_BackgroundImagePath))
                    {
                        Image image = new Bitmap(source, this.Size);

                        this.BackgroundImage = image;
                    }
                    // The old bitmap is disposed only after the new one is assigned, so the panel
                    // never paints with a disposed image.
                    if (previousImage != null)
                        previousImage.Dispose();
                }
            }
        }
    }
}
