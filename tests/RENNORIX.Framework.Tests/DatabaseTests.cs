/*
 * Tests the framework's SQL helpers and employee and organisation readers against the "SOFD"
 * connection. Each test instance drops the sofd schema, rebuilds it from Sofd.sql and inserts two
 * organisations and three employee rows through ExecuteInsertSql. Every test therefore starts from
 * the same data, whatever earlier tests changed. Employee 1001 has two rows: an older inactive one
 * in organisation 1 and a current one in organisation 2. 1002 is a leader with a UUID. The
 * connection is disposed after each test, while GetAllEmployees, GetEmployee and GetOrganization
 * are called without it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace RENNORIX.Framework.Tests
{
    /// <summary>
    /// Runs on the PostgreSQL database of the shipped SOFD setting, loaded anew from Sofd.sql.
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        private readonly BaseClass framework = new BaseClass(Guid.NewGuid(), "Database test");
        private readonly IDbConnection connection;

        public DatabaseTests()
        {
            connection = framework.GetDatabaseConnection("SOFD");
            IDbCommand command = connection.CreateCommand();
            // The drop and the whole script run as one command. CASCADE removes every object in
            // the schema so the script can create them again.
            command.CommandText = "DROP SCHEMA IF EXISTS sofd CASCADE; " + File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sofd.sql"));
            command.ExecuteNonQuery();

            Insert("Organisation", ("OrganisationId", 1), ("Navn", "Borgerservice"));
            Insert("Organisation", ("OrganisationId", 2), ("Navn", "IT"));
            // The three employee rows get generated ids 1 to 3 in insert order, which is why the
            // next employee inserted returns 4.
            Insert("Medarbejder", ("MaNr", 1001), ("ADBrugerNavn", "anna"), ("CPR", "0102031234"), ("Navn", "Anna Berg"), ("SenestAktiv", 0), ("OrganisationId", 1), ("Ansaettelsesdato", new DateTime(2010, 1, 1)));
            // The current 1001 row, SenestAktiv 1 in organisation 2, is the one GetEmployee must
            // return.
            Insert("Medarbejder", ("MaNr", 1001), ("ADBrugerNavn", "anna"), ("CPR", "0102031234"), ("Navn", "Anna Berg"), ("SenestAktiv", 1), ("OrganisationId", 2), ("Ansaettelsesdato", new DateTime(2015, 1, 1)));
            Insert("Medarbejder", ("MaNr", 1002), ("ADBrugerNavn", "bo"), ("CPR", "1111111111"), ("Navn", "Bo Holm"), ("SenestAktiv", 1), ("OrganisationId", 1), ("Ansaettelsesdato", new DateTime(2020, 6, 1)), ("Leder", 1), ("UUID", "6f1c2a3e-8d4b-4c5a-9e7f-1a2b3c4d5e6f"));
        }

        public void Dispose()
        {
            connection.Dispose();
        }

        /// <summary>
        /// Turns the named tuples into KeyValuePairs for the sofd schema and returns
        /// ExecuteInsertSql's result, the new row's generated id.
        /// </summary>
        private object Insert(string table, params (string Key, object Value)[] values)
        {
            return framework.ExecuteInsertSql(connection, "sofd", table, values.Select(v => new KeyValuePair<string, object>(v.Key, v.Value)).ToArray());
        }

        /// <summary>
        /// Returns the MaNr of every row the filters keep, sorted with duplicates kept: the two
        /// 1001 rows give 1001 twice. With no filters every row is returned.
        /// </summary>
        private int[] MaNumbers(params SqlWhereFilterBase[] filters)
        {
            return framework.GetAllEmployees(filters).Select(e => e.MaNr).OrderBy(n => n).ToArray();
        }

        [Fact]
        public void GivenSqlIsFormattedAndRead()
        {
            // The format arguments fill the placeholders, {0} with the table and {1} with 1001.
            // The reader must be disposed before the connection is used again.
            using (IDataReader reader = framework.ExecuteSql(connection, "SELECT count(*) FROM sofd.{0} WHERE MaNr = {1}", "Medarbejder", 1001))
            {
                Assert.True(reader.Read());
                // count(*) comes back as a 64-bit integer, and 1001 has two rows.
                Assert.Equal(2L, reader.GetInt64(0));
            }
        }

        [Fact]
        public void InsertReturnsTheNewIdAndUpdateTheRowsChanged()
        {
            object id = Insert("Medarbejder", ("MaNr", 1003), ("Navn", "Cai"));
            // The MaNr filter matches both 1001 rows, so the update reports 2.
            int changed = framework.ExecuteUpdateSql(connection, "sofd", "Medarbejder", new[] { new KeyValuePair<string, object>("Navn", "Anna B.") },
                new SofdEmployeeFilter_MaNummer(SqlWhereFilterOperator.AND, SqlWhereFilterValueOperator.Equals, 1001));

            // The id must come back boxed as an int, since a boxed long 4 would not equal the int
            // 4.
            Assert.Equal(4, id);
            Assert.Equal(2, changed);
            Assert.Equal("Cai", framework.GetAllEmployees(new SofdEmployeeFilter_MedarbejderHistorikId(SqlWhereFilterOperator.AND, SqlWhereFilterValueOperator.Equals, 4)).Single().Navn);
            Assert.Equal(new[] { 1001, 1001 }, MaNumbers(new SofdEmployeeFilter_Navn(SqlWhereFilterOperator.AND, SqlWhereFilterValueOperator.Equals, "Anna B.")));
        }

        [Fact]
        public void FiltersSelectTheRowsTheyName()
        {
            SqlWhereFilterOperator and = SqlWhereFilterOperator.AND;

            // Each value operator is tried around 1001. GreaterThan keeps only 1002,
            // GreaterThanOrEquals keeps all three rows, and LessThan 1002 and LessThanOrEquals
            // 1001 both keep the two 1001 rows.
            Assert.Equal(new[] { 1001, 1001, 1002 }, MaNumbers());
            Assert.Equal(new[] { 1001, 1001 }, MaNumbers(new SofdEmployeeFilter_MaNummer(and, SqlWhereFilterValueOperator.Equals, 1001)));
            Assert.Equal(new[] { 1002 }, MaNumbers(new SofdEmployeeFilter_MaNummer(and, SqlWhereFilterValueOperator.GreaterThan, 1001)));
            Assert.Equal(new[] { 1001, 1001, 1002 }, MaNumbers(new SofdEmployeeFilter_MaNummer(and, SqlWhereFilterValueOperator.GreaterThanOrEquals, 1001)));
            Assert.Equal(new[] { 1001, 1001 }, MaNumbers(new SofdEmployeeFilter_MaNummer(and, SqlWhereFilterValueOperator.LessThan, 1002)));
            Assert.Equal(new[] { 1001, 1001 }, MaNumbers(new SofdEmployeeFilter_MaNummer(and, SqlWhereFilterValueOperator.LessThanOrEquals, 1001)));
            Assert.Equal(new[] { 1002 }, MaNumbers(new SofdEmployeeFilter_MaNummer(and, SqlWhereFilterValueOperator.NotEquals, 1001)));
            // Like uses the SQL % wildcard.
            Assert.Equal(new[] { 1002 }, MaNumbers(new SofdEmployeeFilter_Navn(and, SqlWhereFilterValueOperator.Like, "Bo%")));
            Assert.Equal(new[] { 1002 }, MaNumbers(new SofdEmployeeFilter_Leder(and, SqlWhereFilterValueOperator.Equals, true)));
            Assert.Equal(new[] { 1002 }, MaNumbers(new SofdEmployeeFilter_Uuid(and, SqlWhereFilterValueOperator.Equals, new Guid("6f1c2a3e-8d4b-4c5a-9e7f-1a2b3c4d5e6f"))));
            // The CPR value is padded and hyphenated yet matches the stored digits. ANDed with
            // SenestAktiv true, it leaves only the current 1001 row.
            Assert.Equal(new[] { 1001 }, MaNumbers(
                new SofdEmployeeFilter_SenestAktiv(and, SqlWhereFilterValueOperator.Equals, true),
                new SofdEmployeeFilter_CprNummer(and, SqlWhereFilterValueOperator.Equals, " 010203-1234 ")));
        }

        [Fact]
        public void OrAndDateRangesCombine()
        {
            // The OR filter adds 1002 to the two rows the name pattern matches.
            Assert.Equal(new[] { 1001, 1001, 1002 }, MaNumbers(
                new SofdEmployeeFilter_Navn(SqlWhereFilterOperator.AND, SqlWhereFilterValueOperator.Like, "Anna%"),
                new SofdEmployeeFilter_MaNummer(SqlWhereFilterOperator.OR, SqlWhereFilterValueOperator.Equals, 1002)));
            // Two AND conditions on one column form a range. From 2012 up to, but not including,
            // 2021 drops the 2010 row and keeps the 2015 and 2020 rows.
            Assert.Equal(new[] { 1001, 1002 }, MaNumbers(
                new SofdEmployeeFilter_AnsaettelsesDato(SqlWhereFilterOperator.AND, SqlWhereFilterValueOperator.GreaterThanOrEquals, new DateTime(2012, 1, 1)),
                new SofdEmployeeFilter_AnsaettelsesDato(SqlWhereFilterOperator.AND, SqlWhereFilterValueOperator.LessThan, new DateTime(2021, 1, 1))));
        }

        /// <summary>
        /// MaNr, AD name and hyphenated CPR all lead to the same current row from 2015, not the
        /// 2010 one.
        /// </summary>
        [Theory]
        [InlineData("1001")]
        [InlineData("anna")]
        [InlineData("010203-1234")]
        public void GetEmployeeFindsTheLatestRecordByMaNrAdNameOrCpr(string id)
        {
            SofdEmployee employee = framework.GetEmployee(id);

            Assert.Equal("anna", employee.ADBrugerNavn);
            Assert.Equal(2, employee.OrganisationId);
            Assert.True(employee.SenestAktiv);
            Assert.Equal(new DateTime(2015, 1, 1), employee.Ansaettelsesdato);
        }

        [Fact]
        public void AnUnknownEmployeeIsNull()
        {
            Assert.Null(framework.GetEmployee("nobody"));
        }

        [Fact]
        public void OrganisationsAreReadByIdAndFilter()
        {
            // GetOrganization takes the id as a string and gives null for an id with no row.
            Assert.Equal("IT", framework.GetOrganization("2").Navn);
            Assert.Null(framework.GetOrganization("3"));
            Assert.Equal(new[] { "Borgerservice", "IT" }, framework.GetAllOrganizations().Select(o => o.Navn).OrderBy(n => n));
            // SqlWhereFilterString names its column directly instead of using a typed employee
            // filter.
            Assert.Equal(1, framework.GetAllOrganizations(new SqlWhereFilterString(SqlWhereFilterOperator.AND, "Navn", SqlWhereFilterValueOperator.Like, "Borger%")).Single().OrganisationId);
        }
    }
}
