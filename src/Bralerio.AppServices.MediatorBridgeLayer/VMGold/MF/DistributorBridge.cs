using System;
using System.Data;
using Bralerio.Shared;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Exception = Bralerio.AppServices.Exception.Exception;
namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    /// <summary>
    /// Bridge for distributor masters. A new DistributorBL is built for each call and none is
    /// cached on the bridge.
    /// </summary>
    public class DistributorBridge : IDEMasterBridgeNew 
    {
        #region Private Variables

        private DataLib dataLibrary = null;
        #endregion

        #region Constructor
        public DistributorBridge(DataLib dataLib)
        {
            this.dataLibrary = dataLib;
        }
        #endregion
        #region IDEMasterBridgeNew Members

        /// <summary>
        /// Filters are not supported: the getter returns null and the setter drops the value.
        /// </summary>
        public DBParameters FilterParameters
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// No lookup data for distributors; always null.
        /// </summary>
        public DataSet GetLookUpViewData(DBParameters parameters)
        {
            return null;
        }

        #endregion
        #region IDEMasterBridge Members
        /// <summary>
        /// The key is handed to a new DistributorBL unchanged. Bare throw keeps the original stack
        /// trace, and finally only clears the local reference.
        /// </summary>
        public bool DeleteMaster(object primaryKeyValue)
        {
            DistributorBL oDistributor = null;
            try
            {
                oDistributor = new DistributorBL(this.dataLibrary);
                return oDistributor.DeleteMaster(primaryKeyValue);
            }
            catch
            {
                throw;
            }
            finally
            {
                oDistributor = null;
            }

        }

        public bool SaveMaster(DataRow distributorRow)
        {
            DistributorBL oDistributor = null;
            try
            {
                oDistributor = new DistributorBL(this.dataLibrary);
                return oDistributor.SaveMaster(distributorRow);
            }
            catch
            {
                throw;
            }
            finally
            {
                oDistributor = null;
            }
        }
        public DataRow GetMasterRow()
        {
            DistributorBL oDistributor = null;
            DataTable oTempTable = null;
            DataRow distributorRow = null;
            try
            {
                // Every call asks the business layer for a row with a null key and keeps nothing,
                // so each caller gets its own row.
                if (distributorRow == null)
                {
                    oDistributor = new DistributorBL(this.dataLibrary);
                    distributorRow = oDistributor.GetMasterRow(null);
                }
                else
                {
                    oTempTable = distributorRow.Table;
                    distributorRow = oTempTable.NewRow();

                }

                return distributorRow;

            }
            catch
            {
                throw;
            }
            finally
            {
                oDistributor = null;
                oTempTable = null;

            }
        }
   
        /// <summary>
        /// The ID is passed through untouched. Any check on it happens in the business layer.
        /// </summary>
        public DataRow GetMasterRow(object distributorID)
        {
            DistributorBL oDistributor = null;

            try
            {
                oDistributor = new DistributorBL(this.dataLibrary);
                return oDistributor.GetMasterRow(distributorID);
            }
            catch
            {
                throw;
            }
            finally
            {
                oDistributor = null;

            }
        }

        public DataTable GetMasterKeyData(string sortColumn)
        {
            DistributorBL oDistributor = null;
            try
            {
                oDistributor = new DistributorBL(this.dataLibrary);
                return oDistributor.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
            finally
            {
                oDistributor = null;
            }
        }
        #endregion  
    }
}
