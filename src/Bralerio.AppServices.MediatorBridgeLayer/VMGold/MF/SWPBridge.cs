/*
 * Passes SWP master operations to SWPBL: lookup view data, a blank row, a row by key, key data,
 * save and delete. Every method creates its own SWPBL from the stored DataLib, so nothing carries
 * over from one call to the next. The bridge's only state is that DataLib. Exceptions are rethrown
 * unchanged.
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
    public class SWPBridge : IDEMasterBridgeNew

    { 

        #region Local Variables
        //Local references        
        DataLib dataLibrary = null;
        #endregion

        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public SWPBridge(DataLib dataLib)
        {
            dataLibrary = dataLib;
        }

        public DataSet GetLookUpViewData(DBParameters parameters)
        {
            SWPBL objBL = null;
            try
            {
                objBL = new SWPBL(dataLibrary);
                // The DBParameters object is forwarded to SWPBL exactly as received, even when
                // null.
                return objBL.GetLookUpViewData(parameters);
            }
            catch { throw; }
            finally
            {
                // Clearing the local here does not affect the DataSet already returned.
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
            SWPBL objBL = null;
            DataTable table = null;
            DataRow swpRow = null;
            try
            {
                // SWPBL receives a null key, and the row that comes back is whatever it produces
                // for that key.
                if (swpRow == null)
                {
                    objBL = new SWPBL(dataLibrary);
                    swpRow = objBL.GetMasterRow(null);
                }
                else
                {
                    table = swpRow.Table;
                    swpRow = table.NewRow();
                }
                return swpRow;
            }

            catch { throw; }
            finally { objBL = null; table = null; }
        }

        public DataRow GetMasterRow(Object swpID)
        {
            SWPBL objBL = null;
            try
            {
                objBL = new SWPBL(dataLibrary);
                // A separate SWPBL serves each lookup by key.
                return objBL.GetMasterRow(swpID);
            }
            catch { throw; }
            finally { objBL = null; }
        }

        public bool DeleteMaster(Object sipID)
        {
            SWPBL objBL = null;
            try
            {
                objBL = new SWPBL(dataLibrary);
                // The key object is handed to SWPBL untouched, and its Boolean result is returned.
                return objBL.DeleteMaster(sipID);
            }
            catch { throw; }
            finally { objBL = null; }

        }

        public bool SaveMaster(DataRow swpRow)
        {
            SWPBL objBL = null;
            try
            {   
                objBL = new SWPBL(dataLibrary);
                // The row is saved through a fresh SWPBL, and its result becomes the method's
                // result.
                return objBL.SaveMaster(swpRow);               
            }
            catch { throw; }
            finally { objBL = null; }
        }

        public DataTable GetMasterKeyData(String sortColumn)
        {
            SWPBL objBL = null;
            try
            {
                objBL = new SWPBL(dataLibrary);
                // The sort column reaches SWPBL unchanged.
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
