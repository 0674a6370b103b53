using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the NAV entry master (table NAVEntry)
    /// </summary>
    public class NAVEntryBLMI : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public NAVEntryBLMI(DataLib dataLib)
            : base(dataLib, "NAVEntry", "NAVEntryID")
        {
        }
    }
}
