// Stand-in for hunt.CMS_DongleReader.CMS_DongleReader, the reader of the licence dongle (a USB device).
// No dongle is present here. The bar keeps its dongle and trial timers disabled and CheckTrialDay empty,
// as the first commit has them, so nothing asks the reader; the bar only creates and disposes it.
using System;

namespace hunt.CMS_DongleReader
{
    internal class CMS_DongleReader : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
