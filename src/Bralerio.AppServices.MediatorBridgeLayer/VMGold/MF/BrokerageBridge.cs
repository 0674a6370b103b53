/*
 * Connects Brokerage master-record and lookup requests to BrokerageBL. Each method builds a new
 * BrokerageBL from the DataLib supplied to the constructor, returns that object's result and drops
 * the reference in finally, so no business object or row outlives a call. Besides get, save,
 * delete and key listing, it supplies lookup view data filtered by DBParameters. Errors are
 * rethrown with a bare throw, which leaves their type and stack trace as the business layer raised
 * them.
 */
using System;
using System.Data;
using Bralerio.Shared;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Exception = Bralerio.AppServices.Exception.Exception;
namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class BrokerageBridge : IDEMasterBridgeExtended
    {
        #region Private Variables

        /// <summary>
        /// Used only as the constructor argument for the BrokerageBL created in each method.
        /// </summary>
        private DataLib dataLibrary = null;
        #endregion

        #region Constructor
        public BrokerageBridge(DataLib dataLib)
        {
            this.dataLibrary = dataLib;
        }
        #endregion
        #region IDEMasterBridgeExtended Members

        /// <summary>
        /// Passes the filter parameters straight to BrokerageBL and returns its DataSet. No
        /// filtering or null check happens here.
        /// </summary>
        public DataSet GetLookUpViewData(DBParameters parameters)
        {
            BrokerageBL oBrokerage = null;
            try
            {
                oBrokerage = new BrokerageBL(this.dataLibrary);
                return oBrokerage.GetLookUpViewData(parameters);
            }
            catch
            {
                throw;
            }
            finally
            {
                oBrokerage = null;
            }
        }
        #endregion
        #region IDEMasterBridge Members

        /// <summary>
        /// brokerageRow is a local that starts null, so each call creates a BrokerageBL and returns
        /// the row it gives for a null key. No row is cached between calls.
        /// </summary>
        public DataRow GetMasterRow()
        {
            BrokerageBL oBrokerage = null;
            DataTable oTempTable = null;
            DataRow brokerageRow = null;
            try
            {
                
                if (brokerageRow == null)
                {
                    oBrokerage = new BrokerageBL(this.dataLibrary);
                    brokerageRow = oBrokerage.GetMasterRow(null);
                }
                else
                {
                    oTempTable = brokerageRow.Table;
                    brokerageRow = oTempTable.NewRow();

                }

                return brokerageRow;

            }
            catch
            {
                throw;
            }
            finally
            {
                oBrokerage = null;
                oTempTable = null;

            }
        }
     
        public DataRow GetMasterRow(object brokCommID)
        {
            BrokerageBL oBrokerage = null;
            try
            {
                oBrokerage = new BrokerageBL(this.dataLibrary);
                return oBrokerage.GetMasterRow(brokCommID);
            }
            catch
            {
                throw;
            }
            finally
            {
                oBrokerage = null;
            }
        }
        public bool DeleteMaster(object brokCommID)
        {
            BrokerageBL oBrokerage = null;
            try
            {
                oBrokerage = new BrokerageBL(this.dataLibrary);
                return oBrokerage.DeleteMaster(brokCommID);
            }
            catch
            {
                throw;
            }
            finally
            {
                oBrokerage = null;
            }
        }
        public bool SaveMaster(DataRow brokerageRow)
        {
            BrokerageBL oBrokerage = null;
            try
            {
                oBrokerage = new BrokerageBL(this.dataLibrary);
                return oBrokerage.SaveMaster(brokerageRow);
            }
            catch
            {
                throw;
            }
            finally
            {
                oBrokerage = null;
            }
        }
        /// <summary>
        /// sortColumn is passed on unchecked, and how it orders the key list is left to
        /// BrokerageBL.
        /// </summary>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            BrokerageBL oBrokerage = null;
            try
            {
                oBrokerage = new BrokerageBL(this.dataLibrary);
                return oBrokerage.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
            finally
            {
                oBrokerage = null;
            }
        }
        #endregion
    }
}
