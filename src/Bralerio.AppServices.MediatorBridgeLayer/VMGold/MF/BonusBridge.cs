/*
 * Forwards each Bonus master-record operation to a BonusBL built from the DataLib given at
 * construction. No business object is kept between calls. Each method creates its own BonusBL,
 * returns that object's result unchanged and clears the local reference in finally. Exceptions
 * reach the caller untouched, because each catch block rethrows with a bare throw that keeps the
 * original stack trace.
 */
using System;
using System.Data;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Exception = Bralerio.AppServices.Exception.Exception;
namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class BonusBridge : IDEMasterBridge 
    {
        #region Private Variables

        /// <summary>
        /// The only state the bridge holds. Every BonusBL the methods create receives this same
        /// DataLib.
        /// </summary>
        private DataLib dataLibrary = null;
        #endregion

        #region Constructor
        public BonusBridge(DataLib dataLib)
        {
            this.dataLibrary = dataLib;
        }
        #endregion
        #region IDEMasterBridge Members

        public DataRow GetMasterRow(object bonusID)
        {
            BonusBL oBonus = null;
            try
            {
                oBonus = new BonusBL(this.dataLibrary);
                return oBonus.GetMasterRow(bonusID);
            }
            catch
            {
                throw;
            }
            finally
            {
                oBonus = null;
            }
        }

        /// <summary>
        /// Unlike the keyed overload, this passes a null key to BonusBL.GetMasterRow on every call.
        /// Each call therefore returns whatever row the business layer builds for a null key.
        /// </summary>
        public DataRow GetMasterRow()
        {
            BonusBL oBonus = null;
            try
            {

                    oBonus = new BonusBL(this.dataLibrary);
                    return oBonus.GetMasterRow(null);


            }
            catch
            {
                throw;
            }
            finally
            {
                oBonus = null;
            }
        }
        public bool DeleteMaster(object bonusID)
        {
            BonusBL oBonus = null;
            try
            {
                oBonus = new BonusBL(this.dataLibrary);
                return oBonus.DeleteMaster(bonusID);
            }
            catch
            {
                throw;
            }
            finally
            {
                oBonus = null;
            }
        }
        /// <summary>
        /// The row goes to BonusBL unchanged, and the returned flag is the business layer's own
        /// result.
        /// </summary>
        public bool SaveMaster(DataRow bonusRow)
        {
            BonusBL oBonus = null;
            try
            {
                oBonus = new BonusBL(this.dataLibrary);
                return oBonus.SaveMaster(bonusRow);
            }
            catch
            {
                throw;
            }
            finally
            {
                oBonus = null;
            }
        }
        public DataTable GetMasterKeyData(string sortColumn)
        {
            BonusBL oBonus = null;
            try
            {
                oBonus = new BonusBL(this.dataLibrary);
                return oBonus.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
            finally
            {
                oBonus = null;
            }
        }
        #endregion
    }
}
