using Bralerio.Shared;

namespace Bralerio.AppServices.IBridge.VMGold
{
    /// <summary>
    /// A look-up master bridge that also holds its filter parameters
    /// </summary>
    public interface IDEMasterBridgeNew : IDEMasterBridgeExtended
    {
        /// <summary>
        /// The parameters a screen filters by
        /// </summary>
        DBParameters FilterParameters { get; set; }
    }
}
