using System;
using System.Collections.Generic;
using System.Data;
using Bralerio.Shared;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.BusinessLogic.VMGold.MF
{
    /// <summary>
    /// The master-record logic shared by the business-logic classes, each of one table with one key column
    /// </summary>
    public class MasterBL
    {
        #region Private Variables
        private DataLib dataLibrary = null;
        private string tableName = null;
        private string keyColumn = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor with datalib, the master table and its key column
        /// </summary>
        public MasterBL(DataLib dataLib, string tableName, string keyColumn)
        {
            this.dataLibrary = dataLib;
            this.tableName = tableName;
            this.keyColumn = keyColumn;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// For null a new, detached row of the table; else the row with that key, or null where there is none
        /// </summary>
        public virtual DataRow GetMasterRow(object primaryKey)
        {
            DataTable oTable = null;
            if (primaryKey == null)
            {
                return GetEmptyTable().NewRow();
            }
            oTable = dataLibrary.ExecuteDataTable("SELECT * FROM " + tableName + " WHERE " + keyColumn + " = @" + keyColumn, GetKeyParameters(primaryKey));
            if (oTable.Rows.Count == 0)
            {
                return null;
            }
            return oTable.Rows[0];
        }

        /// <summary>
        /// Inserts a new row (its key left to the database when empty) or updates a read one by its key
        /// </summary>
        public bool SaveMaster(DataRow masterRow)
        {
            DBParameters oParameters = new DBParameters();
            List<string> oColumns = new List<string>();
            List<string> oAssignments = new List<string>();
            bool isNew = masterRow.RowState == DataRowState.Detached || masterRow.RowState == DataRowState.Added;
            string commandText = null;

            foreach (DataColumn oColumn in masterRow.Table.Columns)
            {
                if (oColumn.ColumnName == keyColumn && (!isNew || masterRow.IsNull(oColumn)))
                {
                    continue;
                }
                oParameters.Add(oColumn.ColumnName, masterRow[oColumn]);
                oColumns.Add(oColumn.ColumnName);
                oAssignments.Add(oColumn.ColumnName + " = @" + oColumn.ColumnName);
            }
            if (isNew)
            {
                commandText = "INSERT INTO " + tableName + " (" + string.Join(", ", oColumns) + ") VALUES (@" + string.Join(", @", oColumns) + ")";
            }
            else
            {
                oParameters.Add(keyColumn, masterRow[keyColumn]);
                commandText = "UPDATE " + tableName + " SET " + string.Join(", ", oAssignments) + " WHERE " + keyColumn + " = @" + keyColumn;
            }
            return dataLibrary.ExecuteNonQuery(commandText, oParameters) > 0;
        }

        /// <summary>
        /// Deletes the row with that key; true when one was deleted
        /// </summary>
        public bool DeleteMaster(object primaryKey)
        {
            return dataLibrary.ExecuteNonQuery("DELETE FROM " + tableName + " WHERE " + keyColumn + " = @" + keyColumn, GetKeyParameters(primaryKey)) > 0;
        }

        /// <summary>
        /// All rows of the table sorted by that column, in key order when it is empty
        /// </summary>
        public DataTable GetMasterKeyData(string sortColumn)
        {
            string orderByColumn = string.IsNullOrEmpty(sortColumn) ? keyColumn : GetColumnName(GetEmptyTable(), sortColumn);
            return dataLibrary.ExecuteDataTable("SELECT * FROM " + tableName + " ORDER BY " + orderByColumn, null);
        }

        /// <summary>
        /// The rows whose columns equal every given parameter, all rows when none is given
        /// </summary>
        public DataSet GetLookUpViewData(DBParameters parameters)
        {
            DataSet oLookUpData = new DataSet();
            DataTable oEmptyTable = null;
            List<string> oConditions = new List<string>();
            string commandText = "SELECT * FROM " + tableName;

            if (parameters != null)
            {
                oEmptyTable = GetEmptyTable();
                foreach (string parameterName in parameters.Keys)
                {
                    oConditions.Add(GetColumnName(oEmptyTable, parameterName) + " = @" + parameterName);
                }
            }
            if (oConditions.Count > 0)
            {
                commandText += " WHERE " + string.Join(" AND ", oConditions);
            }
            oLookUpData.Tables.Add(dataLibrary.ExecuteDataTable(commandText + " ORDER BY " + keyColumn, parameters));
            return oLookUpData;
        }
        #endregion

        #region Private Methods
        private DataTable GetEmptyTable()
        {
            return dataLibrary.ExecuteDataTable("SELECT * FROM " + tableName + " WHERE 0 = 1", null);
        }

        private DBParameters GetKeyParameters(object primaryKey)
        {
            DBParameters oParameters = new DBParameters();
            oParameters.Add(keyColumn, primaryKey);
            return oParameters;
        }

        private string GetColumnName(DataTable oTable, string columnName)
        {
            if (!oTable.Columns.Contains(columnName))
            {
                throw new ArgumentException("No column " + columnName + " in table " + tableName);
            }
            return oTable.Columns[columnName].ColumnName;
        }
        #endregion
    }
}
