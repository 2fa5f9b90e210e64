using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Playback;
using Xunit;

namespace Cms.Tests
{
    public unsafe class PlaybackTests
    {
        // the engine that draws into the form's display (the form's handle field is a pointer, which Mono's
        // reflection does not read back)
        private static uint EngineHandle(FormPlayback form)
        {
            IntPtr display = UiHelpers.Field<Panel>(form, "groupBoxDisplay").Handle;
            return Module1.m_playbackEngines.Single(p => p.Value.Window == display).Key;
        }

        private static Module1.PlaybackEngine Engine(FormPlayback form)
        {
            return Module1.m_playbackEngines[EngineHandle(form)];
        }

        private static T WithHandle<T>(FormPlayback form, Func<IntPtr, T> call)
        {
            int* handle = stackalloc int[2];
            handle[1] = (int)EngineHandle(form);
            return call((IntPtr)handle);
        }

        [Fact]
        public void PlayThenPause_ReportsTheStateAndCloseReleasesTheEngine()
        {
            var form = new FormPlayback();
            Module1.PlaybackEngine engine = Engine(form);
            UiHelpers.Call(form, "buttonPlayClick", null, EventArgs.Empty);
            Assert.True(engine.Playing);
            UiHelpers.Call(form, "buttonPause_Click", null, EventArgs.Empty);
            Assert.False(engine.Playing);
            DateTime paused = engine.Now();
            UiHelpers.Call(form, "buttonPlayClick", null, EventArgs.Empty);
            Assert.True(engine.Playing);
            Assert.True(engine.Now() >= paused && engine.Now() < paused.AddMinutes(1));

            form.Close();
            form.Dispose();
            Assert.DoesNotContain(engine, Module1.m_playbackEngines.Values);
        }

        [Fact]
        public void SpeedButtons_StepForwardAndBack()
        {
            using (var form = new FormPlayback())
            {
                Func<IntPtr, int> getSpeed = h => { int speed; Module1.PlaybackFocusChannelGetSpeed((FormHandle.FormEmapPlayAPHandle*)h, &speed); return speed; };
                UiHelpers.Call(form, "buttonForwardClick", null, EventArgs.Empty);
                UiHelpers.Call(form, "buttonForwardClick", null, EventArgs.Empty);
                Assert.Equal(400, WithHandle(form, getSpeed));
                for (int i = 0; i < 4; i++)
                {
                    UiHelpers.Call(form, "buttonRewindClick", null, EventArgs.Empty);
                }
                Assert.Equal(-200, WithHandle(form, getSpeed));
            }
        }

        [Fact]
        public void PickedDate_ReachesTheEngine()
        {
            using (var form = new FormPlayback())
            {
                UiHelpers.Field<MonthCalendar>(form, "monthCalendar").SetDate(new DateTime(2024, 3, 5));
                UiHelpers.Field<ComboBox>(form, "comboBoxStartHour").SelectedIndex = 13;
                UiHelpers.Field<ComboBox>(form, "comboBoxStartMinute").SelectedIndex = 30;
                DateTime picked = new DateTime(2024, 3, 5, 13, 30, 0);
                UiHelpers.Call(form, "monthCalendar_DateSelected", null, new DateRangeEventArgs(picked.Date, picked.Date));
                Assert.Equal(picked, Engine(form).StartTimes[0]);
                Assert.Equal(picked, Engine(form).Now());

                UiHelpers.Call(form, "buttonPlayClick", null, EventArgs.Empty);
                Assert.Equal(picked, Engine(form).Time);
            }
        }

        [Fact]
        public void SplitButtons_SwitchTheSplit()
        {
            using (var form = new FormPlayback())
            {
                UiHelpers.Call(form, "button4x4_Click", null, EventArgs.Empty);
                Assert.Equal((hunt.ui.split_mode)4, Engine(form).SplitMode);
                Func<IntPtr, bool> userDefined = h => Module1.PlaybackIfUserDefinedSplit((FormHandle.FormEmapPlayAPHandle*)h);
                Assert.False(WithHandle(form, userDefined));
                UiHelpers.Call(form, "buttonUserDefine_Click", null, EventArgs.Empty);
                Assert.True(WithHandle(form, userDefined));
            }
        }

        [Fact]
        public void Snapshot_OpensTheSnapshotToolWithTheEnginesJpeg()
        {
            using (var form = new FormPlayback())
            {
                byte[] head = null;
                UiHelpers.WhileOpen<SaveJPGTool.FormSaveJPGTool>(
                    tool => head = File.ReadAllBytes(UiHelpers.Field<string>(tool, "m_sImagePath")).Take(2).ToArray(),
                    () => UiHelpers.Call(form, "buttonSaveJPG_Click", null, EventArgs.Empty));
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, head);
                Assert.False(File.Exists(UiHelpers.Field<string>(form, "m_sLastSaveJPGPath")));
            }
        }

        [Fact]
        public void CaptionClick_FoldsAndUnfoldsItsToolContainer()
        {
            using (var form = new FormPlayback())
            {
                SplitContainer playback = UiHelpers.Field<SplitContainer>(form, "splitContainerPlayback");
                Button caption = UiHelpers.Field<Button>(form, "buttonPlaybackCaption");
                int height = playback.Height;
                UiHelpers.Call(form, "buttonCaption_MouseClick", caption, EventArgs.Empty);
                Assert.Equal(caption.Height, playback.Height);
                UiHelpers.Call(form, "buttonCaption_MouseClick", caption, EventArgs.Empty);
                Assert.Equal(height, playback.Height);
            }
        }
    }
}
