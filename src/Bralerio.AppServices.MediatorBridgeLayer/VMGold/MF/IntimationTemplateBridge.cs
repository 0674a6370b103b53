/*
 * Passes intimation template key listing, keyed fetch and save to an IntimationTemplateBL built
 * per call from the constructor's DataLib and discarded in finally. The remaining interface
 * members return fixed values without touching the business layer. Lookup data, filter parameters
 * and the parameterless row give null, and delete gives false.
 */
using System;
using System.Data;
using Bralerio.Shared;
using Bralerio.Shared.DataAccess;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Exception = Bralerio.AppServices.Exception.Exception;
namespace Bralerio.AppServices.MediatorBridge.VMGold.MF
{
    public class IntimationTemplateBridge : IDEMasterBridgeNew 
    {
        #region Private Variables

        private DataLib dataLibrary = null;
        #endregion
        #region Constructor
        public IntimationTemplateBridge(DataLib dataLib)
        {
            this.dataLibrary = dataLib;
        }
        #endregion
        #region IDEMasterBridgeNew Members

        /// <summary>
        /// Returns null whatever parameters are given.
        /// </summary>
        public DataSet GetLookUpViewData(DBParameters parameters)
        {
            return null;
        }

        /// <summary>
        /// Stores nothing: the getter yields null and the setter ignores the value.
        /// </summary>
        public Shared.DBParameters FilterParameters
        {
            get
            {
               return null;
            }
            set
            {
                
            }
        }

        #endregion

        #region IDEMasterBridge Members

        /// <summary>
        /// orderByColumn is passed on as is, and errors from IntimationTemplateBL are rethrown with
        /// a bare throw.
        /// </summary>
        public DataTable GetMasterKeyData(string orderByColumn)
        {
            IntimationTemplateBL oIntimationTemplate = null;
            try
            {
                oIntimationTemplate=new IntimationTemplateBL(dataLibrary);
                return oIntimationTemplate.GetMasterKeyData(orderByColumn);
            }
            catch
            {
                throw;
            }
            finally
            {
                oIntimationTemplate = null;
            }
        }
        public DataRow GetMasterRow(object intimationID)
        {
            IntimationTemplateBL oIntimationTemplate = null;
            try
            {
                oIntimationTemplate=new IntimationTemplateBL(dataLibrary);
                return oIntimationTemplate.GetMasterRow(intimationID);
            }
            catch
            {
                throw;
            }
            finally
            {
                oIntimationTemplate = null;
            }

        }

        public bool SaveMaster(System.Data.DataRow intimationTemplateRow)
        {
            IntimationTemplateBL oIntimationTemplate = null;
            try
            {
                oIntimationTemplate=new IntimationTemplateBL(dataLibrary);
                return oIntimationTemplate.SaveMaster(intimationTemplateRow);
            }
            catch
            {
                throw;
            }
            finally
            {
                oIntimationTemplate = null;
            }
        }
        /// <summary>
        /// Reports false for any argument without calling the business layer, so nothing is deleted
        /// through this bridge.
        /// </summary>
        public bool DeleteMaster(object deleteParameters)
        {

            return false;
                
        }

        /// <summary>
        /// Returns null instead of a row, so callers get no row without a key from this bridge.
        /// </summary>
        public DataRow GetMasterRow()
        {
            return null;
        }
        #endregion
    }
}
