using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the agency master (table Agency)
    /// </summary>
    public class AgencyBL : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public AgencyBL(DataLib dataLib)
            : base(dataLib, "Agency", "AgencyID")
        {
        }
    }
}
