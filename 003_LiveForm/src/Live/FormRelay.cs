// The relay window of the live AP (issue 6): only its name, for the fields of FormLive.
namespace Relay
{
    internal class FormRelay
    {
    }
}
