/*
 * Passes Agency master-record requests from the bridge interface to a single AgencyBL. That
 * AgencyBL is created on first use from the DataLib given to the constructor and then kept for the
 * life of the object. Delete, save, keyed fetch and key listing each call CreateBLInstance first
 * and then forward their argument unchanged. The parameterless GetMasterRow keeps a row, so only
 * its first call reaches the business layer. Application exceptions are rethrown, and system
 * exceptions are wrapped in an application exception whose message names the failing method.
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

    public class AgencyBridgeMI : IDEMasterBridgeExtended 
    {
        # region Private Variables
        /// <summary>
        /// Business object shared by every call on this bridge. It stays null until
        /// CreateBLInstance builds it, so no member may use it before that call.
        /// </summary>
        private AgencyBL AgencyBL = null;
        /// <summary>
        /// Data access handle handed to AgencyBL. The parameterless constructor leaves it null, and
        /// AgencyBL is then built with null.
        /// </summary>
        private DataLib dataLibrary = null;
        /// <summary>
        /// Last row returned by the parameterless GetMasterRow. Its Table supplies the columns for
        /// each later new row.
        /// </summary>
        private DataRow AgencyExtendedRow = null;
        #endregion

        #region Constructor
        public AgencyBridgeMI()
        {
        }
        public AgencyBridgeMI(DataLib datalib)
        {
            this.dataLibrary = datalib;
        }
        #endregion 

        #region IDEMasterBridgeExtended Members

        /// <summary>
        /// No filter is kept here: the getter returns null and the setter discards its value.
        /// </summary>
        public DBParameters FilterParameters
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Returns null for any parameters, so this bridge supplies no lookup data.
        /// </summary>
        public DataSet GetLookUpViewData(DBParameters parameters)
        {
            return null;
        }

        #endregion

        # region IDEMasterBridge Members
        public bool DeleteMaster(object primaryKeyValue)
        {
            try
            {
                CreateBLInstance();
                return AgencyBL.DeleteMaster(primaryKeyValue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            catch (System.SystemException sysEx)
            {
                // System exceptions are wrapped so callers only see the application exception
                // type. The message is the method label followed by the original message, and the
                // original is kept as the inner exception.
                throw new Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.AgencyBridge. DeleteMaster()" + sysEx.Message, sysEx);
            }
        }

        public bool SaveMaster(System.Data.DataRow AgencyRow)
        {
            try
            {
                CreateBLInstance();
                return AgencyBL.SaveMaster(AgencyRow);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            catch (System.SystemException sysEx)
            {
                throw new Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.AgencyBridge. SaveMasterDetail()" + sysEx.Message, sysEx);
            }
        }

        public DataRow GetMasterRow()
        {
            DataTable oTempTable = null;
            try
            {
                // On the first call the field is null, so the business layer is asked for a row
                // with a null key and that row is cached. On later calls a new detached row is
                // made from the cached row's table, which gives the same columns without another
                // business-layer call. The field then points at the new row.
                if(AgencyExtendedRow == null)
                {
                     CreateBLInstance();
                     AgencyExtendedRow =  AgencyBL.GetMasterRow(null);
                }
                else
                {
                     oTempTable = AgencyExtendedRow.Table;
                     AgencyExtendedRow = oTempTable.NewRow();
                }
                return AgencyExtendedRow;
            }
            catch (Exception rdrEx)
            {
                throw rdrEx;
            }
            catch (System.SystemException sysEx)
            {
                throw new Exception("SYSTEM EXCEPTION Occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.AgencyBridgeGetMasterRow()" + sysEx.Message, sysEx);
            }

        }
        public DataRow GetMasterRow(object AgencyID)
        {
            try
            {
                CreateBLInstance();
                return AgencyBL.GetMasterRow(AgencyID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            catch (System.Exception sysEx)
            {
                throw new Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.AgencyBridge. GetMasterRow()" + sysEx.Message, sysEx);
            }
        }

        public DataTable GetMasterKeyData(string sortColumn)
        {
            try
            {
                CreateBLInstance();
                return AgencyBL.GetMasterKeyData(sortColumn);
            }
            catch (Exception excp)
            {
                throw excp;
            }
            catch (System.SystemException sysEx)
            {
                throw new Exception("SYSTEM EXCEPTION occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.AgencyBridge. GetMasterKeyData()" + sysEx.Message, sysEx);
            }
        }
        #endregion
        # region Private Methods
        /// <summary>
        /// Builds AgencyBL only while the field is null. Later calls do nothing, so all methods
        /// share one instance and its DataLib.
        /// </summary>
        private void CreateBLInstance()
        {
            try
            {
                if (AgencyBL == null)
                {
                    AgencyBL = new AgencyBL(dataLibrary);
                }
            }
            catch (Exception excp)
            {
                throw excp;
            }
            catch (System.Exception expGen)
            {
                throw new Exception("SYSTEM exception occured in Bralerio.AppServices.MediatorBridge.VMGold.MI.AgencyBridge.CreateBLInstance() " + expGen.Message, expGen);
            }
        }

        # endregion
    }
}
