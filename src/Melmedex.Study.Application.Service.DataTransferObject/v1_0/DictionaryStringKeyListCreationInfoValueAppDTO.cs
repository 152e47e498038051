using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.v1_0
{
    /// <summary>
    /// Datamodel Object Class used to expose model data to client:
    /// Grouping of creation with name for multi-level categorization.
    /// </summary>
    [DataContract]
    public sealed class DictionaryStringKeyListCreationInfoValueAppDTO
    {
        public DictionaryStringKeyListCreationInfoValueAppDTO()
        {
            StringKeyListCreationInfoValue = new Dictionary<string, List<CreationInfoAppDTO>>();
        }

        public DictionaryStringKeyListCreationInfoValueAppDTO(IDictionary<string, List<CreationInfoAppDTO>> stringKeyListCreationInfoValue)
        {
            // Stores the given dictionary by reference; null stays null, unlike the parameterless
            // constructor.
            StringKeyListCreationInfoValue = stringKeyListCreationInfoValue;
        }

        /// <summary>
        /// Keys are unique, so two groups with the same name cannot coexist.
        /// </summary>
        [DataMember]
        public IDictionary<string, List<CreationInfoAppDTO>> StringKeyListCreationInfoValue { get; set; }
    }
}
