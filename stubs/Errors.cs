// Stand-in for the OLE server that src/ declares: the server's errors, which reach a caller as a
// COMException carrying the server's message.
using System.Runtime.InteropServices;
using ClearQuestOleServer;

namespace StandIn
{
    internal static class Errors
    {
        // The HRESULT of a server error that names no code of its own
        internal const int ServerError = unchecked((int)0x80040200);

        internal static COMException Fail(string message) => new COMException(message, ServerError);

        internal static COMException Fail(OLEWKSPCERROR code, string message) => new COMException(message, (int)code);
    }
}
