/*
 * Checks round trips through the framework's serializers. Web requests and responses travel as
 * byte arrays, the request in a zipped form smaller than a plain binary serialization. Reports
 * survive a locked XML round trip with their timestamp and unmodified state. JSON leaves out the
 * base tracking properties and honours exclude and include lists.
 */
using System;
using System.Collections.Generic;
using Weldetra.Framework.BaseObjects;
using Weldetra.Framework.Common.Lookup;
using Weldetra.Reporting.BusinessObjects;
using Xunit;

namespace ArcadePcbDebugger.Tests.Part008
{
    public class SerializationTests
    {
        [Fact]
        public void WebRequestAndResponseTravelAsZippedBinary()
        {
            var request = new BaseWebRequest("Catalog1", "secret") { Method = "Find", MaxResults = 5 };
            request.Parameters.Add(new BaseParameterInfo("p_name", "System.String"));
            request.ParameterData.Add("Pacman");
            byte[] zipped = BaseWebRequest.Serialize(request);
            // The false argument asks for plain binary output, which the zipped form must
            // undercut.
            Assert.True(zipped.Length < BaseSerializers.BinarySerialize(request, false).Length);
            BaseWebRequest back = BaseWebRequest.Deserialize(zipped);
            Assert.Equal("Find", back.Method);
            Assert.Equal("Catalog1", back.Catalog);
            Assert.Equal("Pacman", back.ParameterData[0]);
            Assert.Equal("p_name", back.Parameters[0].ParameterName);

            var response = new BaseWebResponse(BaseWebResponse.ResultTypes.NoData, "none", new GenericLookupItem(4, "Qix"));
            // Serialize and Deserialize are given matching flags, so the response is read back the
            // way it was written.
            BaseWebResponse answer = BaseWebResponse.Deserialize(BaseWebResponse.Serialize(response, false), false);
            Assert.Equal(BaseWebResponse.ResultTypes.NoData, answer.Result);
            Assert.Equal("Qix", ((GenericLookupItem)answer.Data).ItemText);
        }

        [Fact]
        public void LockedXmlRoundTripKeepsStateAndJsonDropsBaseProperties()
        {
            var report = new Report { Title = "Scores", ReportType = Report.VIEW };
            report.LockObject();
            // UtcDateTime only takes a value while the report is locked. Modified is cleared
            // afterwards so the XML round trip can show it stays false.
            report.UtcDateTime = new DateTime(2020, 1, 2, 3, 4, 5);
            report.UnlockObject();
            report.Modified = false;

            // Serializing with true leaves the report unlocked, and the copy read back is neither
            // locked nor modified.
            string xml = BaseSerializers.XMLSerialize(report, true);
            Assert.False(report.ObjectLocked);
            var back = (Report)BaseSerializers.XMLDeserialize(xml, typeof(Report), true);
            Assert.Equal("Scores", back.Title);
            Assert.Equal(report.UtcDateTime, back.UtcDateTime);
            Assert.False(back.Modified);
            Assert.False(back.ObjectLocked);

            // The second argument lists properties to leave out, while a list passed as the third
            // keeps only those properties.
            string json = BaseSerializers.JsonSerialize(report, new List<string> { "Description" }, null);
            Assert.DoesNotContain("\"Modified\"", json);
            Assert.DoesNotContain("\"ObjectLocked\"", json);
            Assert.DoesNotContain("\"Description\"", json);
            Assert.Equal("Scores", ((Report)BaseSerializers.JsonDeserialize(json, typeof(Report))).Title);
            string only = BaseSerializers.JsonSerialize(report, null, new List<string> { "Title" });
            Assert.DoesNotContain("ReportType", only);
        }
    }
}
