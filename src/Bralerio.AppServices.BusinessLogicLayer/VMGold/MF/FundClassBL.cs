using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the fund class master (table FundClass)
    /// </summary>
    public class FundClassBL : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public FundClassBL(DataLib dataLib)
            : base(dataLib, "FundClass", "FundClassID")
        {
        }
    }
}
