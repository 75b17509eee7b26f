namespace Shared.Common.Enums;

public enum PropertyRequirement
{
    Optional,
    Required,
    System
}

public static class PropertyRequirementExtensions
{
    extension(PropertyRequirement requirement)
    {
        /// <summary>
        /// Required or System: the property must have a value.
        /// </summary>
        public bool IsRequired => requirement is PropertyRequirement.Required or PropertyRequirement.System;

        /// <summary>
        /// The system fills the property in.
        /// </summary>
        public bool IsSystem => requirement == PropertyRequirement.System;
    }
}
