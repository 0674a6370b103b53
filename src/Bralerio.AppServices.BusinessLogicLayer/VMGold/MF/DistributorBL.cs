using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the distributor master (table Distributor)
    /// </summary>
    public class DistributorBL : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public DistributorBL(DataLib dataLib)
            : base(dataLib, "Distributor", "DistributorID")
        {
        }
    }
}
