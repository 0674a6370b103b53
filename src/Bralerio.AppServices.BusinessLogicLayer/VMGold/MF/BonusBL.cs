using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the bonus master (table Bonus)
    /// </summary>
    public class BonusBL : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public BonusBL(DataLib dataLib)
            : base(dataLib, "Bonus", "BonusID")
        {
        }
    }
}
