using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.Base
{
    /// <summary>
    /// Base class for all data objects that are transferred from Simulation Study to an Melmedex Core Service.
    /// </summary>
    [DataContract]
    public class DataObjectAppDTO
    {
        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the type of the data object.
        /// </summary>
        [DataMember]
        public string Type { get; set; }

        /// <summary>
        /// Gets or sets the data object name.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the display text.
        /// </summary>
        [DataMember]
        public string DisplayText { get; set; }

        /// <summary>
        /// Gets or sets the label of the type.
        /// </summary>
        [DataMember]
        public string TypeLabel { get; set; }
    }
}
