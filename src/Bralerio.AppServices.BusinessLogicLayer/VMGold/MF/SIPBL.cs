using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// Business logic of the SIP master (table SIP)
    /// </summary>
    public class SIPBL : MasterBL
    {
        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public SIPBL(DataLib dataLib)
            : base(dataLib, "SIP", "SIPID")
        {
        }
    }
}
