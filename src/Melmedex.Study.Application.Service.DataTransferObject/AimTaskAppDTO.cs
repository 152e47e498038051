using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject
{
    /// <summary>
    /// Class representing a task in Simulation Study.
    /// </summary>
    [DataContract]
    public sealed class AimTaskAppDTO : Base.DataObjectAppDTO
    {
        /// <summary>
        /// Gets or sets the type of the task.
        /// </summary>
        [DataMember]
        public string TaskType { get; set; }

        /// <summary>
        /// Gets or sets the long name of the task.
        /// </summary>
        [DataMember]
        public string LongDisplayName { get; set; }

        /// <summary>
        /// Gets or sets the state of the task.
        /// </summary>
        [DataMember]
        public TaskStateAppDTO ComponentState { get; set; }
    }

    /// <summary>
    /// Represents an aggregate task.
    /// </summary>
    [DataContract]
    public sealed class AggregateTaskAppDTO : Base.DataObjectAppDTO
    {
        /// <summary>
        /// Gets or sets the long name of the task.
        /// </summary>
        [DataMember]
        public string LongDisplayName { get; set; }

        /// <summary>
        /// Gets or sets the collection of tasks in the aggregate.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<AimTaskAppDTO> Tasks { get; set; }
    }

    /// <summary>
    /// Enumeration of possible task states.
    /// </summary>
    [DataContract]
    public enum TaskStateAppDTO
    {
        #region Member Variables
        /// <summary>
        /// Object is up to date. 
        /// </summary>
        [EnumMember]
        UpToDate,

        /// <summary>
        /// Obsolete state -- kept for compatibility with old projects, consider the object out of date
        /// </summary>
        [EnumMember]
        Interrupted,

        /// <summary>
        /// Object is modified and is not consistent with its children.
        /// </summary>
        [EnumMember]
        Modified,

        /// <summary>
        /// Some objects have not been created and are therefore not in sync with objects that have.
        /// </summary>
        [EnumMember]
        Incomplete,

        /// <summary>
        /// The object needs attention from the user to be put back in a valid state.
        /// </summary>
        [EnumMember]
        EditRequired
        #endregion
    };
}
