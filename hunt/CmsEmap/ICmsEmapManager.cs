using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace hunt.CmsEmap
{
    // The e-map manager (ICmsEmapManager, implemented by CmsEmapManager): the maps with their sub maps,
    // cameras and sensors, and the Google map, in the native memory Module1.LoadEmap reads the e-map file
    // into. It saves back to the same file, which the E-Map AP reads. GMapData: MapData, +176 latitude,
    // +184 longitude, +192 zoom.
    internal unsafe partial struct ICmsEmapManager
    {
        // Offsets in MapData of the vectors of sub maps, cameras and sensors, by enumMapNode.
        private static readonly int[] NODE_VECTOR = { 116, 140, 128 };
        private static readonly uint[] NODE_SIZE = { 176u, 128u, 64u };

        public static ICmsEmapManager* Create()
        {
            global::CmsEmap.CmsEmapManager* pManager = (global::CmsEmap.CmsEmapManager*)Module1.@new(128u);
            Module1.LoadEmap(pManager, Module1.EMAP_FILE);
            return (ICmsEmapManager*)pManager;
        }

        public MapData* GetMapRoot()
        {
            fixed (ICmsEmapManager* self = &this)
            {
                return (MapData*)*(int*)((byte*)self + 88);
            }
        }

        public GMapData* GetGMapRoot()
        {
            fixed (ICmsEmapManager* self = &this)
            {
                return (GMapData*)*(int*)((byte*)self + 92);
            }
        }

        public static void SetGMapPosition(GMapData* pGMap, double dLatitude, double dLongitude)
        {
            *(double*)((byte*)pGMap + 176) = dLatitude;
            *(double*)((byte*)pGMap + 184) = dLongitude;
        }

        public static void GetGMapPosition(GMapData* pGMap, out double dLatitude, out double dLongitude, out double dZoom)
        {
            dLatitude = *(double*)((byte*)pGMap + 176);
            dLongitude = *(double*)((byte*)pGMap + 184);
            dZoom = *(double*)((byte*)pGMap + 192);
        }

        public static int GetMapNodeCount(MapData* pMapNode, enumMapNode NodeType)
        {
            int* vector = (int*)((byte*)pMapNode + NODE_VECTOR[(int)NodeType]);
            return (vector[1] - vector[0]) / 4;
        }

        public static EmapDataNode* GetMapNode(MapData* pMapNode, enumMapNode NodeType, int iNodeIndex)
        {
            int* vector = (int*)((byte*)pMapNode + NODE_VECTOR[(int)NodeType]);
            return (EmapDataNode*)((int*)vector[0])[iNodeIndex];
        }

        public void ChangeMapNodePosition(MapData* pMapNode, int iNodeIndex, double dX, double dY, int iNodeType)
        {
            Module1.SetEmapNodePosition(GetMapNode(pMapNode, (enumMapNode)iNodeType, iNodeIndex), dX, dY);
        }

        public int DeleteMapNode(MapData* pMapNode, int iNodeIndex, int iNodeType)
        {
            int* vector = (int*)((byte*)pMapNode + NODE_VECTOR[iNodeType]);
            int iCount = (vector[1] - vector[0]) / 4;
            if (iNodeIndex < 0 || iNodeIndex >= iCount)
            {
                return 0;
            }
            int* pNodes = (int*)vector[0];
            for (int i = iNodeIndex; i < iCount - 1; i++)
            {
                pNodes[i] = pNodes[i + 1];
            }
            vector[1] -= 4;
            return 1;
        }

        // Adds a sub map, camera or sensor to a map: the new node is the last of its kind.
        public static EmapDataNode* AddMapNode(MapData* pMapNode, enumMapNode NodeType, string sName, int iWidth, int iHeight, double dX, double dY)
        {
            byte* pNode = (byte*)Module1.@new(NODE_SIZE[(int)NodeType]);
            for (int i = 0; i < NODE_SIZE[(int)NodeType]; i++)
            {
                pNode[i] = 0;
            }
            if (NodeType == enumMapNode.MAP)
            {
                Module1.ConstructMapData((global::CmsEmap.MapData*)pNode);
            }
            else
            {
                Module1.ConstructEmptyWString((std.ce*)(pNode + 8));
            }
            Module1.AssignWString((std.ce*)(pNode + 8), sName);
            Module1.SetEmapNodeSize((EmapDataNode*)pNode, iWidth, iHeight);
            Module1.SetEmapNodePosition((EmapDataNode*)pNode, dX, dY);

            int* vector = (int*)((byte*)pMapNode + NODE_VECTOR[(int)NodeType]);
            List<int> vNodes = new List<int>();
            for (int* pOld = (int*)vector[0]; pOld < (int*)vector[1]; pOld++)
            {
                vNodes.Add(*pOld);
            }
            vNodes.Add((int)pNode);
            Module1.SetPointerVector(vector, vNodes);
            return (EmapDataNode*)pNode;
        }

        public int Save()
        {
            fixed (ICmsEmapManager* self = &this)
            {
                global::CmsEmap.CmsEmapManager* pManager = (global::CmsEmap.CmsEmapManager*)self;
                XmlDocument document = new XmlDocument();
                document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", null));
                XmlElement root = document.CreateElement("Emap");
                root.SetAttribute("AlarmBuzzerTime", Module1.GetAlarmBuzzerTime(pManager).ToString());
                string[] vsBuzzerTimes = new string[Module1.EMAP_ALARM_LEVELS];
                for (int iLevel = 0; iLevel < vsBuzzerTimes.Length; iLevel++)
                {
                    vsBuzzerTimes[iLevel] = Module1.GetBuzzerTimes(pManager, iLevel).ToString();
                }
                root.SetAttribute("BuzzerTimes", string.Join(",", vsBuzzerTimes));
                document.AppendChild(root);
                root.AppendChild(SaveMapData(document, GetMapRoot(), false));

                double dLatitude, dLongitude, dZoom;
                GetGMapPosition(GetGMapRoot(), out dLatitude, out dLongitude, out dZoom);
                XmlElement GMap = document.CreateElement("GMap");
                GMap.SetAttribute("Latitude", dLatitude.ToString("R", CultureInfo.InvariantCulture));
                GMap.SetAttribute("Longitude", dLongitude.ToString("R", CultureInfo.InvariantCulture));
                GMap.SetAttribute("Zoom", dZoom.ToString("R", CultureInfo.InvariantCulture));
                root.AppendChild(GMap);
                document.Save(Module1.EMAP_FILE);
                return 1;
            }
        }

        private static XmlElement SaveMapData(XmlDocument document, MapData* pMapNode, bool bSubMap)
        {
            XmlElement Map = NewNodeElement(document, "Map", (byte*)pMapNode, bSubMap);
            Map.SetAttribute("File", Module1.WStringToString((std.ce*)((byte*)pMapNode + 68)));
            foreach (enumMapNode NodeType in new enumMapNode[] { enumMapNode.CAMERA, enumMapNode.SENSOR, enumMapNode.MAP })
            {
                for (int i = 0; i < GetMapNodeCount(pMapNode, NodeType); i++)
                {
                    byte* pNode = (byte*)GetMapNode(pMapNode, NodeType, i);
                    if (NodeType == enumMapNode.MAP)
                    {
                        Map.AppendChild(SaveMapData(document, (MapData*)pNode, true));
                        continue;
                    }
                    XmlElement Node = NewNodeElement(document, (NodeType == enumMapNode.CAMERA) ? "Camera" : "Sensor", pNode, true);
                    if (NodeType == enumMapNode.CAMERA)
                    {
                        Node.SetAttribute("Channel", (*(int*)(pNode + 112)).ToString());
                        Node.SetAttribute("Direction", (*(int*)(pNode + 120)).ToString());
                    }
                    Map.AppendChild(Node);
                }
            }
            return Map;
        }

        private static XmlElement NewNodeElement(XmlDocument document, string sName, byte* pNode, bool bPlaced)
        {
            XmlElement Node = document.CreateElement(sName);
            Node.SetAttribute("Name", Module1.WStringToString((std.ce*)(pNode + 8)));
            if (bPlaced)
            {
                Node.SetAttribute("X", Module1.GetEmapNodePosX((EmapDataNode*)pNode).ToString("R", CultureInfo.InvariantCulture));
                Node.SetAttribute("Y", Module1.GetEmapNodePosY((EmapDataNode*)pNode).ToString("R", CultureInfo.InvariantCulture));
                Node.SetAttribute("Width", Module1.GetEmapNodeWidth((EmapDataNode*)pNode).ToString());
                Node.SetAttribute("Height", Module1.GetEmapNodeHeight((EmapDataNode*)pNode).ToString());
            }
            return Node;
        }
    }
}
