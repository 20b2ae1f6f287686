/*
 * Checks the rules the jobs rely on: parsing and formatting of hour strings and ISO week dates in
 * DateEx, version comparison and identifier patterns in Common, the offline activity bookkeeping
 * reached through the form's private methods via Call, and whether the cached XML files read back
 * as the tables the service returned. The first four facts call the helpers directly; the last two
 * run the app through TestApp against the shared StandIn server.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Tijdschrijven.WinformUI.Tests
{
    /// <summary>The rules that the jobs rest on.</summary>
    [Collection("stand-in")]
    public class RuleTests
    {
        private readonly StandIn _server;

        public RuleTests(StandIn server)
        {
            _server = server;
        }

        [Fact]
        public void Uren_are_validated_converted_and_shown()
        {
            // Accepted forms are h:mm, or decimals with a comma or a dot, with surrounding spaces
            // allowed, up to 999:59; empty input, text, negatives, 1000 hours or more and minutes
            // over 59 are refused.
            foreach (string uren in new[] { "1:30", "1,5", " 2 ", "0.25", "999:59" })
                Assert.True(DateEx.ValidateUrenString(uren), uren);
            foreach (string uren in new[] { "", "abc", "-1", "1000", "1:75", "1001:00", "-1:00" })
                Assert.False(DateEx.ValidateUrenString(uren), uren);

            // Both "1:30" and "1,5" give 90 minutes, "0.25" gives 15 and "10:05" gives 605.
            Assert.Equal(90, DateEx.UrenToTimeSpan("1:30").TotalMinutes);
            Assert.Equal(90, DateEx.UrenToTimeSpan("1,5").TotalMinutes);
            Assert.Equal(15, DateEx.UrenToTimeSpan("0.25").TotalMinutes);
            Assert.Equal(605, DateEx.UrenToTimeSpan("10:05").TotalMinutes);

            // Minutes are turned back into h:mm with the minutes always in two digits, so 5
            // becomes "0:05".
            Assert.Equal("1:30", DateEx.MinutesToString(90));
            Assert.Equal("0:05", DateEx.MinutesToString(5));
            Assert.Equal("10:05", DateEx.MinutesToString(605));
        }

        [Fact]
        public void An_ISO_week_starts_on_its_monday()
        {
            // The Monday of week 1 may fall in the previous year (second case) or after the first
            // of January (third case); day numbers count from 1 for Monday, so day 5 is that
            // week's Friday.
            Assert.Equal(new DateTime(2024, 1, 1), DateEx.GetFirstDayInWeek(2024, 1));
            Assert.Equal(new DateTime(2025, 12, 29), DateEx.GetFirstDayInWeek(2026, 1));
            Assert.Equal(new DateTime(2021, 1, 4), DateEx.GetFirstDayInWeek(2021, 1));
            Assert.Equal(new DateTime(2026, 12, 18), DateEx.GetDayInWeek(2026, 51, 5));
        }

        [Fact]
        public void Versions_compare_per_part()
        {
            // Parts are compared as numbers, so 0.10 ranks above 0.9, and a missing part counts as
            // 0; each part takes two decimal digits, so 1.2.3 gives 1, 02, 03, 00, which is
            // 1020300.
            Assert.True(Common.VersionToInt("0.8") < Common.VersionToInt("0.9"));
            Assert.True(Common.VersionToInt("0.9") < Common.VersionToInt("0.10"));
            Assert.True(Common.VersionToInt("0.10") < Common.VersionToInt("1.0"));
            Assert.Equal(Common.VersionToInt("0.8"), Common.VersionToInt("0.8.0"));
            Assert.Equal(1020300, Common.VersionToInt("1.2.3"));
        }

        [Fact]
        public void Identifiers_keep_to_their_length_and_characters()
        {
            // With a maximum of 50, one character is too short, 51 is too long and angle brackets
            // are refused, while spaces, '#', parentheses and commas are allowed; with a minimum
            // of 0, the empty string passes.
            var naam = new System.Text.RegularExpressions.Regex(Common.GetIdentifierRegEx(50));
            Assert.Matches(naam, "Ab");
            Assert.Matches(naam, "Taak #1 (test), fase 2");
            Assert.DoesNotMatch(naam, "x");
            Assert.DoesNotMatch(naam, new string('a', 51));
            Assert.DoesNotMatch(naam, "<b>");

            var omschrijving = new System.Text.RegularExpressions.Regex(Common.GetIdentifierRegEx(0, 250));
            Assert.Matches(omschrijving, "");
            Assert.DoesNotMatch(omschrijving, new string('a', 251));
        }

        [Fact]
        public void Offline_start_closes_the_running_row_and_today_is_totalled()
        {
            string unreachable = StandIn.Unreachable();
            TestApp.Run(unreachable, TestApp.NewDir(), a =>
            {
                DateTime now = DateTime.Now;
                // The second start closes the running first row at its own start time; the added
                // rows have type 2, and today's offline minutes are 20 (first row), 10 (running
                // row up to now) and 60 (today's entry), without the 120 from yesterday.
                a.Call("StartOfflineActiviteit", 1, "k", 10, "p", 100, "een", "eerste", now.AddMinutes(-30));
                a.Call("StartOfflineActiviteit", 1, "k", 10, "p", 101, "twee", "tweede", now.AddMinutes(-10));
                a.Call("AddOfflineActiviteit", 1, "k", 10, "p", 100, "een", "gisteren", now.AddDays(-1), 120);
                a.Call("AddOfflineActiviteit", 1, "k", 10, "p", 100, "een", "vandaag", now, 60);

                var rows = a.Read("activiteiten.xml", "activiteit.xsd").Tables[0].Rows;
                Assert.Equal(rows[1]["Start"], rows[0]["Eind"]);
                Assert.Equal(DBNull.Value, rows[1]["Eind"]);
                Assert.Equal(new object[] { 1, 1, 2, 2 }, rows.Cast<DataRow>().Select(r => r["ActiviteitTypeId"]));
                Assert.Equal(20 + 10 + 60, a.Call("OfflineMinuten"));
            }, TestApp.Login("beheerder", "geheim"));
        }

        [Fact]
        public void Schemas_read_back_what_the_online_path_wrote()
        {
            var srv = _server.Client();
            var online = new[]
            {
                Tuple.Create("klant", srv.GetKlanten("beheerder", "geheim", 0).Tables[0]),
                Tuple.Create("project", srv.GetProjectenEx("beheerder", "geheim", -1, 0).Tables[0]),
                Tuple.Create("taak", srv.GetTaken("beheerder", "geheim", -1, 0).Tables[0]),
                Tuple.Create("mra", srv.GetMRActiviteiten("beheerder", "geheim", 0)),
            };
            // The empty callback means the run only logs in and writes its cache files.
            var app = TestApp.Run(_server.Url, TestApp.NewDir(), a => { }, TestApp.Login("beheerder", "geheim"));

            // Each cache must read back with the online table's name, columns and types in order,
            // and row count, plus the dataset name when the online table belongs to one.
            foreach (var cache in online)
            {
                DataTable table = app.Read(cache.Item1 + ".xml", cache.Item1 + ".xsd").Tables[0];
                Assert.Equal(cache.Item2.TableName, table.TableName);
                Assert.Equal(cache.Item2.Columns.Cast<DataColumn>().Select(c => c.ColumnName + ":" + c.DataType),
                    table.Columns.Cast<DataColumn>().Select(c => c.ColumnName + ":" + c.DataType));
                Assert.Equal(cache.Item2.Rows.Count, table.Rows.Count);
                if (cache.Item2.DataSet != null) Assert.Equal(cache.Item2.DataSet.DataSetName, table.DataSet.DataSetName);
            }
        }
    }
}
