/*
 * Provides keyed reads of rebalancer data through the IDEMasterBridge interface only. Every
 * interface member here is implemented explicitly, so callers must hold an IDEMasterBridge
 * reference. The keyed GetMasterRow forwards to a GetReBalancerBL created per call from the
 * constructor's DataLib, and the other four members throw NotSupportedException.
 */
using System;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Exception = Bralerio.AppServices.Exception.Exception;
namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public partial class GetReBalancerMB : IDEMasterBridge
    {
        #region Private Variables

        private DataLib dataLibrary = null;
        #endregion
        #region Constructor
        public GetReBalancerMB(DataLib dataLib)
        {
            this.dataLibrary = dataLib;
        }

        #endregion
        #region IDEMasterBridge Members

        /// <summary>
        /// Builds a new GetReBalancerBL for each call and rethrows any error with its original
        /// stack trace.
        /// </summary>
        System.Data.DataRow IDEMasterBridge.GetMasterRow(object primaryKey)
        {
            GetReBalancerBL oGetReBalancer = null;
            try
            {
                oGetReBalancer = new GetReBalancerBL(this.dataLibrary);
                return oGetReBalancer.GetMasterRow(primaryKey);

            }
            catch
            {
                throw;
            }
            finally
            {
                oGetReBalancer = null;
            }
        }

        /// <summary>
        /// Unsupported, like the save, delete and key-listing members below.
        /// </summary>
        System.Data.DataRow IDEMasterBridge.GetMasterRow()
        {
            throw new NotSupportedException();
        }

        bool IDEMasterBridge.SaveMaster(System.Data.DataRow masterRow)
        {
            throw new NotSupportedException();
        }

        bool IDEMasterBridge.DeleteMaster(object primaryKey)
        {
            throw new NotSupportedException();
        }

        System.Data.DataTable IDEMasterBridge.GetMasterKeyData(string sortColumn)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
