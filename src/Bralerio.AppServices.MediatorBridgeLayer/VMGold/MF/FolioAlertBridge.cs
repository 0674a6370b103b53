/*
 * Connects folio alert master records and their lookup view to FolioAlertBL through
 * IDEMasterBridgeNew. Lookup data comes from the business layer using the caller's DBParameters,
 * while FilterParameters stores nothing. Every method creates its own FolioAlertBL from the
 * DataLib given to the constructor, returns that object's result unchanged and clears the
 * reference in finally. Errors are rethrown with a bare throw, which keeps their type and stack
 * trace.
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
    public class FolioAlertBridge : IDEMasterBridgeNew 
    {
        #region Private Variables

        /// <summary>
        /// Kept only to build a FolioAlertBL inside each method; nothing else is cached.
        /// </summary>
        private DataLib dataLibrary = null;
        #endregion

        #region Constructor
        public FolioAlertBridge(DataLib dataLib)
        {
            this.dataLibrary = dataLib;
        }
        #endregion
        #region IDEMasterBridgeNew Members

        /// <summary>
        /// Passes the caller's parameters straight through without reading FilterParameters, so
        /// setting that property has no effect on the result.
        /// </summary>
        public DataSet GetLookUpViewData(DBParameters parameters)
        {
            FolioAlertBL oFolioAlert = null;
            try
            {
                oFolioAlert = new FolioAlertBL(this.dataLibrary);
                return oFolioAlert.GetLookUpViewData(parameters);
            }
            catch
            {
                throw;
            }
            finally
            {
                oFolioAlert = null;
            }
        }

        /// <summary>
        /// Holds no value: get returns null and set ignores its argument.
        /// </summary>
        public DBParameters FilterParameters
        {
            get { return null; }
            set { }
        }
        #endregion

        #region IDEMasterBridge Members

        /// <summary>
        /// The row variable is local and starts null, so every call asks a new FolioAlertBL for the
        /// row it returns for a null key.
        /// </summary>
        public DataRow GetMasterRow()
        {
            FolioAlertBL oFolioAlert = null;
            DataTable oTempTable = null;
            DataRow folioAlertRow = null;
            try
            {

                if (folioAlertRow == null)
                {
                    oFolioAlert = new FolioAlertBL(this.dataLibrary);
                    folioAlertRow = oFolioAlert.GetMasterRow(null);
                }
                else
                {
                    oTempTable = folioAlertRow.Table;
                    folioAlertRow = oTempTable.NewRow();

                }

                return folioAlertRow;

            }
            catch
            {
                throw;
            }
            finally
            {
                oFolioAlert = null;
                oTempTable = null;

            }
        }
    
        public DataRow GetMasterRow(object folioAlertID)
        {
            FolioAlertBL oFolioAlert = null;
            try
            {
                oFolioAlert = new FolioAlertBL(this.dataLibrary);
                return oFolioAlert.GetMasterRow(folioAlertID);
            }
            catch
            {
                throw;
            }
            finally
            {
                oFolioAlert = null;
            }
        }

        /// <summary>
        /// Deletion by key is passed on as is, and the boolean comes from FolioAlertBL.
        /// </summary>
        public bool DeleteMaster(object primaryKeyValue)
        {
            FolioAlertBL oFolioAlert = null;
            try
            {
                oFolioAlert = new FolioAlertBL(this.dataLibrary);
                return oFolioAlert.DeleteMaster(primaryKeyValue);
            }
            catch
            {
                throw;
            }
            finally
            {
                oFolioAlert = null;
            }
        }

        public bool SaveMaster(DataRow folioAlertRow)
        {
            FolioAlertBL oFolioAlert = null;
            try
            {
                oFolioAlert = new FolioAlertBL(this.dataLibrary);
                return oFolioAlert.SaveMaster(folioAlertRow);
            }
            catch
            {
                throw;
            }
            finally
            {
                oFolioAlert = null;
            }
        }

        public DataTable GetMasterKeyData(string sortColumn)
        {
            FolioAlertBL oFolioAlert = null;
            try
            {
                oFolioAlert = new FolioAlertBL(this.dataLibrary);
                return oFolioAlert.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
            finally
            {
                oFolioAlert = null;
            }
        }
        #endregion
    }
}
