using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the SWP master (table SWP)
    /// </summary>
    public class SWPBL : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public SWPBL(DataLib dataLib)
            : base(dataLib, "SWP", "SWPID")
        {
        }
    }
}
