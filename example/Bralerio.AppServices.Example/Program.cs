/*
 * Runs VMGold.sql, saves one row filled from the folio, scheme code and amount arguments through
 * SIPBridge, then prints every row ordered by SIPID.
 */
using System;
using System.Data;
using System.IO;
using Bralerio.AppServices.MediatorBridge.VMGold.MF;
using Bralerio.Shared.DataAccess;

namespace Bralerio.AppServices.Example
{
    /// <summary>
    /// Creates a SIP through SIPBridge and lists every SIP.
    /// Arguments: connection string, folio number, scheme code, amount.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// Entry point
        /// </summary>
        public static void Main(string[] args)
        {
            DataLib dataLibrary = new DataLib(args[0]);
            SIPBridge oSIPBridge = new SIPBridge(dataLibrary);
            DataRow sipRow = null;

            // The script is read from the program's folder and sent as one command, with no
            // parameters, on every run.
            dataLibrary.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "VMGold.sql")), null);

            sipRow = oSIPBridge.GetMasterRow();
            sipRow["FolioNo"] = args[1];
            sipRow["SchemeCode"] = args[2];
            // double.Parse follows the current culture and throws on text that is not a number.
            sipRow["Amount"] = double.Parse(args[3]);
            sipRow["StartDate"] = DateTime.Today.ToString("yyyy-MM-dd");
            oSIPBridge.SaveMaster(sipRow);

            foreach (DataRow oRow in oSIPBridge.GetMasterKeyData("SIPID").Rows)
            {
                Console.WriteLine("{0}  {1}  {2}  {3}  {4}", oRow["SIPID"], oRow["FolioNo"], oRow["SchemeCode"], oRow["Amount"], oRow["StartDate"]);
            }
        }
    }
}
