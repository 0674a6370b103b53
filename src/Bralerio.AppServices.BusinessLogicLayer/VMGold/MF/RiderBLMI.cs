using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the rider master (table Rider)
    /// </summary>
    public class RiderBLMI : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public RiderBLMI(DataLib dataLib)
            : base(dataLib, "Rider", "RiderID")
        {
        }
    }
}
