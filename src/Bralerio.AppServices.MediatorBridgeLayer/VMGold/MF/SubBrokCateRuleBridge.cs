/*
 * Forwards sub-broker category rule master operations to SubBrokCateRuleBL through public methods:
 * a row by key, a blank row, save, delete and key data. Each method builds a fresh
 * SubBrokCateRuleBL from the DataLib given at construction, so calls are independent and the
 * bridge stores only that DataLib. Exceptions are rethrown unchanged.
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
    public class SubBrokCateRuleBridge : IDEMasterBridge
    { 

        #region Local Variables
        DataLib dataLibrary = null;
        #endregion


        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public SubBrokCateRuleBridge(DataLib dataLib)
        {
            dataLibrary = dataLib;
        }

        public DataRow GetMasterRow(Object subBrokID)
        {
            SubBrokCateRuleBL objBL = null;

            try
            {

                // A new business object is created for each fetch and passed the stored DataLib.
                objBL = new SubBrokCateRuleBL(dataLibrary);

                return objBL.GetMasterRow(subBrokID);
            }
            catch
            {
                // A bare throw keeps the original stack trace intact.
                throw;
            }
            finally
            {
                objBL = null;
            }    
        }

        public DataRow GetMasterRow()
        {
            SubBrokCateRuleBL objBL = null;
            DataTable table = null;
            DataRow subBrokCateRuleRow = null;

            try
            {
                if (subBrokCateRuleRow == null)
                {
                    objBL = new SubBrokCateRuleBL(dataLibrary);
                    // SubBrokCateRuleBL is asked for the row with a null key, and it decides what
                    // comes back.
                    subBrokCateRuleRow = objBL.GetMasterRow(null);
                }
                else
                {
                    table = subBrokCateRuleRow.Table;
                    subBrokCateRuleRow = table.NewRow();
                }
                return subBrokCateRuleRow;
            }
            catch{throw;}
            finally{objBL = null; table = null;}  
        }

        public Boolean DeleteMaster(Object subBrokID)
        {
            SubBrokCateRuleBL objBL = null;

            try
            {
                objBL = new SubBrokCateRuleBL(dataLibrary);
                // The key is forwarded as received, and the delete result returns directly.
                return objBL.DeleteMaster(subBrokID);
            }
            catch{throw;}
            finally{objBL = null;}
        }

        public Boolean SaveMaster(DataRow subBrokRow)
        {
            SubBrokCateRuleBL objBL = null;

            try
            {
                objBL = new SubBrokCateRuleBL(dataLibrary);
                // The caller's row goes to SubBrokCateRuleBL unchanged, and its save result is
                // returned.
                return objBL.SaveMaster(subBrokRow);
            }
            catch{throw;}
            finally{objBL = null;}
        }

        public DataTable GetMasterKeyData(String sortColumn)
        {
            SubBrokCateRuleBL objBL = null;

            try
            {
                objBL = new SubBrokCateRuleBL(dataLibrary);
                // The sort column passes through untouched to the business layer.
                return objBL.GetMasterKeyData(sortColumn);
            }
            catch{throw;}
            finally{objBL = null;}
        }
    }
}
