using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using MultiLanguage;
using Common;
using hunt.NetControl;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net.Sockets;

namespace Sample
{
    public partial class LoginForm : System.Windows.Forms.Form
    {
        private const string g_szDefaultSkin = "Resource/Form/TSR_AP/";

        private System.ComponentModel.Container components;

        //UI构件    
        private Label labelTalrivexVersion;

        // Main Window Layout Panel
        private DBLayoutPanel tableLayoutPanelMainForm;

        // Login Panel
        private DBLayoutPanel tableLayoutPanelLoginPanel;
        private DBLayoutPanel tableLayoutPanelLoginButtonPanel;
        private DBLayoutPanel tableLayoutPanelLoginRadioPanel;
        private DBLayoutPanel tableLayoutPanelVersion;
        private DBLayoutPanel tableLayoutPanel_Local_LoginInfo;
        private DBLayoutPanel tableLayoutPanel_Remote_LoginInfo;
        private DBLayoutPanel tableLayoutPanelAutomaticLogin;
        private DBLayoutPanel tableLayoutPanelPassInput;
        private DBLayoutPanel tableLayoutPanelIPInput;
        private DBLayoutPanel tableLayoutPanelPortInput;
        private DBLayoutPanel tableLayoutPanelUserNameInput;

        private Label labelLocalConnect;
        private Label labelRemoteConnect;
        private Label labelRemoteConnectP2P;
        private Label labelAutomaticLogin;
        private Label labelServerIP;
        private Label labelServerPort;
        private Label labelUserName;
        private Label labelPassword;

        #region 返回参数
        public string m_sReturnIP;
        public string m_sReturnPort;
        public string m_sReturnUser;
        public string m_sReturnPassword;
        #endregion

        #region 其它成员变量
        private int m_iWindowWidth;
        private int m_iWindowHeight;

        private unsafe std.ca* m_pLanguageName;
        private unsafe MultiLanguage.MultiLanguage* m_pMultiLanguage;
        private unsafe hunt.net.ConnectionInfo* m_pConnectSetting;
        public unsafe hunt.debug.log_writer* m_pLogWriter;
        public unsafe hunt.CMS_DongleReader.DongleInfo* m_refDongleInfo;

        private unsafe Hunt4blowfish* m_pHuntBlowfish;
        private bool m_bEnglishOrNumberEntered;
        public volatile bool m_bRemoteConnect;
        public volatile bool m_bRemoteP2P;
        #endregion

        #region Components
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonLogin;
        private System.Windows.Forms.TextBox textBoxUserName;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.CheckBox checkBoxAutomaticLogin;
        private System.Windows.Forms.CheckBox checkBoxCmsPortSetting;
        private System.Windows.Forms.RadioButton radioButtonLocalConnect;
        private System.Windows.Forms.RadioButton radioButtonRemoteConnect;
        private System.Windows.Forms.RadioButton radioButtonRemoteConnectP2P;
        private System.Windows.Forms.TextBox textBoxIP;
        private System.Windows.Forms.TextBox textBoxPort;
        #endregion


        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsAutoLogin()
        {
            if (checkBoxAutomaticLogin.Checked)
            {
                SetReturnValues();
                this.DialogResult = DialogResult.OK;
            }

            return checkBoxAutomaticLogin.Checked;
        }

        private void ChangeFormByConnectType([MarshalAs(UnmanagedType.U1)] bool In_bRemoteConnect)
        {
            if (false == In_bRemoteConnect)
            {
                labelServerIP.Visible = false;
                tableLayoutPanelIPInput.Visible = false;
            }
            else
            {
                labelServerIP.Visible = true;
                tableLayoutPanelIPInput.Visible = true;
            }
        }

        // 设置buttonLogin的图片
        private void SetButtonImage()
        {
            this.buttonLogin.ImageList = new ImageList();
            this.buttonLogin.ImageList.ImageSize = new Size(90, 40);
            this.buttonLogin.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            this.buttonLogin.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "button1BK90x40.png"));
            this.buttonLogin.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "button1BK90x40.png"));
            this.buttonLogin.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "button2BK90x40.png"));
            this.buttonLogin.ImageIndex = 0;

            this.buttonExit.ImageList = new ImageList();
            this.buttonExit.ImageList.ImageSize = new Size(90, 40);
            this.buttonExit.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            this.buttonExit.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "button1BK90x40.png"));
            this.buttonExit.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "button1BK90x40.png"));
            this.buttonExit.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "button2BK90x40.png"));
            this.buttonExit.ImageIndex = 0;

            this.checkBoxCmsPortSetting.Text = "";
            this.checkBoxCmsPortSetting.ImageList = new ImageList();
            this.checkBoxCmsPortSetting.ImageList.ImageSize = new Size(10, 10);
            this.checkBoxCmsPortSetting.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            this.checkBoxCmsPortSetting.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_button18x18.png"));
            this.checkBoxCmsPortSetting.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_buttonPress18x18.png"));
            this.checkBoxCmsPortSetting.ImageIndex = 0;

            this.checkBoxAutomaticLogin.Text = "";
            this.checkBoxAutomaticLogin.ImageList = new ImageList();
            this.checkBoxAutomaticLogin.ImageList.ImageSize = new Size(18, 18);
            this.checkBoxAutomaticLogin.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            this.checkBoxAutomaticLogin.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_button18x18.png"));
            this.checkBoxAutomaticLogin.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_buttonPress18x18.png"));
            this.checkBoxAutomaticLogin.ImageIndex = 0;

            this.radioButtonLocalConnect.Text = "";
            this.radioButtonLocalConnect.ImageList = new ImageList();
            this.radioButtonLocalConnect.ImageList.ImageSize = new Size(15, 15);
            this.radioButtonLocalConnect.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            this.radioButtonLocalConnect.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_button15x15.png"));
            this.radioButtonLocalConnect.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_buttonPress15x15.png"));
            this.radioButtonLocalConnect.ImageIndex = 1;

            this.radioButtonRemoteConnect.Text = "";
            radioButtonRemoteConnect.ImageList = new ImageList();
            radioButtonRemoteConnect.ImageList.ImageSize = new Size(15, 15);
            radioButtonRemoteConnect.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            radioButtonRemoteConnect.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_button15x15.png"));
            radioButtonRemoteConnect.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_buttonPress15x15.png"));
            radioButtonRemoteConnect.ImageIndex = 0;

            this.radioButtonRemoteConnectP2P.Text = "";
            radioButtonRemoteConnectP2P.ImageList = new ImageList();
            radioButtonRemoteConnectP2P.ImageList.ImageSize = new Size(15, 15);
            radioButtonRemoteConnectP2P.ImageList.ColorDepth = ColorDepth.Depth32Bit;
            radioButtonRemoteConnectP2P.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_button15x15.png"));
            radioButtonRemoteConnectP2P.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_buttonPress15x15.png"));
            radioButtonRemoteConnectP2P.ImageIndex = 0;
        }

        // 按目标大小重设背景图大小
        private void ResetBackgroundImageSize()
        {
            // Background Image Size
            Image backgroundImage = new Bitmap(Image.FromFile(g_szDefaultSkin + "0104_LF_bk+cms.jpg"), new Size(tableLayoutPanelMainForm.Size.Width, tableLayoutPanelMainForm.Size.Height));
            tableLayoutPanelMainForm.BackgroundImage = backgroundImage;

            // Resize Connect Info Area font size
            ResizeConnectInfoFont();

            // Resize Account Info Area font size
            ResizeAccountInfoFont();

            // Resize Button
            this.buttonLogin.ImageList.ImageSize = this.buttonLogin.Size;
            this.buttonLogin.Font = new Font(this.buttonLogin.Font.FontFamily, (float)(this.buttonLogin.Size.Height * 0.39 * 0.95), FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(136)));
            this.buttonExit.ImageList.ImageSize = this.buttonExit.Size;
            this.buttonExit.Font = new Font(this.buttonExit.Font.FontFamily, (float)(this.buttonExit.Size.Height * 0.39 * 0.95), FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(136)));

            // Resize CMS Port CheckBox
            this.checkBoxCmsPortSetting.ImageList.ImageSize = this.checkBoxCmsPortSetting.Size;
            checkBoxCmsPortSetting.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_button18x18.png"));
            checkBoxCmsPortSetting.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_buttonPress18x18.png"));

            this.labelAutomaticLogin.Font = new Font(this.labelAutomaticLogin.Font.FontFamily, this.labelAutomaticLogin.Size.Height * 0.55f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(136)));
            this.checkBoxAutomaticLogin.ImageList.ImageSize = this.checkBoxAutomaticLogin.Size;
            checkBoxAutomaticLogin.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_button18x18.png"));
            checkBoxAutomaticLogin.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_buttonPress18x18.png"));

            // Resize RadioButton
            this.radioButtonLocalConnect.ImageList.ImageSize = this.radioButtonLocalConnect.Size;
            this.radioButtonRemoteConnect.ImageList.ImageSize = this.radioButtonRemoteConnect.Size;
            this.radioButtonRemoteConnectP2P.ImageList.ImageSize = this.radioButtonRemoteConnectP2P.Size;
            radioButtonLocalConnect.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_button15x15.png"));
            radioButtonLocalConnect.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_buttonPress15x15.png"));
            radioButtonRemoteConnect.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_button15x15.png"));
            radioButtonRemoteConnect.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_buttonPress15x15.png"));
            radioButtonRemoteConnectP2P.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_button15x15.png"));
            radioButtonRemoteConnectP2P.ImageList.Images.Add(Image.FromFile(g_szDefaultSkin + "0104_buttonPress15x15.png"));
            this.labelLocalConnect.Font = new Font(this.labelLocalConnect.Font.FontFamily, (float)(this.labelLocalConnect.Size.Height * 0.45), FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(136)));
            this.labelRemoteConnect.Font = new Font(this.labelRemoteConnect.Font.FontFamily, (float)(this.labelRemoteConnect.Size.Height * 0.45), FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(136)));
            this.labelRemoteConnectP2P.Font = new Font(this.labelRemoteConnectP2P.Font.FontFamily, (float)(this.labelRemoteConnectP2P.Size.Height * 0.45), FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(136)));

            // Version label
            this.labelTalrivexVersion.Font = new Font(this.labelTalrivexVersion.Font.FontFamily, this.labelTalrivexVersion.Size.Height * 0.39f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(136)));
        }

        private void ResizeConnectInfoFont()
        {
            // IP Text Box Background
            Image labelBackGroundImage = new Bitmap(Image.FromFile(g_szDefaultSkin + "but_mame250x40.png"), new Size(tableLayoutPanelIPInput.Size.Width, tableLayoutPanelIPInput.Size.Height));
            this.tableLayoutPanelIPInput.BackgroundImage = labelBackGroundImage;
            // Port Text Box Background
            labelBackGroundImage = new Bitmap(Image.FromFile(g_szDefaultSkin + "but_mame250x40.png"), new Size(tableLayoutPanelPortInput.Size.Width, tableLayoutPanelPortInput.Size.Height));
            this.tableLayoutPanelPortInput.BackgroundImage = labelBackGroundImage;

            this.labelServerIP.Font = new Font(this.labelServerIP.Font.FontFamily, this.tableLayoutPanelIPInput.Size.Height * 0.59f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(136)));
            this.textBoxIP.Font = new Font(this.textBoxIP.Font.FontFamily, this.tableLayoutPanelIPInput.Size.Height * 0.39f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(136)));
            this.labelServerPort.Font = new Font(this.labelServerPort.Font.FontFamily, this.tableLayoutPanelPortInput.Size.Height * 0.59f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(136)));
            this.textBoxPort.Font = new Font(this.textBoxPort.Font.FontFamily, this.tableLayoutPanelPortInput.Size.Height * 0.39f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(136)));
        }

        private void ResizeAccountInfoFont()
        {
            // UserName Text Box Background
            Image labelBackGroundImage = new Bitmap(Image.FromFile(g_szDefaultSkin + "but_mame250x40.png"), new Size(tableLayoutPanelUserNameInput.Size.Width, tableLayoutPanelUserNameInput.Size.Height));
            this.tableLayoutPanelUserNameInput.BackgroundImage = labelBackGroundImage;
            // Password Text Box Background
            labelBackGroundImage = new Bitmap(Image.FromFile(g_szDefaultSkin + "but_mame250x40.png"), new Size(tableLayoutPanelPassInput.Size.Width, tableLayoutPanelPassInput.Size.Height));
            this.tableLayoutPanelPassInput.BackgroundImage = labelBackGroundImage;

            this.labelUserName.Font = new Font(this.labelUserName.Font.FontFamily, this.tableLayoutPanelUserNameInput.Size.Height * 0.59f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(136)));
            this.textBoxUserName.Font = new Font(this.textBoxUserName.Font.FontFamily, this.tableLayoutPanelUserNameInput.Size.Height * 0.39f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(136)));
            this.labelPassword.Font = new Font(this.labelPassword.Font.FontFamily, this.tableLayoutPanelPassInput.Size.Height * 0.59f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(136)));
            this.textBoxPassword.Font = new Font(this.textBoxPassword.Font.FontFamily, this.tableLayoutPanelPassInput.Size.Height * 0.39f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(136)));
        }


        private void InitializeComponent()
        {
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonLogin = new System.Windows.Forms.Button();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.checkBoxAutomaticLogin = new System.Windows.Forms.CheckBox();
            this.checkBoxCmsPortSetting = new System.Windows.Forms.CheckBox();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.labelTalrivexVersion = new System.Windows.Forms.Label();
            this.radioButtonRemoteConnect = new System.Windows.Forms.RadioButton();
            this.radioButtonRemoteConnectP2P = new System.Windows.Forms.RadioButton();
            this.radioButtonLocalConnect = new System.Windows.Forms.RadioButton();

            this.tableLayoutPanelMainForm = new DBLayoutPanel();
            this.tableLayoutPanelLoginPanel = new DBLayoutPanel();
            this.tableLayoutPanelLoginButtonPanel = new DBLayoutPanel();
            this.tableLayoutPanelLoginRadioPanel = new DBLayoutPanel();
            this.labelLocalConnect = new System.Windows.Forms.Label();
            this.labelRemoteConnect = new System.Windows.Forms.Label();
            this.labelRemoteConnectP2P = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Remote_LoginInfo = new DBLayoutPanel();
            this.tableLayoutPanelPassInput = new DBLayoutPanel();
            this.tableLayoutPanelIPInput = new DBLayoutPanel();
            this.tableLayoutPanelPortInput = new DBLayoutPanel();
            this.tableLayoutPanelUserNameInput = new DBLayoutPanel();
            this.tableLayoutPanelAutomaticLogin = new DBLayoutPanel();
            this.labelAutomaticLogin = new System.Windows.Forms.Label();
            this.labelServerIP = new System.Windows.Forms.Label();
            this.labelServerPort = new System.Windows.Forms.Label();
            this.labelUserName = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.tableLayoutPanelVersion = new DBLayoutPanel();
            this.tableLayoutPanel_Local_LoginInfo = new DBLayoutPanel();

            this.tableLayoutPanelMainForm.SuspendLayout();
            this.tableLayoutPanelLoginPanel.SuspendLayout();
            this.tableLayoutPanelLoginButtonPanel.SuspendLayout();
            this.tableLayoutPanelLoginRadioPanel.SuspendLayout();
            this.tableLayoutPanel_Remote_LoginInfo.SuspendLayout();
            this.tableLayoutPanelPassInput.SuspendLayout();
            this.tableLayoutPanelIPInput.SuspendLayout();
            this.tableLayoutPanelPortInput.SuspendLayout();
            this.tableLayoutPanelUserNameInput.SuspendLayout();
            this.tableLayoutPanelAutomaticLogin.SuspendLayout();
            this.tableLayoutPanelVersion.SuspendLayout();
            this.SuspendLayout();

            // 
            // buttonExit
            // 
            this.buttonExit.BackColor = System.Drawing.Color.Transparent;
            this.buttonExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonExit.FlatAppearance.BorderSize = 0;
            this.buttonExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 136);
            this.buttonExit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.buttonExit.Location = new System.Drawing.Point(226, 0);
            this.buttonExit.Margin = new System.Windows.Forms.Padding(0);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(90, 40);
            this.buttonExit.TabIndex = 0;
            this.buttonExit.Text = "Exit";
            this.buttonExit.UseVisualStyleBackColor = false;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            this.buttonExit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonExit.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonExit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // buttonLogin
            // 
            this.buttonLogin.BackColor = System.Drawing.Color.Transparent;
            this.buttonLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonLogin.FlatAppearance.BorderSize = 0;
            this.buttonLogin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.buttonLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.buttonLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 136);
            this.buttonLogin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(220)))), ((int)(((byte)(255)))));
            this.buttonLogin.Location = new System.Drawing.Point(110, 0);
            this.buttonLogin.Margin = new System.Windows.Forms.Padding(0);
            this.buttonLogin.Name = "buttonLogin";
            this.buttonLogin.Size = new System.Drawing.Size(90, 40);
            this.buttonLogin.TabIndex = 1;
            this.buttonLogin.Text = "Login";
            this.buttonLogin.UseVisualStyleBackColor = false;
            this.buttonLogin.Click += new System.EventHandler(this.buttonLogin_Click);
            this.buttonLogin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.buttonLogin.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonLogin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.textBoxPassword.Location = new System.Drawing.Point(8, 5);
            this.textBoxPassword.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(184, 24);
            this.textBoxPassword.TabIndex = 13;
            this.textBoxPassword.ShortcutsEnabled = false;
            this.textBoxPassword.ImeMode = ImeMode.Disable;
            this.textBoxPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LoginForm_KeyPress);
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxUserName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.textBoxUserName.Location = new System.Drawing.Point(8, 5);
            this.textBoxUserName.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size(184, 24);
            this.textBoxUserName.TabIndex = 12;
            this.textBoxUserName.ShortcutsEnabled = false;
            this.textBoxUserName.ImeMode = ImeMode.Disable;
            this.textBoxUserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LoginForm_KeyPress);
            // 
            // checkBoxAutomaticLogin
            // 
            this.checkBoxAutomaticLogin.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxAutomaticLogin.AutoSize = true;
            this.checkBoxAutomaticLogin.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxAutomaticLogin.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAutomaticLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxAutomaticLogin.FlatAppearance.BorderSize = 0;
            this.checkBoxAutomaticLogin.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.checkBoxAutomaticLogin.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.checkBoxAutomaticLogin.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.checkBoxAutomaticLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxAutomaticLogin.ForeColor = System.Drawing.Color.Transparent;
            this.checkBoxAutomaticLogin.Location = new System.Drawing.Point(0, 0);
            this.checkBoxAutomaticLogin.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxAutomaticLogin.Name = "checkBoxAutomaticLogin";
            this.checkBoxAutomaticLogin.Size = new System.Drawing.Size(18, 18);
            this.checkBoxAutomaticLogin.TabIndex = 14;
            this.checkBoxAutomaticLogin.Text = "Remember Me";
            this.checkBoxAutomaticLogin.UseVisualStyleBackColor = false;
            this.checkBoxAutomaticLogin.CheckedChanged += new System.EventHandler(this.checkBoxRememberMe_CheckedChanged);
            // 
            // checkBoxCmsPortSetting
            // 
            this.checkBoxCmsPortSetting.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxCmsPortSetting.AutoSize = true;
            this.checkBoxCmsPortSetting.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxCmsPortSetting.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxCmsPortSetting.FlatAppearance.BorderSize = 0;
            this.checkBoxCmsPortSetting.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.checkBoxCmsPortSetting.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.checkBoxCmsPortSetting.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.checkBoxCmsPortSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxCmsPortSetting.ForeColor = System.Drawing.Color.Transparent;
            this.checkBoxCmsPortSetting.Location = new System.Drawing.Point(0, 0);
            this.checkBoxCmsPortSetting.Margin = new System.Windows.Forms.Padding(0);
            this.checkBoxCmsPortSetting.Name = "checkBoxCmsPortSetting";
            this.checkBoxCmsPortSetting.Size = new System.Drawing.Size(10, 10);
            this.checkBoxCmsPortSetting.TabIndex = 21;
            this.checkBoxCmsPortSetting.Text = "";
            this.checkBoxCmsPortSetting.UseVisualStyleBackColor = false;
            this.checkBoxCmsPortSetting.CheckedChanged += new System.EventHandler(this.checkBoxCmsPortSetting_CheckedChanged);
            // 
            // textBoxIP
            // 
            this.textBoxIP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.textBoxIP.Location = new System.Drawing.Point(8, 5);
            this.textBoxIP.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(184, 24);
            this.textBoxIP.TabIndex = 12;
            // 
            // textBoxPort
            // 
            this.textBoxPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.textBoxPort.Location = new System.Drawing.Point(8, 5);
            this.textBoxPort.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(184, 24);
            this.textBoxPort.TabIndex = 12;
            this.textBoxPort.BackColor = System.Drawing.Color.White;
            // 
            // labelTalrivexVersion
            // 
            this.labelTalrivexVersion.AutoSize = true;
            this.labelTalrivexVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTalrivexVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelTalrivexVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(146)))), ((int)(((byte)(168)))));
            this.labelTalrivexVersion.Location = new System.Drawing.Point(0, 0);
            this.labelTalrivexVersion.Margin = new System.Windows.Forms.Padding(0);
            this.labelTalrivexVersion.Name = "labelTalrivexVersion";
            this.labelTalrivexVersion.Size = new System.Drawing.Size(518, 18);
            this.labelTalrivexVersion.TabIndex = 21;
            this.labelTalrivexVersion.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // radioButtonRemoteConnect
            // 
            this.radioButtonRemoteConnect.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonRemoteConnect.AutoSize = true;
            this.radioButtonRemoteConnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonRemoteConnect.FlatAppearance.BorderSize = 0;
            this.radioButtonRemoteConnect.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.radioButtonRemoteConnect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.radioButtonRemoteConnect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.radioButtonRemoteConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonRemoteConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.radioButtonRemoteConnect.ForeColor = System.Drawing.Color.Transparent;
            this.radioButtonRemoteConnect.Location = new System.Drawing.Point(232, 0);
            this.radioButtonRemoteConnect.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonRemoteConnect.Name = "radioButtonRemoteConnect";
            this.radioButtonRemoteConnect.Size = new System.Drawing.Size(15, 15);
            this.radioButtonRemoteConnect.TabIndex = 1;
            this.radioButtonRemoteConnect.TabStop = true;
            this.radioButtonRemoteConnect.Text = "Remote Connect";
            this.radioButtonRemoteConnect.UseVisualStyleBackColor = false;
            this.radioButtonRemoteConnect.Visible = false;
            this.radioButtonRemoteConnect.CheckedChanged += new System.EventHandler(this.radioButtonRemoteConnect_CheckedChanged);
            // 
            // radioButtonRemoteConnectP2P
            // 
            this.radioButtonRemoteConnectP2P.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonRemoteConnectP2P.AutoSize = true;
            this.radioButtonRemoteConnectP2P.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonRemoteConnectP2P.FlatAppearance.BorderSize = 0;
            this.radioButtonRemoteConnectP2P.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.radioButtonRemoteConnectP2P.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.radioButtonRemoteConnectP2P.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.radioButtonRemoteConnectP2P.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonRemoteConnectP2P.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.radioButtonRemoteConnectP2P.ForeColor = System.Drawing.Color.Transparent;
            this.radioButtonRemoteConnectP2P.Location = new System.Drawing.Point(386, 0);
            this.radioButtonRemoteConnectP2P.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonRemoteConnectP2P.Name = "radioButtonRemoteConnectP2P";
            this.radioButtonRemoteConnectP2P.Size = new System.Drawing.Size(15, 15);
            this.radioButtonRemoteConnectP2P.TabIndex = 2;
            this.radioButtonRemoteConnectP2P.TabStop = true;
            this.radioButtonRemoteConnectP2P.Text = "Remote Connect P2P";
            this.radioButtonRemoteConnectP2P.UseVisualStyleBackColor = false;
            this.radioButtonRemoteConnectP2P.Visible = false;
            this.radioButtonRemoteConnectP2P.CheckedChanged += new System.EventHandler(this.radioButtonRemoteConnectP2P_CheckedChanged);
            // 
            // radioButtonLocalConnect
            // 
            this.radioButtonLocalConnect.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonLocalConnect.AutoSize = true;
            this.radioButtonLocalConnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonLocalConnect.FlatAppearance.BorderSize = 0;
            this.radioButtonLocalConnect.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.radioButtonLocalConnect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.radioButtonLocalConnect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.radioButtonLocalConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonLocalConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.radioButtonLocalConnect.ForeColor = System.Drawing.Color.Transparent;
            this.radioButtonLocalConnect.Location = new System.Drawing.Point(78, 0);
            this.radioButtonLocalConnect.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonLocalConnect.Name = "radioButtonLocalConnect";
            this.radioButtonLocalConnect.Size = new System.Drawing.Size(15, 15);
            this.radioButtonLocalConnect.TabIndex = 0;
            this.radioButtonLocalConnect.TabStop = true;
            this.radioButtonLocalConnect.Text = "Local Connect";
            this.radioButtonLocalConnect.UseVisualStyleBackColor = false;
            this.radioButtonLocalConnect.Visible = false;
            this.radioButtonLocalConnect.CheckedChanged += new System.EventHandler(this.radioButtonLocalConnect_CheckedChanged);

            // tableLayoutPanelMainForm
            // 
            this.tableLayoutPanelMainForm.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelMainForm.ColumnCount = 3;
            this.tableLayoutPanelMainForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 102F));
            this.tableLayoutPanelMainForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 426F));
            this.tableLayoutPanelMainForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 102F));
            this.tableLayoutPanelMainForm.Controls.Add(this.tableLayoutPanelLoginPanel, 1, 1);
            this.tableLayoutPanelMainForm.Controls.Add(this.tableLayoutPanelVersion, 1, 2);
            this.tableLayoutPanelMainForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMainForm.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMainForm.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMainForm.Name = "tableLayoutPanelMainForm";
            this.tableLayoutPanelMainForm.RowCount = 3;
            this.tableLayoutPanelMainForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 255F));
            this.tableLayoutPanelMainForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 247F));
            this.tableLayoutPanelMainForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanelMainForm.Size = new System.Drawing.Size(630, 530);
            this.tableLayoutPanelMainForm.TabIndex = 3;

            // 
            // tableLayoutPanelLoginPanel
            // 
            this.tableLayoutPanelLoginPanel.ColumnCount = 1;
            this.tableLayoutPanelLoginPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 426F));
            this.tableLayoutPanelLoginPanel.Controls.Add(this.tableLayoutPanelLoginButtonPanel, 0, 2);
            this.tableLayoutPanelLoginPanel.Controls.Add(this.tableLayoutPanelLoginRadioPanel, 0, 0);
            this.tableLayoutPanelLoginPanel.Controls.Add(this.tableLayoutPanel_Remote_LoginInfo, 0, 1);
            this.tableLayoutPanelLoginPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelLoginPanel.Location = new System.Drawing.Point(102, 255);
            this.tableLayoutPanelLoginPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelLoginPanel.Name = "tableLayoutPanelLoginPanel";
            this.tableLayoutPanelLoginPanel.RowCount = 3;
            this.tableLayoutPanelLoginPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelLoginPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 192F));
            this.tableLayoutPanelLoginPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanelLoginPanel.Size = new System.Drawing.Size(426, 262);
            this.tableLayoutPanelLoginPanel.TabIndex = 3;

            // 
            // tableLayoutPanelLoginButtonPanel
            // 
            this.tableLayoutPanelLoginButtonPanel.ColumnCount = 5;
            this.tableLayoutPanelLoginButtonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelLoginButtonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanelLoginButtonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26F));
            this.tableLayoutPanelLoginButtonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanelLoginButtonPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 110F));
            this.tableLayoutPanelLoginButtonPanel.Controls.Add(this.buttonExit, 3, 0);
            this.tableLayoutPanelLoginButtonPanel.Controls.Add(this.buttonLogin, 1, 0);
            this.tableLayoutPanelLoginButtonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelLoginButtonPanel.Location = new System.Drawing.Point(0, 207);
            this.tableLayoutPanelLoginButtonPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelLoginButtonPanel.Name = "tableLayoutPanelLoginButtonPanel";
            this.tableLayoutPanelLoginButtonPanel.RowCount = 1;
            this.tableLayoutPanelLoginButtonPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanelLoginButtonPanel.Size = new System.Drawing.Size(426, 40);
            this.tableLayoutPanelLoginButtonPanel.TabIndex = 0;

            // 
            // tableLayoutPanelLoginRadioPanel
            // 
            this.tableLayoutPanelLoginRadioPanel.ColumnCount = 9;
            this.tableLayoutPanelLoginRadioPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanelLoginRadioPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelLoginRadioPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanelLoginRadioPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 173F));
            this.tableLayoutPanelLoginRadioPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanelLoginRadioPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelLoginRadioPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanelLoginRadioPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 102F));
            this.tableLayoutPanelLoginRadioPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72F));
            this.tableLayoutPanelLoginRadioPanel.Controls.Add(this.radioButtonRemoteConnect, 5, 0);
            this.tableLayoutPanelLoginRadioPanel.Controls.Add(this.radioButtonLocalConnect, 1, 0);
            this.tableLayoutPanelLoginRadioPanel.Controls.Add(this.labelLocalConnect, 3, 0);
            this.tableLayoutPanelLoginRadioPanel.Controls.Add(this.labelRemoteConnect, 7, 0);
            this.tableLayoutPanelLoginRadioPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelLoginRadioPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelLoginRadioPanel.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelLoginRadioPanel.Name = "tableLayoutPanelLoginRadioPanel";
            this.tableLayoutPanelLoginRadioPanel.RowCount = 1;
            this.tableLayoutPanelLoginRadioPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanelLoginRadioPanel.Size = new System.Drawing.Size(492, 30);
            this.tableLayoutPanelLoginRadioPanel.TabIndex = 1;

            // 
            // labelLocalConnect
            // 
            this.labelLocalConnect.AutoSize = true;
            this.labelLocalConnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLocalConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelLocalConnect.ForeColor = System.Drawing.Color.White;
            this.labelLocalConnect.Location = new System.Drawing.Point(98, 0);
            this.labelLocalConnect.Margin = new System.Windows.Forms.Padding(0);
            this.labelLocalConnect.Name = "labelLocalConnect";
            this.labelLocalConnect.Size = new System.Drawing.Size(102, 15);
            this.labelLocalConnect.TabIndex = 2;
            this.labelLocalConnect.Text = "Local Connect";
            this.labelLocalConnect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelLocalConnect.Visible = false;

            // 
            // labelRemoteConnect
            // 
            this.labelRemoteConnect.AutoSize = true;
            this.tableLayoutPanelLoginRadioPanel.SetColumnSpan(this.labelRemoteConnect, 2);
            this.labelRemoteConnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRemoteConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelRemoteConnect.ForeColor = System.Drawing.Color.White;
            this.labelRemoteConnect.Location = new System.Drawing.Point(252, 0);
            this.labelRemoteConnect.Margin = new System.Windows.Forms.Padding(0);
            this.labelRemoteConnect.Name = "labelRemoteConnect";
            this.labelRemoteConnect.Size = new System.Drawing.Size(174, 15);
            this.labelRemoteConnect.TabIndex = 3;
            this.labelRemoteConnect.Text = "Remote Connect";
            this.labelRemoteConnect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRemoteConnect.Visible = false;

            // 
            // labelRemoteConnectP2P
            // 
            this.labelRemoteConnectP2P.AutoSize = true;
            this.tableLayoutPanelLoginRadioPanel.SetColumnSpan(this.labelRemoteConnectP2P, 2);
            this.labelRemoteConnectP2P.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRemoteConnectP2P.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelRemoteConnectP2P.ForeColor = System.Drawing.Color.White;
            this.labelRemoteConnectP2P.Location = new System.Drawing.Point(386, 0);
            this.labelRemoteConnectP2P.Margin = new System.Windows.Forms.Padding(0);
            this.labelRemoteConnectP2P.Name = "labelRemoteConnectP2P";
            this.labelRemoteConnectP2P.Size = new System.Drawing.Size(174, 15);
            this.labelRemoteConnectP2P.TabIndex = 4;
            this.labelRemoteConnectP2P.Text = "Remote Connect P2P";
            this.labelRemoteConnectP2P.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelRemoteConnectP2P.Visible = false;

            // 
            // tableLayoutPanel_Remote_LoginInfo
            // 
            this.tableLayoutPanel_Remote_LoginInfo.ColumnCount = 5;
            this.tableLayoutPanel_Remote_LoginInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 153F));
            this.tableLayoutPanel_Remote_LoginInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47F));
            this.tableLayoutPanel_Remote_LoginInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26F));
            this.tableLayoutPanel_Remote_LoginInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47F));
            this.tableLayoutPanel_Remote_LoginInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 153F));
            this.tableLayoutPanel_Remote_LoginInfo.Controls.Add(this.tableLayoutPanelPassInput, 3, 5);
            this.tableLayoutPanel_Remote_LoginInfo.Controls.Add(this.tableLayoutPanelIPInput, 0, 2);
            this.tableLayoutPanel_Remote_LoginInfo.Controls.Add(this.tableLayoutPanelPortInput, 3, 2);
            this.tableLayoutPanel_Remote_LoginInfo.Controls.Add(this.tableLayoutPanelUserNameInput, 0, 5);
            this.tableLayoutPanel_Remote_LoginInfo.Controls.Add(this.tableLayoutPanelAutomaticLogin, 1, 7);
            this.tableLayoutPanel_Remote_LoginInfo.Controls.Add(this.labelServerIP, 0, 0);
            this.tableLayoutPanel_Remote_LoginInfo.Controls.Add(this.labelServerPort, 3, 0);
            this.tableLayoutPanel_Remote_LoginInfo.Controls.Add(this.labelUserName, 0, 3);
            this.tableLayoutPanel_Remote_LoginInfo.Controls.Add(this.labelPassword, 3, 3);
            this.tableLayoutPanel_Remote_LoginInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Remote_LoginInfo.Location = new System.Drawing.Point(0, 15);
            this.tableLayoutPanel_Remote_LoginInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Remote_LoginInfo.Name = "tableLayoutPanel_Remote_LoginInfo";
            this.tableLayoutPanel_Remote_LoginInfo.RowCount = 9;
            this.tableLayoutPanel_Remote_LoginInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel_Remote_LoginInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel_Remote_LoginInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel_Remote_LoginInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel_Remote_LoginInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel_Remote_LoginInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel_Remote_LoginInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel_Remote_LoginInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel_Remote_LoginInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tableLayoutPanel_Remote_LoginInfo.Size = new System.Drawing.Size(426, 192);
            this.tableLayoutPanel_Remote_LoginInfo.TabIndex = 2;

            // 
            // tableLayoutPanelPassInput
            // 
            this.tableLayoutPanelPassInput.ColumnCount = 3;
            this.tableLayoutPanel_Remote_LoginInfo.SetColumnSpan(this.tableLayoutPanelPassInput, 2);
            this.tableLayoutPanelPassInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelPassInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 230F));
            this.tableLayoutPanelPassInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelPassInput.Controls.Add(this.textBoxPassword, 1, 1);
            this.tableLayoutPanelPassInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPassInput.Location = new System.Drawing.Point(226, 104);
            this.tableLayoutPanelPassInput.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPassInput.Name = "tableLayoutPanelPassInput";
            this.tableLayoutPanelPassInput.RowCount = 3;
            this.tableLayoutPanelPassInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanelPassInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tableLayoutPanelPassInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanelPassInput.Size = new System.Drawing.Size(200, 28);
            this.tableLayoutPanelPassInput.TabIndex = 17;

            // 
            // tableLayoutPanelIPInput
            // 
            this.tableLayoutPanelIPInput.ColumnCount = 3;
            this.tableLayoutPanel_Remote_LoginInfo.SetColumnSpan(this.tableLayoutPanelIPInput, 2);
            this.tableLayoutPanelIPInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelIPInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 230F));
            this.tableLayoutPanelIPInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelIPInput.Controls.Add(this.textBoxIP, 1, 1);
            this.tableLayoutPanelIPInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelIPInput.Location = new System.Drawing.Point(0, 40);
            this.tableLayoutPanelIPInput.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelIPInput.Name = "tableLayoutPanelIPInput";
            this.tableLayoutPanelIPInput.RowCount = 3;
            this.tableLayoutPanelIPInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanelIPInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tableLayoutPanelIPInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanelIPInput.Size = new System.Drawing.Size(200, 28);
            this.tableLayoutPanelIPInput.TabIndex = 19;

            // 
            // tableLayoutPanelPortInput
            // 
            this.tableLayoutPanelPortInput.ColumnCount = 3;
            this.tableLayoutPanel_Remote_LoginInfo.SetColumnSpan(this.tableLayoutPanelPortInput, 2);
            this.tableLayoutPanelPortInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelPortInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 230F));
            this.tableLayoutPanelPortInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelPortInput.Controls.Add(this.textBoxPort, 1, 1);
            this.tableLayoutPanelPortInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPortInput.Location = new System.Drawing.Point(226, 40);
            this.tableLayoutPanelPortInput.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPortInput.Name = "tableLayoutPanelPortInput";
            this.tableLayoutPanelPortInput.RowCount = 3;
            this.tableLayoutPanelPortInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanelPortInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tableLayoutPanelPortInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanelPortInput.Size = new System.Drawing.Size(200, 28);
            this.tableLayoutPanelPortInput.TabIndex = 20;

            // 
            // tableLayoutPanelUserNameInput
            // 
            this.tableLayoutPanelUserNameInput.ColumnCount = 3;
            this.tableLayoutPanel_Remote_LoginInfo.SetColumnSpan(this.tableLayoutPanelUserNameInput, 2);
            this.tableLayoutPanelUserNameInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelUserNameInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 230F));
            this.tableLayoutPanelUserNameInput.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelUserNameInput.Controls.Add(this.textBoxUserName, 1, 1);
            this.tableLayoutPanelUserNameInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelUserNameInput.Location = new System.Drawing.Point(0, 104);
            this.tableLayoutPanelUserNameInput.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelUserNameInput.Name = "tableLayoutPanelUserNameInput";
            this.tableLayoutPanelUserNameInput.RowCount = 3;
            this.tableLayoutPanelUserNameInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanelUserNameInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tableLayoutPanelUserNameInput.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanelUserNameInput.Size = new System.Drawing.Size(200, 28);
            this.tableLayoutPanelUserNameInput.TabIndex = 16;

            // 
            // tableLayoutPanelAutomaticLogin
            // 
            this.tableLayoutPanelAutomaticLogin.ColumnCount = 3;
            this.tableLayoutPanel_Remote_LoginInfo.SetColumnSpan(this.tableLayoutPanelAutomaticLogin, 4);
            this.tableLayoutPanelAutomaticLogin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanelAutomaticLogin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanelAutomaticLogin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 250F));
            this.tableLayoutPanelAutomaticLogin.Controls.Add(this.labelAutomaticLogin, 2, 0);
            this.tableLayoutPanelAutomaticLogin.Controls.Add(this.checkBoxAutomaticLogin, 0, 0);
            this.tableLayoutPanelAutomaticLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAutomaticLogin.Location = new System.Drawing.Point(153, 144);
            this.tableLayoutPanelAutomaticLogin.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelAutomaticLogin.Name = "tableLayoutPanelAutomaticLogin";
            this.tableLayoutPanelAutomaticLogin.RowCount = 1;
            this.tableLayoutPanelAutomaticLogin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanelAutomaticLogin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanelAutomaticLogin.Size = new System.Drawing.Size(273, 18);
            this.tableLayoutPanelAutomaticLogin.TabIndex = 0;

            // 
            // labelAutomaticLogin
            // 
            this.labelAutomaticLogin.AutoSize = true;
            this.labelAutomaticLogin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAutomaticLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelAutomaticLogin.ForeColor = System.Drawing.Color.White;
            this.labelAutomaticLogin.Location = new System.Drawing.Point(23, 0);
            this.labelAutomaticLogin.Margin = new System.Windows.Forms.Padding(0);
            this.labelAutomaticLogin.Name = "labelAutomaticLogin";
            this.labelAutomaticLogin.Size = new System.Drawing.Size(250, 18);
            this.labelAutomaticLogin.TabIndex = 5;
            this.labelAutomaticLogin.Text = "Automatic Login";
            this.labelAutomaticLogin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 
            // labelServerIP
            // 
            this.labelServerIP.AutoSize = true;
            this.tableLayoutPanel_Remote_LoginInfo.SetColumnSpan(this.labelServerIP, 2);
            this.labelServerIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelServerIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelServerIP.ForeColor = System.Drawing.Color.White;
            this.labelServerIP.Location = new System.Drawing.Point(0, 0);
            this.labelServerIP.Margin = new System.Windows.Forms.Padding(0);
            this.labelServerIP.Name = "labelServerIP";
            this.labelServerIP.Size = new System.Drawing.Size(200, 34);
            this.labelServerIP.TabIndex = 21;
            this.labelServerIP.Text = "Server IP";
            this.labelServerIP.TextAlign = System.Drawing.ContentAlignment.BottomLeft;

            // 
            // labelServerPort
            // 
            this.labelServerPort.AutoSize = true;
            this.tableLayoutPanel_Remote_LoginInfo.SetColumnSpan(this.labelServerPort, 2);
            this.labelServerPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelServerPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelServerPort.ForeColor = System.Drawing.Color.White;
            this.labelServerPort.Location = new System.Drawing.Point(226, 0);
            this.labelServerPort.Margin = new System.Windows.Forms.Padding(0);
            this.labelServerPort.Name = "labelServerPort";
            this.labelServerPort.Size = new System.Drawing.Size(200, 34);
            this.labelServerPort.TabIndex = 22;
            this.labelServerPort.Text = "Server Port";
            this.labelServerPort.TextAlign = System.Drawing.ContentAlignment.BottomLeft;

            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.tableLayoutPanel_Remote_LoginInfo.SetColumnSpan(this.labelUserName, 2);
            this.labelUserName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUserName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelUserName.ForeColor = System.Drawing.Color.White;
            this.labelUserName.Location = new System.Drawing.Point(0, 68);
            this.labelUserName.Margin = new System.Windows.Forms.Padding(0);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(200, 30);
            this.labelUserName.TabIndex = 23;
            this.labelUserName.Text = "User Name";
            this.labelUserName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;

            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.tableLayoutPanel_Remote_LoginInfo.SetColumnSpan(this.labelPassword, 2);
            this.labelPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 136);
            this.labelPassword.ForeColor = System.Drawing.Color.White;
            this.labelPassword.Location = new System.Drawing.Point(226, 68);
            this.labelPassword.Margin = new System.Windows.Forms.Padding(0);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(200, 30);
            this.labelPassword.TabIndex = 24;
            this.labelPassword.Text = "Password";
            this.labelPassword.TextAlign = System.Drawing.ContentAlignment.BottomLeft;

            // 
            // tableLayoutPanelVersion
            // 
            this.tableLayoutPanelVersion.ColumnCount = 2;
            this.tableLayoutPanelMainForm.SetColumnSpan(this.tableLayoutPanelVersion, 2);
            this.tableLayoutPanelVersion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 518F));
            this.tableLayoutPanelVersion.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelVersion.Controls.Add(this.labelTalrivexVersion, 0, 0);
            this.tableLayoutPanelVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelVersion.Location = new System.Drawing.Point(102, 502);
            this.tableLayoutPanelVersion.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelVersion.Name = "tableLayoutPanelVersion";
            this.tableLayoutPanelVersion.RowCount = 2;
            this.tableLayoutPanelVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanelVersion.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelVersion.Size = new System.Drawing.Size(528, 28);
            this.tableLayoutPanelVersion.TabIndex = 4;

            // 
            // tableLayoutPanel_Local_LoginInfo
            // 
            this.tableLayoutPanel_Local_LoginInfo.ColumnCount = 5;
            this.tableLayoutPanel_Local_LoginInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 153F));
            this.tableLayoutPanel_Local_LoginInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47F));
            this.tableLayoutPanel_Local_LoginInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26F));
            this.tableLayoutPanel_Local_LoginInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47F));
            this.tableLayoutPanel_Local_LoginInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 153F));
            this.tableLayoutPanel_Local_LoginInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Local_LoginInfo.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Local_LoginInfo.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel_Local_LoginInfo.Name = "tableLayoutPanel_Local_LoginInfo";
            this.tableLayoutPanel_Local_LoginInfo.RowCount = 6;
            this.tableLayoutPanel_Local_LoginInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Local_LoginInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 6F));
            this.tableLayoutPanel_Local_LoginInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel_Local_LoginInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel_Local_LoginInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel_Local_LoginInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 56F));
            this.tableLayoutPanel_Local_LoginInfo.Size = new System.Drawing.Size(426, 192);
            this.tableLayoutPanel_Local_LoginInfo.TabIndex = 2;

            // LoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 530);
            this.Controls.Add(this.tableLayoutPanelMainForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LoginForm";

            this.tableLayoutPanelMainForm.ResumeLayout(false);
            this.tableLayoutPanelLoginPanel.ResumeLayout(false);
            this.tableLayoutPanelLoginButtonPanel.ResumeLayout(false);
            this.tableLayoutPanelLoginRadioPanel.ResumeLayout(false);
            this.tableLayoutPanelLoginRadioPanel.PerformLayout();
            this.tableLayoutPanel_Remote_LoginInfo.ResumeLayout(false);
            this.tableLayoutPanel_Remote_LoginInfo.PerformLayout();
            this.tableLayoutPanelPassInput.ResumeLayout(false);
            this.tableLayoutPanelPassInput.PerformLayout();
            this.tableLayoutPanelIPInput.ResumeLayout(false);
            this.tableLayoutPanelIPInput.PerformLayout();
            this.tableLayoutPanelPortInput.ResumeLayout(false);
            this.tableLayoutPanelPortInput.PerformLayout();
            this.tableLayoutPanelUserNameInput.ResumeLayout(false);
            this.tableLayoutPanelUserNameInput.PerformLayout();
            this.tableLayoutPanelAutomaticLogin.ResumeLayout(false);
            this.tableLayoutPanelAutomaticLogin.PerformLayout();
            this.tableLayoutPanelVersion.ResumeLayout(false);
            this.tableLayoutPanelVersion.PerformLayout();
            this.ResumeLayout(false);

        }

        private void button_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                Button btn = (Button)sender;
                btn.ImageIndex = 1;
                Color titleFontColor = Color.FromArgb(65, 120, 147);
                btn.ForeColor = titleFontColor;
            }

        }

        private void button_MouseLeave(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.ImageIndex = 0;
            Color titleFontColor = Color.FromArgb(117, 220, 255);
            btn.ForeColor = titleFontColor;
        }

        private void button_MouseDown(object sender, MouseEventArgs e)
        {
            Button btn = (Button)sender;
            btn.ImageIndex = 2;
            Color titleFontColor = Color.FromArgb(15, 19, 31);
            btn.ForeColor = titleFontColor;
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void LoginForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                buttonLogin_Click(null, null);
            }

            m_bEnglishOrNumberEntered = false;
            if ((e.KeyChar < 97 || e.KeyChar > 122)
                && (e.KeyChar < 65 || e.KeyChar > 90)
                && (e.KeyChar < 48 || e.KeyChar > 57)
                && (e.KeyChar < 96 || e.KeyChar > 105)
                && e.KeyChar != 8)
            {
                m_bEnglishOrNumberEntered = true;
            }

            if (m_bEnglishOrNumberEntered == true)
            {
                e.Handled = true;
            }
        }

        private void checkBoxCmsPortSetting_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                checkBox.ImageIndex = 1;
                textBoxPort.ReadOnly = false;
                textBoxPort.Enabled = true;
            }
            else
            {
                checkBox.ImageIndex = 0;
                textBoxPort.ReadOnly = true;
                textBoxPort.Enabled = false;
            }
        }

        private void checkBoxRememberMe_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                checkBox.ImageIndex = 1;
            }
            else
            {
                checkBox.ImageIndex = 0;
            }
        }

        private void LoginForm_Resize(object sender, EventArgs e)
        {
            this.ResetBackgroundImageSize();
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            if (radioButton.Checked)
            {
                radioButton.ImageIndex = 1;
            }
            else
            {
                radioButton.ImageIndex = 0;
            }
        }

        private void radioButtonLocalConnect_CheckedChanged(object sender, EventArgs e)
        {
            radioButton_CheckedChanged(sender, e);
            if (((RadioButton)sender).Checked == true)
            {
                m_bRemoteConnect = radioButtonRemoteConnect.Checked;
                m_bRemoteP2P = radioButtonRemoteConnectP2P.Checked;
                ChangeFormByConnectType(m_bRemoteConnect);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeManaged();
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
    }
}
