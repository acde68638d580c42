/*
 * Wraps one journal line that Program treats as either debit or credit. It reads only one getter
 * per line: JournalCreditLine when the parsed type is 2, and JournalDebitLine otherwise.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QBFC14
{
    [ComImport]
    [TypeIdentifier]
    [Guid("5B300285-FF53-459F-8C6A-54993A0D015A")]
    public interface IORJournalLine : IQBBase
    {
        [DispId(4)]
        IJournalDebitLine JournalDebitLine
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(5)]
        IJournalCreditLine JournalCreditLine
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
