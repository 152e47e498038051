/*
 * Carries one chart series over the data contract: its points as pairs of nullable doubles, plus
 * string metadata naming the series and its units.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.v1_0
{
    [DataContract]
    public class AimChartSeriesAppDTO
    {
        /// <summary>
        /// Either value in a pair may be null.
        /// </summary>
        [DataMember]
        public IEnumerable<Tuple<double?, double?>> DataPoints;
        [DataMember]
        public AimChartSeriesAppMetaData Metadata;
    }

    [DataContract]
    public class AimChartSeriesAppMetaData
    {
        [DataMember]
        public string SeriesNames;
        [DataMember]
        public string SeriesUnits;
        [DataMember]
        public string SeriesQuantity;
        [DataMember]
        public string SeriesXUnits;
    }
}
