/*
 * Forwards fund class master-record requests to FundClassBL. Each method creates its own
 * FundClassBL from the constructor's DataLib, returns its result unchanged and sets the local to
 * null in finally, so no business object survives between calls. Keyed fetch, null-key fetch,
 * save, delete and key listing are all forwarded, and errors are rethrown with a bare throw.
 */
using System;
using System.Data;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Exception = Bralerio.AppServices.Exception.Exception;
namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class FundClassBridge : IDEMasterBridge 
    {
        #region Private Variables

        /// <summary>
        /// The only stored state, handed to every FundClassBL this bridge creates.
        /// </summary>
        private DataLib dataLibrary = null;
        #endregion
        #region Constructor
        public FundClassBridge(DataLib dataLib)
        {
            this.dataLibrary = dataLib;
        }

        #endregion

        #region IDEMasterBridge Members

        public DataRow GetMasterRow(object fundClassID)
        {
            FundClassBL oFundClass = null;
            try
            {
                oFundClass = new FundClassBL(this.dataLibrary);
                return oFundClass.GetMasterRow(fundClassID);
            }
            catch
            {
                throw;
            }
            finally
            {
                oFundClass = null;
            }
        }

        /// <summary>
        /// fundClassRow is a new local set to null on each call. Each call therefore builds a
        /// FundClassBL and returns what its GetMasterRow gives for a null key, without reusing an
        /// earlier row.
        /// </summary>
        public DataRow GetMasterRow()
        {
            FundClassBL oFundClass = null;
            DataTable oTempTable = null;
            DataRow fundClassRow = null;
            try
            {
                if (fundClassRow == null)
                {
                    oFundClass = new FundClassBL(this.dataLibrary);
                    fundClassRow = oFundClass.GetMasterRow(null);
                }
                else
                {
                    oTempTable = fundClassRow.Table;
                    fundClassRow = oTempTable.NewRow();

                }

                return fundClassRow;

            }
            catch
            {
                throw;
            }
            finally
            {
                oFundClass = null;
                oTempTable = null;

            }
        }

        public bool DeleteMaster(object fundClassID)
        {
            FundClassBL oFundClass = null;
            try
            {
                oFundClass = new FundClassBL(this.dataLibrary);
                return oFundClass.DeleteMaster(fundClassID);
            }
            catch
            {
                throw;
            }
            finally
            {
                oFundClass = null;
            }
        }

        /// <summary>
        /// masterRow goes to FundClassBL untouched, and that class decides how the row is stored
        /// and what the returned flag means.
        /// </summary>
        public bool SaveMaster(System.Data.DataRow masterRow)
        {
            FundClassBL oFundClass = null;
            try
            {
                oFundClass = new FundClassBL(this.dataLibrary);
                return oFundClass.SaveMaster(masterRow);
            }
            catch
            {
                throw;
            }
            finally
            {
                oFundClass = null;
            }
        }

        /// <summary>
        /// The key table comes directly from FundClassBL, and sortColumn is not checked here.
        /// </summary>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            FundClassBL oFundClass = null;
            try
            {
                oFundClass = new FundClassBL(this.dataLibrary);
                return oFundClass.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
            finally
            {
                oFundClass = null;
            }
        }
        #endregion
    }
}
