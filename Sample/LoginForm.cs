using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace Sample
{
    public partial class LoginForm
    {
        // The login's connection settings, one "Key=Value" a line; the password is kept only for Automatic Login,
        // protected for the user who logs in (ProtectedData), never as plain text.
        private const string g_szConnectSetting = "ConnectSetting.ini";

        internal unsafe LoginForm(std.ca* In_pLanguageName, MultiLanguage.MultiLanguage* In_pMultiLanguage, int In_iWindowWidth, int In_iWindowHeight)
        {
            m_pLanguageName = In_pLanguageName;
            m_pMultiLanguage = In_pMultiLanguage;
            m_iWindowWidth = In_iWindowWidth;
            m_iWindowHeight = In_iWindowHeight;

            InitializeComponent();
            SetButtonImage();
            LoadConnectSetting();
            ResetBackgroundImageSize();

            this.Resize += new System.EventHandler(this.LoginForm_Resize);
        }

        private void LoadConnectSetting()
        {
            if (File.Exists(g_szConnectSetting) == false)
            {
                return;
            }

            Dictionary<string, string> setting = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(g_szConnectSetting))
            {
                int index = line.IndexOf('=');
                if (index > 0)
                {
                    setting[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
                }
            }

            textBoxIP.Text = setting["ServerIP"];
            textBoxPort.Text = setting["ServerPort"];
            textBoxUserName.Text = setting["UserName"];
            if (setting["Password"].Length > 0)
            {
                try
                {
                    textBoxPassword.Text = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(setting["Password"]), null, DataProtectionScope.CurrentUser));
                }
                catch (Exception e) when (e is FormatException || e is CryptographicException)
                {
                    // not kept protected for this user: the password box stays empty
                }
            }
            checkBoxCmsPortSetting.Checked = bool.Parse(setting["CmsPortSetting"]);
            checkBoxCmsPortSetting_CheckedChanged(checkBoxCmsPortSetting, EventArgs.Empty);
            checkBoxAutomaticLogin.Checked = bool.Parse(setting["AutomaticLogin"]);
            radioButtonLocalConnect.Checked = (setting["ConnectType"] == "Local");
            radioButtonRemoteConnect.Checked = (setting["ConnectType"] == "Remote");
            radioButtonRemoteConnectP2P.Checked = (setting["ConnectType"] == "P2P");
        }

        private void SaveConnectSetting()
        {
            File.WriteAllLines(g_szConnectSetting, new string[]
            {
                "ConnectType=" + (m_bRemoteP2P ? "P2P" : (m_bRemoteConnect ? "Remote" : "Local")),
                "ServerIP=" + textBoxIP.Text,
                "ServerPort=" + textBoxPort.Text,
                "CmsPortSetting=" + checkBoxCmsPortSetting.Checked,
                "UserName=" + textBoxUserName.Text,
                "Password=" + (checkBoxAutomaticLogin.Checked ? Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(textBoxPassword.Text), null, DataProtectionScope.CurrentUser)) : ""),
                "AutomaticLogin=" + checkBoxAutomaticLogin.Checked
            });
        }

        private void SetReturnValues()
        {
            m_sReturnIP = (m_bRemoteConnect || m_bRemoteP2P) ? textBoxIP.Text : "localhost";
            m_sReturnPort = textBoxPort.Text;
            m_sReturnUser = textBoxUserName.Text;
            m_sReturnPassword = textBoxPassword.Text;

            SaveConnectSetting();
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            if (textBoxUserName.Text.Length == 0)
            {
                MessageBox.Show(this, "Please enter the user name.", "Login");
                return;
            }

            SetReturnValues();
            this.DialogResult = DialogResult.OK;
        }

        private void radioButtonRemoteConnect_CheckedChanged(object sender, EventArgs e)
        {
            radioButton_CheckedChanged(sender, e);
            if (((RadioButton)sender).Checked == true)
            {
                m_bRemoteConnect = radioButtonRemoteConnect.Checked;
                m_bRemoteP2P = radioButtonRemoteConnectP2P.Checked;
                ChangeFormByConnectType(m_bRemoteConnect);
            }
        }

        private void radioButtonRemoteConnectP2P_CheckedChanged(object sender, EventArgs e)
        {
            radioButton_CheckedChanged(sender, e);
            if (((RadioButton)sender).Checked == true)
            {
                m_bRemoteConnect = radioButtonRemoteConnect.Checked;
                m_bRemoteP2P = radioButtonRemoteConnectP2P.Checked;
                ChangeFormByConnectType(m_bRemoteP2P);
            }
        }

        private void DisposeManaged()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
    }
}
