using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.v1_0
{
    /// <summary>
    /// Datamodel Object Class used to expose model data to client:
    /// Dropdown lists for each named category
    /// </summary>
    [DataContract]
    public sealed class CategorizedApplicationMenuEntryAppDTO
    {
        /// <summary>
        /// User friendly display text for use in menu and flyout panel.
        /// </summary>
        [DataMember]
        public string Category { get; set; }

        /// <summary>
        /// Menu items in this category.
        /// </summary>
        [DataMember]
        public List<ApplicationMenuEntryAppDTO> ApplicationMenuEntries { get; set; }
    }
}
