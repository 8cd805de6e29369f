/*
 * Checks validation, copying and change tracking of reporting business objects. A Report becomes
 * valid once its title, type and run count are set. Clone gives a new identity that Assign can
 * copy back, and SetProperty sets values by name across several object types. The second test
 * shows that the lock state governs both change tracking and whether UtcDateTime can be set.
 */
using System;
using System.Linq;
using Weldetra.Framework.BaseObjects;
using Weldetra.Reporting.BusinessObjects;
using Weldetra.Reporting.BusinessObjects.Email;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part008
{
    public class ReportingTests
    {
        [Fact]
        public void ReportingObjectsValidateAssignAndCompare()
        {
            var report = new Report();
            Assert.False(report.IsValid());
            // A fresh report fails with exactly these two error codes, in this order.
            Assert.Equal(new[] { -4, -6 }, report.Errors.Select(e => e.ErrorCode));
            report.Title = "Scores";
            report.ReportType = Report.CHART;
            report.RunCount = 7;
            Assert.True(report.IsValid());
            Assert.Empty(report.Errors);

            var copy = (Report)report.Clone();
            Assert.Equal("Scores", copy.Title);
            Assert.NotEqual(report.ObjectID, copy.ObjectID);
            // Assign with true also copies ObjectID, which Clone had made different. Assigning
            // from another type throws.
            copy.Assign(report, true);
            Assert.Equal(report.ObjectID, copy.ObjectID);
            Assert.Throws<BaseException>(() => copy.Assign(new SavedReport()));
            Assert.IsType<ReportResult>(new ReportResult().Clone());
            // IsDuplicate compares only the listed properties, so a change to RunCount alone ends
            // the match.
            Assert.True(copy.IsDuplicate(report, new[] { "Title", "RunCount" }));
            copy.RunCount = 8;
            Assert.False(copy.IsDuplicate(report, new[] { "Title", "RunCount" }));

            copy.ReportID = Guid.NewGuid();
            copy.Modified = false;
            // MakeNew clears ReportID to Guid.Empty and marks the copy both modified and new.
            copy.MakeNew();
            Assert.Equal(Guid.Empty, copy.ReportID);
            Assert.True(copy.Modified && copy.IsNew());

            BaseClass[] others = { new ReportCategory(), new DataQuery(), new DataQueryCategory(), new SavedReport(), new EmailTemplate() };
            Assert.Equal(new[] { false, false, false, true, false }, others.Select(o => o.IsValid()));
            foreach (BaseClass other in others)
            {
                other.SetProperty("Title", "T");
                // Not every type has each of these properties. SetProperty returns a message for a
                // missing one instead of throwing, as the last assert shows, so the loop can set
                // all three on each object.
                other.SetProperty("SortOrder", 1);
                other.SetProperty("Subject", "S");
            }
            Assert.All(others, o => Assert.True(o.IsValid(), string.Join(",", o.Errors.Select(e => e.Message))));
            Assert.Equal("Could Not Find Property NoSuchProperty", others[0].SetProperty("NoSuchProperty", 1));
        }

        [Fact]
        public void LockedReportsKeepTheirModifiedStateAndTakeTimestamps()
        {
            var reports = new ReportCollection();
            reports.Add(new Report { Title = "A" });
            reports.Add(new Report { Title = "B" });
            reports.ItemsModified = false;

            reports.LockObject();
            Assert.True(reports.All(r => r.ObjectLocked));
            // While the collection is locked, edits leave ItemsModified false and UtcDateTime
            // takes the set value.
            reports[0].Title = "A2";
            reports[0].UtcDateTime = new DateTime(2022, 1, 1);
            Assert.False(reports.ItemsModified);
            reports.UnlockObject();

            // Once unlocked, setting UtcDateTime is ignored and the value stays MinValue. A Title
            // change then marks the collection modified and lists only Title as changed.
            reports[1].UtcDateTime = new DateTime(2023, 1, 1);
            Assert.Equal(DateTime.MinValue, reports[1].UtcDateTime);
            Assert.Equal(new DateTime(2022, 1, 1), reports[0].UtcDateTime);
            reports[1].Title = "B2";
            Assert.True(reports.ItemsModified);
            Assert.Equal(new[] { "Title" }, reports[1].ChangedProperties);
        }
    }
}
