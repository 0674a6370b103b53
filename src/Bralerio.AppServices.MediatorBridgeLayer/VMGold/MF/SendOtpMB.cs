/*
 * Offers one working operation through explicit IDEMasterBridge members: fetching a row by key,
 * handed to a new SendOtpBL built from the DataLib given at construction. Delete, key listing,
 * blank-row retrieval and save all throw NotSupportedException. Because the members are explicit,
 * they are reachable only through an IDEMasterBridge reference.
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
    public class SendOtpMB : IDEMasterBridge
    { 

        #region Local Variables
        DataLib dataLibrary = null;
        #endregion


        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public SendOtpMB(DataLib dataLib)
        {
            dataLibrary = dataLib;
        }

        bool Bralerio.AppServices.IBridge.VMGold.IDEMasterBridge.DeleteMaster(object primaryKey)
        {
            throw new NotSupportedException();
        }

        System.Data.DataTable Bralerio.AppServices.IBridge.VMGold.IDEMasterBridge.GetMasterKeyData(string sortColumn)
        {
            throw new NotSupportedException();
        }

        System.Data.DataRow Bralerio.AppServices.IBridge.VMGold.IDEMasterBridge.GetMasterRow()
        {
            throw new NotSupportedException();
        }

        System.Data.DataRow Bralerio.AppServices.IBridge.VMGold.IDEMasterBridge.GetMasterRow(object primaryKey)
        {
            SendOtpBL objBL = null;

            try
            {

                // A new SendOtpBL is built per call, so fetches share no business object, and any
                // exception from it is rethrown with its original stack trace.
                objBL = new SendOtpBL(dataLibrary);

                return objBL.GetMasterRow(primaryKey);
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

        bool Bralerio.AppServices.IBridge.VMGold.IDEMasterBridge.SaveMaster(DataRow masterRow)
        {
            // Saving is not offered here, so callers get NotSupportedException.
            throw new NotSupportedException();
        }
    }
}
