/*
 * Carries a monetary amount; SetValue receives the double decoded from the parameter file, for
 * example -123.45.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QBFC14
{
    [ComImport]
    [TypeIdentifier]
    [Guid("84BFE83B-28D0-4D66-A425-E7150145A5E9")]
    public interface IQBAmountType : IBasicPropertyType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void SetValue(double val);
    }
}
