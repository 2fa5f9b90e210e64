// The e-map data of a live channel: only the members tdvr_MobileClient/LiveForm.cs reads.
namespace Emap
{
    internal class EMAP_GData
    {
        internal class LiveChInfo
        {
            internal enum FisheyePie_Type
            {
                FisheyePie_Use
            }
        }

        internal class ChPM
        {
            internal enum Cam_Home
            {
                Cam_Home_Valid = 1
            }

            internal enum Direction_Enable
            {
                Direction_Enable_Valid = 1
            }
        }
    }
}
