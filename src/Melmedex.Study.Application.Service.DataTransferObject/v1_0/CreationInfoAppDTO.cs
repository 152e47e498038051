using Melmedex.Study.Application.Service.DataTransferObject.Base;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.v1_0
{
    /// <summary>
    /// Datamodel Object Class used to expose model data to client:
    /// Object to provide sub menu listing.
    /// </summary>
    [DataContract]
    public sealed class CreationInfoAppDTO
    {
        /// <summary>
        /// Starts ApplicableParents empty; DisplayText and TypeString stay null until set.
        /// </summary>
        public CreationInfoAppDTO()
        {
            ApplicableParents = new List<AimObjectAppDTO>();
        }

        public CreationInfoAppDTO(string displayText, string typeString, List<AimObjectAppDTO> applicableParents)
        {
            DisplayText = displayText;
            TypeString = typeString;
            // The caller's list is stored as given, not copied, so later changes to it show here;
            // a null argument leaves ApplicableParents null.
            ApplicableParents = applicableParents;
        }

        /// <summary>
        /// Gets or sets the string that shows text on the UI.
        /// </summary>
        [DataMember]
        public string DisplayText { get; set; }

        /// <summary>
        /// Gets or sets the type text.
        /// </summary>
        [DataMember]
        public string TypeString { get; set; }

        /// <summary>
        /// Gets or sets the list of applicable task and group types that this creation info item applies in context of.
        /// </summary>
        [DataMember]
        public List<AimObjectAppDTO> ApplicableParents { get; set; }
    }
}
