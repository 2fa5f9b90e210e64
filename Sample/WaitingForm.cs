using System.Windows.Forms;

namespace Sample
{
    // Asks the user to wait until the bar closes it.
    public class WaitingForm : LoadingForm
    {
        private unsafe std.ca* m_pLanguageName;

        internal unsafe WaitingForm(std.ca* In_pLanguageName) : base("Please wait...")
        {
            m_pLanguageName = In_pLanguageName;
            Name = "WaitingForm";
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
