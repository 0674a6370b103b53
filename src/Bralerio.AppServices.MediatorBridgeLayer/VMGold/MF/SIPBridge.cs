/*
 * Passes SIP master operations straight to SIPBL: lookup view data, a blank row, a row by key, key
 * data, save and delete. Each method builds its own SIPBL with the shared DataLib, so no
 * business-layer state survives between calls and the bridge holds only that DataLib. Exceptions
 * from SIPBL are rethrown unchanged.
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
    public class SIPBridge : IDEMasterBridgeNew

    { 

        #region Local Variables
        //Local references        
        DataLib dataLibrary = null;
        #endregion

        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public SIPBridge(DataLib dataLib)
        {
            dataLibrary = dataLib;
        }

        public DataSet GetLookUpViewData(DBParameters parameters)
        {
            SIPBL objBL = null;
            try
            {
                // The parameters object goes to SIPBL exactly as received, including a null.
                objBL = new SIPBL(dataLibrary);
                return objBL.GetLookUpViewData(parameters);
            }
            catch { throw; }
            finally
            {
                // This clears only the local variable. The value returned from the try has already
                // been evaluated and is unaffected.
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
            SIPBL objBL = null;
            DataTable table = null;
            DataRow sipRow = null;
            try
            {
                // A null key is passed to SIPBL, and SIPBL decides which row comes back for it.
                if (sipRow == null)
                {
                    objBL = new SIPBL(dataLibrary);
                    sipRow= objBL.GetMasterRow(null);
                }
                else
                {
                    table = sipRow.Table;
                    sipRow = table.NewRow();
                }
                return sipRow;
            }

            catch { throw; }
            finally { objBL = null; table = null; }
        }

        public DataRow GetMasterRow(Object sipID)
        {
            SIPBL objBL = null;
            try
            {
                objBL = new SIPBL(dataLibrary);
                // A fresh SIPBL for every lookup, so two fetches never share a business object.
                return objBL.GetMasterRow(sipID);
            }
            catch { throw; }
            finally { objBL = null;}
        }

        public bool DeleteMaster(Object sipID)
        {
            SIPBL objBL = null;
            try
            {
                objBL = new SIPBL(dataLibrary);
                // The Boolean from SIPBL is returned directly.
                return objBL.DeleteMaster(sipID);
            }
            catch { throw; }
            finally { objBL = null; }

        }

        public bool SaveMaster(DataRow sipRow)
        {
            SIPBL objBL = null;
            try
            {   
                objBL = new SIPBL(dataLibrary);
                // The row goes to SIPBL unchanged, and its Boolean result is the method's result.
                return objBL.SaveMaster(sipRow);               
            }
            catch { throw; }
            finally { objBL = null; }
        }

        public DataTable GetMasterKeyData(String sortColumn)
        {
            SIPBL objBL = null;
            try
            {
                objBL = new SIPBL(dataLibrary);
                // The sort column string is forwarded untouched, so any validation of it happens
                // in SIPBL.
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
