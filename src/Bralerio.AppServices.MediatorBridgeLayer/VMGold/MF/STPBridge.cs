/*
 * Passes STP master operations to STPBL: lookup view data, a blank row, a row by key, key data,
 * save and delete. A new STPBL is built inside every method from the DataLib given at
 * construction, so calls are independent and the bridge keeps no other state. Any exception raised
 * below is rethrown unchanged, keeping its stack trace.
 */
using System;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.Shared.DataAccess;
using Bralerio.Shared;
using System.Data;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Bralerio.AppServices.MediatorBridge.VMGold.MF;

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class STPBridge : IDEMasterBridgeNew

    { 

        #region Local Variables
        //Local references        
        DataLib dataLibrary = null;
        #endregion

        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public STPBridge(DataLib dataLib)
        {
            dataLibrary = dataLib;
        }

        public DataSet GetLookUpViewData(DBParameters parameters)
        {
            STPBL objBL = null;
            try
            {
                objBL = new STPBL(dataLibrary);
                // The lookup parameters reach STPBL as given, null included.
                return objBL.GetLookUpViewData(parameters);
            }
            catch { throw; }
            finally
            {
                // This drops only the local reference. The returned DataSet was already evaluated.
                objBL = null;
            }
         }

        /// <summary>
        /// Summary for FilterParameters
        /// </summary>
        public DBParameters FilterParameters
        {
            get { return null; }
            set { }
        }

        public DataRow GetMasterRow()
        {
            STPBL objBL = null;
            DataTable table = null;
            DataRow stpRow = null;
            try
            {
                // Asks STPBL for the row with a null key, and STPBL decides what that yields.
                if (stpRow == null)
                {
                    objBL = new STPBL(dataLibrary);
                    stpRow = objBL.GetMasterRow(null);
                }
                else
                {
                    table = stpRow.Table;
                    stpRow = table.NewRow();
                }
                return stpRow;
            }
            catch { throw; }
            finally { objBL = null; table = null; }
        }

        public DataRow GetMasterRow(Object stpID)
        {
            STPBL objBL = null;
            try
            {
                objBL = new STPBL(dataLibrary);
                // Each fetch by key uses its own STPBL instance.
                return objBL.GetMasterRow(stpID);
            }
            catch { throw; }
            finally { objBL = null; }
        }

        public bool DeleteMaster(Object stpID)
        {
            STPBL objBL = null;
            try
            {
                objBL = new STPBL(dataLibrary);
                // STPBL's delete result is returned without change.
                return objBL.DeleteMaster(stpID);
            }
            catch { throw; }
            finally { objBL = null; }

        }

        public bool SaveMaster(DataRow stpRow)
        {
            STPBL objBL = null;
            try
            {   
                objBL = new STPBL(dataLibrary);
                // The caller's row is handed over as is, and the save result comes straight back.
                return objBL.SaveMaster(stpRow);               
            }
            catch { throw; }
            finally { objBL = null; }
        }

        public DataTable GetMasterKeyData(String sortColumn)
        {
            STPBL objBL = null;
            try
            {
                objBL = new STPBL(dataLibrary);
                // The sort column is passed through, so STPBL handles its meaning and validation.
                return objBL.GetMasterKeyData(sortColumn);
            }
            catch { throw; }
            finally
            {
                objBL = null;
            }
        }
    }
}
