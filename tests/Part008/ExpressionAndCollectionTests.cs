/*
 * Checks the expression parser on a lookup item, and the filtering, searching, sorting and locking
 * of a lookup collection. Expressions read the item's properties by name and call built-in
 * functions, and names the parser does not know are resolved through events once AllowEvents is
 * set. The collection tests show that Filter hides items from enumeration and Count, while
 * FindItems still searches every item.
 */
using System.Linq;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.BaseObjects.ExpressionParser;
using Weldetra.Framework.Common.Lookup;
using Weldetra.Framework.Enums;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part008
{
    public class ExpressionAndCollectionTests
    {
        [Fact]
        public void ExpressionParserEvaluatesPropertiesFunctionsAndEvents()
        {
            var item = new GenericLookupItem(7, "Galaxian");
            var parser = new BaseExpressionParser();
            // ItemID is 7, so both halves of the AND hold. The IN list and the negative literal
            // exercise list membership and signed numbers.
            Assert.True(parser.ProcessExpression("ItemID > 5 AND Left(ItemText, 3) = 'Gal'", item));
            Assert.False(parser.ProcessExpression("ItemID IN (1, 2, 3)", item));
            Assert.True(parser.ProcessExpression("ItemID > -1", item));
            Assert.Equal("ian", parser.EvaluateExpression("Right(ItemText, 3)", item));

            // The events are enabled before the handlers are attached. Limit is supplied as the
            // string "10", and Twice is declared to return an int so it compares numerically. Its
            // call doubles the first parameter: Twice(7) is 14, which is greater than 10.
            parser.AllowEvents = true;
            parser.ValueNeededEvent += (s, e) => { if (e.VariableName == "Limit") e.ReturnValue = "10"; };
            parser.GetFunctionInformationEvent += (s, e) => { if (e.FunctionName == "Twice") e.ReturnType = "System.Int32"; };
            parser.CallFunctionEvent += (s, e) => e.FunctionCallResult = (2 * int.Parse(e.FunctionCallInformation.Parameters[0].ToString())).ToString();
            Assert.True(parser.ProcessExpression("Twice(ItemID) > Limit", item));
        }

        [Fact]
        public void ExpressionDateFunctionsTakeQuotedUnitsAndFormats()
        {
            var parser = new BaseExpressionParser { AllowEvents = true };
            parser.ValueNeededEvent += (s, e) => { if (e.VariableName == "Born") e.ReturnValue = "1990-05-17"; };
            var item = new GenericLookupItem(1, "Galaxian");
            // The unit may be quoted with single or double quotes. Adding 10 days moves day 17 to
            // day 27, and adding 2 months moves month 5 to month 7.
            Assert.Equal(new System.DateTime(1990, 5, 27), System.DateTime.Parse(parser.EvaluateExpression("DateAdd('days', 10, Born)", item)));
            Assert.Equal(new System.DateTime(1990, 7, 17), System.DateTime.Parse(parser.EvaluateExpression("DateAdd(\"months\", 2, Born)", item)));
            Assert.Equal("1990-05-17", parser.EvaluateExpression("DateToString(Born, 'yyyy-MM-dd')", item));
        }

        private static GenericLookupItemCollection Games()
        {
            var list = new GenericLookupItemCollection();
            list.Add(new GenericLookupItem(3, "Pacman"));
            list.Add(new GenericLookupItem(1, "Galaxian"));
            list.Add(new GenericLookupItem(2, "Scramble"));
            return list;
        }

        [Fact]
        public void CollectionFiltersFindsAndSorts()
        {
            var list = Games();
            // The filter hides item 1. Items added while it is active count only if they pass, so
            // of 5 and 0 only 5 is counted, making 3.
            list.Filter = "ItemID >= 2";
            Assert.Equal(new[] { "Pacman", "Scramble" }, list.Select(i => i.ItemText));
            list.Add(new GenericLookupItem(5, "Frogger"));
            list.Add(new GenericLookupItem(0, "Qix"));
            Assert.Equal(3, list.Count);
            // The 2 results are the item starting with P and the hidden item with ID 1, so
            // FindItems looks past the filter.
            Assert.Equal(2, list.FindItems("Left(ItemText, 1) = 'P' OR ItemID = 1").Count);
            list.RemoveFilter();
            Assert.Equal(5, list.Count);
            Assert.Single(list.FindItems("ItemText = 'Qix'"));

            Assert.Equal("Galaxian", list.FindItem("ItemID", 1).ItemText);
            Assert.Equal(-1, list.FindIndex("ItemID", 42));
            // Sorting takes either one property and direction, or a SortItemCollection of keys.
            list.Sort("ItemText", SortOrder.Descending);
            Assert.Equal(new[] { "Scramble", "Qix", "Pacman", "Galaxian", "Frogger" }, list.Select(i => i.ItemText));
            list.Sort(new SortItemCollection { new SortItem("ItemID", SortOrder.Ascending) });
            Assert.Equal(new[] { 0, 1, 2, 3, 5 }, list.Select(i => i.ItemID));

            // Locking the list also locks each item, checked here on the last one.
            list.LockObject();
            Assert.True(list[4].ObjectLocked);
            Assert.True(list.IsObjectLocked());

            // a BindingSource removes a filter by setting it to null; the list still clears
            var cleared = Games();
            cleared.Filter = null;
            cleared.Clear();
            Assert.Empty(cleared);
            cleared = Games();
            cleared.Filter = "ItemID >= 2";
            // Clear also removes items the active filter is hiding.
            cleared.Clear();
            Assert.Empty(cleared);
            cleared.Add(new GenericLookupItem(4, null));
            // An item whose ItemText is null yields -1 rather than a match or an error.
            Assert.Equal(-1, cleared.FindIndex("ItemText", "Qix"));
        }
    }
}
