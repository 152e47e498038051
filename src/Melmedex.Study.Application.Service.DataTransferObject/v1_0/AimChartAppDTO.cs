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
        /// <summary>
        /// Plain fields are serialized because of DataMember; removing the attribute drops the
        /// member from the contract.
        /// </summary>
        [DataMember]
        public IEnumerable<AimChartSeriesAppDTO> CollectionOfSeries;
        [DataMember]
        public AimChartAppMetaData Metadata;
    }

    [DataContract]
    public class AimChartAppMetaData
    {
        [DataMember]
        public string Name;
        [DataMember]
        public string XAxisLabel;
        [DataMember]
        public string YAxisLabel;

        [DataMember]
        public string XAxisUnit;
        [DataMember]
        public string YAxisUnit;

        /// <summary>
        /// Unset scales default to Linear, the enum's zero value.
        /// </summary>
        [DataMember]
        public AimChartAxisScaleEnumAppDTO XAxisScale;
        [DataMember]
        public AimChartAxisScaleEnumAppDTO YAxisScale;
    }
}
