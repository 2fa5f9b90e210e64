/*
 * Defines controls that start with a zero margin and use double-buffered user painting.
 * HuntPictureBox scales an image file to its own size when the image is set and again on every
 * resize. HuntTextBox keeps its own list of TextChanged handlers so its text can be set without
 * raising them. If a constructor throws partway, the half-built control is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using EmapDLL;

namespace hunt.NetControl
{
	internal class HuntPictureBox : PictureBox
	{
		public HuntPictureBox(IContainer container)
		{
			bool succeeded = false;
			try
			{
				Color transparent = Color.Transparent;
				this.BackColor = transparent;
				Padding margin = new Padding(0);
				this.Margin = margin;
				// Adding the control to the container means disposing the container also disposes
				// the control.
				container.Add(this);
				this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
				this.Resize += CustomButton_Resize;
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public HuntPictureBox()
		{
			bool succeeded = false;
			try
			{
				Color transparent = Color.Transparent;
				this.BackColor = transparent;
				Padding margin = new Padding(0);
				this.Margin = margin;
				this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
				this.Resize += CustomButton_Resize;
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public void SetImage(string ImagePath)
		{
			m_ImagePath = ImagePath;
			ReloadImage();
		}

		private void CustomButton_Resize(object sender, EventArgs e)
		{
			// A resize before any SetImage has no file to load, so nothing is reloaded.
			if (!(string.IsNullOrEmpty(m_ImagePath)))
			{
				ReloadImage();
			}
		}

		/// <summary>
		/// The result always matches the control's size: a 200x100 box gets a 200x100 bitmap
		/// whatever the file's size. Disposing the source in the using block releases the file, and
		/// the old image is disposed only after the new one is assigned.
		/// </summary>
		private void ReloadImage()
		{
			Size size = this.Size;
			Image oldImage = this.Image;
			Bitmap bitmap;
			using (Image source = Image.FromFile(m_ImagePath))
			{
				bitmap = new Bitmap(source, size);
			}
			this.Image = bitmap;
			if (oldImage != null)
			{
				oldImage.Dispose();
			}
		}

		
		private string m_ImagePath;
	}

	internal class HuntLabel : Label
	{
		public HuntLabel(IContainer container)
		{
			bool succeeded = false;
			try
			{
				Padding @struct = new Padding(0);
				this.Margin = @struct;
				container.Add(this);
				this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public HuntLabel()
		{
			bool succeeded = false;
			try
			{
				Padding @struct = new Padding(0);
				this.Margin = @struct;
				this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

	}

	internal class HuntTextBox : TextBox
	{
		public int iCommandType
		{
			get
			{
				return _iCommandType;
			}
			set
			{
				_iCommandType = value;
			}
		}

		public HuntTextBox()
		{
			bool succeeded = false;
			try
			{
				Padding @struct = new Padding(0);
				this.Margin = @struct;
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Each handler is recorded in eventHandler as well as on the base event, so
		/// SetWithoutRaisingEvent can detach all of them.
		/// </summary>
		public event EventHandler TextChanged
		{
			add
			{
				eventHandler = (EventHandler)Delegate.Combine(eventHandler, value);
				base.TextChanged += value;
			}
			remove
			{
				eventHandler = (EventHandler)Delegate.Remove(eventHandler, value);
				base.TextChanged -= value;
			}
		}

		/// <summary>
		/// Handlers are detached only while Text is set and then attached again, so none of them
		/// run for this change.
		/// </summary>
		public void SetWithoutRaisingEvent(string sText)
		{
			base.TextChanged -= eventHandler;
			base.Text = sText;
			base.TextChanged += eventHandler;
		}

		
		private int _iCommandType;

		
		private EventHandler eventHandler;

	}
}
