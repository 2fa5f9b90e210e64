using System;
using System.Configuration;
using System.Diagnostics;
using System.Windows.Forms;

namespace SaveJPGTool
{
    public partial class FormSaveJPGTool
    {
        // In_sImagePath: 引擎寫出的暫存快照, In_sImageName: 預設檔名 (不含副檔名)
        internal unsafe FormSaveJPGTool(string In_sImagePath, string In_sImageName, MultiLanguage.MultiLanguage* In_refMultiLanguage)
        {
            m_sImagePath = In_sImagePath;
            m_sImageName = In_sImageName;
            m_refMultiLanguage = In_refMultiLanguage;

            if (m_sDefaultPath == null)
                m_sDefaultPath = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

            InitializeComponent();

            textBoxFileName.Text = m_sImageName;
            m_sLastFileName = textBoxFileName.Text;

            ViewImage(m_sImagePath);
        }

        // 顯示圖片 (不鎖住檔案, 關閉時才能刪除暫存檔)
        private void ViewImage(string In_sImagePath)
        {
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.Load(In_sImagePath);
        }

        // 以設定的影像編輯程式 (Windows 為小畫家) 開啟圖片
        private void EditImage(string In_sImagePath)
        {
            string sEditor = ConfigurationManager.AppSettings["ImageEditor"];
            if (string.IsNullOrEmpty(sEditor))
                return;

            Process.Start(sEditor, "\"" + In_sImagePath + "\"");
        }
    }
}
