/*
 * Carries an identifier; Program calls SetEmpty on each new line's TxnLineID instead of assigning
 * one.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QBFC14
{
    [ComImport]
    [Guid("4FC05BD1-F61E-4001-AF7B-D41698BA6462")]
    [TypeIdentifier]
    public interface IQBIDType : IBasicPropertyType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void SetEmpty();
    }
}
