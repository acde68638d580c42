// Stand-in for QuickBooks and its QBFC14 SDK, which cannot be had off Windows.
namespace Interop.QBFC14
{
    /// <summary>
    /// Reference to an account or class by its full name.
    /// </summary>
    public class QBBaseRef : IQBBaseRef
    {
        private readonly QBValue fullName = new QBValue();

        public IQBStringType FullName
        {
            get { return fullName; }
        }

        /// <summary>
        /// The full name set, or null when none was.
        /// </summary>
        public string Name
        {
            get { return (string)fullName.Value; }
        }
    }
}
