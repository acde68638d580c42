// Stand-in for QuickBooks and its QBFC14 SDK, which cannot be had off Windows.
using System;

namespace Interop.QBFC14
{
    /// <summary>
    /// Value field of a request: text, amount, date or ID. Value stays null until it is set.
    /// </summary>
    public class QBValue : IQBStringType, IQBAmountType, IQBDateType, IQBIDType
    {
        public object Value { get; private set; }

        public void SetValue(string val)
        {
            Value = val;
        }

        public void SetValue(double val)
        {
            Value = val;
        }

        public void SetValue(DateTime val)
        {
            Value = val;
        }

        public void SetEmpty()
        {
            Value = null;
        }
    }
}
