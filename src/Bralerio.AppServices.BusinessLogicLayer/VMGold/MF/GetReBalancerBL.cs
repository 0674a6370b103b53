using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Reads the re-balancer rows that ReBalancerBL saves (table ReBalancer)
    /// </summary>
    public class GetReBalancerBL : ReBalancerBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public GetReBalancerBL(DataLib dataLib)
            : base(dataLib)
        {
        }
    }
}
