using System.Windows.Forms;

namespace Sample
{
    // Shown while an AP loads, until the bar closes it.
    public class APLoadingForm : LoadingForm
    {
        private unsafe std.ca* m_pLanguageName;

        internal unsafe APLoadingForm(std.ca* In_pLanguageName) : base("Loading...")
        {
            m_pLanguageName = In_pLanguageName;
            Name = "APLoadingForm";
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
