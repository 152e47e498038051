using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.v1_0
{
    /// <summary>
    /// Represents a general table cell. It contains all the information necessary to perform the required actions.
    /// </summary>
    [DataContract]
    public class AimTableCellAppDTO
    {
        /// <summary>
        /// Gets or sets the data object identifier, used if any action is carried out on that particular data object.
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the cell's row number.
        /// </summary>
        [DataMember]
        public int Row { get; set; }

        /// <summary>
        /// Gets or sets the cell's column number.
        /// </summary>
        [DataMember]
        public int Column { get; set; }

        /// <summary>
        /// Gets or sets the cell value.
        /// </summary>
        [DataMember]
        public object Value { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can be parameterized.
        /// </summary>
        [DataMember]
        public bool CanParameterize { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is already parameterized.
        /// </summary>
        [DataMember]
        public bool IsParameterized { get; set; }
    }
}
