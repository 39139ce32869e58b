using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using BELDEREN.Common.Application;
using BELDEREN.Common.Crypto;
using BELDEREN.Common.Data;
using BELDEREN.Common.Profile;
using BELDEREN.Common.Utility;
using DevExpress.XtraEditors;
using RENSANEX.Crypto.Utility;
using Xunit;

namespace BELDEREN.Tests
{
    public class CommonTests
    {
        /// <summary>
        /// The settings file that Configuration's setters are expected to write and that the first
        /// test reads back with its own Ini.
        /// </summary>
        private static string ConfigFile { get { return Configuration.AppDirectory + "\\Config\\BELDERENConfig.env"; } }

        [Fact]
        public void ConfigurationWritesTheIniFileThatAFreshProfileReads()
        {
            TestSettings.Apply();
            // The values go in through Configuration and come out of a newly created Ini, so the
            // test passes only if the setters write the file at once.
            Configuration.AppName = "설정시험";
            Configuration.DB_USER_PWD = "belderen";

            var fresh = new Ini(ConfigFile);
            Assert.Equal("설정시험", fresh.GetValue("APPLICATION", "AppName", ""));
            string stored = fresh.GetValue("DATABASE", "DB_USER_PWD", "");
            // The password is stored with an "ENC!" prefix on disk, yet Configuration returns it
            // plain and puts it plain into the connection string.
            Assert.StartsWith("ENC!", stored);
            Assert.Equal("belderen", Configuration.DB_USER_PWD);
            Assert.Contains("password=belderen;", Configuration.DB_CONNECTION_STRING);
            // A missing entry and a missing section both give the default, and an int default
            // comes back as an int.
            Assert.Equal("fallback", fresh.GetValue("APPLICATION", "NoSuchEntry", "fallback"));
            Assert.Equal(7, fresh.GetValue("NOSECTION", "x", 7));
        }

        [Fact]
        public void IniRemovesEntriesAndHonoursChangingCancelAndReadOnly()
        {
            // A unique temporary file keeps runs apart; it is deleted only when every assertion
            // before it passes.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".env");
            var ini = new Ini(file);
            ini.SetValue("S", "a", 1);
            ini.SetValue("S", "b", "two");
            // The handler cancels only entry "c", so "c" is never stored; with "a" removed
            // afterwards, "b" is the only entry left.
            ini.Changing += (s, e) => e.Cancel = e.Entry == "c";
            ini.SetValue("S", "c", "cancelled");
            ini.RemoveEntry("S", "a");
            Assert.Equal(new[] { "b" }, ini.GetEntryNames("S"));
            // The cast is needed to reach SetValue on the copy, which must throw because the copy
            // is read-only.
            Assert.Throws<InvalidOperationException>(() => ((Ini)ini.CloneReadOnly()).SetValue("S", "d", 1));
            File.Delete(file);
        }

        [Fact]
        public void CryptoProviderEncryptsStringsAndTables()
        {
            TestSettings.Apply();
            var cp = Configuration.I_CP;
            string enc = cp.EncryptString("한글 payload");
            Assert.StartsWith("ENC!", enc);
            Assert.Equal("한글 payload", cp.DecryptString(enc));
            // Text without the "ENC!" prefix is returned unchanged instead of failing to decrypt.
            Assert.Equal("plain", cp.DecryptString("plain"));

            var dt = new DataTable();
            dt.Columns.Add("a");
            dt.Columns.Add("b");
            dt.Rows.Add("x", "y");
            // EncryptTable returns a new table: the source keeps "x", the unlisted column "b"
            // stays plain, and the unknown column "missing" causes no error.
            DataTable encrypted = cp.EncryptTable(dt, new[] { "a", "missing" });
            Assert.Equal("x", dt.Rows[0]["a"]);
            Assert.StartsWith("ENC!", (string)encrypted.Rows[0]["a"]);
            Assert.Equal("y", encrypted.Rows[0]["b"]);
            Assert.Equal("x", cp.DecryptTable(encrypted, "a").Rows[0]["a"]);
        }

        [Theory]
        [InlineData(BCCrypto.Engine.Seed, "seed-key", "seed-iv")]
        [InlineData(BCCrypto.Engine.Aria, "000102030405060708090A0B0C0D0E0F", "")]
        [InlineData(BCCrypto.Engine.Aes256, "aes-256-key", "aes-iv")]
        public void BCCryptoRoundTripsEachEngine(BCCrypto.Engine engine, string key, string iv)
        {
            // The engine, key and IV are first passed on each call; then Initialize stores them
            // for the shorter overloads.
            var crypto = new BCCrypto();
            string cipher = crypto.EncryptString(engine, "비밀 text", key, iv);
            Assert.NotEqual("비밀 text", cipher);
            Assert.Equal("비밀 text", crypto.DecryptString(engine, cipher, key, iv));

            crypto.Initialize(engine, key, iv);
            // The stored settings must give the very same cipher text, so encryption is
            // deterministic for a given engine, key and IV.
            Assert.Equal(cipher, crypto.EncryptString("비밀 text"));
            Assert.Equal("비밀 text", crypto.DecryptString(cipher));
        }

        [Fact]
        public void DataHelperReadsJsonListsAndRejectsBadOnes()
        {
            // The text "null" reads as an empty value, and a key absent from the second object
            // also reads empty, as does row 5 of a two-row table.
            DataTable dt = DataHelper.getListJSonToDataTable("[{\"a\":\"1\",\"b\":\"null\"},{\"a\":\"2\"}]");
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("", DataHelper.getDataToString(dt, 0, "b"));
            Assert.Equal("", DataHelper.getDataToString(dt, 1, "b"));
            Assert.Equal("2", DataHelper.getDataToString(dt.Rows[1], "a"));
            Assert.Equal("", DataHelper.getDataToString(dt, 5, "a"));
            Assert.Null(DataHelper.getListJSonToDataTable(null));
            Assert.Null(DataHelper.getListJSonToDataTable("not json"));
            // Objects with different key sets are rejected with null, while "[]" gives a table
            // with no columns.
            Assert.Null(DataHelper.getListJSonToDataTable("[{\"a\":\"1\"},{\"c\":\"2\"}]"));
            Assert.Equal(0, DataHelper.getListJSonToDataTable("[]").Columns.Count);

            // Display and value lists are paired by position into "display" and "value" columns;
            // lists of unequal length give null.
            DataTable codes = DataHelper.MakeCodeDataTable(null, new[] { "A", "B" }, new[] { "1", "2" });
            Assert.Equal("B", codes.Rows[1]["display"]);
            Assert.Equal("2", codes.Rows[1]["value"]);
            Assert.Null(DataHelper.MakeCodeDataTable(null, new[] { "A" }, new[] { "1", "2" }));
        }

        [Fact]
        public void GeneralDictionaryGivesTextForAbsentValuesAndLists()
        {
            var gd = new GeneralDictionary();
            // A stored JArray comes back from ValueString as JSON text that DataHelper can turn
            // into a table again.
            gd.Add("list", Newtonsoft.Json.Linq.JArray.Parse("[{\"a\":\"1\"}]"));
            gd.Add("n", 3L);
            Assert.Equal("", gd.ValueString("absent"));
            Assert.Null(gd.ValueObject("absent"));
            Assert.Equal("3", gd.ValueString("n"));
            Assert.Equal("1", DataHelper.getListJSonToDataTable(gd.ValueString("list")).Rows[0]["a"]);
        }

        [Fact]
        public void SqlHelperQuotesAndJoins()
        {
            // Single quotes are doubled and null becomes empty; a comma list has each item quoted,
            // so "A,B'C" gives 'A','B''C'.
            Assert.Equal("it''s", SqlHelper.QuoteString("it's"));
            Assert.Equal("", SqlHelper.QuoteString((string)null));
            Assert.Equal("'A','B''C'", SqlHelper.SeparatedStringToQuotedString("A,B'C"));
            var gd = new GeneralDictionary();
            gd.Add("a", 1);
            gd.Add("b", 2);
            // Pairs come out in insertion order, joined by the given separator.
            Assert.Equal("a=1,b=2", SqlHelper.SeparatedKeyValueString(gd, ","));
            Assert.Equal("a;b", SqlHelper.SeparatedKeyString(gd, ";"));
            Assert.Equal("x|y", SqlHelper.SeparatedString(new[] { "x", "y" }, "|"));
        }

        [Fact]
        public void GeneralFormatterFormatsByName()
        {
            var f = new GeneralFormatter();
            // Ten digits are grouped 3-2-5; eleven phone digits are grouped 3-4-4; the format name
            // is matched without regard to case, and a seven-digit number gets "02-" in front.
            Assert.Equal("123-45-67890", string.Format(f, "{0:biz_no}", "1234567890"));
            Assert.Equal("010-1234-5678", string.Format(f, "{0:tel_no}", "01012345678"));
            Assert.Equal("02-123-4567", string.Format(f, "{0:TEL_NO}", "1234567"));
            Assert.Equal("", string.Format(f, "{0:tel_no}", ""));
            // The first eight digits of a 14-digit timestamp become a dashed date.
            Assert.Equal("2024-03-05", string.Format(f, "{0:date}", "20240305123000"));
            Assert.Equal("", string.Format(f, "{0:date}", "00000000"));
            // "1500.00" loses its zero decimals and gains a thousands separator; standard formats
            // such as N2 still work, and an unknown name returns the value unchanged.
            Assert.Equal("1,500", string.Format(f, "{0:currency_mix}", "1500.00"));
            Assert.Equal("12.50", string.Format(f, "{0:N2}", 12.5));
            Assert.Equal("abc", string.Format(f, "{0:unknown}", "abc"));
            Assert.Equal("000-0000-0000", Formatter.TelephoneNumber(null));
        }

        [Fact]
        public void ValidationChecksFormatsAndTables()
        {
            Assert.True(Validation.IsValidEmail("user@example.com"));
            Assert.False(Validation.IsValidEmail("user@"));
            // The two business numbers differ only in the last digit; only the first passes the
            // check.
            Assert.True(Validation.VerifyBizNo("1234567891"));
            Assert.False(Validation.VerifyBizNo("1234567890"));
            // The last two arguments bound the length: three digits fit 1 to 3, four do not.
            Assert.True(Validation.IsNumeric("123", 1, 3));
            Assert.False(Validation.IsNumeric("1234", 1, 3));

            var rules = new GeneralDictionary();
            // The option strips "-" before matching the pattern, so "010-1234" passes and is
            // stored as "0101234", while "abc" fails.
            rules.Add("tel", new Validation.VerifyOption("-", "^[0-9]+$"));
            var dt = new DataTable();
            dt.Columns.Add("tel");
            dt.Rows.Add("010-1234");
            dt.Rows.Add("abc");
            dt.AcceptChanges();
            // Each table has one passing and one failing row.
            Assert.Equal(1, Validation.VerifyTable(rules, dt, out DataTable ok, out DataTable bad, true));
            Assert.Equal("0101234", ok.Rows[0]["tel"]);
            Assert.Equal("abc", bad.Rows[0]["tel"]);
            // Rows added in code and never accepted: Delete takes a failing one out at once.
            var added = dt.Clone();
            added.Rows.Add("abc");
            added.Rows.Add("010-1");
            Assert.Equal(1, Validation.VerifyTable(rules, added, out ok, out bad, true));
            Assert.Equal("0101", ok.Rows[0]["tel"]);
            // Null rules give -1.
            Assert.Equal(-1, Validation.VerifyTable(null, dt, out DataTable marked, false));
        }

        [Fact]
        public void DateHelperMovesDatesAndKeepsBadInput()
        {
            // 2024 is a leap year, so 28 February plus two days is 1 March; 31 March plus one
            // month becomes 30 April.
            Assert.Equal("20240301", DateHelper.Date_AddDays("20240228", 2));
            Assert.Equal("20240430000000", DateHelper.DateTime_AddMonths("20240331000000", 1));
            // Text that is not a date comes back unchanged; tomorrow is one day away, and the
            // current timestamp has 14 characters.
            Assert.Equal("bad", DateHelper.Date_AddDays("bad", 1));
            Assert.Equal(1, DateHelper.Date_DDay(DateHelper.Date_AddDays(DateHelper.CurrentDate(), 1)));
            Assert.Equal(14, DateHelper.CurrentDateTime().Length);
        }

        [Fact]
        public void SystemHelperListsOnlyIPv4Addresses()
        {
            // The test also passes when the machine has no IPv4 address, since the loop then
            // asserts nothing.
            foreach (string ip in SystemHelper.GetClientIPv4())
                Assert.Equal(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.IPAddress.Parse(ip).AddressFamily);
        }

        [Fact]
        public void ComponentHelperPutsThePlaceholderRowFirst()
        {
            var dt = DataHelper.MakeCodeDataTable(null, new[] { "A", "B" }, new[] { "1", "2" });
            using (var lookUp = new LookUpEdit())
            {
                // The placeholder row is inserted at index 0 of the table that was passed in,
                // which grows from 2 to 3 rows.
                Assert.Equal(0, ComponentHelper.SetLookUpDataSource(lookUp, dt, "display", "value", "- 전체 -", "9"));
                Assert.Equal(3, dt.Rows.Count);
                Assert.Equal("- 전체 -", dt.Rows[0]["display"]);
                // Value "9" selects the placeholder at index 0, and index 2 selects the row with
                // value "2".
                lookUp.EditValue = "9";
                Assert.Equal(0, lookUp.ItemIndex);
                lookUp.ItemIndex = 2;
                Assert.Equal("2", lookUp.EditValue);
            }
            // A null editor gives -1.
            Assert.Equal(-1, ComponentHelper.SetLookUpDataSource((LookUpEdit)null, dt, "display", "value"));
        }

        [Fact]
        public void HashUtilityGivesUppercaseSha256()
        {
            // The well-known SHA-256 digest of "abc", in uppercase hex.
            const string abc = "BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD";
            Assert.Equal(abc, HashUtility.SHA256(Encoding.ASCII.GetBytes("abc")));
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "abc");
            // The string overload reads the file at that path, so its content hashes to the same
            // digest; a missing file gives an empty string.
            Assert.Equal(abc, HashUtility.SHA256(file));
            File.Delete(file);
            Assert.Equal("", HashUtility.SHA256("/no/such/file"));
        }
    }
}
