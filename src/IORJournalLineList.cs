/*
 * Collects an entry's lines; Program calls Append once per decoded parameter line and fills each
 * returned line.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QBFC14
{
    [ComImport]
    [TypeIdentifier]
    [Guid("5B301157-FF53-459F-8C6A-54993A0D015A")]
    public interface IORJournalLineList : IQBBase
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IORJournalLine Append();
    }
}
