using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using EmapDLL;
using hunt.CmsEmap;
using hunt.NetControl;
using Xunit;

namespace Cms.Tests
{
    public class EmapTests
    {
        private const string Header = "<Emap AlarmBuzzerTime=\"500\" BuzzerTimes=\"0,10,20\">";

        // Opens the e-map in a folder holding the given e-map file, the shipped icons and sample map picture.
        private static FormEmap OpenEmap(string xml, out List<string> messages)
        {
            string folder = Path.Combine(Path.GetTempPath(), "emap-" + Guid.NewGuid().ToString("N"));
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resource");
            Directory.CreateDirectory(Path.Combine(folder, "Resource/Form/EmapAP"));
            Directory.CreateDirectory(Path.Combine(folder, "Resource/Emap"));
            foreach (string icon in Directory.GetFiles(Path.Combine(shipped, "Form/EmapAP")))
            {
                File.Copy(icon, Path.Combine(folder, "Resource/Form/EmapAP", Path.GetFileName(icon)));
            }
            File.Copy(Path.Combine(shipped, "Emap/sample_map.png"), Path.Combine(folder, "Resource/Emap/sample_map.png"));
            File.WriteAllText(Path.Combine(folder, "Resource/Emap/Emap.xml"), xml);

            string previous = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(folder);
            try
            {
                FormEmap form = null;
                messages = UiHelpers.CloseMessageBoxes(() => form = new FormEmap());
                return form;
            }
            finally
            {
                Directory.SetCurrentDirectory(previous);
            }
        }

        // Mono's FieldInfo.GetValue gives a null Pointer for pointer fields: read the field with IL.
        private static IntPtr PointerField(object target, string name)
        {
            FieldInfo field = target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            var read = new DynamicMethod("Read" + name, typeof(IntPtr), new[] { typeof(object) }, target.GetType(), true);
            ILGenerator il = read.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldfld, field);
            il.Emit(OpCodes.Ret);
            return (IntPtr)read.Invoke(null, new[] { target });
        }

        [Fact]
        public void Markers_StandAtTheDataPositions_OnEachMap()
        {
            List<string> messages;
            FormEmap form = OpenEmap(Header +
                "<Map Name=\"Lobby\" File=\"sample_map.png\">" +
                "<Camera Name=\"CAM 01\" Channel=\"1\" X=\"0.25\" Y=\"0.5\" Width=\"40\" Height=\"30\" Direction=\"2\" />" +
                "<Map Name=\"Office\" File=\"sample_map.png\">" +
                "<Sensor Name=\"Door\" X=\"0.5\" Y=\"0.1\" Width=\"24\" Height=\"20\" /></Map></Map></Emap>", out messages);
            using (form)
            {
                Assert.Empty(messages);
                FlashEmapPicBox camera = UiHelpers.EmapMarkers(form).Single();
                Assert.Equal(enumMapNode.CAMERA, camera.NodeType);
                Assert.Equal(new Rectangle(200, 300, 40, 30), camera.Bounds);

                UiHelpers.Field<System.Windows.Forms.ListBox>(form, "m_listBoxMap").SelectedIndex = 1;
                FlashEmapPicBox sensor = UiHelpers.EmapMarkers(form).Single();
                Assert.Equal(enumMapNode.SENSOR, sensor.NodeType);
                Assert.Equal(new Rectangle(400, 60, 24, 20), sensor.Bounds);
            }
        }

        [Fact]
        public void NodeSizeAndDirectionErrors_ReachTheForm_AndLeaveTheNodeOff()
        {
            List<string> sizeMessages, directionMessages;
            FormEmap sizeForm = OpenEmap(Header + "<Map Name=\"Lobby\" File=\"sample_map.png\">" +
                "<Sensor Name=\"Door\" X=\"0.5\" Y=\"0.1\" Width=\"0\" Height=\"20\" /></Map></Emap>", out sizeMessages);
            FormEmap directionForm = OpenEmap(Header + "<Map Name=\"Lobby\" File=\"sample_map.png\">" +
                "<Camera Name=\"CAM 01\" Channel=\"1\" X=\"0.25\" Y=\"0.5\" Width=\"40\" Height=\"30\" Direction=\"8\" /></Map></Emap>", out directionMessages);
            using (sizeForm)
            using (directionForm)
            {
                Assert.Equal("E-Map data error: -10", sizeMessages.Single());
                Assert.Equal("E-Map data error: -9", directionMessages.Single());
                Assert.Empty(UiHelpers.EmapMarkers(sizeForm));
                Assert.Empty(UiHelpers.EmapMarkers(directionForm));
            }
        }

        [Fact]
        public unsafe void Alarm_MakesTheMarkerFlash_UntilItEnds()
        {
            List<string> messages;
            FormEmap form = OpenEmap(Header + "<Map Name=\"Lobby\" File=\"sample_map.png\">" +
                "<Sensor Name=\"Door\" X=\"0.5\" Y=\"0.1\" Width=\"24\" Height=\"20\" /></Map></Emap>", out messages);
            using (form)
            {
                FlashEmapPicBox sensor = UiHelpers.EmapMarkers(form).Single();
                var manager = (CmsEmap.CmsEmapManager*)PointerField(form, "m_pEmapManager");
                Module1.SetAlarm(manager, true);
                UiHelpers.Call(form, "timerAlarm_Tick", null, EventArgs.Empty);
                Assert.True(UiHelpers.Field<System.ComponentModel.BackgroundWorker>(sensor, "m_bgworker").IsBusy);

                Module1.SetAlarm(manager, false);
                UiHelpers.Call(form, "timerAlarm_Tick", null, EventArgs.Empty);
                Assert.True(UiHelpers.Field<bool>(sensor, "m_bFinish"));
            }
        }
    }
}
