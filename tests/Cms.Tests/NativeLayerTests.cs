using Xunit;

namespace Cms.Tests
{
    public class NativeLayerTests
    {
        [Fact]
        public unsafe void NewMemory_KeepsPointersIn32BitSlots_AndMemmoveCopiesOverlaps()
        {
            void* p = Module1.@new(8u);
            void* q = Module1.@new(16u);
            *(int*)p = (int)q;
            Assert.True((void*)*(int*)p == q);

            byte* b = (byte*)q;
            for (int i = 0; i < 16; i++)
            {
                b[i] = (byte)i;
            }
            Module1.memmove(b + 2, b, 8u);
            Assert.Equal(new byte[] { 0, 1, 0, 1, 2, 3, 4, 5, 6, 7 }, Bytes(b, 10));
            Module1.memmove(b, b + 2, 8u);
            Assert.Equal(new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 6, 7 }, Bytes(b, 10));

            Module1.delete(q);
            Module1.delete(p);
        }

        private static unsafe byte[] Bytes(byte* b, int count)
        {
            var bytes = new byte[count];
            System.Runtime.InteropServices.Marshal.Copy((System.IntPtr)b, bytes, 0, count);
            return bytes;
        }
    }
}
