/*
 * Carries a date; Program passes the DateTime parsed from its fourth argument using the current
 * culture.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Interop.QBFC14
{
    [ComImport]
    [TypeIdentifier]
    [Guid("8A5B2911-E498-4A6D-A64A-AFBD3C2F80FE")]
    public interface IQBDateType : IBasicPropertyType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void SetValue(DateTime val);
    }
}
