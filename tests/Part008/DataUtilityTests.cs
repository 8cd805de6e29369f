/*
 * Checks the data utilities on small in-memory inputs: the template processor filling text from a
 * DataSet, the object comparer and its CSV export, converters that turn objects into DataTables,
 * and HTML stripping. GameData builds the template input: one Game row and three Roms rows, two of
 * size 4096 and one of 2048.
 */
using System;
using System.Data;
using System.IO;
using Weldetra.Framework.BaseObjects;
using System.Collections.Generic;
using System.Linq;
using Weldetra.Framework.Common.DataUtilities;
using Weldetra.Framework.Common.Lookup;
using Weldetra.Framework.Common.TemplateProcessing;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part008
{
    public class DataUtilityTests
    {
        private static DataSet GameData()
        {
            var data = new DataSet();
            DataTable game = data.Tables.Add("Game");
            game.Columns.Add("Name");
            game.Columns.Add("Year", typeof(int));
            game.Rows.Add("pacman", 1980);
            DataTable roms = data.Tables.Add("Roms");
            roms.Columns.Add("Chip");
            roms.Columns.Add("Size", typeof(int));
            roms.Rows.Add("6E", 4096);
            roms.Rows.Add("6F", 4096);
            roms.Rows.Add("5E", 2048);
            return data;
        }

        [Fact]
        public void TemplateProcessorFillsFieldsBlocksAndConditions()
        {
            string nl = Environment.NewLine;
            // {:Field:Format:} fills a value from the Game row, {=T=} repeats over rows of T
            // filtered by {%...%}, {+...+} gives row values and numbering, and {?T(cond)?} with
            // Else picks text by whether any row matches.
            string template = "Game: {:Name:ToUpper:} ({:Year:})" + nl
                + "{=Roms=}{%Size > 2048%}{+RowNumber+}. {+Chip+}{+Comma+}{=/Roms=}" + nl
                + "{?Roms(Size = 2048)?}" + nl + "has 2K{?Else?}no 2K{?/Roms(Size = 2048)?}" + nl
                + "{?Roms(Size = 1)?}has 1{?Else?}no 1{?/Roms(Size = 1)?}";
            BaseResult result = new TemplateProcessor().ProcessTemplate(template, GameData());
            Assert.Equal(BaseResult.ResultTypes.Success, result.ResultType);
            // The filter keeps 6E and 6F, numbered 1 and 2, with Comma only between them; 5E, at
            // 2048, only satisfies the 2048 condition.
            Assert.Equal("Game: PACMAN (1980)" + nl + "1. 6E,2. 6F" + nl + "has 2K" + nl + "no 1", result.Data);
            // ToUpper leaves the number as 1980, and a false condition with no Else yields
            // nothing.
            Assert.Equal("1980 AB", new TemplateProcessor().ProcessTemplate("{:Year:ToUpper:} {?Roms(Size = 1)?}x{?/Roms(Size = 1)?}AB", GameData()).Data);

            var processor = new TemplateProcessor();
            // A block over a table the DataSet lacks fails the whole result and records one error.
            BaseResult failed = processor.ProcessTemplate("{=Missing=}{+X+}{=/Missing=}", GameData());
            Assert.Equal(BaseResult.ResultTypes.Error, failed.ResultType);
            Assert.Single(processor.Errors);

            DataSet noGame = GameData();
            noGame.Tables[0].Rows.Clear();
            // With no Game row the field is left empty rather than raising an error.
            Assert.Equal("Game: ", new TemplateProcessor().ProcessTemplate("Game: {:Name:}", noGame).Data);
        }

        [Fact]
        public void ObjectComparerFindsDifferencesAndSavesThemAsCsv()
        {
            // Both items have the same ID but different text; excluding ObjectID leaves ItemText
            // as the only difference.
            var comparer = new ObjectComparer(new GenericLookupItem(1, "Pacman"), new GenericLookupItem(1, "Puckman"));
            comparer.ExcludeProperties.Add("ObjectID");
            comparer.CompareObjects(false, true);
            PropertyComparisonResult difference = Assert.Single(comparer.ComparisonResults);
            Assert.Equal("ItemText", difference.OldPropertyName);
            Assert.Equal("Puckman", difference.NewValue);

            string file = Path.GetTempFileName();
            try
            {
                comparer.ComparisonResults.SaveToCSV(file, true, true);
                string[] lines = File.ReadAllLines(file);
                Assert.Equal(2, lines.Length);
                Assert.Contains("OldPropertyName", lines[0]);
                // A header line, then one row whose values are separated by a comma and a space.
                Assert.Contains("ItemText, Pacman", lines[1]);
                // Saving again to the same file with the last flag false throws.
                Assert.Throws<BaseException>(() => comparer.ComparisonResults.SaveToCSV(file, true, false));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void ObjectsBecomeDataTablesAndHtmlIsStripped()
        {
            var table = new ObjectToDataTable { Objects = new List<object> { new GenericLookupItem(1, "Pacman"), new GenericLookupItem(2, "Qix") } };
            table.IncludePropertyList.AddRange(new[] { "ItemID", "ItemText", "ObjectID" });
            table.CreateTableInfo(true);
            // Column names are the type name, an underscore and the property name, in
            // IncludePropertyList order.
            Assert.Equal(new[] { "GenericLookupItem_ItemID", "GenericLookupItem_ItemText", "GenericLookupItem_ObjectID" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("Qix", table.Rows[1]["GenericLookupItem_ItemText"]);

            var side = new ObjectsToDataTable { Objects = new List<object> { new GenericLookupItem(1, "Pacman"), new GenericLookupItem(2, "Qix") } };
            side.IncludePropertyList.Add("ItemText");
            side.CreateTableInfo(false);
            // Each object becomes one column of a single row.
            Assert.Equal(new object[] { "Pacman", "Qix" }, side.Rows[0].ItemArray);

            var nested = new ObjectToDataTable { Objects = new List<object> { new { Name = "Pacman", Cpu = new { Chip = "Z80", Clock = new { Mhz = 3 } } } } };
            nested.AdditionalProperties.AddRange(new[] { "Cpu", "Clock" });
            nested.CreateTableInfo(false);
            // Nested objects named in AdditionalProperties are flattened into columns named by
            // their path joined with dots, then an underscore and the leaf property.
            Assert.Equal(new object[] { "Z80", 3 }, new[] { nested.Rows[0]["Cpu_Chip"], nested.Rows[0]["Cpu.Clock_Mhz"] });

            // Tags and their attributes are removed and the text is kept.
            Assert.Equal("Insert coin", DataCleaner.RemoveHTML("<p class=\"x\">Insert <b>coin</b></p>"));
        }
    }
}
