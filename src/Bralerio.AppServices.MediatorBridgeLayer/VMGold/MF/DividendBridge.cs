/*
 * Forwards dividend master-record operations to DividendBL. Every method creates a new DividendBL
 * from the constructor's DataLib and returns its result as is. The bridge keeps no business object
 * or row between calls, so each call is independent of earlier ones. Exceptions are rethrown with
 * a bare throw, so callers see exactly what the business layer raised.
 */
using System;
using System.Data;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Exception = Bralerio.AppServices.Exception.Exception;
namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class DividendBridge : IDEMasterBridge
    {
        #region Private Variables

        /// <summary>
        /// The only state this bridge holds, reused as the constructor argument for every
        /// DividendBL.
        /// </summary>
        private DataLib dataLibrary = null;
        #endregion

        #region Constructor
        public DividendBridge(DataLib dataLib)
        {
            this.dataLibrary = dataLib;
        }
        #endregion
        #region IDEMasterBridge Members

        public DataRow GetMasterRow(object dividendID)
        {
            DividendBL oDividend = null;
            try
            {
                oDividend = new DividendBL(this.dataLibrary);
                return oDividend.GetMasterRow(dividendID);
            }
            catch
            {
                throw;
            }
            finally
            {
                oDividend = null;
            }
        }

        /// <summary>
        /// drDividend is declared inside the method and starts null. Each call therefore builds a
        /// DividendBL and returns the row it produces for a null key, so rows from two calls come
        /// from separate business objects.
        /// </summary>
        public DataRow GetMasterRow()
        {
            DividendBL oDividend = null;
            DataTable oTempTable = null;
            DataRow drDividend = null;
            try
            {
                if (drDividend == null)
                {
                    oDividend = new DividendBL(this.dataLibrary);
                    drDividend = oDividend.GetMasterRow(null);
                }
                else
                {
                    oTempTable = drDividend.Table;
                    drDividend = oTempTable.NewRow();

                }

                return drDividend;

            }
            catch
            {
                throw;
            }
            finally
            {
                oDividend = null;
                oTempTable = null;

            }
        }

        public bool DeleteMaster(object dividendID)
        {
            DividendBL oDividend = null;
            try
            {
                oDividend = new DividendBL(this.dataLibrary);
                return oDividend.DeleteMaster(dividendID);
            }
            catch
            {
                throw;
            }
            finally
            {
                oDividend = null;
            }
        }

        /// <summary>
        /// The row is passed on untouched. Validation, persistence and the meaning of the returned
        /// flag all belong to DividendBL.
        /// </summary>
        public bool SaveMaster(DataRow dividendRow)
        {
            DividendBL oDividend = null;
            try
            {
                oDividend = new DividendBL(this.dataLibrary);
                return oDividend.SaveMaster(dividendRow);
            }
            catch
            {
                throw;
            }
            finally
            {
                oDividend = null;
            }
        }

        /// <summary>
        /// The key list is ordered by sortColumn as DividendBL reads it. This method adds no
        /// default when sortColumn is null or empty.
        /// </summary>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            DividendBL oDividend = null;
            try
            {
                oDividend = new DividendBL(this.dataLibrary);
                return oDividend.GetMasterKeyData(sortColumn);
            }
            catch
            {
                throw;
            }
            finally
            {
                oDividend = null;
            }
        }
        #endregion
    }
}
