using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.v1_0
{
    /// <summary>
    /// Datamodel Object Class used to expose model data to client:
    /// Grouping of list of string with name for categorization.
    /// </summary>
    [DataContract]
    public sealed class DictionaryStringKeyListStringValueAppDTO
    {
        public DictionaryStringKeyListStringValueAppDTO()
        {
            StringKeyListStringValue = new Dictionary<string, List<string>>();
        }

        public DictionaryStringKeyListStringValueAppDTO(IDictionary<string, List<string>> stringKeyListStringValue)
        {
            // Keeps the caller's dictionary by reference; passing null leaves the property null.
            StringKeyListStringValue = stringKeyListStringValue;
        }

        /// <summary>
        /// Group names are dictionary keys, so each name appears at most once.
        /// </summary>
        [DataMember]
        public IDictionary<string, List<string>> StringKeyListStringValue { get; set; }
    }
}
