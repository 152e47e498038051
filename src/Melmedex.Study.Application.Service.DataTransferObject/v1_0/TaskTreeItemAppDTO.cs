using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.v1_0
{
    /// <summary>
    /// Datamodel Object Class representing a cell in the tree.
    /// </summary>
    public class TaskTreeItemAppDTO
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskTreeItemAppDTO"/> class.
        /// </summary>
        public TaskTreeItemAppDTO()
        {
            // Children starts empty so recursive tree walks over constructed items can iterate
            // without a null check; each item owns its own list.
            Children = new List<TaskTreeItemAppDTO>();
        }

        /// <summary>
        /// Gets or sets the category name.
        /// </summary>
        [DataMember]
        public string CategoryName { get; set; }

        /// <summary>
        /// Gets or sets the type name.
        /// </summary>
        [DataMember]
        public string TypeName { get; set; }

        /// <summary>
        /// Gets or sets the type of the item.
        /// </summary>
        [DataMember]
        public TaskTreeItemType ItemType { get; set; }

        /// <summary>
        /// Gets or sets the children.
        /// </summary>
        [DataMember]
        public List<TaskTreeItemAppDTO> Children { get; set; }
    }
}
