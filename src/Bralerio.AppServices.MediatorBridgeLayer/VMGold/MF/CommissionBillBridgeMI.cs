/*
 * Routes commission bill master-record calls to one CommissionBillBLMI instance. CreateBLInstance
 * creates it lazily from the DataLib given at construction, and it is reused afterwards. Delete,
 * save, keyed fetch and key listing each make sure that instance exists and then return its result
 * unchanged. The parameterless GetMasterRow fetches a row from the business layer once and
 * afterwards builds new rows from that row's table. Application exceptions are rethrown, and
 * system exceptions are wrapped in the application exception type with a message naming the
 * method.
 */
#region NameSpaces


using System;

using System.Data;


using Bralerio.Shared;

using Bralerio.Shared.DataAccess;

using Bralerio.AppServices.IBridge.VMGold;

using Bralerio.AppServices.BusinessLogic.VMGold.MF;


#endregion

namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    using Exception = Bralerio.AppServices.Exception.Exception;

    public class CommissionBillBridgeMI : IDEMasterBridgeExtended 
    {
        #region Private Variables

        /// <summary>
        /// Null until the first CreateBLInstance call. Every operation then uses this single
        /// instance, so any state the business object keeps carries across calls on this bridge.
        /// </summary>
        private CommissionBillBLMI commBillBL = null;
        /// <summary>
        /// Set only by the DataLib constructor. The parameterless constructor leaves it null, and
        /// that null is what CommissionBillBLMI then receives.
        /// </summary>
        private DataLib dataLibrary = null;
        /// <summary>
        /// Most recent row returned by the parameterless GetMasterRow. Later calls read its Table
        /// to make further rows.
        /// </summary>
        private DataRow commBillExtendedRow = null;

        #endregion

        #region Constructor
        public CommissionBillBridgeMI()
        {

        }
        public CommissionBillBridgeMI(DataLib datalib)
        {
            this.dataLibrary = datalib;
        }

        #endregion 

        #region IDEMasterBridgeExtended Members

        /// <summary>
        /// No filter is stored: reads yield null and assignments are ignored.
        /// </summary>
        public DBParameters FilterParameters
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// No lookup data is provided; any parameters give null.
        /// </summary>
        public DataSet GetLookUpViewData(DBParameters parameters)
        {
            return null;
        }

        #endregion

        #region IDEMasterBridge Members

        public bool DeleteMaster(object primaryKeyValue)
        {
            try
            {
                CreateBLInstance();
                return commBillBL.DeleteMaster(primaryKeyValue);
            }
            catch (Exception excp)
            {
                throw excp;
            }
            catch (System.SystemException sysEx)
            {
                // The system exception is wrapped so callers see only the application exception
                // type. The original error is kept as the inner exception, and its message is
                // appended to the method label.
                throw new Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.CommissionBillBridge. DeleteMaster()" + sysEx.Message, sysEx);
            }
        }

        public bool SaveMaster(System.Data.DataRow CommissionBillRow)
        {
            try
            {
                CreateBLInstance();
                return commBillBL.SaveMaster(CommissionBillRow);
            }
            catch (Exception excp)
            {
                throw excp;
            }
            catch (System.SystemException sysEx)
            {
                throw new Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.CommissionBillBridge. SaveMasterDetail()" + sysEx.Message, sysEx);
            }
        }

        public DataRow GetMasterRow()
        {
            DataTable oTempTable = null;
            try
            {
                // On the first call the field is null, so a row is fetched for a null key and
                // cached. On a second call that row's table produces a NewRow. The new row is
                // detached, has the same columns, is not added to the table, and replaces the
                // cached field.
                if (commBillExtendedRow == null)
                {
                    CreateBLInstance();
                    commBillExtendedRow = commBillBL.GetMasterRow(null);
                }
                else
                {
                    oTempTable = commBillExtendedRow.Table;
                    commBillExtendedRow = oTempTable.NewRow();
                }
                return commBillExtendedRow;
            }
            catch (Exception rdrEx)
            {
                throw rdrEx;
            }
            catch (System.SystemException sysEx)
            {
                throw new Exception("SYSTEM EXCEPTION Occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.CommissionBillBridgeGetMasterRow()" + sysEx.Message, sysEx);
            }

        }
        public DataRow GetMasterRow(object commBillID)
        {
            try
            {
                CreateBLInstance();
                return commBillBL.GetMasterRow(commBillID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            catch (System.Exception sysEx)
            {
                throw new Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.CommissionBillBridge. GetMasterRow()" + sysEx.Message, sysEx);
            }
        }

        public DataTable GetMasterKeyData(string sortColumn)
        {
            try
            {
                CreateBLInstance();
                return commBillBL.GetMasterKeyData(sortColumn);
            }
            catch (Exception excp)
            {
                throw excp;
            }
            catch (System.SystemException sysEx)
            {
                throw new Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.CommissionBillBridge. GetMasterKeyData()" + sysEx.Message, sysEx);
            }
        }
        #endregion
        # region Private Methods
        /// <summary>
        /// Creates the business object only when the field is null. Repeated calls from every
        /// public method are therefore cheap, and all of them share one instance.
        /// </summary>
        private void CreateBLInstance()
        {
            try
            {
                if (commBillBL == null)
                {
                    commBillBL = new CommissionBillBLMI(dataLibrary);
                }
            }
            catch (Exception excp)
            {
                throw excp;
            }
            catch (System.Exception expGen)
            {
                throw new Exception("SYSTEM exception occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.CommissionBillBridge.CreateBLInstance() " + expGen.Message, expGen);
            }
        }

        # endregion
    }
}
