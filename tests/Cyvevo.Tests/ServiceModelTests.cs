/*
 * Unit tests for the service database model. CellTowerInfoModel is tested for reading a tower CSV,
 * filtering it and checking bounds. Job is tested for merging and removing parts, for its title,
 * overview and date rules and for its text summary, along with OrderLine state codes, ModelBase
 * change notices, radio route strings and the API key check. Row and CellTowerFile write one temp
 * CSV whose rows each test a parsing rule.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Velsavel.Tools.Database;
using Velsavel.Tools.Database.ServiceModel;
using Xunit;

namespace Cyvevo.Tests
{
    public class ServiceModelTests
    {
        /// <summary>
        /// Every column starts as "x", so columns the test doesn't set are never empty; id, name,
        /// longitude and latitude are columns 0 to 3, Telecom is column 12 and Vodafone is column
        /// 16.
        /// </summary>
        private static string Row(string id, string name, string lng, string lat, string telecom = "", string vodafone = "")
        {
            var fields = Enumerable.Repeat("x", 19).ToArray();
            fields[0] = id; fields[1] = name; fields[2] = lng; fields[3] = lat; fields[12] = telecom; fields[16] = vodafone;
            return string.Join(",", fields);
        }

        private static string CellTowerFile()
        {
            // The same file path is written again on each call.
            var file = Path.Combine(Path.GetTempPath(), "cyvevo-celltowers.csv");
            File.WriteAllLines(file, new[]
            {
                Row("Id", "Name", "Longitude", "Latitude", "Telecom", "Vodafone"),
                Row("1", "Alpha Tower", "175.5", "-36.5", "TRUE", "TRUE"),
                Row("2", "Beta", "175.6", "-37.5", "TRUE"),
                Row("3", "Gamma Tower", "176", "-36.2", "", "TRUE"),
                Row("4", "Delta", "175.5", "-36.5", "true"),
                "5,Short,175.5,-36.5",
                "6,Eight,175.1,-36.1,a,b,c,d",
                Row("7", "Nowhere", "", ""),
            });
            return file;
        }

        /// <summary>
        /// With no filter the header and row 5 (four fields) are dropped, but row 6 (eight fields)
        /// is kept. "TOWER" matches both "Tower" names regardless of case. Rural-only keeps rows 1
        /// to 3. With LatTop -36 the box keeps rows 1, 4 and 6, drops row 2 (latitude -37.5) and
        /// row 3 (longitude 176, on the top edge), and drops row 7, which has no coordinates.
        /// </summary>
        [Theory]
        [InlineData(null, false, null, "1,2,3,4,6,7")]
        [InlineData("TOWER", false, null, "1,3")]
        [InlineData(null, true, null, "1,2,3")]
        [InlineData(null, false, -36.0, "1,4,6")]
        public void CellTowerLoadFromCSVFileFilters(string filter, bool ruralOnly, double? latTop, string ids)
        {
            // Without LatTop the bounds are incomplete and not applied.
            var bounds = new CellTowerInfoModelBounds { LatTop = latTop, LatBot = -37, LongTop = 176, LongBot = 175 };
            var towers = CellTowerInfoModel.LoadFromCSVFile(CellTowerFile(), filter, bounds, ruralOnly);
            Assert.Equal(ids, string.Join(",", towers.Select(t => t.Id)));
        }

        [Fact]
        public void CellTowerLoadFromCSVFileReadsRows()
        {
            var towers = CellTowerInfoModel.LoadFromCSVFile(CellTowerFile());
            // Row 4's lowercase "true" is not read as a flag, so that tower has no description.
            Assert.Equal(new[] { "Tower has Telecom and Vodafone", "Tower is Telecom only", "Tower is Vodafone only", null },
                towers.Take(4).Select(t => t.Description));
            Assert.Equal("Alpha Tower", towers[0].Name);
            Assert.Equal("CellTowerInfo", towers[0].Type);
            Assert.Equal(-36.5, towers[0].Latitude);
            Assert.Equal(175.5, towers[0].Longitude);
            Assert.True(towers[1].HasTelecom);
            Assert.False(towers[1].HasVodafone);
            // Index 5 is row 7, because row 5 was skipped; its empty latitude is read as null.
            Assert.Null(towers[5].Latitude);
            // A file that doesn't exist gives an empty list rather than an error.
            Assert.Empty(CellTowerInfoModel.LoadFromCSVFile(Path.Combine(Path.GetTempPath(), "no-such-towers.csv")));

            var box = new CellTowerInfoModelBounds { LatTop = -36, LatBot = -37, LongTop = 176, LongBot = 175 };
            Assert.True(box.IsWithinBounds(-36.5, 175.5));
            // A latitude equal to LatTop is outside, so the top edge is exclusive.
            Assert.False(box.IsWithinBounds(-36, 175.5));
            Assert.False(box.IsWithinBounds(null, 175.5));
            // With LatTop below LatBot no point can be inside.
            Assert.False(new CellTowerInfoModelBounds { LatTop = -37, LatBot = -36, LongTop = 176, LongBot = 175 }.IsWithinBounds(-36.5, 175.5));
        }

        [Fact]
        public void JobAddPartMergesByProductCodeAndRemovePartRemovesByCode()
        {
            var job = new Job();
            var probe = new Part { ProductCode = "AF_02", Cost = 10 };
            job.AddPart(probe);
            job.AddPart(new Part { ProductCode = "AF_02", Quantity = 2, Cost = 5 });
            job.AddPart(new Part { ProductCode = "WAVECARD", Quantity = 3 });
            job.AddPart(new Part { ProductCode = "WAVECARD", Quantity = 1, Cost = 4 });
            Assert.Equal(2, job.Parts.Count);
            // Same-code parts are merged into the first instance added, not into a copy: 2 more
            // gives Quantity 3, and Cost 10 plus 5 gives 15.
            Assert.Same(probe, job.Parts[0]);
            Assert.Equal(3, probe.Quantity);
            Assert.Equal(15, probe.Cost);
            Assert.Equal(4, job.Parts[1].Quantity);
            // The first WAVECARD had no Cost, so after the merge the Cost is still null even
            // though the second part had 4.
            Assert.Null(job.Parts[1].Cost);

            // Removal matches on ProductCode alone, so a different Part instance works; an unknown
            // code removes nothing and doesn't throw.
            job.RemovePart(new Part { ProductCode = "AF_02" });
            job.RemovePart(new Part { ProductCode = "NONE" });
            Assert.Equal("WAVECARD", Assert.Single(job.Parts).ProductCode);
        }

        [Theory]
        [InlineData("SERVICE", true, false, null, "Service for North", "Service order for a station")]
        [InlineData("SERVICE", false, false, null, "SERVICE 42", "Service order for a station")]
        [InlineData("INSTALL", true, false, null, "Install for North", "Install order for a CY-1")]
        [InlineData("INSTALL", false, false, null, "INSTALL 42", "No details have been given for this job order.")]
        [InlineData("TRAIN", false, true, null, "Training for Ann", "Training order for Ann")]
        [InlineData("TRAIN", true, true, "Flooded", "Training for Ann", "Flooded")]
        public void JobTitleAndOverviewFollowTheType(string type, bool station, bool contact, string incident, string title, string overview)
        {
            var job = new Job
            {
                JobId = "42",
                JobType = type,
                Station = station ? new Velsavel.Tools.Database.ServiceModel.Station { Name = "North", ProductCode = "CY-1" } : null,
                Contact = contact ? new Contact { Name = "Ann" } : null,
                Incident = incident != null ? new Incident { Description = incident } : null,
            };
            Assert.Equal(title, job.JobTitle);
            Assert.Equal(overview, job.JobOverview);
        }

        [Fact]
        public void JobDateAndMonthGroupPickTheFirstSetDate()
        {
            var job = new Job();
            Assert.Equal(DateTime.MinValue, job.JobDate);
            Assert.Equal("Unspecifed date", job.MonthGroup);

            job.Created = new DateTime(2020, 1, 2);
            job.Modified = new DateTime(2020, 3, 5);
            // Modified wins over Created, Planned over Modified, and Required over Planned.
            Assert.Equal(job.Modified, job.JobDate);
            job.Planned = new DateTime(2020, 4, 6);
            Assert.Equal(job.Planned, job.JobDate);
            job.Required = new DateTime(2020, 5, 7);
            Assert.Equal(job.Required, job.JobDate);
            // MonthGroup gives Modified's month, March, even though JobDate is now the May
            // Required date.
            Assert.Equal("2020 March", job.MonthGroup);
        }

        [Fact]
        public void JobToStringSummarisesTheJob()
        {
            var job = new Job { JobType = "SERVICE", JobId = "42", Status = "Open", Incident = new Incident { Description = "Flooded", Notes = "Pump" }, Contact = new Contact { Company = "Acme", Name = "Ann" } };
            job.AddPart(new Part { ProductCode = "AF_02", Quantity = 2, Description = "Probe", Serial = "S1" });
            var lines = new[] { "SERVICE Job 42", "Status: Open", "Description: Flooded", "Working Notes: Pump", "Invoice notes: ", "Invoice parts:", "AF_02 | 2 | Probe | S1", "",
                "Contact details", "Company: Acme", "Name: Ann", "Mobile: ", "Phone: ", "Email: " };
            // Empty fields print as the bare label, a part is written as code, quantity,
            // description and serial joined by " | ", and the text ends with a newline.
            Assert.Equal(string.Join(Environment.NewLine, lines) + Environment.NewLine, job.ToString());
        }

        [Theory]
        [InlineData("Complete", 0)]
        [InlineData("InProgress", 1)]
        [InlineData("Pending", 2)]
        [InlineData("complete", null)]
        [InlineData(null, null)]
        public void OrderLineGetStateMapsTheJobStatus(string status, int? state)
        {
            // The match is exact: lowercase "complete" and null both give null.
            Assert.Equal(state, new OrderLine { JobStatus = status }.GetState());
        }

        [Fact]
        public void ModelBaseNotifyRaisesModelChangedOnce()
        {
            var names = new List<string>();
            var part = new Part();
            part.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            part.Notify("Cost");
            part.Notify("Quantity");
            // Only the first Notify adds "ModelChanged", because ModelChanged is already true at
            // the second.
            Assert.Equal(new[] { "Cost", "ModelChanged", "Quantity" }, names);
            Assert.True(part.ModelChanged);
        }

        [Fact]
        public void SmallRulesOfTheDatabaseModel()
        {
            var route = new RadioRoute();
            Assert.Equal("", route.ToRouteString());
            route.Hops.AddRange(new[] { "A1", "B2", "C3" }.Select(a => new RadioRoutePoint { Address = a }));
            // An empty route gives an empty string, and hop addresses are joined with single
            // spaces.
            Assert.Equal("A1 B2 C3", route.ToRouteString());

            Assert.True(StationPermissions.VerifyApiKey(StationPermissions.APIKey));
            // The key check is case-sensitive, and null is refused.
            Assert.False(StationPermissions.VerifyApiKey(StationPermissions.APIKey.ToLower()));
            Assert.False(StationPermissions.VerifyApiKey(null));
        }
    }
}
