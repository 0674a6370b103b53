using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the intimation template master (table IntimationTemplate)
    /// </summary>
    public class IntimationTemplateBL : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public IntimationTemplateBL(DataLib dataLib)
            : base(dataLib, "IntimationTemplate", "IntimationID")
        {
        }
    }
}
