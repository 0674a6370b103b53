using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the ULIP fund master (table ULIPFund)
    /// </summary>
    public class ULIPFundBLMI : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public ULIPFundBLMI(DataLib dataLib)
            : base(dataLib, "ULIPFund", "FundID")
        {
        }
    }
}
