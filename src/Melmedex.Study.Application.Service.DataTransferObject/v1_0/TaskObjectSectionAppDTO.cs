using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.v1_0
{
    /// <summary>
    /// Datamodel Object Class representing a section in the tree.
    /// </summary>
    [DataContract]
    public sealed class TaskObjectSectionAppDTO
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskObjectSectionAppDTO"/> class.
        /// </summary>
        public TaskObjectSectionAppDTO()
        {
            // Children starts empty so items can be added right after construction;
            // DataContractSerializer skips this constructor, so a received section without
            // Children holds null.
            Children = new List<TaskTreeItemAppDTO>();
        }

        /// <summary>
        /// Gets or sets the label
        /// </summary>
        [DataMember]
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to expand on create
        /// </summary>
        [DataMember]
        public bool ExpandOnCreate { get; set; }

        /// <summary>
        /// Gets or sets the section id
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the collection of TaskTreeItems
        /// </summary>
        [DataMember]
        public List<TaskTreeItemAppDTO> Children { get; set; }
    }
}
