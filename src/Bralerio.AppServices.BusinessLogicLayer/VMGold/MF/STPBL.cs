using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the STP master (table STP)
    /// </summary>
    public class STPBL : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public STPBL(DataLib dataLib)
            : base(dataLib, "STP", "STPID")
        {
        }
    }
}
