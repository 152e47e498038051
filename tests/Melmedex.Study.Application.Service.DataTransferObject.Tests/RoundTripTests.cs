/*
 * Checks that the job contracts survive a DataContractSerializer round trip: tasks with their
 * states, DataTable-backed tables with column metadata and cells, charts with scales and null
 * points, menu and creation-info trees, task trees, and a few small contracts. Write turns a value
 * into an XML string and Read parses such a string with a new serializer, and RoundTrip chains the
 * two. Because the XML passes through a string, a test can also inspect the text, as the chart
 * test does. Each test builds its input, round-trips it and compares the copy field by field,
 * using tuples so that one assertion covers several fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Melmedex.Study.Application.Service.DataTransferObject.Base;
using Melmedex.Study.Application.Service.DataTransferObject.v1_0;
using Xunit;

namespace Melmedex.Study.Application.Service.DataTransferObject.Tests
{
    /// <summary>
    /// Sends each job's contracts through DataContractSerializer and checks what comes back.
    /// </summary>
    public class RoundTripTests
    {
        /// <summary>
        /// Returns the serialized XML as a UTF-8 string, so callers can search the text as well as
        /// read it back.
        /// </summary>
        private static string Write<T>(T value)
        {
            using var stream = new MemoryStream();
            new DataContractSerializer(typeof(T)).WriteObject(stream, value);
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        /// <summary>
        /// A new serializer is created for each call, so no state is shared between Write and Read
        /// beyond the XML text itself.
        /// </summary>
        private static T Read<T>(string xml)
        {
            using var stream = new MemoryStream(Encoding.UTF8.GetBytes(xml));
            return (T)new DataContractSerializer(typeof(T)).ReadObject(stream);
        }

        private static T RoundTrip<T>(T value) => Read<T>(Write(value));

        [Fact]
        public void TasksKeepTheirStates()
        {
            // The tasks use two different non-default states, EditRequired and Interrupted, so a
            // state that came back as a default value would fail the check.
            var back = RoundTrip(new AggregateTaskAppDTO
            {
                Id = "agg",
                Name = "Study",
                LongDisplayName = "Thermal study",
                Tasks = new List<AimTaskAppDTO>
                {
                    new AimTaskAppDTO { Id = "t1", TaskType = "Mesh", LongDisplayName = "Mesh 1", ComponentState = TaskStateAppDTO.EditRequired },
                    new AimTaskAppDTO { Id = "t2", TaskType = "Solve", ComponentState = TaskStateAppDTO.Interrupted }
                }
            });

            Assert.Equal(("agg", "Study", "Thermal study"), (back.Id, back.Name, back.LongDisplayName));
            // The checks below index by position, so they also require that the task order is
            // kept.
            var tasks = back.Tasks.ToList();
            Assert.Equal(2, tasks.Count);
            // Tuple equality compares member by member, so one assertion covers the id, type,
            // display name and state of the first task.
            Assert.Equal(("t1", "Mesh", "Mesh 1", TaskStateAppDTO.EditRequired), (tasks[0].Id, tasks[0].TaskType, tasks[0].LongDisplayName, tasks[0].ComponentState));
            Assert.Equal(("t2", "Solve", TaskStateAppDTO.Interrupted), (tasks[1].Id, tasks[1].TaskType, tasks[1].ComponentState));
        }

        [Fact]
        public void TablesKeepRowsMetadataAndCells()
        {
            var data = new DataTable("Results");
            data.Columns.Add("Time", typeof(double));
            data.Columns.Add("Temperature", typeof(double));
            // The cell values are fractional, so a value that came back truncated or converted to
            // an integer would not match.
            data.Rows.Add(0.5, 293.15);
            data.Rows.Add(1.5, 301.5);
            var table = RoundTrip(new AimTableAppDTO
            {
                Kind = "Table",
                Table = data,
                MetaData = new List<AimTableAppMetaDataDTO>
                {
                    new AimTableAppMetaDataDTO { ColumnName = "Time", QuantityName = "Time", Unit = "s" },
                    new AimTableAppMetaDataDTO { ColumnName = "Temperature", QuantityName = "Temperature", Unit = "K" }
                }
            });
            var cell = RoundTrip(new AimTableCellAppDTO { Id = "c", Row = 1, Column = 2, Value = 301.5, CanParameterize = true, IsParameterized = true });
            var parameterization = RoundTrip(new AimParameterizationAppDTO { CanParameterize = true, IsParameterized = true });

            Assert.Equal("Table", table.Kind);
            Assert.Equal("Results", table.Table.TableName);
            // The column names must come back in the order they were added.
            Assert.Equal(new[] { "Time", "Temperature" }, table.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // ItemArray holds boxed values, so this compares both type and value: Rows[1] must
            // still hold the doubles 1.5 and 301.5 rather than strings.
            Assert.Equal(new object[] { 1.5, 301.5 }, table.Table.Rows[1].ItemArray);
            Assert.Equal(new[] { "Time|Time|s", "Temperature|Temperature|K" },
                table.MetaData.Select(m => m.ColumnName + "|" + m.QuantityName + "|" + m.Unit));
            Assert.Equal(("c", 1, 2, true, true), (cell.Id, cell.Row, cell.Column, cell.CanParameterize, cell.IsParameterized));
            // Assert.IsType fails unless the returned Value is exactly a double, and it returns
            // that double for the comparison with 301.5.
            Assert.Equal(301.5, Assert.IsType<double>(cell.Value));
            Assert.True(parameterization.CanParameterize && parameterization.IsParameterized);
        }

        [Fact]
        public void ChartsKeepMetadataScalesSeriesAndNullPoints()
        {
            // The first series has a point (3, null) with no Y value, and the second series sets
            // only SeriesNames.
            var chart = new AimChartAppDTO
            {
                Metadata = new AimChartAppMetaData
                {
                    Name = "Stress",
                    XAxisLabel = "Load",
                    YAxisLabel = "Stress",
                    XAxisUnit = "N",
                    YAxisUnit = "Pa",
                    XAxisScale = AimChartAxisScaleEnumAppDTO.CommonLog,
                    YAxisScale = AimChartAxisScaleEnumAppDTO.Normalized
                },
                CollectionOfSeries = new List<AimChartSeriesAppDTO>
                {
                    new AimChartSeriesAppDTO
                    {
                        Metadata = new AimChartSeriesAppMetaData { SeriesNames = "von Mises", SeriesUnits = "Pa", SeriesQuantity = "Stress", SeriesXUnits = "N" },
                        DataPoints = new List<Tuple<double?, double?>> { Tuple.Create<double?, double?>(1, 2), Tuple.Create<double?, double?>(3, null) }
                    },
                    new AimChartSeriesAppDTO
                    {
                        Metadata = new AimChartSeriesAppMetaData { SeriesNames = "Shear" },
                        DataPoints = new List<Tuple<double?, double?>> { Tuple.Create<double?, double?>(4, 5) }
                    }
                }
            };

            // The chart is written and read in two steps so the XML text can be checked as well as
            // the object.
            var xml = Write(chart);
            var back = Read<AimChartAppDTO>(xml);

            // This passes only if the axis scale is written by its enum member name, CommonLog,
            // rather than by its number.
            Assert.Contains("<XAxisScale>CommonLog</XAxisScale>", xml);
            var meta = back.Metadata;
            Assert.Equal(("Stress", "Load", "Stress", "N", "Pa"), (meta.Name, meta.XAxisLabel, meta.YAxisLabel, meta.XAxisUnit, meta.YAxisUnit));
            Assert.Equal((AimChartAxisScaleEnumAppDTO.CommonLog, AimChartAxisScaleEnumAppDTO.Normalized), (meta.XAxisScale, meta.YAxisScale));
            var series = back.CollectionOfSeries.ToList();
            Assert.Equal(2, series.Count);
            var first = series[0].Metadata;
            Assert.Equal(("von Mises", "Pa", "Stress", "N"), (first.SeriesNames, first.SeriesUnits, first.SeriesQuantity, first.SeriesXUnits));
            // Tuple equality is structural, so this passes only if the null Y of the second point
            // comes back as null and not as zero.
            Assert.Equal(new[] { Tuple.Create<double?, double?>(1, 2), Tuple.Create<double?, double?>(3, null) }, series[0].DataPoints);
            Assert.Equal("Shear", series[1].Metadata.SeriesNames);
            Assert.Equal(new[] { Tuple.Create<double?, double?>(4, 5) }, series[1].DataPoints);
        }

        [Fact]
        public void MenuEntriesAndCreationInfoKeepTheirTree()
        {
            // The assertion further down maps these constructor arguments, in order, to Key,
            // TypeText, DisplayText, Icon and UseSubmenuFeatureSet.
            var entry = new ApplicationMenuEntryAppDTO("mesh", "MeshTask", "Mesh", "mesh.png", true);
            // Children and MostApplicableParents are added to without being assigned first, so the
            // test relies on the constructor setting them up as collections.
            entry.Children.Add(new ApplicationMenuEntryAppDTO("sizing", "Sizing", "Sizing"));
            entry.MostApplicableParents.Add(new AimObjectAppDTO { TypeCategory = "Task", Kind = "Geometry" });
            var menu = RoundTrip(new CategorizedApplicationMenuEntryAppDTO { Category = "Meshing", ApplicationMenuEntries = new List<ApplicationMenuEntryAppDTO> { entry } });
            // The dictionary is handed to the wrapper's constructor and read back through the
            // StringKeyListCreationInfoValue property, keyed by "Physics".
            var creation = RoundTrip(new DictionaryStringKeyListCreationInfoValueAppDTO(new Dictionary<string, List<CreationInfoAppDTO>>
            {
                ["Physics"] = new List<CreationInfoAppDTO> { new CreationInfoAppDTO("Structural", "StructuralTask", new List<AimObjectAppDTO> { new AimObjectAppDTO { Kind = "Mesh" } }) }
            }));
            var strings = RoundTrip(new DictionaryStringKeyListStringValueAppDTO(new Dictionary<string, List<string>> { ["Units"] = new List<string> { "SI", "US" } }));

            Assert.Equal("Meshing", menu.Category);
            var back = Assert.Single(menu.ApplicationMenuEntries);
            Assert.Equal(("mesh", "MeshTask", "Mesh", "mesh.png", true), (back.Key, back.TypeText, back.DisplayText, back.Icon, back.UseSubmenuFeatureSet));
            Assert.Equal("sizing", Assert.Single(back.Children).Key);
            var parent = Assert.Single(back.MostApplicableParents);
            Assert.Equal(("Task", "Geometry"), (parent.TypeCategory, parent.Kind));
            // Assert.Single fails unless the list has exactly one element, and it returns that
            // element.
            var info = Assert.Single(creation.StringKeyListCreationInfoValue["Physics"]);
            Assert.Equal(("Structural", "StructuralTask", "Mesh"), (info.DisplayText, info.TypeString, Assert.Single(info.ApplicableParents).Kind));
            Assert.Equal(new[] { "SI", "US" }, strings.StringKeyListStringValue["Units"]);
        }

        [Fact]
        public void TaskTreeKeepsNestedItemsAndTheirTypes()
        {
            // The tree is three levels deep: the section holds a Category item, and that item
            // holds a Type item, so nesting and the item type at each level are both checked.
            var category = new TaskTreeItemAppDTO { CategoryName = "Physics", ItemType = TaskTreeItemType.Category };
            category.Children.Add(new TaskTreeItemAppDTO { CategoryName = "Physics", TypeName = "Structural", ItemType = TaskTreeItemType.Type });
            // Children is added to right after construction, so the section has to set it up
            // itself.
            var section = new TaskObjectSectionAppDTO { Id = "s1", Label = "Tasks", ExpandOnCreate = true };
            section.Children.Add(category);

            var back = RoundTrip(section);

            Assert.Equal(("s1", "Tasks", true), (back.Id, back.Label, back.ExpandOnCreate));
            var item = Assert.Single(back.Children);
            Assert.Equal(("Physics", TaskTreeItemType.Category), (item.CategoryName, item.ItemType));
            var child = Assert.Single(item.Children);
            Assert.Equal(("Structural", TaskTreeItemType.Type), (child.TypeName, child.ItemType));
        }

        [Fact]
        public void SmallContractsKeepTheirValues()
        {
            // Every flag is set to true and CategoryStructure holds two strings, so a flag lost to
            // its default or a change in the array order would fail the checks.
            var options = RoundTrip(new ExpressionOptionsAppDTO
            {
                AELVariableName = "p",
                UserReadableName = "Pressure",
                CategoryStructure = new[] { "Loads", "Pressure" },
                CommonlyUsed = true,
                IsAvailable = true,
                IsDeprecated = true
            });
            var suggestion = RoundTrip(new AimNextSuggestionsAppDTO { Category = "Physics", Type = "Structural" });
            var reference = RoundTrip(new DataReferenceAppDTO { Id = "ref-7" });
            // uint.MaxValue (4294967295) is the top of the unsigned range, so it would not survive
            // if the id were stored in a signed 32-bit field.
            var geometry = RoundTrip(new BaseGeometry { GeometryId = uint.MaxValue, GeometryName = "Face 3" });

            Assert.Equal(("p", "Pressure", true, true, true), (options.AELVariableName, options.UserReadableName, options.CommonlyUsed, options.IsAvailable, options.IsDeprecated));
            Assert.Equal(new[] { "Loads", "Pressure" }, options.CategoryStructure);
            Assert.Equal(("Physics", "Structural"), (suggestion.Category, suggestion.Type));
            Assert.Equal("ref-7", reference.Id);
            Assert.Equal((uint.MaxValue, "Face 3"), (geometry.GeometryId, geometry.GeometryName));
        }
    }
}
