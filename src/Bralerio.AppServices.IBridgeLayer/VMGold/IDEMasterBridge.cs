using System.Data;

namespace Bralerio.AppServices.IBridge.VMGold
{
    /// <summary>
    /// The entry a screen calls to create, fetch, list, save and delete one kind of master record
    /// </summary>
    public interface IDEMasterBridge
    {
        /// <summary>
        /// A new, empty row of the master table
        /// </summary>
        DataRow GetMasterRow();

        /// <summary>
        /// The row with that key, or null where there is none
        /// </summary>
        DataRow GetMasterRow(object primaryKey);

        /// <summary>
        /// Inserts a new row or updates a read one; true when a row was written
        /// </summary>
        bool SaveMaster(DataRow masterRow);

        /// <summary>
        /// Deletes the row with that key; true when one was deleted
        /// </summary>
        bool DeleteMaster(object primaryKey);

        /// <summary>
        /// All rows of the master table, sorted by that column
        /// </summary>
        DataTable GetMasterKeyData(string sortColumn);
    }
}
