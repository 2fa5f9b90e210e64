/*
 * Shows a snapshot image file and lets the user copy it to a chosen path, quick-save it to a
 * default or last-used folder, open a copy of it for editing, or email it as an attachment. Both
 * save buttons copy through SaveImageToTargetPath and, on success, store the target's folder in
 * the static m_sLastPath, which every instance of the form shares. Two checkboxes, kept mutually
 * exclusive, choose the quick-save folder and decide whether quick save is enabled. The email
 * fields show gray placeholder text that a click on the field clears and a click on the form
 * restores, and the subject follows the file name while the two still match. Disposing the form
 * deletes the image file and the cache copy.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using hunt.NetControl;

namespace SaveJPGTool
{
    public partial class FormSaveJPGTool : System.Windows.Forms.Form
	{
		/// <summary>
		/// Null until a save from any instance succeeds, because static string fields start as
		/// null.
		/// </summary>
		public static string GetLastSavePath()
		{
			return FormSaveJPGTool.m_sLastPath;
		}

		/// <summary>
		/// The finally makes base disposal run even if deleting a file throws.
		/// </summary>
		protected override void Dispose(bool A_0)
		{
			if (A_0)
			{
				try
				{
					this.ReleaseResources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		private void ReleaseResources()
		{
			IContainer eContainer = this.components;
			if (eContainer != null)
			{
				eContainer.Dispose();
			}
			this.DeleteImage(this.m_sImagePath);
			this.DeleteImage(this.m_sCachePath);
		}

		private bool SaveImageToTargetPath(string In_sSourcePath, string In_sTargetPath)
		{
			bool flag = false;
			// The target is cleared first because File.Copy without overwrite throws if the file
			// exists; setting attributes to Normal first lets a read-only target be deleted.
			this.DeleteImage(In_sTargetPath);
			try
			{
				File.Copy(In_sSourcePath, In_sTargetPath);
				flag = true;
			}
			catch (Exception ex)
			{
				// On any copy failure the exception text is shown and false is returned, so
				// callers skip the success message and leave m_sLastPath unchanged.
				MessageBox.Show(ex.ToString(), "Save image error");
			}
			return flag;
		}

		private void DeleteImage(string In_sImagePath)
		{
			// A null or missing path makes File.Exists return false, so nothing is done.
			if (File.Exists(In_sImagePath))
			{
				File.SetAttributes(In_sImagePath, FileAttributes.Normal);
				File.Delete(In_sImagePath);
			}
		}

		
		private void InitializeComponent()
		{
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.buttonSaveJPG = new System.Windows.Forms.Button();
			this.buttonQuickSave = new System.Windows.Forms.Button();
			this.checkBoxLastSavePath = new System.Windows.Forms.CheckBox();
			this.checkBoxDefaultSavePath = new System.Windows.Forms.CheckBox();
			this.buttonEditor = new System.Windows.Forms.Button();
			this.buttonSendMail = new System.Windows.Forms.Button();
			this.textBoxSendtoEmail = new System.Windows.Forms.TextBox();
			this.labelSendto = new System.Windows.Forms.Label();
			this.labelSubject = new System.Windows.Forms.Label();
			this.textBoxSubject = new System.Windows.Forms.TextBox();
			this.labelContent = new System.Windows.Forms.Label();
			this.textBoxContent = new System.Windows.Forms.TextBox();
			this.textBoxFileName = new System.Windows.Forms.TextBox();
			this.labelFileName = new System.Windows.Forms.Label();
			this.buttonDefaultName = new System.Windows.Forms.Button();
			this.labelJPG = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			this.pictureBox1.BackColor = System.Drawing.Color.Black;
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(853, 600);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.buttonSaveJPG.Location = new System.Drawing.Point(861, 418);
			this.buttonSaveJPG.Margin = new System.Windows.Forms.Padding(4);
			this.buttonSaveJPG.Name = "buttonSaveJPG";
			this.buttonSaveJPG.Size = new System.Drawing.Size(85, 80);
			this.buttonSaveJPG.TabIndex = 1;
			this.buttonSaveJPG.Text = "Save";
			this.buttonSaveJPG.UseVisualStyleBackColor = true;
			this.buttonSaveJPG.Click += new System.EventHandler(this.buttonSaveJPG_Click);
			this.buttonQuickSave.Enabled = false;
			this.buttonQuickSave.Location = new System.Drawing.Point(861, 505);
			this.buttonQuickSave.Margin = new System.Windows.Forms.Padding(4);
			this.buttonQuickSave.Name = "buttonQuickSave";
			this.buttonQuickSave.Size = new System.Drawing.Size(85, 80);
			this.buttonQuickSave.TabIndex = 2;
			this.buttonQuickSave.Text = "Quick\r\nSave";
			this.buttonQuickSave.UseVisualStyleBackColor = true;
			this.buttonQuickSave.Click += new System.EventHandler(this.buttonQuickSave_Click);
			this.checkBoxLastSavePath.AutoSize = true;
			this.checkBoxLastSavePath.Location = new System.Drawing.Point(951, 522);
			this.checkBoxLastSavePath.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxLastSavePath.Name = "checkBoxLastSavePath";
			this.checkBoxLastSavePath.Size = new System.Drawing.Size(53, 19);
			this.checkBoxLastSavePath.TabIndex = 3;
			this.checkBoxLastSavePath.Text = "Last";
			this.checkBoxLastSavePath.UseVisualStyleBackColor = true;
			this.checkBoxLastSavePath.Click += new System.EventHandler(this.checkBoxLastSavePath_Click);
			this.checkBoxDefaultSavePath.AutoSize = true;
			this.checkBoxDefaultSavePath.Location = new System.Drawing.Point(951, 550);
			this.checkBoxDefaultSavePath.Margin = new System.Windows.Forms.Padding(4);
			this.checkBoxDefaultSavePath.Name = "checkBoxDefaultSavePath";
			this.checkBoxDefaultSavePath.Size = new System.Drawing.Size(71, 19);
			this.checkBoxDefaultSavePath.TabIndex = 4;
			this.checkBoxDefaultSavePath.Text = "Default";
			this.checkBoxDefaultSavePath.UseVisualStyleBackColor = true;
			this.checkBoxDefaultSavePath.Click += new System.EventHandler(this.checkBoxDefaultSavePath_Click);
			this.buttonEditor.Location = new System.Drawing.Point(951, 418);
			this.buttonEditor.Margin = new System.Windows.Forms.Padding(4);
			this.buttonEditor.Name = "buttonEditor";
			this.buttonEditor.Size = new System.Drawing.Size(85, 80);
			this.buttonEditor.TabIndex = 5;
			this.buttonEditor.Text = "Editor";
			this.buttonEditor.UseVisualStyleBackColor = true;
			this.buttonEditor.Click += new System.EventHandler(this.buttonMspaint_Click);
			this.buttonSendMail.Location = new System.Drawing.Point(951, 330);
			this.buttonSendMail.Margin = new System.Windows.Forms.Padding(4);
			this.buttonSendMail.Name = "buttonSendMail";
			this.buttonSendMail.Size = new System.Drawing.Size(85, 80);
			this.buttonSendMail.TabIndex = 6;
			this.buttonSendMail.Text = "SendMail";
			this.buttonSendMail.UseVisualStyleBackColor = true;
			this.buttonSendMail.Visible = false;
			this.buttonSendMail.Click += new System.EventHandler(this.buttonSendMail_Click);
			this.textBoxSendtoEmail.Location = new System.Drawing.Point(864, 160);
			this.textBoxSendtoEmail.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxSendtoEmail.Name = "textBoxSendtoEmail";
			this.textBoxSendtoEmail.Size = new System.Drawing.Size(171, 25);
			this.textBoxSendtoEmail.TabIndex = 7;
			this.textBoxSendtoEmail.Text = "example@gmail.com";
			this.textBoxSendtoEmail.Visible = false;
			this.textBoxSendtoEmail.Click += new System.EventHandler(this.textBoxSendtoEmail_Click);
			this.labelSendto.AutoSize = true;
			this.labelSendto.Location = new System.Drawing.Point(865, 141);
			this.labelSendto.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelSendto.Name = "labelSendto";
			this.labelSendto.Size = new System.Drawing.Size(54, 15);
			this.labelSendto.TabIndex = 8;
			this.labelSendto.Text = "Send to:";
			this.labelSendto.Visible = false;
			this.labelSubject.AutoSize = true;
			this.labelSubject.Location = new System.Drawing.Point(865, 191);
			this.labelSubject.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelSubject.Name = "labelSubject";
			this.labelSubject.Size = new System.Drawing.Size(53, 15);
			this.labelSubject.TabIndex = 9;
			this.labelSubject.Text = "Subject:";
			this.labelSubject.Visible = false;
			this.textBoxSubject.Location = new System.Drawing.Point(864, 210);
			this.textBoxSubject.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxSubject.Name = "textBoxSubject";
			this.textBoxSubject.Size = new System.Drawing.Size(171, 25);
			this.textBoxSubject.TabIndex = 10;
			this.textBoxSubject.Visible = false;
			this.textBoxSubject.Click += new System.EventHandler(this.textBoxSubject_Click);
			this.textBoxSubject.TextChanged += new System.EventHandler(this.textBoxSubject_TextChanged);
			this.labelContent.AutoSize = true;
			this.labelContent.Location = new System.Drawing.Point(865, 241);
			this.labelContent.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelContent.Name = "labelContent";
			this.labelContent.Size = new System.Drawing.Size(55, 15);
			this.labelContent.TabIndex = 11;
			this.labelContent.Text = "Content:";
			this.labelContent.Visible = false;
			this.textBoxContent.Location = new System.Drawing.Point(864, 260);
			this.textBoxContent.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxContent.Multiline = true;
			this.textBoxContent.Name = "textBoxContent";
			this.textBoxContent.Size = new System.Drawing.Size(171, 62);
			this.textBoxContent.TabIndex = 12;
			this.textBoxContent.Text = "You have a Snapshot!!!";
			this.textBoxContent.Visible = false;
			this.textBoxContent.Click += new System.EventHandler(this.textBoxContent_Click);
			this.textBoxFileName.Location = new System.Drawing.Point(864, 30);
			this.textBoxFileName.Margin = new System.Windows.Forms.Padding(4);
			this.textBoxFileName.Name = "textBoxFileName";
			this.textBoxFileName.Size = new System.Drawing.Size(210, 25);
			this.textBoxFileName.TabIndex = 13;
			this.textBoxFileName.TextChanged += new System.EventHandler(this.textBoxFileName_TextChanged);
			this.labelFileName.AutoSize = true;
			this.labelFileName.Location = new System.Drawing.Point(865, 11);
			this.labelFileName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelFileName.Name = "labelFileName";
			this.labelFileName.Size = new System.Drawing.Size(66, 15);
			this.labelFileName.TabIndex = 14;
			this.labelFileName.Text = "FileName:";
			this.buttonDefaultName.Location = new System.Drawing.Point(951, 65);
			this.buttonDefaultName.Margin = new System.Windows.Forms.Padding(4);
			this.buttonDefaultName.Name = "buttonDefaultName";
			this.buttonDefaultName.Size = new System.Drawing.Size(85, 80);
			this.buttonDefaultName.TabIndex = 15;
			this.buttonDefaultName.Text = "Default";
			this.buttonDefaultName.UseVisualStyleBackColor = true;
			this.buttonDefaultName.Click += new System.EventHandler(this.buttonDefaultName_Click);
			this.labelJPG.AutoSize = true;
			this.labelJPG.Location = new System.Drawing.Point(1073, 33);
			this.labelJPG.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelJPG.Name = "labelJPG";
			this.labelJPG.Size = new System.Drawing.Size(29, 15);
			this.labelJPG.TabIndex = 16;
			this.labelJPG.Text = ".jpg";
			this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 15f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1187, 600);
			this.Controls.Add(this.labelJPG);
			this.Controls.Add(this.buttonDefaultName);
			this.Controls.Add(this.labelFileName);
			this.Controls.Add(this.textBoxFileName);
			this.Controls.Add(this.textBoxContent);
			this.Controls.Add(this.labelContent);
			this.Controls.Add(this.textBoxSubject);
			this.Controls.Add(this.labelSubject);
			this.Controls.Add(this.labelSendto);
			this.Controls.Add(this.textBoxSendtoEmail);
			this.Controls.Add(this.buttonSendMail);
			this.Controls.Add(this.buttonEditor);
			this.Controls.Add(this.checkBoxDefaultSavePath);
			this.Controls.Add(this.checkBoxLastSavePath);
			this.Controls.Add(this.buttonQuickSave);
			this.Controls.Add(this.buttonSaveJPG);
			this.Controls.Add(this.pictureBox1);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Margin = new Padding(4);
			this.Name = "FormSaveJPGTool";
			this.Text = "FormSaveJPGTool";
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FormSaveJPGTool_MouseClick);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Does nothing if the source image no longer exists; the dialog's name is prefilled from
		/// the file-name box.
		/// </summary>
		private void buttonSaveJPG_Click(object sender, EventArgs e)
		{
			if (File.Exists(this.m_sImagePath))
			{
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.FileName = this.textBoxFileName.Text;
				saveFileDialog.Filter = "JPEG (*.jpg)|*.jpg";
				saveFileDialog.FilterIndex = 0;
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					string fileName = saveFileDialog.FileName;
					if (Directory.Exists(Path.GetDirectoryName(fileName)))
					{
						if (this.SaveImageToTargetPath(this.m_sImagePath, fileName))
						{
							MessageBox.Show("Save image success.", "Save image result");
							FormSaveJPGTool.m_sLastPath = Path.GetDirectoryName(fileName);
							this.ViewImage(fileName);
						}
					}
					else
					{
						MessageBox.Show("Directory does not exist", "Error");
					}
				}
			}
		}

		/// <summary>
		/// The folder is read again on each click, so changing the checkboxes takes effect on the
		/// next save.
		/// </summary>
		private void buttonQuickSave_Click(object sender, EventArgs e)
		{
			if (File.Exists(this.m_sImagePath))
			{
				if (this.checkBoxDefaultSavePath.Checked)
				{
					this.m_sQuickSavePath = FormSaveJPGTool.m_sDefaultPath;
				}
				else
				{
					this.m_sQuickSavePath = FormSaveJPGTool.m_sLastPath;
				}
				string path = this.m_sQuickSavePath;
				// With "Last" checked before any successful save, m_sLastPath is null,
				// Directory.Exists returns false and the error is shown.
				if (Directory.Exists(path))
				{
					// Example: folder "C:\shots" and file name "cam1" give "C:\shots\cam1.jpg",
					// with ".jpg" taken from labelJPG's text.
					path = Path.Combine(path, this.textBoxFileName.Text + this.labelJPG.Text);
					if (this.SaveImageToTargetPath(this.m_sImagePath, path))
					{
						MessageBox.Show("Save image success.", "Save image result");
						// A save to the default folder also becomes the "Last" folder for later
						// quick saves.
						FormSaveJPGTool.m_sLastPath = Path.GetDirectoryName(path);
						this.ViewImage(path);
					}
				}
				else
				{
					MessageBox.Show("Directory does not exist", "Error");
				}
			}
		}

		/// <summary>
		/// The editor is given "cache.jpg", a copy beside the image, so edits never touch
		/// m_sImagePath itself.
		/// </summary>
		private void buttonMspaint_Click(object sender, EventArgs e)
		{
			if (File.Exists(this.m_sImagePath))
			{
				string directoryName = Path.GetDirectoryName(this.m_sImagePath);
				// If the folder is missing, m_sCachePath is left holding a folder path, which
				// DeleteImage ignores because File.Exists is false for folders.
				this.m_sCachePath = directoryName;
				if (Directory.Exists(directoryName))
				{
					string sCachePath = Path.Combine(this.m_sCachePath, "cache.jpg");
					this.m_sCachePath = sCachePath;
					if (this.SaveImageToTargetPath(this.m_sImagePath, sCachePath))
					{
						this.EditImage(this.m_sCachePath);
					}
				}
				else
				{
					MessageBox.Show("Directory does not exist", "Error");
				}
			}
		}

		/// <summary>
		/// Sends over SMTP on port 587 with SSL; any failure, such as an empty or malformed
		/// recipient, goes to the console and no message box is shown.
		/// </summary>
		private void buttonSendMail_Click(object sender, EventArgs e)
		{
			try
			{
				MailMessage mailMessage = new MailMessage();
				SmtpClient smtpClient = new SmtpClient("smtp.gmail.com");
				mailMessage.From = new MailAddress("snapshot.sender@mail.example");
				mailMessage.To.Add(this.textBoxSendtoEmail.Text);
				mailMessage.Subject = this.textBoxSubject.Text;
				mailMessage.Body = this.textBoxContent.Text;
				Attachment item = new Attachment(this.m_sImagePath);
				mailMessage.Attachments.Add(item);
				smtpClient.Port = 587;
				smtpClient.Credentials = new NetworkCredential("snapshot.sender@mail.example", "YOUR_SMTP_PASSWORD");
				smtpClient.EnableSsl = true;
				smtpClient.Send(mailMessage);
				IDisposable disposable;
				disposable = mailMessage;
				if (mailMessage != null)
				{
					// Disposing the message also disposes its attachment, which releases the image
					// file.
					disposable.Dispose();
				}
				MessageBox.Show("mail Send", "Result");
			}
			catch (Exception value)
			{
				Console.WriteLine(value);
			}
		}

		/// <summary>
		/// Clears the placeholder only when it is still present, so typed text is kept.
		/// </summary>
		private void textBoxSendtoEmail_Click(object sender, EventArgs e)
		{
			if (this.textBoxSendtoEmail.Text == "example@gmail.com")
			{
				this.textBoxSendtoEmail.Text = "";
				this.textBoxSendtoEmail.Clear();
				Color color = Color.Black;
				this.textBoxSendtoEmail.ForeColor = color;
			}
		}

		/// <summary>
		/// Example: ticking "Last" unticks "Default" and enables quick save; clicking "Last" again
		/// unticks it and disables quick save.
		/// </summary>
		private void checkBoxLastSavePath_Click(object sender, EventArgs e)
		{
			this.checkBoxDefaultSavePath.Checked = false;
			this.buttonQuickSave.Enabled = (this.checkBoxDefaultSavePath.Checked || this.checkBoxLastSavePath.Checked);
		}

		private void checkBoxDefaultSavePath_Click(object sender, EventArgs e)
		{
			this.checkBoxLastSavePath.Checked = false;
			this.buttonQuickSave.Enabled = (this.checkBoxDefaultSavePath.Checked || this.checkBoxLastSavePath.Checked);
		}

		/// <summary>
		/// Any empty email field gets its gray placeholder back; the subject's placeholder is the
		/// current file name.
		/// </summary>
		private void FormSaveJPGTool_MouseClick(object sender, MouseEventArgs e)
		{
			if (this.textBoxSendtoEmail.Text == "")
			{
				this.textBoxSendtoEmail.Text = "example@gmail.com";
				Color color = Color.Gray;
				this.textBoxSendtoEmail.ForeColor = color;
				this.labelSendto.Focus();
			}
			if (this.textBoxSubject.Text == "")
			{
				this.textBoxSubject.Text = this.textBoxFileName.Text;
				Color color = Color.Gray;
				this.textBoxSubject.ForeColor = color;
				this.labelSendto.Focus();
			}
			if (this.textBoxContent.Text == "")
			{
				this.textBoxContent.Text = "You have a Snapshot!!!";
				Color color = Color.Gray;
				this.textBoxContent.ForeColor = color;
				this.labelSendto.Focus();
			}
		}

		private void textBoxSubject_Click(object sender, EventArgs e)
		{
			if (this.textBoxSubject.Text == this.textBoxFileName.Text)
			{
				this.textBoxSubject.Text = "";
				this.textBoxSubject.Clear();
				Color color = Color.Black;
				this.textBoxSubject.ForeColor = color;
			}
		}

		private void textBoxContent_Click(object sender, EventArgs e)
		{
			if (this.textBoxContent.Text == "You have a Snapshot!!!")
			{
				this.textBoxContent.Text = "";
				this.textBoxContent.Clear();
				Color color = Color.Black;
				this.textBoxContent.ForeColor = color;
			}
		}

		/// <summary>
		/// If the subject still equals the previous file name, it is replaced by the new one.
		/// Example: last name "a", subject "a", typing "ab" sets the subject to "ab" in gray.
		/// m_sLastFileName is updated last so the next change compares against this value.
		/// </summary>
		private void textBoxFileName_TextChanged(object sender, EventArgs e)
		{
			if (this.textBoxSubject.Text == this.textBoxFileName.Text)
			{
				Color color = Color.Gray;
				this.textBoxSubject.ForeColor = color;
			}
			this.Text = "FormSaveJPGTool-" + this.textBoxFileName.Text + this.labelJPG.Text;
			if (this.textBoxSubject.Text == this.m_sLastFileName)
			{
				this.textBoxSubject.Text = this.textBoxFileName.Text;
				Color color = Color.Gray;
				this.textBoxSubject.ForeColor = color;
			}
			this.m_sLastFileName = this.textBoxFileName.Text;
		}

		private void buttonDefaultName_Click(object sender, EventArgs e)
		{
			// Setting Text raises TextChanged, which updates the title and subject before
			// m_sLastFileName is set again.
			this.textBoxFileName.Text = this.m_sImageName;
			this.m_sLastFileName = this.textBoxFileName.Text;
		}

		/// <summary>
		/// Gray marks the subject as automatic. It turns black once it differs from the file name.
		/// </summary>
		private void textBoxSubject_TextChanged(object sender, EventArgs e)
		{
			if (this.textBoxSubject.Text == this.textBoxFileName.Text)
			{
				Color color = Color.Gray;
				this.textBoxSubject.ForeColor = color;
				return;
			}
			if (this.textBoxSubject.ForeColor == Color.Gray)
			{
				Color color = Color.Black;
				this.textBoxSubject.ForeColor = color;
			}
		}

		
		private PictureBox pictureBox1;

		
		private string m_sImagePath;

		
		private string m_sCachePath;

		
		private string m_sImageName;

		
		private string m_sQuickSavePath;

		
		private string m_sLastFileName;

		
		private static string m_sLastPath;

		
		private static string m_sDefaultPath;

		
		private unsafe MultiLanguage.MultiLanguage* m_refMultiLanguage;

		
		private Label labelFileName;

		
		private CheckBox checkBoxLastSavePath;

		
		private CheckBox checkBoxDefaultSavePath;

		
		private Button buttonSaveJPG;

		
		private Button buttonQuickSave;

		
		private Button buttonEditor;

		
		private Button buttonSendMail;

		
		private TextBox textBoxSendtoEmail;

		
		private Label labelSendto;

		
		private Label labelSubject;

		
		private TextBox textBoxSubject;

		
		private Label labelContent;

		
		private TextBox textBoxContent;

		
		private TextBox textBoxFileName;

		
		private Button buttonDefaultName;

		
		private Label labelJPG;

		
		private Container components;
	}

}
