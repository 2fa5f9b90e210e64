using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;

using hunt.CmsEmap;
using hunt.NetControl;

namespace CMS_Setup
{
	// The e-map setting pages: the maps of the e-map manager, a map's picture with its sub maps, cameras and
	// sensors, the Google map's position; and the split layout dialog.
	public partial class MyForm
	{
		private const string EMAP_PATH = "Resource/Emap/";
		private const string EMAP_ICON_PATH = "Resource/Form/EmapAP/";

		private ContextMenuStrip CMStripMapNode;

		#region InitializeComponent
		private unsafe void InitializeEmapPages()
		{
			m_CmsEmapManager = ICmsEmapManager.Create();

			//
			// m_EmapIconImageList: the icon of each node type, and of a selected node
			//
			m_EmapIconImageList = new ImageList(this.components);
			m_EmapIconImageList.ColorDepth = ColorDepth.Depth32Bit;
			m_EmapIconImageList.ImageSize = new Size(32, 32);
			foreach (string sIcon in new string[] { "map_32x32.png", "camera_32x32.png", "sensor_32x32.png" })
			{
				m_EmapIconImageList.Images.Add(Image.FromFile(EMAP_ICON_PATH + sIcon));
				m_EmapIconImageList.Images.Add(Image.FromFile(EMAP_ICON_PATH + sIcon));
			}

			//
			// tlbEmapSetting: the maps of the root map
			//
			tlbEmapSetting = NewPage("tlbEmapSetting");
			Put(tlbEmapSetting, new Label(), "LabelEmapSetting", "E-Map", 0, 0);
			m_ListMaps = Put(tlbEmapSetting, new ListView() { View = View.List, MultiSelect = false, HideSelection = false }, "m_ListMaps", "", 0, 1, 2, 8);
			Put(tlbEmapSetting, NewImageButton("BtnEmapDeleteMap", "Delete", new EventHandler(BtnEmapDeleteFromMaps)), "BtnEmapDeleteMap", "Delete", 0, 9);

			//
			// tlbEmapSetup: the icons to drag onto the map, and the map's picture with its nodes
			//
			tlbEmapSetup = NewPage("tlbEmapSetup");
			m_PanelMapIcon = Put(tlbEmapSetup, new Panel(), "m_PanelMapIcon", "", 0, 0, 3);
			for (int i = 0; i < 3; i++)
			{
				EmapPicBox MapIcon = new EmapPicBox((enumMapNode)i, i, new Point(10 + 42 * i, 0), new Size(32, 32), m_EmapIconImageList.Images[i * 2]);
				MapIcon.MouseDown += new MouseEventHandler(MapIcon_MouseDown);
				m_PanelMapIcon.Controls.Add(MapIcon);
			}
			BtnMapList = Put(tlbEmapSetup, NewImageButton("BtnMapList", "Map List", new EventHandler(BtnMapList_Clicked)), "BtnMapList", "Map List", 3, 0);
			m_comboEmapPicMode = Put(tlbEmapSetup, new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList }, "m_comboEmapPicMode", "", 4, 0);
			m_comboEmapPicMode.Items.AddRange(new object[] { "Original", "Fit Panel", "Fit Width", "Fit Height" });
			m_comboEmapPicMode.SelectedIndex = 0;
			m_comboEmapPicMode.SelectedIndexChanged += new EventHandler(comboEmapPicMode_SelectedIndexChanged);
			m_PanelEmapPicture = Put(tlbEmapSetup, new Panel() { AutoScroll = true }, "m_PanelEmapPicture", "", 0, 1, 5, 9);
			PictureEmap = new PictureBox();
			PictureEmap.SizeMode = PictureBoxSizeMode.AutoSize;
			PictureEmap.AllowDrop = true;
			PictureEmap.DragEnter += new DragEventHandler(PictureEmap_DragEnter);
			PictureEmap.DragOver += new DragEventHandler(PictureEmap_DragOver);
			PictureEmap.DragDrop += new DragEventHandler(PictureEmap_DragDrop);
			m_PanelEmapPicture.Controls.Add(PictureEmap);

			CMStripMapNode = new ContextMenuStrip(this.components);
			ToolStripMenuItem menuDeleteMapNode = new ToolStripMenuItem("Delete");
			menuDeleteMapNode.Click += new EventHandler(menuDeleteMapNode_Clicked);
			CMStripMapNode.Items.Add(menuDeleteMapNode);

			//
			// FormMapList: the map pictures in the e-map folder
			//
			FormMapList = new Form();
			FormMapList.Text = "Map List";
			FormMapList.ClientSize = new Size(300, 330);
			FormMapList.StartPosition = FormStartPosition.CenterParent;
			ListMapFile = new ListView() { View = View.List, Location = new Point(10, 10), Size = new Size(280, 270), LabelEdit = true, MultiSelect = false, HideSelection = false };
			BtnRenameMap = new Button() { Text = "Rename", Location = new Point(10, 290), Width = 100 };
			BtnRenameMap.Click += new EventHandler(BtnRenameMap_Clicked);
			FormMapList.Controls.AddRange(new Control[] { ListMapFile, BtnRenameMap });

			//
			// tlbGoogleEmapSetup: the Google map and its position in degrees, and in degrees, minutes and seconds
			//
			tlbGoogleEmapSetup = NewPage("tlbGoogleEmapSetup");
			m_GMapControl = Put(tlbGoogleEmapSetup, new GMapControl(), "m_GMapControl", "", 0, 0, 5, 7);
			m_GMap_markersOverlay = new GMapOverlay("markers");
			m_GMapControl.Overlays.Add(m_GMap_markersOverlay);
			m_GMapControl.MouseUp += new MouseEventHandler(GMap_MouseUp);
			LabelGMapLatitude = Put(tlbGoogleEmapSetup, new Label(), "LabelGMapLatitude", "Latitude", 0, 7);
			TxtGMapLatitude = Put(tlbGoogleEmapSetup, new TextBox(), "TxtGMapLatitude", "", 1, 7);
			TxtGMapLatitudeDegree = Put(tlbGoogleEmapSetup, new TextBox(), "TxtGMapLatitudeDegree", "", 2, 7);
			TxtGMapLatitudeMinute = Put(tlbGoogleEmapSetup, new TextBox(), "TxtGMapLatitudeMinute", "", 3, 7);
			TxtGMapLatitudeSecond = Put(tlbGoogleEmapSetup, new TextBox(), "TxtGMapLatitudeSecond", "", 4, 7);
			LabelGMapLongitude = Put(tlbGoogleEmapSetup, new Label(), "LabelGMapLongitude", "Longitude", 0, 8);
			TxtGMapLongitude = Put(tlbGoogleEmapSetup, new TextBox(), "TxtGMapLongitude", "", 1, 8);
			TxtGMapLongitudeDegree = Put(tlbGoogleEmapSetup, new TextBox(), "TxtGMapLongitudeDegree", "", 2, 8);
			TxtGMapLongitudeMinute = Put(tlbGoogleEmapSetup, new TextBox(), "TxtGMapLongitudeMinute", "", 3, 8);
			TxtGMapLongitudeSecond = Put(tlbGoogleEmapSetup, new TextBox(), "TxtGMapLongitudeSecond", "", 4, 8);
			TxtGMapLatitude.Leave += new EventHandler(TxtGMapDegree_Leave);
			TxtGMapLongitude.Leave += new EventHandler(TxtGMapDegree_Leave);
			foreach (TextBox TxtDMS in new TextBox[] { TxtGMapLatitudeDegree, TxtGMapLatitudeMinute, TxtGMapLatitudeSecond, TxtGMapLongitudeDegree, TxtGMapLongitudeMinute, TxtGMapLongitudeSecond })
			{
				TxtDMS.Leave += new EventHandler(TxtGMapDMS_Leave);
			}
		}

		// The menu tree's e-map nodes: the root map with its sub maps, and the Google map.
		private unsafe void InitializeEmapTree()
		{
			m_NodeEmapRoot = AddMapTreeNode(m_EmapNode.Nodes, m_CmsEmapManager->GetMapRoot(), m_DicMapTreeNode);
			m_NodeEmapGoogleMap = new GMapTreeNode("Google Map");
			m_NodeEmapGoogleMap.MapNode = m_CmsEmapManager->GetGMapRoot();
			m_EmapNode.Nodes.Add(m_NodeEmapGoogleMap);
			m_DicNodeToShowFunc.Add(m_NodeEmapGoogleMap, this.ShowGoogleEmapSetupTLB);
		}

		// A map's node in the menu tree, named in the map dictionary, with the nodes of its sub maps.
		private static unsafe MapTreeNode AddMapTreeNode(TreeNodeCollection Nodes, MapData* pMapNode, Dictionary<string, MapTreeNode> DicMapTreeNode)
		{
			MapTreeNode Node = new MapTreeNode(Module1.WStringToString((std.ce*)((byte*)pMapNode + 8)));
			Node.MapNode = pMapNode;
			Nodes.Add(Node);
			DicMapTreeNode[Node.Text] = Node;
			for (int i = 0; i < ICmsEmapManager.GetMapNodeCount(pMapNode, enumMapNode.MAP); i++)
			{
				AddMapTreeNode(Node.Nodes, (MapData*)ICmsEmapManager.GetMapNode(pMapNode, enumMapNode.MAP, i), DicMapTreeNode);
			}
			return Node;
		}
		#endregion

		#region E-map
		private unsafe void ShowMapTreeNodeTLB()
		{
			ShowEmapSetupTLB(((MapTreeNode)m_treeCMSmenu.SelectedNode).MapNode);
		}

		private unsafe void ShowEmapSetupTLB(MapData* pMapNode)
		{
			while (PictureEmap.Controls.Count > 0)
			{
				PictureEmap.Controls[0].Dispose();
			}
			PictureEmap.Image = Image.FromFile(EMAP_PATH + Module1.WStringToString((std.ce*)((byte*)pMapNode + 68)));
			foreach (enumMapNode NodeType in new enumMapNode[] { enumMapNode.MAP, enumMapNode.CAMERA, enumMapNode.SENSOR })
			{
				for (int i = 0; i < ICmsEmapManager.GetMapNodeCount(pMapNode, NodeType); i++)
				{
					EmapDataNode* pNode = ICmsEmapManager.GetMapNode(pMapNode, NodeType, i);
					AddNodeOnEmap(i, Module1.WStringToString((std.ce*)((byte*)pNode + 8)), new Size(Module1.GetEmapNodeWidth(pNode), Module1.GetEmapNodeHeight(pNode)), new PointF((float)Module1.GetEmapNodePosX(pNode), (float)Module1.GetEmapNodePosY(pNode)), NodeType);
				}
			}
			ShowCurrentTLB(tlbEmapSetup);
		}

		private void LoadEmapFileToList()
		{
			ListMapFile.Items.Clear();
			foreach (string sFile in Directory.GetFiles(EMAP_PATH))
			{
				if (Path.GetExtension(sFile).ToLower() != ".xml")
				{
					ListMapFile.Items.Add(Path.GetFileName(sFile));
				}
			}
		}

		private void MapNode_RightClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				((Control)sender).ContextMenuStrip = CMStripMapNode;
			}
		}

		// An icon dropped on the map adds a node of its type where it is dropped.
		private unsafe void PictureEmap_DragDrop(object sender, DragEventArgs e)
		{
			EmapPicBox MapIcon = (EmapPicBox)e.Data.GetData(typeof(EmapPicBox));
			Point pDrop = PictureEmap.PointToClient(new Point(e.X, e.Y));
			PointF pLocation = new PointF((float)(pDrop.X - m_PointToPic.X) / PictureEmap.Width, (float)(pDrop.Y - m_PointToPic.Y) / PictureEmap.Height);
			MapTreeNode TreeNodeMap = (MapTreeNode)m_treeCMSmenu.SelectedNode;
			IAddEmapNodeMethod AddMethod;
			m_bDragFromMapIcon = false;

			if (MapIcon.NodeType == enumMapNode.MAP)
			{
				AddMethod = new AddMapNode(TreeNodeMap, NewMapFileList(), m_DicMapTreeNode, this.AddNodeOnEmap);
			}
			else if (MapIcon.NodeType == enumMapNode.CAMERA)
			{
				AddMethod = new AddCameraNode(TreeNodeMap, null, this.AddNodeOnEmap);
			}
			else
			{
				AddMethod = new AddSensorNode(TreeNodeMap, null, m_pDeviceManager, this.AddNodeOnEmap);
			}
			AddMethod.AddNode(&pLocation, MapIcon.Size);
		}

		// The map pictures as a native vector of wstrings.
		private unsafe std.ui* NewMapFileList()
		{
			LoadEmapFileToList();
			int* vsMapFileList = (int*)Module1.@new(12u);
			vsMapFileList[0] = (int)Module1.@new((uint)(ListMapFile.Items.Count * 24));
			vsMapFileList[1] = vsMapFileList[0] + ListMapFile.Items.Count * 24;
			vsMapFileList[2] = vsMapFileList[1];
			for (int i = 0; i < ListMapFile.Items.Count; i++)
			{
				std.ce* sFile = Module1.ConstructEmptyWString((std.ce*)(vsMapFileList[0] + i * 24));
				Module1.AssignWString(sFile, ListMapFile.Items[i].Text);
			}
			return (std.ui*)vsMapFileList;
		}

		// A camera or sensor named in a dialog, added to the map and placed on its picture.
		private static unsafe void AddNamedMapNode(MapTreeNode TreeNodeMap, enumMapNode NodeType, PointF* pLocation, Size sNodeSize, IAddEmapNodeMethod.DelegateAddNodeOnEmap AddNodeOnMap)
		{
			SingleInputDialogForm NameForm = new SingleInputDialogForm();
			if (NameForm.ShowDialog() == DialogResult.OK && NameForm.GetInputText().Length > 0)
			{
				ICmsEmapManager.AddMapNode(TreeNodeMap.MapNode, NodeType, NameForm.GetInputText(), sNodeSize.Width, sNodeSize.Height, pLocation->X, pLocation->Y);
				AddNodeOnMap(ICmsEmapManager.GetMapNodeCount(TreeNodeMap.MapNode, NodeType) - 1, NameForm.GetInputText(), sNodeSize, *pLocation, NodeType);
			}
			NameForm.Dispose();
		}
		#endregion

		#region Google map
		private unsafe void ShowGoogleEmapSetupTLB()
		{
			double dLatitude, dLongitude, dZoom;
			ICmsEmapManager.GetGMapPosition(m_NodeEmapGoogleMap.MapNode, out dLatitude, out dLongitude, out dZoom);
			m_GMapControl.Zoom = dZoom;
			SetGMapPosition(dLatitude, dLongitude);
			ShowCurrentTLB(tlbGoogleEmapSetup);
		}

		private void TxtGMapDegree_Leave(object sender, EventArgs e)
		{
			double dLatitude, dLongitude;
			if (double.TryParse(TxtGMapLatitude.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out dLatitude) &&
				double.TryParse(TxtGMapLongitude.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out dLongitude))
			{
				SetGMapPosition(dLatitude, dLongitude);
			}
		}

		private unsafe void TxtGMapDMS_Leave(object sender, EventArgs e)
		{
			int iLatitudeDegree, iLatitudeMinute, iLongitudeDegree, iLongitudeMinute;
			double dLatitudeSecond, dLongitudeSecond, dLatitude, dLongitude;
			if (int.TryParse(TxtGMapLatitudeDegree.Text, out iLatitudeDegree) && int.TryParse(TxtGMapLatitudeMinute.Text, out iLatitudeMinute) &&
				double.TryParse(TxtGMapLatitudeSecond.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out dLatitudeSecond) &&
				int.TryParse(TxtGMapLongitudeDegree.Text, out iLongitudeDegree) && int.TryParse(TxtGMapLongitudeMinute.Text, out iLongitudeMinute) &&
				double.TryParse(TxtGMapLongitudeSecond.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out dLongitudeSecond))
			{
				DMSToDegree(&dLatitude, &iLatitudeDegree, &iLatitudeMinute, &dLatitudeSecond);
				DMSToDegree(&dLongitude, &iLongitudeDegree, &iLongitudeMinute, &dLongitudeSecond);
				SetGMapPosition(dLatitude, dLongitude);
			}
		}

		// Moves the map to a position, keeps it in the e-map manager and shows it in both forms.
		private unsafe void SetGMapPosition(double dLatitude, double dLongitude)
		{
			m_GMapControl.Position = new PointLatLng(dLatitude, dLongitude);
			ICmsEmapManager.SetGMapPosition(m_NodeEmapGoogleMap.MapNode, dLatitude, dLongitude);
			TxtGMapLatitude.Text = dLatitude.ToString(CultureInfo.InvariantCulture);
			TxtGMapLongitude.Text = dLongitude.ToString(CultureInfo.InvariantCulture);
			ShowDMS(dLatitude, TxtGMapLatitudeDegree, TxtGMapLatitudeMinute, TxtGMapLatitudeSecond);
			ShowDMS(dLongitude, TxtGMapLongitudeDegree, TxtGMapLongitudeMinute, TxtGMapLongitudeSecond);
		}

		private unsafe void ShowDMS(double dDegree, TextBox TxtDegree, TextBox TxtMinute, TextBox TxtSecond)
		{
			int iDegree, iMinute;
			double dSecond;
			DegreeToDMS(&dDegree, &iDegree, &iMinute, &dSecond);
			TxtDegree.Text = iDegree.ToString();
			TxtMinute.Text = iMinute.ToString();
			TxtSecond.Text = dSecond.ToString("0.###", CultureInfo.InvariantCulture);
		}
		#endregion

		#region Split
		private unsafe void BtnSplitSetting_Clicked(object sender, EventArgs e)
		{
			FormCmsSplitSetting FormSplit = new FormCmsSplitSetting(m_pSplitManager, m_CmsUserManager, m_pDeviceManager);
			FormSplit.ShowDialog(this);
			FormSplit.Dispose();
		}
		#endregion

		private partial class AddServerNode
		{
			// The e-map has no server node type (enumMapNode): nothing places a server.
			public override unsafe void AddNode(PointF* pLocation, Size sNodeSize)
			{
			}
		}

		private partial class AddMapNode
		{
			// A sub map with a picture and name chosen in a dialog.
			public override unsafe void AddNode(PointF* pLocation, Size sNodeSize)
			{
				Form FormSetMap = new Form() { Text = "Map", ClientSize = new Size(300, 110), StartPosition = FormStartPosition.CenterParent };
				ComboBox ComboMapFile = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(10, 10), Width = 280 };
				int* vsMapFileList = (int*)m_vsMapFileList;
				for (int element = vsMapFileList[0]; element < vsMapFileList[1]; element += 24)
				{
					ComboMapFile.Items.Add(Module1.WStringToString((std.ce*)element));
				}
				TextBox TextMapName = new TextBox() { Location = new Point(10, 40), Width = 280 };
				Button BtnOK = new Button() { Name = "BtnOK", Text = "OK", Location = new Point(110, 75), DialogResult = DialogResult.OK };
				Button BtnCancel = new Button() { Name = "BtnCancel", Text = "Cancel", Location = new Point(200, 75), DialogResult = DialogResult.Cancel };
				FormSetMap.Controls.AddRange(new Control[] { ComboMapFile, TextMapName, BtnOK, BtnCancel });

				if (FormSetMap.ShowDialog() == DialogResult.OK && ComboMapFile.SelectedIndex >= 0 && TextMapName.Text.Length > 0)
				{
					MapData* pMap = (MapData*)ICmsEmapManager.AddMapNode(m_TreeNodeMap.MapNode, enumMapNode.MAP, TextMapName.Text, sNodeSize.Width, sNodeSize.Height, pLocation->X, pLocation->Y);
					Module1.AssignWString((std.ce*)((byte*)pMap + 68), (string)ComboMapFile.SelectedItem);
					AddMapTreeNode(m_TreeNodeMap.Nodes, pMap, m_DicMapToTreeNode);
					m_AddNodeOnEmap(m_TreeNodeMap.Nodes.Count - 1, TextMapName.Text, sNodeSize, *pLocation, enumMapNode.MAP);
				}
				FormSetMap.Dispose();
			}
		}

		private partial class AddCameraNode
		{
			public override unsafe void AddNode(PointF* pLocation, Size sNodeSize)
			{
				AddNamedMapNode(m_TreeNodeMap, enumMapNode.CAMERA, pLocation, sNodeSize, m_AddNodeOnEmap);
			}
		}

		private partial class AddSensorNode
		{
			public override unsafe void AddNode(PointF* pLocation, Size sNodeSize)
			{
				AddNamedMapNode(m_TreeNodeMap, enumMapNode.SENSOR, pLocation, sNodeSize, m_AddNodeOnEmap);
			}
		}

		private partial class AddRFIDNode
		{
			// The e-map has no RFID node type (enumMapNode): nothing places an RFID reader.
			public override unsafe void AddNode(PointF* pLocation, Size sNodeSize)
			{
			}
		}
	}
}
