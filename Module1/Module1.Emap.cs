using System.Collections.Generic;
using System.Globalization;
using System.Xml;

// The e-map manager's data: CmsEmapManager::Load reads the e-map file (XML) into native memory laid out as
// the getters of Module1.cs read it. Manager: +88 root MapData*, +92 GMapData*, +96 map list
// (vector<wstring>), +108 alarm, +112 alarm buzzer time, +116 buzzer times per alarm level.
// MapData (176 bytes): EmapDataNode (+8 name, +32 width, +36 height, +40/+48 position), +68 picture file,
// +92 string, +116 sub maps, +128 sensors, +140 cameras, +152 servers, +164 RFID (vectors of pointers).
// CameraData: EmapDataNode, +112 channel, +116 attribute, +120 direction.
internal partial class Module1
{
    internal const int EMAP_ALARM_LEVELS = 3;
    internal const string EMAP_FILE = "Resource/Emap/Emap.xml";
    // GMapData: MapData, +176 latitude, +184 longitude, +192 zoom.
    private const int GMAPDATA_SIZE = 200;

    internal static unsafe int LoadEmap(CmsEmap.CmsEmapManager* manager, string sEmapFile)
    {
        byte* self = (byte*)manager;
        for (int i = 0; i < 116 + EMAP_ALARM_LEVELS * 4; i++)
        {
            self[i] = 0;
        }

        XmlDocument document = new XmlDocument();
        document.Load(sEmapFile);
        XmlElement root = document.DocumentElement;
        SetAlarmBuzzerTime(manager, int.Parse(root.GetAttribute("AlarmBuzzerTime")));
        string[] vsBuzzerTimes = root.GetAttribute("BuzzerTimes").Split(',');
        for (int iLevel = 0; iLevel < vsBuzzerTimes.Length && iLevel < EMAP_ALARM_LEVELS; iLevel++)
        {
            SetBuzzerTimes(manager, iLevel, int.Parse(vsBuzzerTimes[iLevel]));
        }

        int ctRet = 1;
        List<string> vsMapList = new List<string>();
        *(int*)(self + 88) = (int)LoadMapData((XmlElement)root.SelectSingleNode("Map"), vsMapList, &ctRet);

        byte* pGMap = (byte*)ConstructMapData((CmsEmap.MapData*)@new(GMAPDATA_SIZE));
        for (int i = 176; i < GMAPDATA_SIZE; i++)
        {
            pGMap[i] = 0;
        }
        XmlElement GMap = (XmlElement)root.SelectSingleNode("GMap");
        if (GMap != null)
        {
            *(double*)(pGMap + 176) = double.Parse(GMap.GetAttribute("Latitude"), CultureInfo.InvariantCulture);
            *(double*)(pGMap + 184) = double.Parse(GMap.GetAttribute("Longitude"), CultureInfo.InvariantCulture);
            SetGMapZoom((hunt.CmsEmap.GMapData*)pGMap, double.Parse(GMap.GetAttribute("Zoom"), CultureInfo.InvariantCulture));
        }
        *(int*)(self + 92) = (int)pGMap;

        int* maps = (int*)(self + 96);
        maps[0] = (int)@new((uint)(vsMapList.Count * 24));
        maps[1] = maps[0] + vsMapList.Count * 24;
        maps[2] = maps[1];
        for (int i = 0; i < vsMapList.Count; i++)
        {
            fixed (char* name = vsMapList[i])
            {
                ConstructWStringFromChars((std.ce*)(maps[0] + i * 24), name);
            }
        }
        return ctRet;
    }

    internal static unsafe CmsEmap.MapData* ConstructMapData(CmsEmap.MapData* map)
    {
        byte* self = (byte*)map;
        for (int i = 0; i < 176; i++)
        {
            self[i] = 0;
        }
        ConstructEmptyWString((std.ce*)(self + 8));
        ConstructEmptyWString((std.ce*)(self + 68));
        bgy((std.br*)(self + 92), false, 0u);
        return map;
    }

    private static unsafe CmsEmap.MapData* LoadMapData(XmlElement In_Map, List<string> vsMapList, int* pctRet)
    {
        CmsEmap.MapData* map = ConstructMapData((CmsEmap.MapData*)@new(176u));
        byte* self = (byte*)map;
        AssignWString((std.ce*)(self + 8), In_Map.GetAttribute("Name"));
        AssignWString((std.ce*)(self + 68), In_Map.GetAttribute("File"));
        vsMapList.Add(In_Map.GetAttribute("Name"));
        if (In_Map.HasAttribute("X"))
        {
            SetEmapNodeSize((hunt.CmsEmap.EmapDataNode*)map, int.Parse(In_Map.GetAttribute("Width")), int.Parse(In_Map.GetAttribute("Height")));
            SetEmapNodePosition((hunt.CmsEmap.EmapDataNode*)map, double.Parse(In_Map.GetAttribute("X"), CultureInfo.InvariantCulture), double.Parse(In_Map.GetAttribute("Y"), CultureInfo.InvariantCulture));
        }

        List<int> vMaps = new List<int>();
        List<int> vSensors = new List<int>();
        List<int> vCameras = new List<int>();
        foreach (XmlElement element in In_Map.SelectNodes("*"))
        {
            if (element.Name == "Map")
            {
                vMaps.Add((int)LoadMapData(element, vsMapList, pctRet));
                continue;
            }
            bool bCamera = element.Name == "Camera";
            byte* node = (byte*)@new(bCamera ? 128u : 64u);
            for (int i = 0; i < (bCamera ? 128 : 64); i++)
            {
                node[i] = 0;
            }
            ConstructEmptyWString((std.ce*)(node + 8));
            AssignWString((std.ce*)(node + 8), element.GetAttribute("Name"));
            int ctRet = SetEmapNodeSize((hunt.CmsEmap.EmapDataNode*)node, int.Parse(element.GetAttribute("Width")), int.Parse(element.GetAttribute("Height")));
            SetEmapNodePosition((hunt.CmsEmap.EmapDataNode*)node, double.Parse(element.GetAttribute("X"), CultureInfo.InvariantCulture), double.Parse(element.GetAttribute("Y"), CultureInfo.InvariantCulture));
            if (bCamera && ctRet == 1)
            {
                *(int*)(node + 112) = int.Parse(element.GetAttribute("Channel"));
                ctRet = SetCameraDirection((hunt.CmsEmap.CameraData*)node, int.Parse(element.GetAttribute("Direction")));
            }
            if (ctRet != 1)
            {
                *pctRet = ctRet;
                continue;
            }
            (bCamera ? vCameras : vSensors).Add((int)node);
        }
        SetPointerVector((int*)(self + 116), vMaps);
        SetPointerVector((int*)(self + 128), vSensors);
        SetPointerVector((int*)(self + 140), vCameras);
        return map;
    }

    internal static unsafe void AssignWString(std.ce* str, string value)
    {
        fixed (char* chars = value)
        {
            bwp(str, chars, (uint)value.Length);
        }
    }

    internal static unsafe void SetPointerVector(int* vector, List<int> vPointers)
    {
        vector[0] = (int)@new((uint)(vPointers.Count * 4));
        for (int i = 0; i < vPointers.Count; i++)
        {
            ((int*)vector[0])[i] = vPointers[i];
        }
        vector[1] = vector[0] + vPointers.Count * 4;
        vector[2] = vector[1];
    }

    internal static unsafe string WStringToString(std.ce* str)
    {
        uint size = *(uint*)((byte*)str + 16);
        char* data = *(uint*)((byte*)str + 20) < 8u ? (char*)str : (char*)*(int*)str;
        return new string(data, 0, (int)size);
    }
}
