using System.Collections.Generic;

namespace Melmedex.Study.Application.Service.DataTransferObject.v1_0
{
    /// <summary>
    /// Object used to interface with the App to provide it with the option setup it needs to populate
    /// its flyout.
    /// </summary>
    public class ExpressionOptionsAppDTO
    {
        /// <summary>
        /// Gets or sets the variable name.
        /// </summary>
        /// <value>
        /// The name of the AEL variable.
        /// </value>
        public string AELVariableName { get; set; }

        /// <summary>
        /// Gets or sets the category structure.
        /// </summary>
        /// <value>
        /// The category structure.
        /// </value>
        public IEnumerable<string> CategoryStructure { get; set; }

        /// <summary>
        /// Gets or sets the name of the user readable.
        /// </summary>
        /// <value>
        /// The name of the user readable.
        /// </value>
        public string UserReadableName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [commonly used].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [commonly used]; otherwise, <c>false</c>.
        /// </value>
        public bool CommonlyUsed { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is available.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is available; otherwise, <c>false</c>.
        /// </value>
        public bool IsAvailable { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is deprecated.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is deprecated; otherwise, <c>false</c>.
        /// </value>
        public bool IsDeprecated { get; set; }
    }
}
