/*
 * Each test gets its own new SQLite file, built by running VMGold.sql in the constructor and
 * deleted in Dispose, so no test sees rows from another. The tests create bridges with that
 * DataLib, often by reflection through the bridge interfaces. They then check the master-record
 * cycle: a new row, save, list, read by key, update, delete, and the filtered look-up. Fill writes
 * values into every column but the first, which the tests treat as the key.
 */
using System;
using System.Data;
using System.IO;
using Bralerio.AppServices.BusinessLogic.VMGold.MF;
using Bralerio.AppServices.IBridge.VMGold;
using Bralerio.AppServices.MediatorBridge.VMGold.MF;
using Bralerio.Shared;
using Bralerio.Shared.DataAccess;
using Xunit;

namespace Bralerio.AppServices.Tests
{
    /// <summary>
    /// Each test runs the bridges on its own new SQLite file with VMGold.sql applied
    /// </summary>
    public class BridgeTests : IDisposable
    {
        #region Private Variables
        /// <summary>
        /// xUnit makes a new class instance for each test, so each test gets a new GUID file name
        /// and starts from an empty schema.
        /// </summary>
        private string databaseFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".db");
        private DataLib dataLibrary = null;
        #endregion

        public BridgeTests()
        {
            dataLibrary = new DataLib("Data Source=" + databaseFile);
            // The whole script runs as one command with no parameters, and the tables must exist
            // before any bridge call.
            dataLibrary.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "VMGold.sql")), null);
        }

        public void Dispose()
        {
            File.Delete(databaseFile);
        }

        #region Bridges
        [Theory]
        [InlineData(typeof(NAVEntryBridgeMI))]
        [InlineData(typeof(ULIPFundBridgeMI))]
        [InlineData(typeof(UpfrontReconcillationStatementMB))]
        [InlineData(typeof(SIPBridge))]
        [InlineData(typeof(STPBridge))]
        [InlineData(typeof(SWPBridge))]
        [InlineData(typeof(SubBrokCateRuleBridge))]
        [InlineData(typeof(RiderBridgeMI))]
        [InlineData(typeof(AgencyBridgeMI))]
        [InlineData(typeof(BonusBridge))]
        [InlineData(typeof(BrokerageBridge))]
        [InlineData(typeof(CommissionBillBridgeMI))]
        [InlineData(typeof(DistributorBridge))]
        [InlineData(typeof(DividendBridge))]
        [InlineData(typeof(FolioAlertBridge))]
        [InlineData(typeof(FundClassBridge))]
        public void MasterBridge_CreatesReadsUpdatesListsAndDeletes(Type bridgeType)
        {
            // Each listed type needs a public constructor that takes a DataLib, or CreateInstance
            // throws.
            IDEMasterBridge oBridge = (IDEMasterBridge)Activator.CreateInstance(bridgeType, dataLibrary);
            DataRow oRow = oBridge.GetMasterRow();
            // Fill never writes column 0, so the key stays null on insert and the database assigns
            // it; the test then reads that key back from the list.
            string keyColumn = oRow.Table.Columns[0].ColumnName;
            DataTable oList = null;
            DataRow oRead = null;

            Fill(oRow, "first", 7);
            Assert.True(oBridge.SaveMaster(oRow));
            oList = oBridge.GetMasterKeyData(keyColumn);
            Assert.Single(oList.Rows);
            // The key is copied into the detached row so that its ItemArray can equal the one read
            // back from the database.
            oRow[keyColumn] = oList.Rows[0][keyColumn];
            oRead = oBridge.GetMasterRow(oRow[keyColumn]);
            Assert.Equal(oRow.ItemArray, oRead.ItemArray);

            // oRead came from a query, not NewRow, so this save takes the update path by key; the
            // Single check after it confirms that no second row was inserted.
            Fill(oRead, "second", 8);
            Assert.True(oBridge.SaveMaster(oRead));
            oList = oBridge.GetMasterKeyData(keyColumn);
            Assert.Single(oList.Rows);
            Assert.Equal(oRead.ItemArray, oList.Rows[0].ItemArray);

            Assert.True(oBridge.DeleteMaster(oRead[keyColumn]));
            // After the delete, a read by the same key gives null rather than throwing.
            Assert.Null(oBridge.GetMasterRow(oRead[keyColumn]));
            Assert.Empty(oBridge.GetMasterKeyData(keyColumn).Rows);
        }

        [Fact]
        public void IntimationTemplateBridge_SavesReadsAndLists()
        {
            IntimationTemplateBridge oBridge = new IntimationTemplateBridge(dataLibrary);
            DataRow oRow = oBridge.GetMasterRow(null);
            oRow["TemplateName"] = "Welcome";
            oRow["TemplateText"] = "Dear investor";
            Assert.True(oBridge.SaveMaster(oRow));

            // Only one template exists, so Rows[0] is that row whatever the sort column is.
            object intimationID = oBridge.GetMasterKeyData("TemplateName").Rows[0]["IntimationID"];
            Assert.Equal("Dear investor", oBridge.GetMasterRow(intimationID)["TemplateText"]);
        }

        [Fact]
        public void ReBalancerMB_Saves_AndGetReBalancerMB_ReadsIt()
        {
            IDEMasterBridge oReBalancer = new ReBalancerMB(dataLibrary);
            IDEMasterBridge oGetReBalancer = new GetReBalancerMB(dataLibrary);
            DataRow oRow = oReBalancer.GetMasterRow(null);
            oRow["FolioNo"] = "F1001";
            oRow["SchemeCode"] = "SCH01";
            oRow["TargetPercent"] = 40;
            Assert.True(oReBalancer.SaveMaster(oRow));

            // In a new table the first assigned integer key is 1, and SQLite returns integers as
            // long, so 1L matches it; TargetPercent reads back as the double 40.0.
            DataRow oRead = oGetReBalancer.GetMasterRow(1L);
            Assert.Equal("F1001", oRead["FolioNo"]);
            Assert.Equal(40.0, oRead["TargetPercent"]);
        }

        [Fact]
        public void CustRegistrationMB_ReadsARegistration()
        {
            // The row is written through the business-logic class directly, then read through the
            // bridge.
            DataRow oRow = new CustRegistrationBL(dataLibrary).GetMasterRow(null);
            oRow["CustomerName"] = "Asha Rao";
            oRow["PAN"] = "ABCDE1234F";
            new CustRegistrationBL(dataLibrary).SaveMaster(oRow);

            IDEMasterBridge oBridge = new CustRegistrationMB(dataLibrary);
            Assert.Equal("ABCDE1234F", oBridge.GetMasterRow(1L)["PAN"]);
        }

        [Fact]
        public void SendOtpMB_StoresANewOtpInPlaceOfTheOlder()
        {
            IDEMasterBridge oBridge = new SendOtpMB(dataLibrary);
            DataRow oFirst = oBridge.GetMasterRow("9876543210");
            Assert.Matches("^[0-9]{6}$", (string)oFirst["Otp"]);

            // MobileNo is the key, so the second call finds the stored row and overwrites its Otp
            // instead of adding a row.
            DataRow oSecond = oBridge.GetMasterRow("9876543210");
            DataTable oStored = dataLibrary.ExecuteDataTable("SELECT * FROM SendOtp", null);
            Assert.Single(oStored.Rows);
            Assert.Equal(oSecond["Otp"], oStored.Rows[0]["Otp"]);
        }

        [Theory]
        [InlineData(typeof(SIPBridge))]
        [InlineData(typeof(STPBridge))]
        [InlineData(typeof(SWPBridge))]
        [InlineData(typeof(BrokerageBridge))]
        [InlineData(typeof(FolioAlertBridge))]
        public void LookUpBridge_FiltersByEveryParameter(Type bridgeType)
        {
            IDEMasterBridgeExtended oBridge = (IDEMasterBridgeExtended)Activator.CreateInstance(bridgeType, dataLibrary);
            DBParameters oParameters = new DBParameters();
            DataRow oRow = oBridge.GetMasterRow();
            // Column 1 is used as the filter column and must be a string column, since the test
            // filters it by the text "second".
            string textColumn = oRow.Table.Columns[1].ColumnName;
            DataTable oAll = null;
            DataTable oFound = null;

            Fill(oRow, "first", 7);
            oBridge.SaveMaster(oRow);
            oRow = oBridge.GetMasterRow();
            Fill(oRow, "second", 8);
            oBridge.SaveMaster(oRow);

            oAll = oBridge.GetLookUpViewData(null).Tables[0];
            Assert.Equal(2, oAll.Rows.Count);
            oParameters.Add(textColumn, "second");
            oFound = oBridge.GetLookUpViewData(oParameters).Tables[0];
            Assert.Single(oFound.Rows);
            // Look-up results are ordered by key, so the row saved second is at index 1.
            Assert.Equal(oAll.Rows[1].ItemArray, oFound.Rows[0].ItemArray);
            // The conditions are joined with AND, so the key of the first row combined with the
            // text "second" matches nothing.
            oParameters.Add(oAll.Columns[0].ColumnName, oAll.Rows[0][0]);
            Assert.Empty(oBridge.GetLookUpViewData(oParameters).Tables[0].Rows);
            oParameters.Add("NoSuchColumn", 1);
            // An unknown parameter name is rejected with ArgumentException before any SQL runs.
            Assert.Throws<ArgumentException>(() => oBridge.GetLookUpViewData(oParameters));
        }
        #endregion

        #region Rules
        [Fact]
        public void DeleteMaster_UnknownKey_ReturnsFalse()
        {
            // Key 99 does not exist in a new database; zero rows are affected, so the result is
            // false.
            Assert.False(new SIPBridge(dataLibrary).DeleteMaster(99L));
        }

        [Fact]
        public void GetMasterKeyData_SortsByColumn_AndRejectsUnknownColumn()
        {
            AgencyBridgeMI oBridge = new AgencyBridgeMI(dataLibrary);
            DataRow oRow = oBridge.GetMasterRow();
            oRow["AgencyName"] = "Zenith";
            oBridge.SaveMaster(oRow);
            oRow = oBridge.GetMasterRow();
            oRow["AgencyName"] = "Apex";
            oBridge.SaveMaster(oRow);

            Assert.Equal("Apex", oBridge.GetMasterKeyData("AgencyName").Rows[0]["AgencyName"]);
            // An empty sort column falls back to key order, so Zenith, saved first, comes before
            // Apex.
            Assert.Equal("Zenith", oBridge.GetMasterKeyData(string.Empty).Rows[0]["AgencyName"]);
            // A sort name that is not a column is rejected before it reaches the ORDER BY text,
            // and the bridge reports it as the application exception wrapping an
            // ArgumentException; the next line shows both rows are still there.
            Bralerio.AppServices.Exception.Exception oError = Assert.Throws<Bralerio.AppServices.Exception.Exception>(() => oBridge.GetMasterKeyData("AgencyName; DROP TABLE Agency"));
            Assert.IsType<ArgumentException>(oError.InnerException);
            Assert.Equal(2, oBridge.GetMasterKeyData("AgencyID").Rows.Count);
        }
        #endregion

        /// <summary>
        /// Fill skips ordinal 0, the key, and puts the text in string columns and the number in all
        /// others, e.g. "first" and 7.
        /// </summary>
        private static void Fill(DataRow masterRow, string text, int number)
        {
            foreach (DataColumn oColumn in masterRow.Table.Columns)
            {
                if (oColumn.Ordinal > 0)
                {
                    masterRow[oColumn] = oColumn.DataType == typeof(string) ? (object)text : number;
                }
            }
        }
    }
}
