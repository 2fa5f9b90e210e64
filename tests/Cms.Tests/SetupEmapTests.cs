using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CMS_Setup;
using EmapDLL;
using hunt.CmsEmap;
using hunt.NetControl;
using Xunit;

namespace Cms.Tests
{
    // The e-map setting pages and the split layout dialog of the setup window. The window saves into the
    // output folder's e-map file and account store: both are put back after each test.
    public class SetupEmapTests : SetupWindowTest
    {
        public SetupEmapTests() : base("Resource/Emap/Emap.xml", "CmsServer.accounts")
        {
        }

        private static Action<Form> Name(string name)
        {
            return f =>
            {
                UiHelpers.Field<TextBox>(f, "TextInput").Text = name;
                f.DialogResult = DialogResult.OK;
            };
        }

        private PictureBox Picture { get { return F<PictureBox>("PictureEmap"); } }

        private EmapPicBox Placed(enumMapNode type, int index)
        {
            return Picture.Controls.OfType<EmapPicBox>().Single(b => b.NodeType == type && b.NodeIndex == index);
        }

        // Opens the root map's page and drops the icon of a node type on the map picture at a point.
        private void Drop(enumMapNode type, Point at, Action<Form> answer)
        {
            F<Hunt.HuntTreeView>("m_treeCMSmenu").SelectedNode = F<MapTreeNode>("m_NodeEmapRoot");
            EmapPicBox icon = F<Panel>("m_PanelMapIcon").Controls.OfType<EmapPicBox>().Single(b => b.NodeType == type);
            Point screen = Picture.PointToScreen(at);
            var drop = new DragEventArgs(new DataObject(icon), 0, screen.X, screen.Y, DragDropEffects.Move, DragDropEffects.Move);
            UiHelpers.AnswerDialogs<Form>(() => Call("PictureEmap_DragDrop", Picture, drop), answer);
        }

        // The e-map window opened after the window saved.
        private FormEmap SaveAndOpenEmap()
        {
            Assert.Equal(1, Call("SaveData"));
            return new FormEmap();
        }

        [Fact]
        public void AddAMap_TheEmapWindowListsIt()
        {
            Drop(enumMapNode.MAP, new Point(80, 60), f =>
            {
                f.Controls.OfType<ComboBox>().Single().SelectedItem = "sample_map.png";
                f.Controls.OfType<TextBox>().Single().Text = "Floor 2";
                f.DialogResult = DialogResult.OK;
            });
            Assert.Equal(new Rectangle(80, 60, 32, 32), Placed(enumMapNode.MAP, 0).Bounds);
            TreeNode floor = F<MapTreeNode>("m_NodeEmapRoot").Nodes.Cast<TreeNode>().Single();
            Assert.Equal("Floor 2", floor.Text);
            F<Hunt.HuntTreeView>("m_treeCMSmenu").SelectedNode = floor;
            Assert.Empty(Picture.Controls.OfType<EmapPicBox>());

            using (FormEmap emap = SaveAndOpenEmap())
            {
                var maps = UiHelpers.Field<ListBox>(emap, "m_listBoxMap");
                Assert.Equal(new[] { "Sample Map", "Floor 2" }, maps.Items.Cast<string>());
            }
        }

        [Fact]
        public void PlaceMoveAndDeleteACameraAndASensor_TheEmapWindowShowsThem()
        {
            Drop(enumMapNode.CAMERA, new Point(100, 100), Name("CAM 09"));
            Drop(enumMapNode.SENSOR, new Point(200, 120), Name("Smoke"));
            Drop(enumMapNode.SENSOR, new Point(300, 120), Name("Heat"));
            Placed(enumMapNode.CAMERA, 3).Location = new Point(400, 300);

            EmapPicBox smoke = Placed(enumMapNode.SENSOR, 2);
            Call("MapNode_RightClick", smoke, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            UiHelpers.Call(smoke.ContextMenuStrip, "SetSourceControl", smoke); // as the right button's release does
            smoke.ContextMenuStrip.Items[0].PerformClick();
            Assert.Equal(new Rectangle(300, 120, 32, 32), Placed(enumMapNode.SENSOR, 2).Bounds);

            using (FormEmap emap = SaveAndOpenEmap())
            {
                var markers = UiHelpers.EmapMarkers(emap);
                var tips = UiHelpers.Field<ToolTip>(emap, "m_ToolTip");
                Assert.Equal(new Rectangle(400, 300, 32, 32), markers.Single(m => tips.GetToolTip(m) == "CAM 09").Bounds);
                Assert.Equal(new Rectangle(300, 120, 32, 32), markers.Single(m => tips.GetToolTip(m) == "Heat").Bounds);
                Assert.DoesNotContain(markers, m => tips.GetToolTip(m) == "Smoke");
                Assert.Equal(7, markers.Count);
            }
        }

        private unsafe void AssertSavedGMap(double latitude, double longitude)
        {
            Assert.Equal(1, Call("SaveData"));
            double savedLatitude, savedLongitude, zoom;
            ICmsEmapManager.GetGMapPosition(ICmsEmapManager.Create()->GetGMapRoot(), out savedLatitude, out savedLongitude, out zoom);
            Assert.Equal(latitude, savedLatitude, 9);
            Assert.Equal(longitude, savedLongitude, 9);
            var position = F<GMap.NET.WindowsForms.GMapControl>("m_GMapControl").Position;
            Assert.Equal(latitude, position.Lat, 9);
            Assert.Equal(longitude, position.Lng, 9);
        }

        private string[] DMS(string part)
        {
            return new[] { "Degree", "Minute", "Second" }.Select(x => F<TextBox>("TxtGMap" + part + x).Text).ToArray();
        }

        [Fact]
        public void GMapPosition_InDegrees()
        {
            F<Hunt.HuntTreeView>("m_treeCMSmenu").SelectedNode = F<GMapTreeNode>("m_NodeEmapGoogleMap");
            F<TextBox>("TxtGMapLatitude").Text = "25.0375";
            F<TextBox>("TxtGMapLongitude").Text = "121.5637";
            Call("TxtGMapDegree_Leave", null, EventArgs.Empty);
            Assert.Equal(new[] { "25", "2", "15" }, DMS("Latitude"));
            Assert.Equal(new[] { "121", "33", "49.32" }, DMS("Longitude"));
            AssertSavedGMap(25.0375, 121.5637);
        }

        [Fact]
        public void GMapPosition_InDegreesMinutesSeconds()
        {
            F<Hunt.HuntTreeView>("m_treeCMSmenu").SelectedNode = F<GMapTreeNode>("m_NodeEmapGoogleMap");
            string[] values = { "48", "51", "29.6", "2", "17", "40.2" };
            string[] boxes = { "LatitudeDegree", "LatitudeMinute", "LatitudeSecond", "LongitudeDegree", "LongitudeMinute", "LongitudeSecond" };
            for (int i = 0; i < boxes.Length; i++)
                F<TextBox>("TxtGMap" + boxes[i]).Text = values[i];
            Call("TxtGMapDMS_Leave", F<TextBox>("TxtGMapLongitudeSecond"), EventArgs.Empty);
            Assert.StartsWith("48.85822", F<TextBox>("TxtGMapLatitude").Text);
            AssertSavedGMap(48 + 51 / 60.0 + 29.6 / 3600, 2 + 17 / 60.0 + 40.2 / 3600);
        }

        private unsafe delegate void Convert(double* degree, int* degrees, int* minutes, double* seconds);

        private Convert Method(string name)
        {
            return (Convert)Delegate.CreateDelegate(typeof(Convert), m_Form, typeof(MyForm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic));
        }

        [Fact]
        public unsafe void DegreeAndDMS_ConvertBothWays()
        {
            foreach (double degree in new[] { 23.5, 121.5637, 0.0125, -23.25 })
            {
                double value = degree, seconds, back;
                int degrees, minutes;
                Method("DegreeToDMS")(&value, &degrees, &minutes, &seconds);
                Assert.Equal(Math.Truncate(degree), degrees);
                Assert.Equal(Math.Floor(Math.Abs(degree - degrees) * 60), minutes);
                Method("DMSToDegree")(&back, &degrees, &minutes, &seconds);
                Assert.Equal(degree, back, 9);
            }
            // A value between -1 and 0 keeps its sign on the minutes and seconds.
            double small = -0.5, smallSeconds, smallBack;
            int smallDegrees, smallMinutes;
            Method("DegreeToDMS")(&small, &smallDegrees, &smallMinutes, &smallSeconds);
            Method("DMSToDegree")(&smallBack, &smallDegrees, &smallMinutes, &smallSeconds);
            Assert.Equal(small, smallBack, 9);
        }

        [Fact]
        public void EditASplitLayout_FromTheDisplayPage()
        {
            Rectangle area = Rectangle.Empty;
            string split = null;
            UiHelpers.AnswerDialogs<Form>(() => Call("BtnSplitSetting_Clicked", null, EventArgs.Empty), f =>
            {
                var groups = UiHelpers.Field<Hunt.HuntTreeView>(f, "m_TreeGroupList");
                UiHelpers.Call(f, "m_BtnCreateGroupClick", null, EventArgs.Empty);
                groups.SelectedNode = groups.Nodes[0];
                UiHelpers.Call(f, "m_BtnCreateSplitClick", null, EventArgs.Empty);
                split = groups.SelectedNode.Text;
                UiHelpers.Call(f, "Split_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                UiHelpers.Call(f, "Split_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 110, 60, 0));
                UiHelpers.Call(f, "Split_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 0, 110, 60, 0));
                UiHelpers.Call(f, "Split_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 300, 300, 0));
                area = UiHelpers.Field<Rectangle>(f, "m_RectArea");
                UiHelpers.Call(f, "m_BtnExitClick", null, EventArgs.Empty);
            });
            Assert.Equal("Split 1", split);
            Assert.Equal(new Rectangle(10, 10, 100, 50), area);
        }
    }
}
