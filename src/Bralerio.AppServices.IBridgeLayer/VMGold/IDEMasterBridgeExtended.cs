using System.Data;
using Bralerio.Shared;

namespace Bralerio.AppServices.IBridge.VMGold
{
    /// <summary>
    /// A master bridge that also offers a filtered look-up view
    /// </summary>
    public interface IDEMasterBridgeExtended : IDEMasterBridge
    {
        /// <summary>
        /// The rows whose columns equal every given parameter
        /// </summary>
        DataSet GetLookUpViewData(DBParameters parameters);
    }
}
