/*
 * Exposes customer registration records for reading by key through a CustRegistrationBL built per
 * call from the constructor's DataLib. The other IDEMasterBridge members are explicit interface
 * implementations that throw NotSupportedException, so they can be reached only through the
 * interface and fail whenever they are called.
 */
using System;
using System.Data;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Exception = Bralerio.AppServices.Exception.Exception;
namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public partial class CustRegistrationMB : IDEMasterBridge
    {
        #region Private Variables

        private DataLib dataLibrary = null;
        #endregion
        #region Constructor
        public CustRegistrationMB(DataLib dataLib)
        {
            this.dataLibrary = dataLib;
        }
        #endregion 
        #region IDEMasterBridge Members
        /// <summary>
        /// Creates a fresh CustRegistrationBL for each call and rethrows any error with its
        /// original stack trace.
        /// </summary>
        public DataRow GetMasterRow(object primaryKey)
        {
            CustRegistrationBL oCustRegistration = null;
            try
            {
                oCustRegistration = new CustRegistrationBL(this.dataLibrary);
                return oCustRegistration.GetMasterRow(primaryKey);

            }
            catch
            {
                throw;
            }
            finally
            {
                oCustRegistration = null;
            }
        }

        /// <summary>
        /// Reachable only through an IDEMasterBridge reference. Callers get an exception here
        /// instead of a row without a key.
        /// </summary>
        DataRow IDEMasterBridge.GetMasterRow()
        {
            throw new NotSupportedException();
        }

        bool IDEMasterBridge.SaveMaster(DataRow masterRow)
        {
            throw new NotSupportedException();
        }

        bool IDEMasterBridge.DeleteMaster(object primaryKey)
        {
            throw new NotSupportedException();
        }

        DataTable IDEMasterBridge.GetMasterKeyData(string sortColumn)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
