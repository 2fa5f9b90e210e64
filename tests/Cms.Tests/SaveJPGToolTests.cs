using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SaveJPGTool;
using Xunit;

namespace Cms.Tests
{
    public class SaveJPGToolTests
    {
        private static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "savejpg-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        internal static string Snapshot(string folder)
        {
            string path = Path.Combine(folder, "snapshot.jpg");
            using (var bmp = new Bitmap(8, 8))
                bmp.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);
            return path;
        }

        private static void SetStatic(string field, object value)
        {
            typeof(FormSaveJPGTool).GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, value);
        }

        [Fact]
        public unsafe void QuickSave_WritesToLastOrDefaultFolder_AndRefusesAMissingOne()
        {
            string snapshot = Snapshot(NewFolder());
            string last = NewFolder(), defaults = NewFolder();
            var tool = new FormSaveJPGTool(snapshot, "CH01", null);
            Button quickSave = UiHelpers.Field<Button>(tool, "buttonQuickSave");
            Action clickQuickSave = () => UiHelpers.Call(quickSave, "OnClick", EventArgs.Empty);

            SetStatic("m_sLastPath", Path.Combine(last, "gone"));
            Assert.Equal(new[] { "Directory does not exist" }, UiHelpers.CloseMessageBoxes(clickQuickSave));

            SetStatic("m_sLastPath", last);
            Assert.Equal(new[] { "Save image success." }, UiHelpers.CloseMessageBoxes(clickQuickSave));
            Assert.True(File.Exists(Path.Combine(last, "CH01.jpg")));

            // The default folder, once its box is checked; the name typed is kept, the default-name button restores it.
            SetStatic("m_sDefaultPath", defaults);
            CheckBox useDefault = UiHelpers.Field<CheckBox>(tool, "checkBoxDefaultSavePath");
            UiHelpers.Call(useDefault, "OnClick", EventArgs.Empty);
            TextBox name = UiHelpers.Field<TextBox>(tool, "textBoxFileName");
            name.Text = "door";
            UiHelpers.CloseMessageBoxes(clickQuickSave);
            Assert.True(File.Exists(Path.Combine(defaults, "door.jpg")));
            UiHelpers.Call(UiHelpers.Field<Button>(tool, "buttonDefaultName"), "OnClick", EventArgs.Empty);
            Assert.Equal("CH01", name.Text);

            // Closing the tool deletes the engine's temporary snapshot.
            tool.Dispose();
            Assert.False(File.Exists(snapshot));
            Assert.Equal(defaults, FormSaveJPGTool.GetLastSavePath());
        }

        [Fact]
        public void SaveAs_FromTheLiveWindow_WritesWhereTheUserChose()
        {
            string target = Path.Combine(NewFolder(), "front door.jpg");
            List<string> said = null;
            using (var live = new Live.FormLive(58))
            {
                live.Show();
                UiHelpers.WhileOpen<FormSaveJPGTool>(tool =>
                {
                    // The Save As dialog: type the file name, press Save.
                    using (var dialog = new Timer { Interval = 50 })
                    {
                        dialog.Tick += (s, e) =>
                        {
                            Form saveAs = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Save As" && f.Visible);
                            if (saveAs == null)
                                return;
                            dialog.Stop();
                            AllControls(saveAs).OfType<ComboBox>().Single(c => c.Text == UiHelpers.Field<TextBox>(tool, "textBoxFileName").Text).Text = target;
                            AllControls(saveAs).OfType<Button>().Single(b => b.Text == "Save").PerformClick();
                        };
                        dialog.Start();
                        said = UiHelpers.CloseMessageBoxes(() => UiHelpers.Field<Button>(tool, "buttonSaveJPG").PerformClick());
                    }
                }, () => UiHelpers.Field<Button>(live, "buttonSaveJPG").PerformClick());
            }
            Assert.Equal(new[] { "Save image success." }, said);
            Assert.True(File.Exists(target));
            Assert.Equal(Path.GetDirectoryName(target), FormSaveJPGTool.GetLastSavePath());
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in AllControls(child))
                    yield return grandChild;
            }
        }
    }
}
