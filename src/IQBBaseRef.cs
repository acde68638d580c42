/*
 * References another record by name; Program writes the account names and the optional class name
 * into FullName.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QBFC14
{
    [ComImport]
    [TypeIdentifier]
    [Guid("24539D4A-6F8B-4069-97D7-830F16FC243E")]
    public interface IQBBaseRef : IQBBase
    {
        [DispId(5)]
        IQBStringType FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
