using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Live;
using Xunit;

namespace Cms.Tests
{
    public class LiveEventTests
    {
        // the page "Hall" of the first split group has the passive camera (channel 3)
        private static void ShowHallPage(FormLive form)
        {
            UiHelpers.Field<ComboBox>(form, "comboBoxSplitPage").SelectedIndex = 1;
        }

        [Fact]
        public void FisheyeModes_SetTheFocusedChannelsDisplayMode()
        {
            using (var form = new FormLive(61))
            {
                form.Show();
                UiHelpers.Call(form, "groupBoxDisplay_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 1200, 700, 0));
                UiHelpers.Call(form, "context_menu_fisheye_360_on_click", UiHelpers.Field<MenuItem[]>(form, "m_arrFisheyeModeList")[1], EventArgs.Empty);
                Assert.Equal(1, (int)Module1.s_mapLiveFisheye[(61u, 3)].DisplayMode);
                UiHelpers.Call(form, "context_menu_fisheye_180_on_click", UiHelpers.Field<MenuItem[]>(form, "m_arrFisheyeModeList_pano180")[2], EventArgs.Empty);
                Assert.Equal(24, (int)Module1.s_mapLiveFisheye[(61u, 3)].DisplayMode);
            }
        }

        [Fact]
        public void AlignmentForm_GrowsAndMovesTheCircle()
        {
            using (var form = new FormLive(62))
            {
                form.Show();
                MenuItem alignment = UiHelpers.Field<MenuItem>(form, "menuitem_FisheyeMode").MenuItems.Cast<MenuItem>().First(m => m.Text == "Alignment");
                UiHelpers.WhileOpen<FisheyeAlign.AlignForm>(align =>
                {
                    UiHelpers.Field<Button>(align, "buttonGrow").PerformClick();
                    UiHelpers.Field<Button>(align, "buttonRight").PerformClick();
                }, () => UiHelpers.Call(form, "context_menu_on_click", alignment, EventArgs.Empty));
                Module1.LiveFisheyeState fisheye = Module1.s_mapLiveFisheye[(62u, 0)];
                Assert.Equal(0.51f, fisheye.RadiusX, 3);
                Assert.Equal(0.51f, fisheye.CenterX, 3);
                Assert.Equal(0.5f, fisheye.CenterY, 3);
            }
        }

        [Fact]
        public unsafe void EngineEvent_FillsTheEventListAndPopsUpItsChannel()
        {
            using (var form = new FormLive(63))
            {
                form.Show();
                UiHelpers.Field<Button>(form, "buttonMin").PerformClick();
                Assert.False(form.Visible);
                ShowHallPage(form);
                DataGridViewRow row = UiHelpers.Field<DataGridView>(form, "m_pDataGridViewEventList").Rows[0];
                Assert.Equal(new object[] { "Hall CH3", 3, "Low Battery" }, new[] { row.Cells["ColumnDeviceName"].Value, row.Cells["ColumnChannel"].Value, row.Cells["ColumnType"].Value });
                UiHelpers.Pump(() => form.Visible, 5);
                Assert.True(form.Visible);
                int iCh;
                Assert.True(Module1.live_is_display_alone(63u, &iCh));
                Assert.Equal(2, iCh);
            }
        }

        [Fact]
        public void PassiveCamera_ShowsItsStateInTheStrip()
        {
            using (var form = new FormLive(64))
            {
                form.Show();
                var strip = UiHelpers.Field<PassiveChInfoForm.PassiveChInfoForm>(form, "m_pFormPassiveChInfo");
                Assert.False(strip.Visible);
                ShowHallPage(form);
                Assert.True(strip.Visible);
                Assert.Equal("32 G", UiHelpers.Field<Control>(strip, "m_lbSdCardCap").Text);
                Assert.NotNull(UiHelpers.Field<PictureBox>(strip, "m_picbNetType").Image);
                UiHelpers.Field<ComboBox>(form, "comboBoxSplitPage").SelectedIndex = 0;
                Assert.False(strip.Visible);
            }
        }

        [Fact]
        public void Exit_EndsThePopupThread()
        {
            var form = new FormLive(65);
            form.Show();
            Thread thread = UiHelpers.Field<Thread>(form, "m_tPopupInfoProcess");
            Assert.True(thread.IsAlive);
            UiHelpers.Field<Button>(form, "buttonExit").PerformClick();
            Assert.True(form.IsDisposed);
            Assert.False(thread.IsAlive);
        }
    }
}
