using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the re-balancer master (table ReBalancer)
    /// </summary>
    public class ReBalancerBL : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public ReBalancerBL(DataLib dataLib)
            : base(dataLib, "ReBalancer", "ReBalancerID")
        {
        }
    }
}
