/*
 * Shows a camera's status as a strip of five icon cells: 4G, Wi-Fi, GPS, battery and SD card. Each
 * cell pairs a frame image with a level image, both loaded from files under Resource/Form/LiveAP.
 * InitializeComponent builds the outer grid, and InitForm then places an inner grid of captions
 * and icon cells in its center. Status arrives as a device_info pointer through UpdatePassiveInfo,
 * which moves the call onto the UI thread when needed. DoUpdatePassiveInfo then passes each field
 * to its Update method, which swaps images or clears them for out-of-range values. A GPS value of
 * 0 starts a 500 ms timer that blinks the GPS icon.
 */
using hunt.NetControl;
using IPCamSocket;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PassiveChInfoForm
{
    public partial class PassiveChInfoForm : TableLayoutPanel
    {
        // 控件对象定义
        private HuntLabel m_lbNetType;

        private HuntLabel m_lbSignalStrength;

        private HuntLabel m_lbGpsStauts;

        private HuntLabel m_lbBattery;

        private HuntLabel m_lbSdCardStatus;

        private HuntLabel m_lbSdCardCap;

        /// <summary>
        /// One-cell panel whose background shows the 4G frame and which hosts m_picbNetType, a
        /// transparent picture box that draws the level image over that frame.
        /// </summary>
        private DBLayoutPanel m_tlbNet;

        private HuntPictureBox m_picbNetType;

        private DBLayoutPanel m_tlbWifiBG;

        private HuntPictureBox m_picbSignalStrength;

        private DBLayoutPanel m_tlbGPSBG;

        private HuntPictureBox m_picbGpsStauts;

        private DBLayoutPanel m_tlbBattery;

        private HuntPictureBox m_picbBattery;

        private DBLayoutPanel m_tlbSDCard;

        private HuntLabel m_lbSdCardMemSize;

        /// <summary>
        /// Flips the GPS picture box's visibility on each tick; UpdateGPS starts it only for GPS
        /// value 0, and UpdateGPS and CleanUp stop it.
        /// </summary>
        private Timer m_timer;
        private bool m_btimerStart;
        private bool m_btimerTimeout;

        /// <summary>
        /// Cached so UpdatePassiveInfo can hand AddressUpdatePassiveInfo to Control.Invoke when it
        /// is called off the UI thread.
        /// </summary>
        private AddressUpdatePassiveInfoDelegate m_delAddressUpdatePassiveInfo;

        /// <summary>
        /// Outer 3x3 grid created by InitializeComponent; InitForm puts the whole status strip into
        /// its center cell (1,1).
        /// </summary>
        private DBLayoutPanel tableLayoutPanelMain;

        private System.ComponentModel.Container components;


        public PassiveChInfoForm()
        {
            // The InitializeComponent() call is required for Windows Forms designer support.
            this.InitializeComponent();

            // Must come after InitializeComponent, because InitForm adds its grid to
            // tableLayoutPanelMain, which is null until InitializeComponent creates it.
            this.InitForm();

            // UpdateGPS starts and stops this timer, so it must exist before any status update
            // arrives. A 500 ms interval gives a blink period of one second: half shown, half
            // hidden.
            m_timer = new Timer();
            m_timer.Interval = 500;
            m_timer.Enabled = false;
            m_timer.Tick += new EventHandler(this.timer_Tick);
            m_btimerStart = false;
            m_btimerTimeout = false;
            SetBackground();
            m_delAddressUpdatePassiveInfo = new AddressUpdatePassiveInfoDelegate(AddressUpdatePassiveInfo);

            Resize += this.PassiveChInfoForm_Resize;

            Show();
        }

        public void FixPassiveInfoControl()
        {
        }


        /// <summary>
        /// Maps Wi-Fi levels 0-4 to images: 0 shows only the empty frame, 1-3 add partial bars, and
        /// 4 adds full bars. Any other value, such as -1 or 5, blanks the cell. For example, i_Wifi
        /// = 2 gives the frame plus wifi_2_46x26.png. Image.FromFile resolves the relative path
        /// against the process's current directory and throws FileNotFoundException if the file is
        /// missing.
        /// </summary>
        public void UpdateWifi(int i_Wifi)
        {
            // The frame is set first so every in-range value shows it; only the final else branch
            // removes it again.
            m_tlbWifiBG.BackgroundImage = Image.FromFile("Resource/Form/LiveAP/" + "wifi_all_a_46x26.png");
            if (i_Wifi == 0)
            {
                m_picbSignalStrength.Image = null;
            }
            else if (i_Wifi == 1)
            {
                m_picbSignalStrength.Image = Image.FromFile("Resource/Form/LiveAP/" + "wifi_1_46x26.png");
            }
            else if (i_Wifi == 2)
            {
                m_picbSignalStrength.Image = Image.FromFile("Resource/Form/LiveAP/" + "wifi_2_46x26.png");
            }
            else if (i_Wifi == 3)
            {
                m_picbSignalStrength.Image = Image.FromFile("Resource/Form/LiveAP/" + "wifi_3_46x26.png");
            }
            else if (i_Wifi == 4)
            {
                m_picbSignalStrength.Image = Image.FromFile("Resource/Form/LiveAP/" + "wifi_all_46x26.png");
            }
            else
            {
                m_tlbWifiBG.BackgroundImage = null;
                m_picbSignalStrength.Image = null;
            }
        }

        /// <summary>
        /// Same scheme as UpdateWifi, with six levels: 0 shows the frame only, 1-4 show partial
        /// levels, and 5 shows 4G_all. Values outside 0-5 clear both images.
        /// </summary>
        public void Update4G(int i_4G)
        {
            m_tlbNet.BackgroundImage = Image.FromFile("Resource/Form/LiveAP/" + "4G_all_a_46x26.png");
            if (i_4G == 0)
            {
                m_picbNetType.Image = null;
            }
            else if (i_4G == 1)
            {
                m_picbNetType.Image = Image.FromFile("Resource/Form/LiveAP/" + "4G_1_46x26.png");
            }
            else if (i_4G == 2)
            {
                m_picbNetType.Image = Image.FromFile("Resource/Form/LiveAP/" + "4G_2_46x26.png");
            }
            else if (i_4G == 3)
            {
                m_picbNetType.Image = Image.FromFile("Resource/Form/LiveAP/" + "4G_3_46x26.png");
            }
            else if (i_4G == 4)
            {
                m_picbNetType.Image = Image.FromFile("Resource/Form/LiveAP/" + "4G_4_46x26.png");
            }
            else if (i_4G == 5)
            {
                m_picbNetType.Image = Image.FromFile("Resource/Form/LiveAP/" + "4G_all_46x26.png");
            }
            else
            {
                m_tlbNet.BackgroundImage = null;
                m_picbNetType.Image = null;
            }
        }

        /// <summary>
        /// Level images are offset by one from the input: 0 shows battery_s, and 1-4 show battery_0
        /// to battery_3 (3 gives battery_2). Level 5 shows the full image; values outside 0-5 clear
        /// both images.
        /// </summary>
        public void UpdateBattery(int i_Battery)
        {
            m_tlbBattery.BackgroundImage = Image.FromFile("Resource/Form/LiveAP/" + "battery_all_a_46x26.png");
            if (i_Battery == 0)
            {
                m_picbBattery.Image = Image.FromFile("Resource/Form/LiveAP/" + "battery_s_46x26.png");
            }
            else if (i_Battery == 1)
            {
                m_picbBattery.Image = Image.FromFile("Resource/Form/LiveAP/" + "battery_0_46x26.png");
            }
            else if (i_Battery == 2)
            {
                m_picbBattery.Image = Image.FromFile("Resource/Form/LiveAP/" + "battery_1_46x26.png");
            }
            else if (i_Battery == 3)
            {
                m_picbBattery.Image = Image.FromFile("Resource/Form/LiveAP/" + "battery_2_46x26.png");
            }
            else if (i_Battery == 4)
            {
                m_picbBattery.Image = Image.FromFile("Resource/Form/LiveAP/" + "battery_3_46x26.png");
            }
            else if (i_Battery == 5)
            {
                m_picbBattery.Image = Image.FromFile("Resource/Form/LiveAP/" + "battery_all_46x26.png");
            }
            else
            {
                m_picbBattery.Image = null;
                m_tlbBattery.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Value 0 shows the map icon blinking, 1 shows it steady, and any other value removes the
        /// images and stops blinking. Visibility is not reset in that last branch; the next 0 or 1
        /// sets it back to true.
        /// </summary>
        public void UpdateGPS(int i_GPS)
        {
            if (i_GPS == 0)
            {
                m_tlbGPSBG.BackgroundImage = Image.FromFile("Resource/Form/LiveAP/" + "map_a_18x26.png");
                m_picbGpsStauts.Image = Image.FromFile("Resource/Form/LiveAP/" + "map_18x26.png");
                // Visible is set before the timer starts so blinking always begins from the shown
                // state.
                m_picbGpsStauts.Visible = true;
                m_timer.Enabled = true;
                m_timer.Start();
            }
            else if (i_GPS == 1)
            {
                m_tlbGPSBG.BackgroundImage = Image.FromFile("Resource/Form/LiveAP/" + "map_a_18x26.png");
                m_picbGpsStauts.Image = Image.FromFile("Resource/Form/LiveAP/" + "map_18x26.png");
                m_timer.Enabled = false;
                m_timer.Stop();
                // The timer may have stopped while the icon was hidden, so it is made visible
                // again to keep the steady state showing.
                m_picbGpsStauts.Visible = true;
            }
            else
            {
                m_tlbGPSBG.BackgroundImage = null;
                m_picbGpsStauts.Image = null;
                m_timer.Enabled = false;
                m_timer.Stop();
            }
        }
        /// <summary>
        /// Only status 1 counts as a card being present; it shows the card image and the capacity
        /// as "&lt;size&gt; G" (32 gives "32 G"). Any other status clears both, replacing the
        /// "16/32 G" placeholder that InitForm sets.
        /// </summary>
        public void UpdateSDCard(int i_SDStatus, int i_TotalSize)
        {
            if (i_SDStatus == 1)
            {
                m_tlbSDCard.BackgroundImage = Image.FromFile("Resource/Form/LiveAP/" + "microSD_21x26.png");
                m_lbSdCardCap.Text = i_TotalSize + " G";
            }
            else
            {
                m_tlbSDCard.BackgroundImage = null;
                m_lbSdCardCap.Text = "";
            }
        }

        // the device info of the passive camera, while the caller holds it
        internal unsafe void UpdatePassiveInfo(IPCamSocket.device_info* In_cPassiveInfo)
        {
            // Invoke is synchronous, so the struct is read on the UI thread before this method
            // returns, while the caller still holds it. The address travels as an int because the
            // delegate takes an int argument.
            if (InvokeRequired)
            {
                Invoke(m_delAddressUpdatePassiveInfo, (int)In_cPassiveInfo);
            }
            else
            {
                AddressUpdatePassiveInfo((int)In_cPassiveInfo);
            }
        }
        public void timer_Tick(object sender, EventArgs e)
        {
            // Each 500 ms tick flips visibility, which makes the blink.
            m_picbGpsStauts.Visible = m_picbGpsStauts.Visible ? false : true;
        }
        // Clean up any resources being used.
        private void CleanUp()
        {
            // The timer is stopped so no further tick touches m_picbGpsStauts after disposal.
            if (components != null)
            {
                components.Dispose();
            }
            m_timer.Enabled = false;
            m_timer.Stop();
        }

        /// <summary>
        ///     初始化窗体控件
        /// </summary>
        private void InitForm()
        {
            // Builds the five caption labels for row 0 and the five icon cells for row 2 of a
            // 10-column inner grid. Indicators use even columns and spacers use odd columns,
            // except column 9, which holds the SD capacity label. Each icon cell is a 1x1 panel
            // whose background is the frame and whose docked picture box holds the level image.
            // The images set here are only a first display until the first update replaces them.
            m_lbNetType = new HuntLabel();
            m_lbNetType.Text = "4G";
            m_lbNetType.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);
            m_lbNetType.TextAlign = ContentAlignment.MiddleCenter;
            m_lbNetType.Dock = DockStyle.Fill;
            m_lbNetType.ForeColor = Color.WhiteSmoke;

            m_lbSignalStrength = new HuntLabel();
            m_lbSignalStrength.Text = "WIFI";
            m_lbSignalStrength.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);
            m_lbSignalStrength.TextAlign = ContentAlignment.MiddleCenter;
            m_lbSignalStrength.Dock = DockStyle.Fill;
            m_lbSignalStrength.ForeColor = Color.WhiteSmoke;

            m_lbGpsStauts = new HuntLabel();
            m_lbGpsStauts.Text = "GPS";
            m_lbGpsStauts.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);
            m_lbGpsStauts.TextAlign = ContentAlignment.MiddleCenter;
            m_lbGpsStauts.Dock = DockStyle.Fill;
            m_lbGpsStauts.ForeColor = Color.WhiteSmoke;

            m_lbBattery = new HuntLabel();
            m_lbBattery.Text = "Battery";
            m_lbBattery.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);
            m_lbBattery.TextAlign = ContentAlignment.MiddleCenter;
            m_lbBattery.Dock = DockStyle.Fill;
            m_lbBattery.ForeColor = Color.WhiteSmoke;

            m_lbSdCardStatus = new HuntLabel();
            m_lbSdCardStatus.Text = "SD Card";
            m_lbSdCardStatus.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);
            m_lbSdCardStatus.TextAlign = ContentAlignment.MiddleCenter;
            m_lbSdCardStatus.Dock = DockStyle.Fill;
            m_lbSdCardStatus.ForeColor = Color.WhiteSmoke;

            m_lbSdCardCap = new HuntLabel();
            m_lbSdCardCap.Text = "16/32 G";
            m_lbSdCardCap.Font = new Font("Arial", 10, FontStyle.Regular, GraphicsUnit.Point);
            m_lbSdCardCap.TextAlign = ContentAlignment.MiddleCenter;
            m_lbSdCardCap.Dock = DockStyle.Fill;
            m_lbSdCardCap.ForeColor = Color.WhiteSmoke;

            m_tlbNet = new DBLayoutPanel();
            m_tlbNet.ColumnCount = 1;
            m_tlbNet.RowCount = 1;
            m_tlbNet.Dock = DockStyle.Fill;
            m_tlbNet.Margin = new Padding(0);

            // Initial frame; Update4G replaces or clears it on every call.
            m_tlbNet.BackgroundImage = Image.FromFile("Resource/Form/LiveAP/" + "4G_all_a_46x26.png");
            m_tlbNet.BackgroundImageLayout = ImageLayout.Center;
            m_tlbNet.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            m_tlbNet.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            m_picbNetType = new HuntPictureBox();
            m_picbNetType.Name = "picbNetType";
            m_picbNetType.Dock = DockStyle.Fill;
            m_picbNetType.BackColor = Color.Transparent;
            m_picbNetType.SizeMode = PictureBoxSizeMode.CenterImage;

            m_picbNetType.Image = Image.FromFile("Resource/Form/LiveAP/" + "4G_3_46x26.png");
            m_tlbNet.Controls.Add(m_picbNetType, 0, 0);

            m_tlbWifiBG = new DBLayoutPanel();
            m_tlbWifiBG.ColumnCount = 1;
            m_tlbWifiBG.RowCount = 1;
            m_tlbWifiBG.Dock = DockStyle.Fill;

            m_tlbWifiBG.BackgroundImage = Image.FromFile("Resource/Form/LiveAP/" + "wifi_all_a_46x26.png");
            m_tlbWifiBG.BackgroundImageLayout = ImageLayout.Center;
            m_tlbWifiBG.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            m_tlbWifiBG.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            m_picbSignalStrength = new HuntPictureBox();
            m_picbSignalStrength.Name = "picbSignalStrength";
            m_picbSignalStrength.Dock = DockStyle.Fill;
            m_picbSignalStrength.BackColor = Color.Transparent;
            m_picbSignalStrength.SizeMode = PictureBoxSizeMode.CenterImage;

            m_picbSignalStrength.Image = Image.FromFile("Resource/Form/LiveAP/" + "wifi_3_46x26.png");
            m_tlbWifiBG.Controls.Add(m_picbSignalStrength, 0, 0);

            m_tlbGPSBG = new DBLayoutPanel();
            m_tlbGPSBG.ColumnCount = 1;
            m_tlbGPSBG.RowCount = 1;
            m_tlbGPSBG.BackgroundImage = Image.FromFile("Resource/Form/LiveAP/" + "map_a_18x26.png");
            m_tlbGPSBG.BackgroundImageLayout = ImageLayout.Center;
            m_tlbGPSBG.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            m_tlbGPSBG.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            m_picbGpsStauts = new HuntPictureBox();
            m_picbGpsStauts.Name = "picbGpsStauts";
            m_picbGpsStauts.Dock = DockStyle.Fill;
            m_picbGpsStauts.BackColor = Color.Transparent;
            m_picbGpsStauts.SizeMode = PictureBoxSizeMode.CenterImage;

            m_picbGpsStauts.Image = Image.FromFile("Resource/Form/LiveAP/" + "map_18x26.png");
            m_tlbGPSBG.Controls.Add(m_picbGpsStauts, 0, 0);


            m_tlbBattery = new DBLayoutPanel();
            m_tlbBattery.ColumnCount = 1;
            m_tlbBattery.RowCount = 1;
            m_tlbBattery.BackgroundImage = Image.FromFile("Resource/Form/LiveAP/" + "battery_all_a_46x26.png");
            m_tlbBattery.BackgroundImageLayout = ImageLayout.Center;
            m_tlbBattery.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            m_tlbBattery.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            m_picbBattery = new HuntPictureBox();
            m_picbBattery.Name = "picbBattery";
            m_picbBattery.Dock = DockStyle.Fill;
            m_picbBattery.BackColor = Color.Transparent;
            m_picbBattery.SizeMode = PictureBoxSizeMode.CenterImage;

            m_picbBattery.Image = Image.FromFile("Resource/Form/LiveAP/" + "battery_all_46x26.png");
            m_tlbBattery.Controls.Add(m_picbBattery, 0, 0);


            m_tlbSDCard = new DBLayoutPanel();
            m_tlbSDCard.ColumnCount = 1;
            m_tlbSDCard.RowCount = 1;
            m_tlbSDCard.Dock = DockStyle.Fill;
            m_tlbSDCard.Margin = new Padding(0);


            m_tlbSDCard.BackgroundImage = Image.FromFile("Resource/Form/LiveAP/" + "microSD_21x26.png");
            m_tlbSDCard.BackgroundImageLayout = ImageLayout.Center;
            m_tlbSDCard.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            m_tlbSDCard.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));


            DBLayoutPanel tlbPassiveChInfo = new DBLayoutPanel();
            tlbPassiveChInfo.BackColor = Color.Transparent;
            tlbPassiveChInfo.Name = "tlbPassiveChInfo";
            // Percent column widths act as relative weights. With 4×100 + 4×10 + 2×60 = 560, each
            // indicator column gets about 17.9% of the width, each spacer about 1.8%, and columns
            // 8 and 9 about 10.7% each.
            tlbPassiveChInfo.ColumnCount = 10;
            tlbPassiveChInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlbPassiveChInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));

            tlbPassiveChInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlbPassiveChInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));

            tlbPassiveChInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlbPassiveChInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));

            tlbPassiveChInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlbPassiveChInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));

            tlbPassiveChInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tlbPassiveChInfo.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));

            // Row weights 17:3:40:20 sum to 80, so captions get about 21% of the height, icons get
            // 50%, and rows 1 and 3 stay empty as spacing.
            tlbPassiveChInfo.RowCount = 4;
            tlbPassiveChInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 17F));
            tlbPassiveChInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 3F));
            tlbPassiveChInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            tlbPassiveChInfo.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));

            tlbPassiveChInfo.Dock = DockStyle.Fill;
            tlbPassiveChInfo.Controls.Add(m_lbNetType, 0, 0);
            tlbPassiveChInfo.Controls.Add(m_lbSignalStrength, 2, 0);
            tlbPassiveChInfo.Controls.Add(m_lbGpsStauts, 4, 0);
            tlbPassiveChInfo.Controls.Add(m_lbBattery, 6, 0);
            tlbPassiveChInfo.Controls.Add(m_lbSdCardStatus, 8, 0);

            // Icon cells go in row 2 in the same columns as their captions in row 0, so each
            // caption sits above its icon.
            tlbPassiveChInfo.Controls.Add(m_tlbNet, 0, 2);
            tlbPassiveChInfo.Controls.Add(m_tlbWifiBG, 2, 2);
            tlbPassiveChInfo.Controls.Add(m_tlbGPSBG, 4, 2);
            tlbPassiveChInfo.Controls.Add(m_tlbBattery, 6, 2);
            tlbPassiveChInfo.Controls.Add(m_tlbSDCard, 8, 2);
            tlbPassiveChInfo.Controls.Add(m_lbSdCardCap, 9, 2);

            // The strip goes into the center cell, so the outer grid's margins frame it.
            tableLayoutPanelMain.Controls.Add(tlbPassiveChInfo, 1, 1);
        }

        private void SetBackground()
        {
        }
        private void FormResize()
        {
        }

        /// <summary>
        /// Turns the int back into a device_info pointer; the int form lets the address pass
        /// through the delegate and Invoke's argument array.
        /// </summary>
        private void AddressUpdatePassiveInfo(int PassiveInfoAddress)
        {
            unsafe
            {
                IPCamSocket.device_info* cPassiveInfo = (IPCamSocket.device_info*)PassiveInfoAddress;
                DoUpdatePassiveInfo(cPassiveInfo);
                // Clears only the local pointer; the struct it points to still belongs to the
                // caller of UpdatePassiveInfo.
                cPassiveInfo = null;
            }
        }

        /// <summary>
        /// Reads each device_info field once, converts it to int and passes it to the matching
        /// Update method. That method decides, from the value's range, which images to show. It
        /// must run on the UI thread, because it sets control images and starts or stops the Forms
        /// timer.
        /// </summary>
        private unsafe void DoUpdatePassiveInfo(IPCamSocket.device_info* In_cPassiveInfo)
        {
            //更新Wifi标志
            UpdateWifi((int)In_cPassiveInfo->wifi);
            //更新4G标志
            Update4G((int)In_cPassiveInfo->connect_4g);
            //更新电量标志
            UpdateBattery((int)In_cPassiveInfo->battery);
            //更新存储标志
            UpdateSDCard((int)In_cPassiveInfo->sd_status, (int)In_cPassiveInfo->TotalSize);
            //更新GPS标志
            UpdateGPS((int)In_cPassiveInfo->gps);
        }


        /// <summary>
        /// Builds the outer grid with column weights 380:1000:380, so the center takes about
        /// 1000/1760 ≈ 57% of the width. Row weights 5:70:15 give the center row about 70/90 ≈ 78%
        /// of the height.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelMain = new hunt.NetControl.DBLayoutPanel();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelMain.ColumnCount = 3;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 380F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1000F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 380F));
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // PassiveChInfoForm
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "PassiveChInfoForm";
            this.ResumeLayout(false);
        }

        private void PassiveChInfoForm_Resize(object sender, EventArgs e)
        {
            // FormResize has an empty body, so resizing relies only on docking and the
            // percent-based grid styles.
            FormResize();
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // On the disposing path, base.Dispose(true) runs in finally, so the base class is
            // disposed even if CleanUp throws. The return keeps control from also reaching
            // base.Dispose(false).
            if (disposing)
            {
                try
                {
                    CleanUp();
                    return;
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            // Reached only when disposing is false; managed members such as the timer are then
            // left alone.
            base.Dispose(false);
            return;
        }

        /// <summary>
        /// Its signature matches AddressUpdatePassiveInfo, so Invoke can pass the address as its
        /// single boxed int argument.
        /// </summary>
        private delegate void AddressUpdatePassiveInfoDelegate(int PassiveInfoAddress);
    }
}
