/*
 * Holds the requests sent in one DoRequests call; Program calls AppendJournalEntryAddRq once and
 * fills the returned request.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QBFC14
{
    [ComImport]
    [TypeIdentifier]
    [Guid("32D1E60B-5C96-49CF-93AE-C33B65632A29")]
    public interface IMsgSetRequest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(81)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IJournalEntryAdd AppendJournalEntryAddRq();
    }
}
