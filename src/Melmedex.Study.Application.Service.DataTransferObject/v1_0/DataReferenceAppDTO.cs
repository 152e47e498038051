using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.v1_0
{
    /// <summary>
    /// Represents a data object reference DTO.
    /// It is composed by the data object type and data object identifier.
    /// The data object type points to the DataModelObject defined classes, while the data object identifier points to a unique data object.
    /// </summary>
    [DataContract]
    public class DataReferenceAppDTO
    {
        /// <summary>
        /// Gets or sets the data object identifier.
        /// </summary>
        [DataMember]
        public string Id { get; set; }
    }
}
