using System;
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
    }
}
