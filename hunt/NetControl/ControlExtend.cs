/*
 * Provides a table layout panel with zero margin, user painting, double buffering and transparent
 * back color support. It also provides a subclass that fills its background with an image file
 * rescaled to the panel's current size. Every constructor disposes the panel and rethrows if setup
 * fails. The subclass rebuilds its bitmap whenever the path is set or the panel is resized, and it
 * disposes each bitmap it replaces.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace hunt.NetControl
{
    internal class DBLayoutPanel : global::System.Windows.Forms.TableLayoutPanel
    {
        public DBLayoutPanel(IContainer container)
            : base()
        {
            try
            {
                this.Margin = new Padding(0);
                // The container must be non-null; a null container throws here, and the panel is
                // disposed and the exception rethrown.
                container.Add(this);

                this.SetStyle(ControlStyles.UserPaint, true);
                // Lets Color.Transparent be used as the panel's BackColor.
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
                this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            }
            catch (System.Exception ex)
            {
                this.Dispose(true);
                throw;
            }
        }

        public DBLayoutPanel()
            : base()
        {
            try
            { 
                this.Margin = new Padding(0);
            
                this.SetStyle(ControlStyles.UserPaint, true);
                this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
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


    internal class DBLayoutPanel_AutoResize : DBLayoutPanel
    {
        /// <summary>
        /// A null path, or a path to a missing file, leaves the background untouched, since
        /// ReloadImage checks File.Exists first.
        /// </summary>
        private String m_BackgroundImagePath = null;

        public DBLayoutPanel_AutoResize(IContainer container)
            : this(container, null)
        {
        }

        public DBLayoutPanel_AutoResize(IContainer container, String In_BackgroundImagePath)
            : base(container)
        {
            m_BackgroundImagePath = In_BackgroundImagePath;
            try
            {
                // Loaded before the Resize handler is attached, so the first image uses the size
                // at construction. At zero size nothing loads until a resize.
                ReloadImage();

                this.Resize += new EventHandler(this.CustomBackgroundImage_Resize);

            }
            catch (System.Exception ex)
            {
                this.Dispose(true);
                throw;
            }
        }

        public DBLayoutPanel_AutoResize()
            : this((String)null)
        {
        }

        public DBLayoutPanel_AutoResize(String In_BackgroundImagePath)
            : base()
        {
            m_BackgroundImagePath = In_BackgroundImagePath;
            try
            {
                ReloadImage();

                this.Resize += new EventHandler(this.CustomBackgroundImage_Resize);
            }
            catch (System.Exception ex)
            {
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Reloads at once at the current size; later resizes keep rescaling from the same file.
        /// </summary>
        public void SetBackgroundImage(String In_BackgroundImagePath)
        {
            m_BackgroundImagePath = In_BackgroundImagePath;
            this.ReloadImage();
        }

        private void CustomBackgroundImage_Resize(Object sender, EventArgs e)
        {
            ReloadImage();
        }

        private void ReloadImage()
        {
            // Reads the file again on every call and scales it to the exact panel size. For
            // example, a 1920x1080 file in a 300x200 panel gives a 300x200 bitmap.
            if (File.Exists(m_BackgroundImagePath))
            {
                if (this.Size.Width > 0 && this.Height > 0)
                {
                    Size currentSize = this.Size;
                    // The old bitmap is disposed only after the new one is assigned, so the panel
                    // never shows a disposed image. The source image is released by the using
                    // block once the scaled copy exists.
                    Image previousBackgroundImage = this.BackgroundImage;
                    using (Image sourceImage = Image.FromFile(m_BackgroundImagePath))
                    {
                        Image currentBackgroundImage = new Bitmap(sourceImage, currentSize);
                        this.BackgroundImage = currentBackgroundImage;
                    }
                    if (previousBackgroundImage != null)
                        previousBackgroundImage.Dispose();
                }
            }
        }
    }
}
