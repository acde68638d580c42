/*
 * Describes one journal-entry add request inside a message set. Program obtains it from
 * AppendJournalEntryAddRq, appends its lines through ORJournalLineList, and then sets TxnDate and
 * RefNumber before the set is sent. Each property returns a typed value object whose setter stores
 * the data.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QBFC14
{
    [ComImport]
    [Guid("5B300682-FF53-459F-8C6A-54993A0D015A")]
    [TypeIdentifier]
    public interface IJournalEntryAdd : IQBBase
    {
        [DispId(4)]
        IQBDateType TxnDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(5)]
        IQBStringType RefNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(10)]
        IORJournalLineList ORJournalLineList
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
