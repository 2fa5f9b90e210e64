using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Live;
using Xunit;

namespace Cms.Tests
{
    // The live window's PTZ, audio, loop, e-PTZ, record, relay and e-map controls
    public class LiveControlTests
    {
        // the live engine's state of the live AP opened as number In_iLiveAPNum
        private static object Engine(int In_iLiveAPNum)
        {
            FieldInfo field = typeof(Module1).GetField("s_mapLiveState", BindingFlags.NonPublic | BindingFlags.Static);
            return ((IDictionary)field.GetValue(null))[(uint)In_iLiveAPNum];
        }

        // pan, tilt, zoom and focus of the camera on channel 0
        private static int[] Ptz(int In_iLiveAPNum)
        {
            return UiHelpers.Field<Dictionary<int, int[]>>(Engine(In_iLiveAPNum), "PtzPosition")[0];
        }

        private static FormLive OpenLive(int In_iLiveAPNum)
        {
            var form = new FormLive(In_iLiveAPNum);
            form.Show();
            return form;
        }

        private static void Click(FormLive form, string button)
        {
            UiHelpers.Field<Button>(form, button).PerformClick();
        }

        [Fact]
        public void PtzPad_MovesZoomsAndFocusesTheCamera()
        {
            using (FormLive form = OpenLive(61))
            {
                Click(form, "buttonPTZ_up");
                Click(form, "buttonPTZ_right");
                Click(form, "buttonPTZ_zoomIn");
                Click(form, "buttonPTZ_FocusOut");
                Assert.Equal(new[] { 4, 4, 4, -4 }, Ptz(61));

                UiHelpers.Field<ComboBox>(form, "comboBoxPTZ_ControlMode").SelectedIndex = 1;
                Button left = UiHelpers.Field<Button>(form, "buttonPTZ_DownLeft");
                UiHelpers.Call(form, "button_PtzDirection_MouseDown", left, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                UiHelpers.Call(form, "button_PtzDirection_MouseUp", left, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal(new[] { 0, 0, 4, -4 }, Ptz(61));
            }
        }

        [Fact]
        public void PtzPresets_GoSaveAndDelete()
        {
            using (FormLive form = OpenLive(62))
            {
                Click(form, "buttonPTZ_up");
                Click(form, "buttonPTZ_PresetSave");
                Click(form, "buttonPTZ_home");
                Click(form, "buttonPTZ_PresetGo");
                Assert.Equal(4, Ptz(62)[1]);

                Click(form, "buttonPTZ_PresetDelete");
                Click(form, "buttonPTZ_home");
                Click(form, "buttonPTZ_PresetGo");
                Assert.Equal(0, Ptz(62)[1]);
            }
        }

        [Fact]
        public void PtzPresets_KeepEachPointOfTheRange()
        {
            using (FormLive form = OpenLive(63))
            {
                NumericUpDown preset = UiHelpers.Field<NumericUpDown>(form, "numericUpDownPresetPoint");
                Assert.Equal(1, preset.Minimum);
                Assert.Equal(256, preset.Maximum);
                Click(form, "buttonPTZ_left");
                preset.Value = 256;
                Click(form, "buttonPTZ_PresetSave");
                Click(form, "buttonPTZ_left");
                preset.Value = 1;
                Click(form, "buttonPTZ_PresetSave");

                preset.Value = 256;
                Click(form, "buttonPTZ_PresetGo");
                Assert.Equal(-4, Ptz(63)[0]);
                preset.Value = 1;
                Click(form, "buttonPTZ_PresetGo");
                Assert.Equal(-8, Ptz(63)[0]);
            }
        }

        [Fact]
        public void AudioIn_ListensToTheFocusedChannel()
        {
            using (FormLive form = OpenLive(64))
            {
                UiHelpers.Call(form, "groupBoxDisplay_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 1200, 100, 0));
                Click(form, "buttonAudioIn");
                Assert.True(UiHelpers.Field<bool>(Engine(64), "AudioIn"));
                Assert.Equal(1, UiHelpers.Field<int>(Engine(64), "AudioInCh"));
                Click(form, "buttonAudioIn");
                Assert.False(UiHelpers.Field<bool>(Engine(64), "AudioIn"));
            }
        }

        [Fact]
        public void AudioOut_TalksWithTheVolumeOfTheBar()
        {
            using (FormLive form = OpenLive(65))
            {
                TrackBar volume = UiHelpers.Field<TrackBar>(form, "AudioOutVolumnBar");
                Click(form, "buttonAudioOut");
                Assert.True(UiHelpers.Field<bool>(Engine(65), "AudioOut"));
                Assert.True(volume.Enabled);
                volume.Value = 8;
                Assert.Equal(8f, UiHelpers.Field<float>(Engine(65), "AudioOutVol"));
                Click(form, "buttonAudioOut");
                Assert.False(UiHelpers.Field<bool>(Engine(65), "AudioOut"));
                Assert.False(volume.Enabled);
            }
        }

        [Fact]
        public void LoopButton_StartsTheLoopThenTheScheduleThenStops()
        {
            using (FormLive form = OpenLive(66))
            {
                Timer loop = UiHelpers.Field<Timer>(form, "loopTimer");
                Timer schedule = UiHelpers.Field<Timer>(form, "loopTimerforSchedule");
                Click(form, "buttonLoop");
                Assert.True(loop.Enabled);
                Assert.Equal(5000, loop.Interval);
                Click(form, "buttonLoop");
                Assert.False(loop.Enabled);
                Assert.True(schedule.Enabled);
                Click(form, "buttonLoop");
                Assert.False(schedule.Enabled);
            }
        }

        [Fact]
        public void Loop_ShowsThePagesOfTheGroupInTurn()
        {
            using (FormLive form = OpenLive(67))
            {
                UiHelpers.Field<ComboBox>(form, "comboBoxSplitGroup").SelectedIndex = 1;
                ComboBox page = UiHelpers.Field<ComboBox>(form, "comboBoxSplitPage");
                var order = new List<string>();
                for (int i = 0; i < 3; i++)
                {
                    UiHelpers.Call(form, "loopTimer_Tick", null, EventArgs.Empty);
                    order.Add(((KeyValuePair<string, string>)page.SelectedItem).Value);
                }
                Assert.Equal(new[] { "Level 2", "Level 1", "Level 2" }, order);
            }
        }

        [Fact]
        public void ScheduleLoop_SwitchesToTheNextScheduledGroup()
        {
            using (FormLive form = OpenLive(68))
            {
                ComboBox group = UiHelpers.Field<ComboBox>(form, "comboBoxSplitGroup");
                Click(form, "buttonLoop");
                Click(form, "buttonLoop");
                Assert.Equal(DateTime.Now.Hour / 6 % 2, group.SelectedIndex);
                UiHelpers.Call(form, "loopTimerforSchedule_Tick", null, EventArgs.Empty);
                Assert.Equal(1 - DateTime.Now.Hour / 6 % 2, group.SelectedIndex);
                Assert.Equal(6 * 3600 * 1000, UiHelpers.Field<Timer>(form, "loopTimerforSchedule").Interval);
                Assert.Equal(new[] { "Entrance", "Level 1" }[group.SelectedIndex], ((KeyValuePair<string, string>)UiHelpers.Field<ComboBox>(form, "comboBoxSplitPage").SelectedItem).Value);
            }
        }

        [Fact]
        public void Eptz_ThePadMovesAndSizesTheChannelsBox()
        {
            using (FormLive form = OpenLive(69))
            {
                Click(form, "buttonEptz");
                Click(form, "buttonPTZ_DownRight");
                Click(form, "buttonPTZ_zoomIn");
                Assert.Equal(new[] { 4, 4, 1 }, UiHelpers.Field<Dictionary<int, int[]>>(Engine(69), "Eptz")[0]);
                Assert.Empty(UiHelpers.Field<Dictionary<int, int[]>>(Engine(69), "PtzPosition"));
                Click(form, "buttonEptz");
                Click(form, "buttonPTZ_DownRight");
                Assert.Equal(new[] { 4, -4, 0, 0 }, Ptz(69));
            }
        }

        [Fact]
        public void EmergencyRecord_SwitchesTheEnginesRecord()
        {
            using (FormLive form = OpenLive(70))
            {
                Click(form, "buttonEmRecord");
                Assert.True(UiHelpers.Field<bool>(Engine(70), "EmRecord"));
                Click(form, "buttonEmRecord");
                Assert.False(UiHelpers.Field<bool>(Engine(70), "EmRecord"));
            }
        }

        [Fact]
        public void RelayForm_SwitchesARelayOfTheDevice()
        {
            using (FormLive form = OpenLive(71))
            {
                Click(form, "buttonRelay");
                Form relay = Application.OpenForms.OfType<Relay.FormRelay>().Single();
                CheckBox[] boxes = relay.Controls[0].Controls.OfType<CheckBox>().ToArray();
                Assert.Equal(new[] { "Relay 1", "Relay 2", "Relay 3", "Relay 4" }, boxes.Select(b => b.Text));
                boxes[1].Checked = true;
                relay.Close();
                Assert.Equal(new[] { false, true, false, false }, UiHelpers.Field<Dictionary<string, bool[]>>(Engine(71), "Relay").Values.Single());

                Click(form, "buttonRelay");
                relay = Application.OpenForms.OfType<Relay.FormRelay>().Single();
                Assert.True(relay.Controls[0].Controls.OfType<CheckBox>().ElementAt(1).Checked);
                relay.Close();
            }
        }

        [Fact]
        public void EmapButton_OpensAndClosesTheEmap()
        {
            using (FormLive form = OpenLive(72))
            {
                UiHelpers.Call(form, "buttonEmap_Click", null, EventArgs.Empty);
                Assert.Single(Application.OpenForms.OfType<EmapDLL.FormEmap>());
                UiHelpers.Call(form, "buttonEmap_Click", null, EventArgs.Empty);
                Assert.Empty(Application.OpenForms.OfType<EmapDLL.FormEmap>());
            }
        }
    }
}
