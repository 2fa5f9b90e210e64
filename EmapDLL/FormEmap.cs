using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using hunt.CmsEmap;
using hunt.NetControl;

namespace EmapDLL
{
    // E-Map AP: the maps of the e-map manager, the current map's picture with a marker per camera and
    // sensor node, the markers flashing while the manager reports an alarm.
    internal class FormEmap : Form
    {
        #region Constants
        private const string EMAP_PATH = "Resource/Emap/";
        private const string IMAGE_PATH = "Resource/Form/EmapAP/";
        private const uint FLASH_INTERVAL_MS = 500u;
        #endregion

        #region Fields
        private System.ComponentModel.IContainer components;
        private ListBox m_listBoxMap;
        private Panel m_panelMap;
        private PictureBox m_pictureBoxMap;
        private Timer m_timerAlarm;
        private ImageList m_EmapIconImageList;
        private ImageList m_AlarmImageList;
        private ToolTip m_ToolTip;

        private unsafe CmsEmap.CmsEmapManager* m_pEmapManager;
        private unsafe CmsEmap.MapData* m_pMapRoot;
        private List<FlashEmapPicBox> m_listMapNode = new List<FlashEmapPicBox>();
        private List<UInt32> m_ListFlashInterval = new List<UInt32>();
        private bool m_bAlarm;
        #endregion

        public unsafe FormEmap()
        {
            InitializeComponent();

            m_pEmapManager = (CmsEmap.CmsEmapManager*)Module1.@new(128u);
            int ctRet = Module1.LoadEmap(m_pEmapManager, Module1.EMAP_FILE);
            if (ctRet != 1)
            {
                MessageBox.Show("E-Map data error: " + ctRet, this.Text);
            }
            for (int iLevel = 0; iLevel < Module1.EMAP_ALARM_LEVELS; iLevel++)
            {
                m_ListFlashInterval.Add((UInt32)Module1.GetBuzzerTimes(m_pEmapManager, iLevel));
            }

            m_pMapRoot = Module1.ConstructMapData((CmsEmap.MapData*)Module1.@new(176u));
            Module1.GetMapRoot(m_pEmapManager, m_pMapRoot);

            int* vsMapList = (int*)Module1.@new(12u);
            vsMapList[0] = vsMapList[1] = vsMapList[2] = 0;
            if (Module1.GetMapList(m_pEmapManager, (std.jo*)vsMapList) == 1)
            {
                for (int element = vsMapList[0]; element < vsMapList[1]; element += 24)
                {
                    m_listBoxMap.Items.Add(Module1.WStringToString((std.ce*)element));
                }
            }
            if (m_listBoxMap.Items.Count > 0)
            {
                m_listBoxMap.SelectedIndex = 0;
            }
            m_timerAlarm.Start();
        }

        private unsafe CmsEmap.MapData* FindMapData(CmsEmap.MapData* map, string sMapName)
        {
            if (Module1.WStringToString((std.ce*)((byte*)map + 8)) == sMapName)
            {
                return map;
            }
            std.jr* vMaps = (std.jr*)((byte*)map + 116);
            for (uint i = 0; i < Module1.MapDataVectorSize(vMaps); i++)
            {
                CmsEmap.MapData* found = FindMapData((CmsEmap.MapData*)*(int*)Module1.MapDataVectorAt(vMaps, i), sMapName);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private unsafe void ShowMap(CmsEmap.MapData* map)
        {
            foreach (FlashEmapPicBox MapNode in m_listMapNode)
            {
                MapNode.Dispose();
            }
            m_listMapNode.Clear();

            m_pictureBoxMap.Image = Image.FromFile(EMAP_PATH + Module1.WStringToString((std.ce*)((byte*)map + 68)));
            m_pictureBoxMap.Size = m_pictureBoxMap.Image.Size;

            std.jv* vCameras = (std.jv*)((byte*)map + 140);
            for (uint i = 0; i < Module1.CameraDataVectorSize(vCameras); i++)
            {
                AddNodeOnEmap((int)i, (EmapDataNode*)*(int*)Module1.CameraDataVectorAt(vCameras, i), enumMapNode.CAMERA);
            }
            std.jt* vSensors = (std.jt*)((byte*)map + 128);
            for (uint i = 0; i < Module1.SensorDataVectorSize(vSensors); i++)
            {
                AddNodeOnEmap((int)i, (EmapDataNode*)*(int*)Module1.SensorDataVectorAt(vSensors, i), enumMapNode.SENSOR);
            }
        }

        private unsafe void AddNodeOnEmap(int iNodeIndex, EmapDataNode* node, enumMapNode NodeType)
        {
            double dPicHeight = m_pictureBoxMap.Height;
            double dPicWidth = m_pictureBoxMap.Width;
            Point NodeLocation = new Point((int)(Module1.GetEmapNodePosX(node) * dPicWidth), (int)(Module1.GetEmapNodePosY(node) * dPicHeight));
            Size sNodeSize = new Size(Module1.GetEmapNodeWidth(node), Module1.GetEmapNodeHeight(node));

            FlashEmapPicBox MapNode = new FlashEmapPicBox(NodeType, iNodeIndex, NodeLocation, sNodeSize, m_EmapIconImageList.Images[(int)NodeType], m_ListFlashInterval, m_AlarmImageList);
            m_ToolTip.SetToolTip(MapNode, Module1.WStringToString((std.ce*)((byte*)node + 8)));
            m_pictureBoxMap.Controls.Add(MapNode);
            m_listMapNode.Add(MapNode);
        }

        #region Events
        private unsafe void listBoxMap_SelectedIndexChanged(object sender, EventArgs e)
        {
            CmsEmap.MapData* map = FindMapData(m_pMapRoot, (string)m_listBoxMap.SelectedItem);
            if (map != null)
            {
                ShowMap(map);
            }
        }

        private unsafe void timerAlarm_Tick(object sender, EventArgs e)
        {
            bool bAlarm = Module1.GetAlarm(m_pEmapManager);
            if (bAlarm || m_bAlarm)
            {
                foreach (FlashEmapPicBox MapNode in m_listMapNode)
                {
                    MapNode.setFlashState(bAlarm, FLASH_INTERVAL_MS, 0u);
                }
            }
            m_bAlarm = bAlarm;
        }

        private void FormEmap_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_timerAlarm.Stop();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_listBoxMap = new System.Windows.Forms.ListBox();
            this.m_panelMap = new System.Windows.Forms.Panel();
            this.m_pictureBoxMap = new System.Windows.Forms.PictureBox();
            this.m_timerAlarm = new System.Windows.Forms.Timer(this.components);
            this.m_EmapIconImageList = new System.Windows.Forms.ImageList(this.components);
            this.m_AlarmImageList = new System.Windows.Forms.ImageList(this.components);
            this.m_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.m_panelMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureBoxMap)).BeginInit();
            this.SuspendLayout();
            //
            // m_listBoxMap
            //
            this.m_listBoxMap.Dock = System.Windows.Forms.DockStyle.Left;
            this.m_listBoxMap.Font = new System.Drawing.Font("Arial", 12F);
            this.m_listBoxMap.Name = "m_listBoxMap";
            this.m_listBoxMap.Size = new System.Drawing.Size(200, 600);
            this.m_listBoxMap.TabIndex = 0;
            this.m_listBoxMap.SelectedIndexChanged += new System.EventHandler(this.listBoxMap_SelectedIndexChanged);
            //
            // m_panelMap
            //
            this.m_panelMap.AutoScroll = true;
            this.m_panelMap.Controls.Add(this.m_pictureBoxMap);
            this.m_panelMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_panelMap.Name = "m_panelMap";
            this.m_panelMap.TabIndex = 1;
            //
            // m_pictureBoxMap
            //
            this.m_pictureBoxMap.Location = new System.Drawing.Point(0, 0);
            this.m_pictureBoxMap.Name = "m_pictureBoxMap";
            this.m_pictureBoxMap.TabStop = false;
            //
            // m_timerAlarm
            //
            this.m_timerAlarm.Interval = 500;
            this.m_timerAlarm.Tick += new System.EventHandler(this.timerAlarm_Tick);
            //
            // m_EmapIconImageList
            //
            this.m_EmapIconImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.m_EmapIconImageList.ImageSize = new System.Drawing.Size(32, 32);
            this.m_EmapIconImageList.Images.Add(Image.FromFile(IMAGE_PATH + "map_32x32.png"));
            this.m_EmapIconImageList.Images.Add(Image.FromFile(IMAGE_PATH + "camera_32x32.png"));
            this.m_EmapIconImageList.Images.Add(Image.FromFile(IMAGE_PATH + "sensor_32x32.png"));
            //
            // m_AlarmImageList
            //
            this.m_AlarmImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.m_AlarmImageList.ImageSize = new System.Drawing.Size(32, 32);
            this.m_AlarmImageList.Images.Add(Image.FromFile(IMAGE_PATH + "alarm1_32x32.png"));
            this.m_AlarmImageList.Images.Add(Image.FromFile(IMAGE_PATH + "alarm2_32x32.png"));
            this.m_AlarmImageList.Images.Add(Image.FromFile(IMAGE_PATH + "alarm3_32x32.png"));
            //
            // FormEmap
            //
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.m_panelMap);
            this.Controls.Add(this.m_listBoxMap);
            this.Name = "FormEmap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-Map AP";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormEmap_FormClosed);
            this.m_panelMap.ResumeLayout(false);
            this.m_panelMap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictureBoxMap)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
