using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.v1_0
{
    /// <summary>
    /// DTO class implementing attributes used for the Application UI in parameterization
    /// </summary>
    [DataContract]
    public class AimParameterizationAppDTO
    {
        /// <summary>
        /// Gets or sets a value indicating whether this instance can be parameterized.
        /// </summary>
        [DataMember]
        public bool CanParameterize { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is already parameterized
        /// </summary>
        [DataMember]
        public bool IsParameterized { get; set; }
    }
}
