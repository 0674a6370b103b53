/*
 * Forwards ULIP fund master operations to one ULIPFundBLMI object, created lazily by
 * CreateBLInstance from the DataLib given at construction: a blank row, a row by key, save, delete
 * and key data. Every forwarding method calls CreateBLInstance first, so any method may be called
 * first. The bridge also remembers the last blank row it handed out and derives later blank rows
 * from that row's table. Application exceptions are rethrown, and system exceptions are wrapped
 * with a location prefix.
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
    public class ULIPFundBridgeMI : IDEMasterBridgeExtended
    {

        #region Local Variables
        //Local references
        ULIPFundBLMI ulipFundBL = null;
        /// <summary>
        /// Passed to ULIPFundBLMI when it is built. It stays null after the parameterless
        /// constructor, and that null is what the business object receives.
        /// </summary>
        DataLib dataLibrary = null;
        /// <summary>
        /// The most recent blank row returned. Its Table serves as the template for the next blank
        /// row.
        /// </summary>
        DataRow ulipFundExtendedRow = null;
        #endregion

        public ULIPFundBridgeMI()
        {
        }

        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public ULIPFundBridgeMI(DataLib datalib)
        {
            dataLibrary = datalib;
        }

        public DataSet GetLookUpViewData(DBParameters parameters)
        {
            return null;
        }

        public DataRow GetMasterRow()
        {
            DataTable ulipFundTable = null;
            try
            {
                // The first call fetches the row for a null key from ULIPFundBLMI. Later calls use
                // NewRow on that row's table, which gives a detached row with the same columns and
                // defaults without reaching the business layer. The field is overwritten each
                // time, so every caller receives a different row object.
                if (ulipFundExtendedRow == null)
                {
                    CreateBLInstance();
                    ulipFundExtendedRow = ulipFundBL.GetMasterRow(null);
                }
                else
                {
                    ulipFundTable = ulipFundExtendedRow.Table;
                    ulipFundExtendedRow = ulipFundTable.NewRow();
                }
                return ulipFundExtendedRow;
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                // The application's exception type is rethrown without a further wrapper.
                throw ex;
            }
            catch (SystemException e)
            {
                // Only SystemException descendants are wrapped here. The prefix is joined directly
                // to e.Message, and the original becomes the inner exception.
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM EXCEPTION Occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.RiderBridgeGetMasterRow()" + e.Message, e);
            }
        }

        public DataRow GetMasterRow(Object fundID)
        {
            try
            {
                CreateBLInstance();
                return ulipFundBL.GetMasterRow(fundID);
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                throw ex;
            }
            catch (System.Exception e)
            {
                // This catch takes System.Exception, so every non-application exception from a
                // fetch by key is wrapped, not only SystemException descendants.
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.ULIPFundBridge. GetMasterRow()" + e.Message, e);
            }
        }

        public bool DeleteMaster(Object primaryKey)
        {
            try
            {
                CreateBLInstance();
                // Whatever the business layer returns for the delete is returned here.
                return ulipFundBL.DeleteMaster(primaryKey);
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                throw ex;
            }
            catch (SystemException e)
            {
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.ULIPFundBridge. DeleteMaster()" + e.Message, e);
            }
        }

        public bool SaveMaster(DataRow ulipFundRow)
        {
            try
            {
                CreateBLInstance();
                // The row is handed to the cached business object, and its result is returned
                // unchanged.
                return ulipFundBL.SaveMaster(ulipFundRow);
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                throw ex;
            }
            catch (SystemException e)
            {
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.ULIPFundBridge. SaveMasterDetail()" + e.Message, e);
            }
        }

        public DataTable GetMasterKeyData(String sortColumn)
        {
            try
            {
                CreateBLInstance();
                // The sort column is forwarded as received.
                return ulipFundBL.GetMasterKeyData(sortColumn);
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                throw ex;
            }
            catch (SystemException e)
            {
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.ULIPFundBridge. GetMasterKeyData()" + e.Message, e);
            }
        }

        private void CreateBLInstance()
        {
            try
            {
                // At most one ULIPFundBLMI exists per bridge. A constructor failure leaves the
                // field null, so a later call builds it again.
                if (ulipFundBL == null)
                {
                    ulipFundBL = new ULIPFundBLMI(dataLibrary);
                }
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                throw ex;
            }
            catch (System.Exception e)
            {
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM exception occured in Bralerio.AppServices.MediatorLayer.VMGold.MI.ULIPFundBridge.CreateBLInstance() " + e.Message, e);
            }
        }
    }
}
