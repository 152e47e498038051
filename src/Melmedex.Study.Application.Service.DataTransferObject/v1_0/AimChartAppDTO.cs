using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.v1_0
{
    /// <summary>
    /// Represents a shareable and filterable representation of a chart in Melmedex Core Service.
    /// It contains both the metadata and the data for the chart.
    /// </summary>
    [DataContract]
    public class AimChartAppDTO
    {
        public IEnumerable<AimChartSeriesAppDTO> CollectionOfSeries;
        public AimChartAppMetaData Metadata;
    }

    [DataContract]
    public class AimChartAppMetaData
    {
        public string Name;
        public string XAxisLabel;
        public string YAxisLabel;

        public string XAxisUnit;
        public string YAxisUnit;

        public AimChartAxisScaleEnumAppDTO XAxisScale;
        public AimChartAxisScaleEnumAppDTO YAxisScale;
    }
}
