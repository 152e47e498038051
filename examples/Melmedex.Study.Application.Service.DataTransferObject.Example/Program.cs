/*
 * Builds a sample of three contract kinds: a task aggregate with two tasks, a table backed by a
 * DataTable with units for each column, and a chart with one series. Each sample goes through
 * RoundTrip, which serializes it with DataContractSerializer into memory, prints the XML and reads
 * it back from the same stream. Each summary line is built from the deserialized copy, so what it
 * shows had to survive the XML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using Melmedex.Study.Application.Service.DataTransferObject.v1_0;

namespace Melmedex.Study.Application.Service.DataTransferObject.Example
{
    /// <summary>
    /// Sends a task aggregate, a table and a chart through DataContractSerializer, as a caller of the library does.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Writes each contract as XML to the console, reads it back and prints what came back.
        /// </summary>
        public static void Main()
        {
            // The two tasks carry different states, so the summary shows whether each enum value
            // came back as set.
            var aggregate = RoundTrip(new AggregateTaskAppDTO
            {
                Id = "agg-1",
                LongDisplayName = "Thermal study",
                Tasks = new List<AimTaskAppDTO>
                {
                    new AimTaskAppDTO { Id = "t-1", TaskType = "Mesh", ComponentState = TaskStateAppDTO.UpToDate },
                    new AimTaskAppDTO { Id = "t-2", TaskType = "Solve", ComponentState = TaskStateAppDTO.Modified }
                }
            });
            Console.WriteLine("Came back: " + aggregate.LongDisplayName + ": "
                + string.Join(", ", aggregate.Tasks.Select(t => t.TaskType + " " + t.ComponentState)));

            // The name "Results" is passed to the DataTable constructor, and the summary line
            // reads TableName from the returned copy, so a printed "Results" shows the name was
            // carried through the XML.
            var data = new DataTable("Results");
            data.Columns.Add("Time", typeof(double));
            data.Columns.Add("Temperature", typeof(double));
            data.Rows.Add(0.0, 293.15);
            data.Rows.Add(1.0, 301.5);
            var table = RoundTrip(new AimTableAppDTO
            {
                Name = "Temperatures",
                Table = data,
                MetaData = new List<AimTableAppMetaDataDTO>
                {
                    new AimTableAppMetaDataDTO { ColumnName = "Time", QuantityName = "Time", Unit = "s" },
                    new AimTableAppMetaDataDTO { ColumnName = "Temperature", QuantityName = "Temperature", Unit = "K" }
                }
            });
            // With both rows surviving, the row count printed here is 2.
            Console.WriteLine("Came back: table " + table.Table.TableName + " with " + table.Table.Rows.Count + " rows, columns "
                + string.Join(", ", table.MetaData.Select(m => m.ColumnName + " [" + m.Unit + "]")));

            var chart = RoundTrip(new AimChartAppDTO
            {
                Metadata = new AimChartAppMetaData { Name = "Stress", XAxisLabel = "Load", XAxisScale = AimChartAxisScaleEnumAppDTO.CommonLog },
                CollectionOfSeries = new List<AimChartSeriesAppDTO>
                {
                    new AimChartSeriesAppDTO
                    {
                        // DataPoints hold pairs of nullable doubles, so either coordinate of a
                        // point may be absent.
                        Metadata = new AimChartSeriesAppMetaData { SeriesNames = "von Mises", SeriesUnits = "Pa" },
                        DataPoints = new List<Tuple<double?, double?>> { Tuple.Create<double?, double?>(1, 2) }
                    }
                }
            });
            Console.WriteLine("Came back: chart " + chart.Metadata.Name + " (" + chart.Metadata.XAxisScale + "), "
                + chart.CollectionOfSeries.Count() + " series");
        }

        /// <summary>
        /// The serializer is built for the static type T, so T decides the root contract that is
        /// written and expected on read.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using var stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            // ToArray copies the whole buffer whatever the current position is, so the XML can be
            // printed before the stream is rewound.
            Console.WriteLine(Encoding.UTF8.GetString(stream.ToArray()));
            // After WriteObject the position sits at the end of the data, so without rewinding
            // ReadObject would start at the end and find nothing to read.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }
    }
}
