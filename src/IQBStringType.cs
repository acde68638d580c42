/*
 * Carries text marshaled as a BSTR; it receives account names, the class name and the fixed
 * reference number.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QBFC14
{
    [ComImport]
    [TypeIdentifier]
    [Guid("5C1241CD-8D3C-4532-B8D5-F8846D568372")]
    public interface IQBStringType : IBasicPropertyType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void SetValue([MarshalAs(UnmanagedType.BStr)] string val);
    }
}
