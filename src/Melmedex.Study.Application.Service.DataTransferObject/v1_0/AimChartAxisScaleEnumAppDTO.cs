/*
 * Lists the axis scale choices for chart metadata; members serialize by name, not number.
 */
using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.v1_0
{
    [DataContract]
    public enum AimChartAxisScaleEnumAppDTO
    {
        [EnumMember]
        Linear,
        [EnumMember]
        CommonLog,
        [EnumMember]
        NaturalLog,
        [EnumMember]
        Normalized
    }
}
