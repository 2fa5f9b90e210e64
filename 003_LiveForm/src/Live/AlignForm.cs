// The fisheye alignment dialog of the live AP (issue 6): only the constructor FormLive.FisheyeAlignment calls.
using System.Windows.Forms;

namespace FisheyeAlign
{
    internal class AlignForm : Form
    {
        internal unsafe AlignForm(FormHandle.FormHandleInterface* In_hFormHandle, MultiLanguage.MultiLanguage* In_pMultiLanguage)
        {
        }
    }
}
