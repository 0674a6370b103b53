using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.Sqlite;

namespace Bralerio.Shared.DataAccess
{
    /// <summary>
    /// Runs commands against the SQLite database named by its connection string
    /// </summary>
    public class DataLib
    {
        #region Private Variables
        private string connectionString = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor with connection string, such as "Data Source=vmgold.db"
        /// </summary>
        public DataLib(string connectionString)
        {
            this.connectionString = connectionString;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Runs the command and returns the rows it reads
        /// </summary>
        public DataTable ExecuteDataTable(string commandText, DBParameters parameters)
        {
            DataTable oTable = new DataTable();
            using (SqliteConnection oConnection = new SqliteConnection(connectionString))
            using (SqliteCommand oCommand = CreateCommand(oConnection, commandText, parameters))
            {
                oConnection.Open();
                using (SqliteDataReader oReader = oCommand.ExecuteReader())
                {
                    oTable.Load(oReader);
                }
            }
            return oTable;
        }

        /// <summary>
        /// Runs the command and returns the number of rows it changed
        /// </summary>
        public int ExecuteNonQuery(string commandText, DBParameters parameters)
        {
            using (SqliteConnection oConnection = new SqliteConnection(connectionString))
            using (SqliteCommand oCommand = CreateCommand(oConnection, commandText, parameters))
            {
                oConnection.Open();
                return oCommand.ExecuteNonQuery();
            }
        }
        #endregion

        #region Private Methods
        private SqliteCommand CreateCommand(SqliteConnection oConnection, string commandText, DBParameters parameters)
        {
            SqliteCommand oCommand = oConnection.CreateCommand();
            oCommand.CommandText = commandText;
            if (parameters != null)
            {
                foreach (KeyValuePair<string, object> oParameter in parameters)
                {
                    oCommand.Parameters.AddWithValue("@" + oParameter.Key, oParameter.Value == null ? DBNull.Value : oParameter.Value);
                }
            }
            return oCommand;
        }
        #endregion
    }
}
