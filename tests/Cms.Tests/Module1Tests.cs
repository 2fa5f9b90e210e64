using System.Drawing;
using Xunit;

namespace Cms.Tests
{
    public unsafe class Module1Tests
    {
        [Fact]
        public void PlaybackSpeedSteps_WalkTheSameTableBothWays()
        {
            int[] steps = { -25600, -12800, -6400, -3200, -1600, -800, -400, -200, 50, 100, 200, 400, 800, 1600, 3200, 6400, 12800, 25600 };
            for (int i = 0; i < steps.Length; i++)
            {
                Assert.Equal(steps[System.Math.Min(i + 1, steps.Length - 1)], Module1.NextForwardSpeed(null, steps[i]));
                Assert.Equal(steps[System.Math.Max(i - 1, 0)], Module1.NextRewindSpeed(null, steps[i]));
            }
            // A speed off the table stays as it is.
            Assert.Equal(300, Module1.NextForwardSpeed(null, 300));
            Assert.Equal(300, Module1.NextRewindSpeed(null, 300));
        }

        [Fact]
        public void CombineMotionMaskColor_PacksArgbBytes()
        {
            Assert.Equal(0x80102030u, Module1.CombineMotionMaskColor(0x80, 0x10, 0x20, 0x30));
            // Red, green and blue keep their low byte only; alpha takes the top byte.
            Assert.Equal(0x01FF00FFu, Module1.CombineMotionMaskColor(0x01, 0x1FF, 0x100, 0x2FF));
        }

        [Fact]
        public void HexToColor_ReadsAlphaWhenGivenAndOpaqueOtherwise()
        {
            Assert.Equal(Color.FromArgb(0x80, 0x10, 0x20, 0x30), Module1.HexToColor("#80102030"));
            Assert.Equal(Color.FromArgb(0xFF, 0xA0, 0xB0, 0xC0), Module1.HexToColor("#A0B0C0"));
        }

        [Fact]
        public void SetEmapNodeSize_RefusesSizesNotAboveZero()
        {
            int* node = stackalloc int[16];
            var emapNode = (hunt.CmsEmap.EmapDataNode*)node;
            Assert.Equal(1, Module1.SetEmapNodeSize(emapNode, 640, 480));
            Assert.Equal(-10, Module1.SetEmapNodeSize(emapNode, 0, 200));
            Assert.Equal(-10, Module1.SetEmapNodeSize(emapNode, 200, -1));
            Assert.Equal(640, node[8]);
            Assert.Equal(480, node[9]);
        }

        [Fact]
        public void SetCameraDirection_RefusesDirectionsOutsideTheEight()
        {
            int* camera = stackalloc int[32];
            var cameraData = (hunt.CmsEmap.CameraData*)camera;
            Assert.Equal(1, Module1.SetCameraDirection(cameraData, 7));
            Assert.Equal(-9, Module1.SetCameraDirection(cameraData, 8));
            Assert.Equal(-9, Module1.SetCameraDirection(cameraData, -1));
            Assert.Equal(7, camera[30]);
        }

        [Fact]
        public void IPv4Comparisons_LookAtEveryOctet()
        {
            int* start = stackalloc int[] { 192, 168, 1, 10 };
            int* end = stackalloc int[] { 192, 168, 1, 20 };
            var from = (hunt.user.IPv4*)start;
            var to = (hunt.user.IPv4*)end;
            Assert.True(Module1.IPv4GreaterOrEqual(to, from));
            Assert.False(Module1.IPv4GreaterOrEqual(from, to));
            Assert.True(Module1.IPv4Equals(from, from));
            Assert.False(Module1.IPv4Equals(from, to));
        }
    }
}
