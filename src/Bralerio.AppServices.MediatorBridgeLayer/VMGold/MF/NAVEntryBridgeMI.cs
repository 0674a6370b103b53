/*
 * Forwards NAV entry master operations to one NAVEntryBLMI object: fetching a row by key, getting
 * a blank row, listing key data, saving and deleting. That object is created on first use by
 * CreateBLInstance with the DataLib given at construction, and every forwarding method calls
 * CreateBLInstance first, so the methods can be called in any order. Exceptions of the
 * application's own type are rethrown. SystemException descendants are wrapped in that type with a
 * fixed location prefix and kept as the inner exception.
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
    public class NAVEntryBridgeMI : IDEMasterBridgeExtended
    {

        #region Local Variables
        //Local references
        NAVEntryBLMI NAVEntryBL = null;
        /// <summary>
        /// The DataLib handed to NAVEntryBLMI. The parameterless constructor leaves it null, and a
        /// business object created later receives that null.
        /// </summary>
        DataLib dataLibrary = null;
        /// <summary>
        /// The row last returned by GetMasterRow(). Its Table is reused, so only the first
        /// blank-row request reaches the business layer.
        /// </summary>
        DataRow NAVEntryExtendedRow = null;
        #endregion

        public NAVEntryBridgeMI()
        {
        }

        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public NAVEntryBridgeMI(DataLib datalib)
        {
            dataLibrary = datalib;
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

        public bool DeleteMaster(Object primaryKeyValue)
        {
            try
            {
                CreateBLInstance();
                // Whatever the business layer returns is passed straight back to the caller.
                return NAVEntryBL.DeleteMaster(primaryKeyValue);
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                // The application's own exception leaves as it came, so it is not wrapped a second
                // time by the catch below.
                throw ex;
            }
            catch (SystemException e)
            {
                // Only SystemException descendants reach this catch. Other exceptions propagate
                // unwrapped. The text is the prefix followed directly by e.Message with no
                // separator, so an inner message "Timeout" ends the new message as
                // "...DeleteMaster()Timeout".
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.NAVEntryBridge. DeleteMaster()" + e.Message, e);
            }
        }

        public bool SaveMaster(DataRow NAVEntryRow)
        {
            try
            {
                CreateBLInstance();
                return NAVEntryBL.SaveMaster(NAVEntryRow);
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                throw ex;
            }
            catch (SystemException e)
            {
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.NAVEntryBridge. SaveMasterDetail()" + e.Message, e);
            }
        }

        public DataRow GetMasterRow()
        {
            DataTable NAVEntryTable = null;
            try
            {
                // On the first call the business layer is asked for the row with a null key. On
                // later calls NewRow on that row's table makes a fresh detached row with the same
                // columns and column defaults, with no business-layer call. The field then points
                // at the new row, so each caller gets a distinct row object.
                if (NAVEntryExtendedRow == null)
                {
                    CreateBLInstance();
                    NAVEntryExtendedRow=NAVEntryBL.GetMasterRow(null);
                }
                else
                {
                    NAVEntryTable = NAVEntryExtendedRow.Table;
                    NAVEntryExtendedRow = NAVEntryTable.NewRow();
                }
                return NAVEntryExtendedRow;
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                throw ex;
            }
            catch (SystemException e)
            {
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM EXCEPTION Occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.NAVEntryBridgeGetMasterRow()" + e.Message, e);
            }
        }

        public DataRow GetMasterRow(Object NAVEntryID)
        {
            try
            {
                CreateBLInstance();
                return NAVEntryBL.GetMasterRow(NAVEntryID);
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                throw ex;
            }
            catch (System.Exception e)
            {
                // This catch takes System.Exception, so every exception that is not the
                // application's own type is wrapped here, not only SystemException descendants.
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.NAVEntryBridge. GetMasterRow()" + e.Message, e);
            }
        }

        public DataTable GetMasterKeyData(String sortColumn)
        {
            try
            {
                CreateBLInstance();
                return NAVEntryBL.GetMasterKeyData(sortColumn);
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                throw ex;
            }
            catch (SystemException e)
            {
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.NAVEntryBridge. GetMasterKeyData()" + e.Message, e);
            }
        }

        /// <summary>
        /// Builds NAVEntryBL at most once per bridge and reuses it for all later calls. If the
        /// constructor throws, the field stays null and the next call tries again.
        /// </summary>
        private void CreateBLInstance()
        {
            try
            {
                if (NAVEntryBL == null)
                {
                    NAVEntryBL = new NAVEntryBLMI(dataLibrary);
                }
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                throw ex;
            }
            catch (System.Exception e)
            {
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM exception occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.NAVEntryBridge.CreateBLInstance() " + e.Message, e);
            }
        }
    }
}
