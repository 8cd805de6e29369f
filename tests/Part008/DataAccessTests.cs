/*
 * Exercises the data access helpers without a database. It covers WHERE clauses built from field
 * definitions and search values, connection string parsing and rebuilding, and XML round trips of
 * connection and option collections. It also covers column translations, the parameter list cache
 * and partial update records. Each test builds its objects from scratch; only
 * BaseDataAccessSchemaCache is static, and it is cleared at the end of its test.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Weldetra.Framework.Common.DataUtilities;
using Weldetra.Reporting.BusinessObjects;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.DataAccess;
using Xunit;
using SearchTypes = Weldetra.Framework.BaseObjects.DataAccess.BaseWhereClauseField.SearchTypes;

namespace ArcadePcbDebugger.Tests.Part008
{
    public class DataAccessTests
    {
        /// <summary>
        /// Maker and Seller share group 1, so they are ORed together. Cpu has no search value; its
        /// text comes from the UnknownParameter handler, which gives an empty string for any other
        /// name.
        /// </summary>
        private static BaseWhereClauseBuilder Builder()
        {
            var builder = new BaseWhereClauseBuilder();
            builder.WhereClauseFields.Add(new BaseWhereClauseField("Maker", "Manufacturer", "varchar", "g", SearchTypes.Contains, 1));
            builder.WhereClauseFields.Add(new BaseWhereClauseField("Name", "GameName", "varchar", "g", SearchTypes.StartsWith));
            builder.WhereClauseFields.Add(new BaseWhereClauseField("Years", "Year", "int", "", SearchTypes.Range));
            builder.WhereClauseFields.Add(new BaseWhereClauseField("Seller", "Publisher", "varchar", "g", SearchTypes.Contains, 1));
            builder.WhereClauseFields.Add(new BaseWhereClauseField("Cpu", "CpuType", "varchar", "g", SearchTypes.ExactMatch));
            // The apostrophe checks quoting: the literal clause doubles it.
            builder.SearchParameters.Set("Name", "Pac'");
            // A dash gives BETWEEN, and a comma separates alternatives that are ORed.
            builder.SearchParameters.Set("Years", "1980-1982,1985");
            builder.SearchParameters.Set("Maker", "Namco");
            builder.SearchParameters.Set("Seller", "Midway");
            builder.UnknownParameter += (s, e) => e.FilterString = e.ParameterName == "Cpu" ? "(CPU_" + e.ParameterNumber + ")" : "";
            return builder;
        }

        [Fact]
        public void WhereClauseIsBuiltFromFieldsAndSearchParameters()
        {
            // Ungrouped fields come first in list order, then the group in parentheses; the Range
            // column appears without brackets or alias.
            Assert.Equal("([g].[GameName] LIKE 'Pac''%') AND ((Year BETWEEN 1980 AND 1982) OR (Year = 1985) ) AND (CPU_0) AND (([g].[Manufacturer] LIKE '%Namco%') OR ([g].[Publisher] LIKE '%Midway%'))",
                Builder().GenerateWhereClause());
            BaseWhereClauseBuilder numbered = Builder(), named = Builder();
            // Parameterised output throws for a Range field, so Years is switched to LowValue,
            // which becomes >=.
            Assert.Throws<BaseException>(() => numbered.GenerateWhereClause(false));
            numbered.WhereClauseFields.FindItem("ParameterName", "Years").SearchType = named.WhereClauseFields.FindItem("ParameterName", "Years").SearchType = SearchTypes.LowValue;
            // Numbered parameters run @1 to @5 in output order. The Cpu handler sees
            // ParameterNumber 3 here, 0 in the literal clause and 1 in the named one.
            Assert.Equal("([g].[GameName] LIKE @1 + '%') AND ([Year] >= @2) AND (CPU_3) AND (([g].[Manufacturer] LIKE '%' + @4 + '%') OR ([g].[Publisher] LIKE '%' + @5 + '%'))",
                numbered.GenerateWhereClause(false));
            Assert.StartsWith("([g].[GameName] LIKE @Name + '%') AND ([Year] >= @Years) AND (CPU_1)", named.GenerateWhereClause(true));

            // A trailing plus makes the value a lower bound.
            Assert.Equal("((Year = 1985) OR (Year >= 1990) )", new BaseWhereClauseField("Years", "Year", "int", "", SearchTypes.Range).BuildFilterString("1985,1990+"));
            // An empty value adds no condition, for int and datetime alike.
            Assert.Equal("", new BaseWhereClauseField("Year", "Year", "int", "", SearchTypes.ExactMatch).BuildFilterString(""));
            Assert.Equal("", new BaseWhereClauseField("Made", "MadeOn", "datetime", "", SearchTypes.ExactMatch).BuildFilterString(""));
        }

        [Fact]
        public void ConnectionSettingsParseBuildAndTravelAsXml()
        {
            var connection = new BaseConnectionString { ConnectionString = "Data Source=127.0.0.1;Initial Catalog=Games;User ID=sa;Password=pw;Connect Timeout=5" };
            Assert.Equal("127.0.0.1", connection.ServerName);
            Assert.Equal("Games", connection.DatabaseName);
            Assert.True(connection.IsValid());
            // Rebuilding inserts Persist Security Info=True after the catalog and ends with a
            // semicolon.
            Assert.Equal("Data Source=127.0.0.1;Initial Catalog=Games;Persist Security Info=True;User ID=sa;Password=pw;Connect Timeout=5;", connection.ConnectionString);
            Assert.False(new BaseConnectionString { ConnectionString = "Initial Catalog=Games" }.IsValid());
            var trusted = new BaseConnectionString { ConnectionString = "Data Source = db; Initial Catalog = Games; Integrated Security=SSPI; Password=p=w" };
            // Spaces around keys and values are trimmed, SSPI counts as a trusted connection, and
            // a password containing an equals sign is kept whole.
            Assert.Equal("db|Games|True|p=w", string.Join("|", trusted.ServerName, trusted.DatabaseName, trusted.UseTrustedConnection, trusted.Password));

            var connections = new BaseConnectionStringCollection { connection };
            var readBack = new BaseConnectionStringCollection();
            Assert.Equal(BaseResult.ResultTypes.Success, readBack.CreateFromXML(connections.ToXML()).ResultType);
            Assert.Equal(connection.ConnectionString, readBack[0].ConnectionString);

            var options = new BaseDataAccessOptions("Main", connection.ConnectionString, 30) { Description = "Scores" };
            options.OtherSettings.Add("Region", "EU");
            options.OtherSettings.Add("City", "Zürich");
            ((BaseDataAccessOptions)options.Clone()).Clear();
            // The cleared clone above must leave the original intact, since the checks below read
            // its settings back through XML.
            var optionsList = new BaseDataAccessOptionsCollection();
            optionsList.Add(options);
            var optionsBack = new BaseDataAccessOptionsCollection();
            optionsBack.CreateFromXML(optionsList.ToXML());
            Assert.Equal(30, optionsBack[0].CommandTimeout);
            Assert.Equal("Main", optionsBack[0].ConnectionName);
            Assert.Equal(connection.ConnectionString, optionsBack[0].ConnectionString);
            // OtherSettings keys are matched regardless of case, and the non-ASCII value survives
            // the XML round trip.
            Assert.Equal("EU", optionsBack[0].OtherSettings["region"]);
            Assert.Equal("Zürich", optionsBack[0].OtherSettings["City"]);

            var translations = new BaseColumnTranslationCollection();
            translations.Add("GAME_NAME", new BaseColumnTranslation("GAME_NAME", "GameName"));
            // Translation lookup also ignores case; an unknown column gives null.
            Assert.Equal("GameName", translations.GetTranslation("game_name").PropertyName);
            Assert.Null(translations.GetTranslation("Year"));

            BaseDataAccessSchemaCache.AddParameterListToCache("GameFind", new List<SqlParameter> { new SqlParameter("@Name", "Pacman") });
            // A second list for the same key does not replace the first, so the cache still holds
            // its one parameter.
            BaseDataAccessSchemaCache.AddParameterListToCache("GameFind", new List<SqlParameter>());
            Assert.Single(BaseDataAccessSchemaCache.ParameterCache["GameFind"]);
            BaseDataAccessSchemaCache.ClearCache();
            Assert.Empty(BaseDataAccessSchemaCache.ParameterCache);
        }

        [Fact]
        public void PartialUpdateRecordHoldsOnlyChangedProperties()
        {
            var report = new Report { ReportID = Guid.NewGuid(), Title = "Scores", ReportType = Report.VIEW };
            report.Modified = false;
            // With Modified cleared and nothing changed since, no record is produced.
            Assert.Null(PartialUpdateHelper.GetPartialUpdateRecord(report, "ReportID"));

            report.Title = "High Scores";
            report.RunCount = 3;
            report.Title = "Top Scores";
            var utc = new DateTime(2021, 5, 6);
            BasePartialUpdateRecord record = PartialUpdateHelper.GetPartialUpdateRecord(report, "ReportID", utc);
            Assert.Equal(report.ReportID, record.GuidID);
            Assert.Equal(utc, record.UtcDateTime);
            // Title, changed twice, appears once, in order of first change, and holds its latest
            // value.
            Assert.Equal(new[] { "Title", "RunCount" }, record.PropertiesToUpdate.Select(p => p.PropertyName));
            Assert.Equal("Top Scores", record.PropertiesToUpdate[0].Value);
            // Naming Title as the key property gives null.
            Assert.Null(PartialUpdateHelper.GetPartialUpdateRecord(report, "Title"));
        }
    }
}
