using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.v1_0
{
    [DataContract]
    public class AimChartSeriesAppDTO
    {
        public IEnumerable<Tuple<double?, double?>> DataPoints;
        public AimChartSeriesAppMetaData Metadata;
    }

    [DataContract]
    public class AimChartSeriesAppMetaData
    {
        public string SeriesNames;
        public string SeriesUnits;
        public string SeriesQuantity;
        public string SeriesXUnits;
    }
}
