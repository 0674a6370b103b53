using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the sub-broker category rule master (table SubBrokCateRule)
    /// </summary>
    public class SubBrokCateRuleBL : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public SubBrokCateRuleBL(DataLib dataLib)
            : base(dataLib, "SubBrokCateRule", "SubBrokID")
        {
        }
    }
}
