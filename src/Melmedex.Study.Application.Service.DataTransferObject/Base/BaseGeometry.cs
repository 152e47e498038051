using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.Base
{
    /// <summary>
    /// Base type for geometry objects that are referenced.
    /// </summary>
    [DataContract]
    public class BaseGeometry
    {
        /// <summary>
        /// Gets or sets the geometry identifier.
        /// </summary>
        [DataMember]
        public uint GeometryId { get; set; }

        /// <summary>
        /// Gets or sets the name of the geometry feature.
        /// </summary>
        [DataMember]
        public string GeometryName { get; set; }
    }
}
