using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.v1_0
{
    /// <summary>
    /// Class representation of a suggestion for the possible next element(s).
    /// </summary>
    [DataContract]
    public class AimNextSuggestionsAppDTO
    {
        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        [DataMember]
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        [DataMember]
        public string Type { get; set; }
    }
}
