/*
 * Checks GraphViewModel's recording calls against both the twelve in-memory series and the temp
 * file. Each test makes a new model, writes through CreateTempGraphFile, AddGraphRecord or
 * AddGraphNote, then compares series points and file lines with exact expected values. Tests that
 * create a file delete it in a finally block, so a failing assertion still leaves no temp file
 * behind.
 */
using System;
using System.IO;
using Telerik.Windows.Data;
using Xunit;

namespace DalleLin
{
    public class GraphViewModelTests
    {
        /// <summary>
        /// The twelve series in the order of AddGraphRecord's values.
        /// </summary>
        private static RadObservableCollection<GraphViewModel.SeriesObject>[] Series(GraphViewModel model)
        {
            // The order must match AddGraphRecord's value order, because the tests index these
            // series by position i and expect the value first + i + 1 in series i.
            return new RadObservableCollection<GraphViewModel.SeriesObject>[]
            {
                model.collThermal, model.collTemperature, model.collLED100, model.collLED0,
                model.collThermalSetPoint1, model.collThermalSetPoint2,
                model.collTemperatureSetPoint1, model.collTemperatureSetPoint2,
                model.collActiveTemperatureC, model.collReferenceTemperatureC,
                model.collActiveTemperatureF, model.collReferenceTemperatureF
            };
        }

        /// <summary>
        /// Adds a record whose twelve values are first + 1 to first + 12.
        /// </summary>
        private static void AddRecord(GraphViewModel model, string fileName, DateTime tick, double first)
        {
            model.AddGraphRecord(fileName, tick, first + 1, first + 2, first + 3, first + 4, first + 5, first + 6,
                first + 7, first + 8, first + 9, first + 10, first + 11, first + 12);
        }

        [Fact]
        public void CreateTempGraphFileWritesIdentityAndFlags()
        {
            GraphViewModel model = new GraphViewModel();
            string fileName = model.CreateTempGraphFile("7", "123456", "42", "1.3", "TANK-A", true, false, false, true);
            try
            {
                // Exactly one line is expected, and the flags read True and False because
                // string.Join writes each bool through its ToString.
                Assert.Equal(new string[] { "7,123456,42,1.3,TANK-A,True,False,False,True" }, File.ReadAllLines(fileName));
            }
            finally
            {
                File.Delete(fileName);
            }
        }

        [Fact]
        public void AddGraphRecordAddsOnePointToEverySeriesAndOneLineToTheFile()
        {
            GraphViewModel model = new GraphViewModel();
            string fileName = model.CreateTempGraphFile("7", "123456", "42", "1.3", "TANK-A", true, true, true, true);
            // A UTC kind makes the round-trip "o" format end in Z, so the expected strings hold on
            // any machine time zone.
            DateTime first = new DateTime(2026, 12, 13, 10, 0, 0, DateTimeKind.Utc);
            DateTime second = first.AddSeconds(1.5);
            try
            {
                AddRecord(model, fileName, first, 0);
                // With first = 100.25 the values run from 101.25 to 112.25, so series i holds
                // 101.25 + i: series 0 gets 101.25 and series 11 gets 112.25.
                AddRecord(model, fileName, second, 100.25);

                RadObservableCollection<GraphViewModel.SeriesObject>[] series = Series(model);
                for (int i = 0; i < series.Length; i++)
                {
                    Assert.Equal(2, series[i].Count);
                    // The first record uses first = 0, so series i holds i + 1.
                    Assert.Equal(i + 1, series[i][0].Value);
                    Assert.Equal(first, series[i][0].Time);
                    Assert.Equal(101.25 + i, series[i][1].Value);
                    Assert.Equal(second, series[i][1].Time);
                }
                string[] lines = File.ReadAllLines(fileName);
                // One header line, then one line for each of the two records.
                Assert.Equal(3, lines.Length);
                // The tick comes before the twelve values and carries seven fractional digits from
                // the round-trip format.
                Assert.Equal("2026-12-13T10:00:00.0000000Z,1,2,3,4,5,6,7,8,9,10,11,12", lines[1]);
                Assert.Equal("2026-12-13T10:00:01.5000000Z,101.25,102.25,103.25,104.25,105.25,106.25,"
                    + "107.25,108.25,109.25,110.25,111.25,112.25", lines[2]);
            }
            finally
            {
                File.Delete(fileName);
            }
        }

        [Fact]
        public void AddGraphNoteWritesTheNoteAndLeavesTheSeriesEmpty()
        {
            GraphViewModel model = new GraphViewModel();
            string fileName = model.CreateTempGraphFile("7", "123456", "42", "1.3", "TANK-A", false, false, false, false);
            DateTime time = new DateTime(2026, 12, 13, 10, 0, 0, DateTimeKind.Utc);
            try
            {
                model.AddGraphNote(fileName, "Info", time, "heater on");

                // A note only adds a line to the file; every series stays empty.
                Assert.All(Series(model), collection => Assert.Empty(collection));
                Assert.Equal("2026-12-13T10:00:00.0000000Z,Info,heater on", File.ReadAllLines(fileName)[1]);
            }
            finally
            {
                File.Delete(fileName);
            }
        }

        [Fact]
        public void AddGraphRecordToAMissingFolderThrowsAfterTheSeriesHoldThePoint()
        {
            GraphViewModel model = new GraphViewModel();
            // The GUID folder is never created, so appending to this path cannot find its
            // directory.
            string fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "graph.csv");
            DateTime tick = new DateTime(2026, 12, 13, 10, 0, 0, DateTimeKind.Utc);

            Assert.Throws<DirectoryNotFoundException>(() => AddRecord(model, fileName, tick, 0));

            // The points are already in the series when the file write throws, so a failed append
            // leaves each series one point longer than the file.
            Assert.All(Series(model), collection => Assert.Single(collection));
        }
    }
}
