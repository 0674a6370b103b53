using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the folio alert master (table FolioAlert)
    /// </summary>
    public class FolioAlertBL : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public FolioAlertBL(DataLib dataLib)
            : base(dataLib, "FolioAlert", "FolioAlertID")
        {
        }
    }
}
