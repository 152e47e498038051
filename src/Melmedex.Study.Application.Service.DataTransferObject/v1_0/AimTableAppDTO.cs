using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.v1_0
{
    /// <summary>
    /// Represents a shareable and filterable representation of a plot in Melmedex Core Service. It contains
    /// both the metadata and the data for the table.
    /// </summary>
    [DataContract]
    public class AimTableAppDTO : Base.AimObjectAppDTO
    {
        /// <summary>
        /// Gets or sets the table data.
        /// </summary>
        [DataMember]
        public DataTable Table { get; set; }

        /// <summary>
        /// Gets or sets the additional metadata such as units and other information.
        /// </summary>
        [DataMember]
        public List<AimTableAppMetaDataDTO> MetaData { get; set; }
    }

    /// <summary>
    /// Represents a metadata entry for a value in a table, of which there is one entry per column.
    /// </summary>
    [DataContract]
    public class AimTableAppMetaDataDTO
    {
        /// <summary>
        /// Gets or sets the column name.
        /// </summary>
        [DataMember]
        public string ColumnName { get; set; }

        /// <summary>
        /// Gets or sets the the category of the column quantity.
        /// </summary>
        [DataMember]
        public string QuantityName { get; set; }

        /// <summary>
        /// Gets or sets the unit of the quantity.
        /// </summary>
        [DataMember]
        public string Unit { get; set; }
    }
}
