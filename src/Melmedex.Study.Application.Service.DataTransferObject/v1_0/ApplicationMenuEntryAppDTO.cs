using Melmedex.Study.Application.Service.DataTransferObject.Base;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melmedex.Study.Application.Service.DataTransferObject.v1_0
{
    /// <summary>
    /// Public Datamodel Object Class used as a data contract between 
    /// client and server to exchange properties and delete Method
    /// for Data model Object Instances
    /// </summary>
    [DataContract]
    public sealed class ApplicationMenuEntryAppDTO
    {
        /// <summary>
        /// Every list starts empty, not null, so menu builders can add to Children and the parent
        /// lists straight away. DataContractSerializer does not run constructors, so a deserialized
        /// entry missing a list member holds null there.
        /// </summary>
        public ApplicationMenuEntryAppDTO()
        {
            Children = new List<ApplicationMenuEntryAppDTO>();
            MostApplicableParents = new List<AimObjectAppDTO>();
            MostApplicableParentsForSelection = new List<AimObjectAppDTO>();
            UseSubmenuFeatureSet = false;
            TypeSupportsCopyFrom = new List<AimObjectAppDTO>();
        }

        /// <summary>
        /// Constructor with all properties.
        /// </summary>
        public ApplicationMenuEntryAppDTO(string key, string type, string displayText, string iconFileName = "", bool useSubmenuFeatureSet = false)
        {
            // The type argument is stored in TypeText; this class has no Type property.
            Key = key;
            TypeText = type;
            DisplayText = displayText;
            Icon = iconFileName;
            // Fresh lists per instance, so two constructed entries never share Children or parent
            // collections.
            Children = new List<ApplicationMenuEntryAppDTO>();
            MostApplicableParents = new List<AimObjectAppDTO>();
            MostApplicableParentsForSelection = new List<AimObjectAppDTO>();
            // Defaults to false, matching the parameterless constructor.
            UseSubmenuFeatureSet = useSubmenuFeatureSet;
            TypeSupportsCopyFrom = new List<AimObjectAppDTO>();

        }

        /// <summary>
        /// Gets or sets the list of application tasks that are applicable to copy from to add this feature.
        /// Should be no overlap of types between this and MostApplicableParents.
        /// </summary>
        [DataMember]
        public List<AimObjectAppDTO> TypeSupportsCopyFrom { get; set; }

        /// <summary>
        /// Gets or sets the generic feature set used to populate the entries in the submenu
        /// </summary>
        [DataMember]
        public bool UseSubmenuFeatureSet { get; set; }

        /// <summary>
        /// Gets or sets key to be used in lookup of display information.
        /// </summary>
        [DataMember]
        public string Key { get; set; }

        /// <summary>
        /// Gets or sets the type of class that this menu entry points to.
        /// </summary>
        [DataMember]
        public string TypeText { get; set; }

        /// <summary>
        /// Gets or sets string in menu and the fly-out panel for creation.
        /// </summary>
        [DataMember]
        public string DisplayText { get; set; }

        /// <summary>
        /// Gets or sets set of application menu entries that constitute contents for a sub-menu.
        /// </summary>
        [DataMember]
        public List<ApplicationMenuEntryAppDTO> Children { get; set; }

        /// <summary>
        /// Gets or sets the icon file name.
        /// </summary>
        [DataMember]
        public string Icon { get; set; }

        /// <summary>
        /// Gets or sets the list of application tasks that are applicable to the menu entry.
        /// Should be no overlap with the TypesSupportsCopyFrom.
        /// </summary>
        [DataMember]
        public List<AimObjectAppDTO> MostApplicableParents { get; set; }

        /// <summary>
        /// Gets or sets the list of application tasks that are applicable to the menu entry when the item is a selection.
        /// Used to enable creation of multiple objects.
        /// </summary>
        [DataMember]
        public List<AimObjectAppDTO> MostApplicableParentsForSelection { get; set; }
    }
}
