using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the dividend master (table Dividend)
    /// </summary>
    public class DividendBL : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public DividendBL(DataLib dataLib)
            : base(dataLib, "Dividend", "DividendID")
        {
        }
    }
}
