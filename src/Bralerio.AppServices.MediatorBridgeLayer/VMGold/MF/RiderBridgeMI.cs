/*
 * Forwards rider master operations to one RiderBLMI object: fetching a row by key, getting a blank
 * row, listing key data, saving and deleting. CreateBLInstance builds that object lazily from the
 * DataLib passed to the constructor. Because each forwarding method calls it before use, there is
 * no required call order. Application exceptions are rethrown. System exceptions are wrapped with
 * a location prefix and kept as the inner exception.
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
    public class RiderBridgeMI : IDEMasterBridgeExtended
    {

        #region Local Variables
        //Local references
        RiderBLMI riderBL = null;
        /// <summary>
        /// The DataLib given to RiderBLMI. It is null when the bridge is built with the
        /// parameterless constructor, and that null is then passed on.
        /// </summary>
        DataLib dataLibrary = null;
        /// <summary>
        /// The blank row handed out most recently. Its table is used as a template for later blank
        /// rows.
        /// </summary>
        DataRow riderExtendedRow = null;
        #endregion

        public RiderBridgeMI()
        {
        }

        /// <summary>
        /// Constructor with datalib
        /// </summary>
        public RiderBridgeMI(DataLib datalib)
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
                // The delete result from the business layer is returned as is.
                return riderBL.DeleteMaster(primaryKeyValue);
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                throw ex;
            }
            catch (SystemException e)
            {
                // Reached only by SystemException descendants. Any other exception that is not the
                // application type propagates unwrapped. e.Message is appended with no space after
                // the prefix.
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.RiderBridge. DeleteMaster()" + e.Message, e);
            }
        }

        public bool SaveMaster(DataRow RiderRow)
        {
            try
            {
                CreateBLInstance();
                return riderBL.SaveMaster(RiderRow);
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                throw ex;
            }
            catch (SystemException e)
            {
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.RiderBridge. SaveMasterDetail()" + e.Message, e);
            }
        }

        public DataRow GetMasterRow()
        {
            DataTable riderTable = null;
            try
            {
                // The first request asks RiderBLMI for the row with a null key. Every later
                // request calls NewRow on that row's table and gets a detached row with the same
                // schema and default values, with no business-layer call. Example: call one hits
                // the business layer, while calls two and three each return a new row from the
                // same table.
                if (riderExtendedRow == null)
                {
                    CreateBLInstance();
                    riderExtendedRow = riderBL.GetMasterRow(null);
                }
                else
                {
                    riderTable = riderExtendedRow.Table;
                    riderExtendedRow = riderTable.NewRow();
                }
                return riderExtendedRow;
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                throw ex;
            }
            catch (SystemException e)
            {
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM EXCEPTION Occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.RiderBridgeGetMasterRow()" + e.Message, e);
            }
        }

        public DataRow GetMasterRow(Object riderID)
        {
            try
            {
                CreateBLInstance();
                return riderBL.GetMasterRow(riderID);
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                throw ex;
            }
            catch (System.Exception e)
            {
                // Catching System.Exception means all non-application exceptions are wrapped here,
                // a wider net than the SystemException catches in the sibling methods.
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.RiderBridge. GetMasterRow()" + e.Message, e);
            }
        }

        public DataTable GetMasterKeyData(String sortColumn)
        {
            try
            {
                CreateBLInstance();
                return riderBL.GetMasterKeyData(sortColumn);
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                throw ex;
            }
            catch (SystemException e)
            {
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.RiderBridge. GetMasterKeyData()" + e.Message, e);
            }
        }

        private void CreateBLInstance()
        {
            try
            {
                // A single RiderBLMI is kept for the life of the bridge. If construction throws,
                // the field stays null and a later call retries.
                if (riderBL == null)
                {
                    riderBL = new RiderBLMI(dataLibrary);
                }
            }
            catch (Bralerio.AppServices.Exception.Exception ex)
            {
                throw ex;
            }
            catch (System.Exception e)
            {
                throw new Bralerio.AppServices.Exception.Exception("SYSTEM exception occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.RiderBridge.CreateBLInstance() " + e.Message, e);
            }
        }
    }
}
