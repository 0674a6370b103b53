using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the customer registration master (table CustRegistration)
    /// </summary>
    public class CustRegistrationBL : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public CustRegistrationBL(DataLib dataLib)
            : base(dataLib, "CustRegistration", "CustomerID")
        {
        }
    }
}
