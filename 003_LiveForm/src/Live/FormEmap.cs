// The e-map window of the live AP (issue 9): only its name, for the fields of FormLive.
namespace EmapDLL
{
    internal class FormEmap
    {
    }
}
