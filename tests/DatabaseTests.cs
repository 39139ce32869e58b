/*
 * Integration tests that run named database services through DatabaseManager against the live
 * database that TestSettings configures, and check the rows and error codes that come back. Each
 * test makes its own manager through Manager and goes through Run, which fails with
 * LastErrorMessage whenever a service does not return 0. SaveCrop inserts a customer and reads
 * back its crop_seq, and the instance test builds on that sequence. Names carry a GUID fragment,
 * so rows left by earlier runs never match a test's searches. The error test briefly changes the
 * static Configuration.DB_DATABASE_NAME and restores it before running any service.
 */
using System;
using System.Data;
using BELDEREN.Common.Application;
using BELDEREN.Common.Data;
using BELDEREN.Database;
using Xunit;

namespace BELDEREN.Tests
{
    public class DatabaseTests
    {
        private static DatabaseManager Manager()
        {
            // Settings must be applied before the manager is built; Initialize returning anything
            // but 0 fails the test here rather than in a later Execute.
            TestSettings.Apply();
            var dbm = new DatabaseManager();
            Assert.Equal(0, dbm.Initialize());
            return dbm;
        }

        private static DataTable Run(DatabaseManager dbm, string service, GeneralDictionary gd)
        {
            // Execute returns 0 on success and hands the table out; the manager's last error text
            // becomes the assertion message, so a failing service explains itself.
            Assert.True(dbm.Execute(service, gd, out DataTable dt) == 0, dbm.LastErrorMessage);
            return dt;
        }

        private static string SaveCrop(DatabaseManager dbm, string name)
        {
            // An empty cropSeq makes the save insert a new customer; the list search with field
            // "1" matches crop_name, as the theory below pairs them.
            Run(dbm, "DB고객정보저장", NetTests.Body("cropSeq", "", "contractId", "C-" + name, "cropName", name, "saupNo", "1234567891",
                "ceoName", "대표" + name, "managerName", "담당" + name, "managerCell", "01012345678", "status", "Y"));
            DataTable list = Run(dbm, "DB고객정보목록조회", NetTests.Body("조회구분", "1", "조회문구", name));
            // Exactly one match holds only because the caller passes a unique name; the row's
            // crop_seq is the key later calls update and search by.
            Assert.Equal(1, list.Rows.Count);
            return list.Rows[0]["crop_seq"].ToString();
        }

        [Fact]
        public void CommonCodeLookupGivesTheSeededRows()
        {
            DataTable dt = Run(Manager(), "DB공통코드조회", NetTests.Body("코드구분", "INSTY"));
            Assert.True(dt.Rows.Count >= 1);
            Assert.Equal("INSTY", dt.Rows[0]["code_kind"]);
            Assert.True(dt.Columns.Contains("code_desc"));
        }

        [Fact]
        public void CustomerIsInsertedThenUpdatedUnderTheSameSequence()
        {
            var dbm = Manager();
            string name = "DB고객" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string seq = SaveCrop(dbm, name);

            // Passing the existing sequence updates that row instead of inserting, which the
            // single list match below confirms: no second customer appears.
            Run(dbm, "DB고객정보저장", NetTests.Body("cropSeq", seq, "contractId", "C-" + name, "cropName", name, "ceoName", "새대표", "status", "N"));
            DataTable one = Run(dbm, "DB고객정보조회", NetTests.Body("고객순번", seq));
            Assert.Equal("새대표", one.Rows[0]["ceo_name"]);
            Assert.Equal("N", one.Rows[0]["status"]);
            Assert.Equal(1, Run(dbm, "DB고객정보목록조회", NetTests.Body("조회구분", "1", "조회문구", name)).Rows.Count);
        }

        [Theory]
        [InlineData("1", "crop_name")]
        [InlineData("2", "contract_id")]
        [InlineData("3", "saup_no")]
        [InlineData("4", "ceo_name")]
        [InlineData("5", "manager_name")]
        public void CustomerListSearchesTheChosenField(string field, string column)
        {
            var dbm = Manager();
            string name = "검색" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string seq = SaveCrop(dbm, name);
            string value = Run(dbm, "DB고객정보조회", NetTests.Body("고객순번", seq)).Rows[0][column].ToString();

            DataTable found = Run(dbm, "DB고객정보목록조회", NetTests.Body("조회구분", field, "조회문구", value));
            Assert.Contains(seq, DataHelperRows(found, "crop_seq"));
            // Every returned value must contain the search text, so the search matches substrings,
            // not only whole values.
            Assert.All(DataHelperRows(found, column), v => Assert.Contains(value, v));
            // Field "9" with no search text must return at least as many rows as the filtered
            // search.
            Assert.True(Run(dbm, "DB고객정보목록조회", NetTests.Body("조회구분", "9")).Rows.Count >= found.Rows.Count);
        }

        private static string[] DataHelperRows(DataTable dt, string column)
        {
            var values = new string[dt.Rows.Count];
            for (int i = 0; i < values.Length; i++) values[i] = dt.Rows[i][column].ToString();
            return values;
        }

        [Fact]
        public void InstanceIsSavedCountedFoundFilteredAndCheckedForDuplicates()
        {
            var dbm = Manager();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            string seq = SaveCrop(dbm, "인스턴스고객" + tag);
            string name = "inst-" + tag;
            // An empty instCode inserts a new instance under the fresh customer, so the count for
            // that customer is exactly 1 afterwards.
            Run(dbm, "DB인스턴스정보저장", NetTests.Body("cropSeq", seq, "instCode", "", "instName", name, "instOs", "02", "instDb", "02",
                "instType", "01", "instSubnet", "01", "instIpaddrOut", "10.1.2.3", "instStatus", "01", "instStartDate", "20240115"));
            Assert.Equal("1", Run(dbm, "DB인스턴스갯수조회", NetTests.Body("고객순번", seq)).Rows[0]["instance_cnt"].ToString());

            // The start date 20240115 lies inside the January range and OS "02" matches, so
            // exactly one row is expected.
            DataTable list = Run(dbm, "DB인스턴스정보목록조회", NetTests.Body("조회구분", "1", "조회문구", "인스턴스고객" + tag, "instOs", "02",
                "instStartDateFrom", "20240101", "instStartDateTo", "20240131"));
            Assert.Equal(1, list.Rows.Count);
            string code = list.Rows[0]["inst_code"].ToString();
            // A range starting in February excludes the January start date, and a different instDb
            // also gives no rows; the partial address "10.1.2" still matches.
            Assert.Equal(0, Run(dbm, "DB인스턴스정보목록조회", NetTests.Body("조회구분", "9", "instName", name, "instStartDateFrom", "20240201")).Rows.Count);
            Assert.Equal(0, Run(dbm, "DB인스턴스정보목록조회", NetTests.Body("조회구분", "9", "instName", name, "instDb", "03")).Rows.Count);
            Assert.Equal(1, Run(dbm, "DB인스턴스정보목록조회", NetTests.Body("조회구분", "9", "instIpaddr", "10.1.2", "instName", name, "instStatus", "01")).Rows.Count);

            // Giving the instance's own code updates it in place; the lookup then shows the new
            // status and note, plus the owning customer's name.
            Run(dbm, "DB인스턴스정보저장", NetTests.Body("cropSeq", seq, "instCode", code, "instName", name, "instStatus", "02", "instEtc", "수정"));
            DataTable one = Run(dbm, "DB인스턴스정보조회", NetTests.Body("인스턴스순번", code));
            Assert.Equal("02", one.Rows[0]["inst_status"]);
            Assert.Equal("수정", one.Rows[0]["inst_etc"]);
            Assert.Equal("인스턴스고객" + tag, one.Rows[0]["crop_name"]);

            // The duplicate check leaves out the instance named by code: with its own code the
            // count is 0, and with "0" the same name counts once.
            Assert.Equal("0", Run(dbm, "DB인스턴스명중복체크", NetTests.Body("인스턴스순번", code, "인스턴스명", name)).Rows[0]["inst_count"].ToString());
            Assert.Equal("1", Run(dbm, "DB인스턴스명중복체크", NetTests.Body("인스턴스순번", "0", "인스턴스명", name)).Rows[0]["inst_count"].ToString());
        }

        [Fact]
        public void ErrorsComeBackAsCodesWithMessages()
        {
            var dbm = Manager();
            // A null dictionary gives -2 and an unknown service gives -4; a missing required field
            // gives -5 with the field name in brackets in the message.
            Assert.Equal(-2, dbm.Execute("DB공통코드조회", null, out DataTable dt));
            Assert.Equal(-4, dbm.Execute("DB없는서비스", new GeneralDictionary(), out dt));
            Assert.Contains("정의되지 않은 서비스", dbm.LastErrorMessage);
            Assert.Equal(-5, dbm.Execute("DB공통코드조회", new GeneralDictionary(), out dt));
            Assert.Contains("[코드구분]", dbm.LastErrorMessage);
            // Search field "7" is not one the service accepts, so it fails as a required-input
            // error.
            Assert.Equal(-5, dbm.Execute("DB고객정보목록조회", NetTests.Body("조회구분", "7"), out dt));
            Assert.Contains("필수입력 항목 오류", dbm.LastErrorMessage);

            string database = Configuration.DB_DATABASE_NAME;
            // The database name is swapped only long enough to build and initialize the broken
            // manager, then restored so later managers connect normally.
            Configuration.DB_DATABASE_NAME = "NO_SUCH_DATABASE";
            var broken = new DatabaseManager();
            broken.Initialize();
            Configuration.DB_DATABASE_NAME = database;
            // Initialize's result is not checked; the failure shows up when the query runs, as -5
            // with a null table.
            Assert.Equal(-5, broken.Execute("DB공통코드조회", NetTests.Body("코드구분", "INSTY"), out dt));
            Assert.Contains("데이터베이스 조회 중 오류", broken.LastErrorMessage);
            Assert.Null(dt);
        }

        [Fact]
        public void TestConnectionAcceptsTheRightSettingsOnly()
        {
            var dbm = Manager();
            Assert.True(dbm.TestConnection());
            // Explicit settings are tried on their own; only the password differs between the
            // passing and failing calls, and a failure leaves a connection error message.
            Assert.True(dbm.TestConnection("127.0.0.1", "3306", "CMANAGER", "cuser", "belderen"));
            Assert.False(dbm.TestConnection("127.0.0.1", "3306", "CMANAGER", "cuser", "wrong-password"));
            Assert.Contains("데이터베이스 연결 중 오류", dbm.LastErrorMessage);
        }
    }
}
