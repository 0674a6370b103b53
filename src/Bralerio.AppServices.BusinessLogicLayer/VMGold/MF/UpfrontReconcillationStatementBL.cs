using System.Data;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the upfront reconcillation statement master (table UpfrontReconcillationStatement)
    /// </summary>
    public class UpfrontReconcillationStatementBL : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public UpfrontReconcillationStatementBL(DataLib dataLib)
            : base(dataLib, "UpfrontReconcillationStatement", "DistributorID")
        {
        }

        /// <summary>
        /// A new, detached statement row
        /// </summary>
        public DataRow GetMasterRow()
        {
            return GetMasterRow(null);
        }
    }
}
