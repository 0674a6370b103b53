/*
 * Passes upfront reconciliation statement master operations to UpfrontReconcillationStatementBL:
 * delete, save, a blank row, a row by key and key data. Each method constructs its own business
 * object from the DataLib given at construction, so no state is shared between calls. Exceptions
 * from that layer are rethrown unchanged.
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
    public class UpfrontReconcillationStatementMB : IDEMasterBridgeNew
    {

        #region Local Variables
        DataLib dataLibrary = null;
        #endregion


        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public UpfrontReconcillationStatementMB(DataLib dataLib)
        {
            dataLibrary = dataLib;
        }
        /// <summary>
        /// Summary for FilterParameters
        /// </summary>
        public DBParameters FilterParameters
        {
            get { return null; }
            set { }
        }

        public DataSet GetLookUpViewData(DBParameters parameters)
        {
            return null;
        }

        public Boolean DeleteMaster(object deleteParameters)
        {
            UpfrontReconcillationStatementBL objBL = null;

            try
            {
                objBL = new UpfrontReconcillationStatementBL(dataLibrary);
                // The delete argument is an untyped object, passed through as given; its expected
                // shape is settled by the business layer.
                return objBL.DeleteMaster(deleteParameters);
            }
            catch {throw;}
            finally{objBL = null;}

        }

        public Boolean SaveMaster(DataRow upfrontReconcillationRow)
        {
            UpfrontReconcillationStatementBL objBL = null;

            try
            {
                objBL = new UpfrontReconcillationStatementBL(dataLibrary);
                // The caller's row is saved through a fresh business object, and the Boolean
                // result is returned.
                return objBL.SaveMaster(upfrontReconcillationRow);
            }
            catch { throw; }
            finally { objBL = null; }

        }

        public DataRow GetMasterRow()
        {
            UpfrontReconcillationStatementBL objBL = null;

            try
            {

                objBL = new UpfrontReconcillationStatementBL(dataLibrary);

                // Unlike the other bridges in this folder, the blank row comes from the business
                // layer's parameterless GetMasterRow rather than from a call with a null key.
                return objBL.GetMasterRow();
            }
            catch
            {
                // A bare throw preserves the original stack trace.
                throw;
            }
            finally
            {
                objBL = null;
            }
        }

        public DataRow GetMasterRow(Object distributorID)
        {
            UpfrontReconcillationStatementBL objBL = null;

            try
            {

                objBL = new UpfrontReconcillationStatementBL(dataLibrary);

                // The key object reaches the business layer unchanged, and a new instance serves
                // each lookup.
                return objBL.GetMasterRow(distributorID);
            }
            catch
            {
                throw;
            }
            finally
            {
                objBL = null;
            }    
        }

        public DataTable GetMasterKeyData(String sortColumn)
        {
            UpfrontReconcillationStatementBL objBL = null;

            try
            {
                objBL = new UpfrontReconcillationStatementBL(dataLibrary);
                // The sort column is forwarded untouched.
                return objBL.GetMasterKeyData(sortColumn);
            }
            catch{throw;}
            finally{objBL = null;}
        }
    }
}
