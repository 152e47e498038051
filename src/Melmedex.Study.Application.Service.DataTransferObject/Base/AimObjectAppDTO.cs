using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.Base
{
    /// <summary>
    /// Represents a base class for all Simulation Study to Melmedex Core Service data contracts.
    /// </summary>
    [DataContract]
    public class AimObjectAppDTO : DataObjectAppDTO
    {
        /// <summary>
        /// Gets or sets the top level type category that this class belongs to for this object.
        /// </summary>
        [DataMember]
        public string TypeCategory { get; set; }

        /// <summary>
        /// Gets or sets the kind or type of this object.
        /// This is similar to what the Type property would normally contain, or the ApiType method for a CAD bridge.
        /// </summary>
        [DataMember]
        public string Kind { get; set; }
    }
}
