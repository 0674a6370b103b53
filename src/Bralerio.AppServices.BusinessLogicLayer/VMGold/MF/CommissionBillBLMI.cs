using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the commission bill master (table CommissionBill)
    /// </summary>
    public class CommissionBillBLMI : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public CommissionBillBLMI(DataLib dataLib)
            : base(dataLib, "CommissionBill", "CommBillID")
        {
        }
    }
}
