/*
 * Mirrors the credit-line interface, with the same four members and dispatch IDs under its own
 * GUID, so the debit branch in Program fills a line with the same calls. Each getter returns a COM
 * interface pointer to a property object. Values go in through that object's setter, since none of
 * these properties has a set accessor.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QBFC14
{
    [ComImport]
    [TypeIdentifier]
    [Guid("5B300712-FF53-459F-8C6A-54993A0D015A")]
    public interface IJournalDebitLine : IQBBase
    {
        [DispId(4)]
        IQBIDType TxnLineID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(5)]
        IQBBaseRef AccountRef
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(6)]
        IQBAmountType Amount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(10)]
        IQBBaseRef ClassRef
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
