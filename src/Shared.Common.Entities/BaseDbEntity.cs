namespace Shared.Common.Entities;

/// <summary>
/// Represents data beyond "Base Entity" that is used to manage the database.
/// </summary>
public abstract class BaseDbEntity : BaseEntity
{        
    public const int MaxLengthCode = 50, MaxLengthName = 100, MaxLengthEmail = 254, MaxLengthNotes = 500;

        /// <summary>
        /// Gets or sets the unique identifier for the entity in the database.
        /// </summary>
        public Guid? Id { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the user who created the entity.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the user who last updated the entity.
    /// </summary>
    public Guid? UpdatedByUserId { get; set; }

    /// <summary>
    /// Gets or sets the date and time when the entity was created.
    /// </summary>
    public DateTime CreatedAt { get; set; }

    /// <summary>
    /// Gets or sets the date and time when the entity was last updated.
    /// </summary>
    public DateTime UpdatedAt { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the entity is logically deleted.
    /// </summary>
    public bool IsDeleted { get; set; }
}
