/*
 * Exposes rebalancer master data only through explicit IDEMasterBridge members, so callers must
 * hold the object as that interface to reach them. Fetching a row by key and saving are handed to
 * ReBalancerBL. Delete, key listing and blank-row retrieval throw NotSupportedException. A fetch
 * builds a fresh ReBalancerBL each time, while a save reuses one created lazily by
 * CreateBLInstance.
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
    public class ReBalancerMB : IDEMasterBridge
    { 

        #region Local Variables
        //Local references
        ReBalancerBL ReBalancerBL = null;
        DataLib dataLibrary = null;
        #endregion


        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public ReBalancerMB(DataLib dataLib)
        {
            dataLibrary = dataLib;
        }

        /// <summary>
        /// Deleting is not offered by this bridge, and any call ends in NotSupportedException. The
        /// same holds for key listing and the parameterless GetMasterRow below.
        /// </summary>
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
            ReBalancerBL objBL = null;

            try
            {

                // A new business object is built on each call, so this fetch shares no state with
                // the cached instance that saving uses.
                objBL = new ReBalancerBL(dataLibrary);

                return objBL.GetMasterRow(primaryKey);
            }
            catch
            {
                // Rethrows the exception unchanged, keeping its original stack trace.
                throw;
            }
            finally
            {
                objBL = null;
            }  
        }

        bool Bralerio.AppServices.IBridge.VMGold.IDEMasterBridge.SaveMaster(DataRow masterRow)
        {
            try
            {
                CreateBLInstance();
                // Uses the field set by CreateBLInstance, which stays alive between saves on the
                // same bridge.
                return ReBalancerBL.SaveMaster(masterRow);
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                throw ex;
            }
            catch (SystemException e)
            {
                // SystemException descendants are wrapped with a fixed prefix and e.Message
                // appended. The original is kept as the inner exception.
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.AgencyBridge. SaveMasterDetail()" + e.Message, e);
            }
        }

        private void CreateBLInstance()
        {
            try
            {
                // Created at most once per bridge. A throwing constructor leaves the field null,
                // so the next save tries again.
                if (ReBalancerBL == null)
                {
                    ReBalancerBL = new ReBalancerBL(dataLibrary);
                }
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                throw ex;
            }
            catch (System.Exception e)
            {
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM exception occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.AgencyBridge.CreateBLInstance() " + e.Message, e);
            }
        }
    }
}
