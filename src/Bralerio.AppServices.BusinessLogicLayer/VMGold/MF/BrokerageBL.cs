using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the brokerage master (table Brokerage)
    /// </summary>
    public class BrokerageBL : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public BrokerageBL(DataLib dataLib)
            : base(dataLib, "Brokerage", "BrokCommID")
        {
        }
    }
}
