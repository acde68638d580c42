/*
 * Lists the session open modes; Main begins its session with omSingleUser.
 */
using System.Runtime.InteropServices;

namespace Interop.QBFC14
{
    [TypeIdentifier("ae580877-774f-40bd-ab9a-04fb7cd96dc0", "Interop.QBFC14.ENOpenMode")]
    public enum ENOpenMode
    {
        omSingleUser = 0,
        omMultiUser = 1,
        omDontCare = 2
    }
}
