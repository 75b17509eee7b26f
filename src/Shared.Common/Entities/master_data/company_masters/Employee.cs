/*
 * Stores an employee with a required code and name, an optional work email and job title, and an
 * optional link to a User account.
 */
using Shared.Common;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;


namespace Shared.Common.Entities;

public class Employee : BaseDbEntity
{
    [Required]
    [MaxLength(BaseDbEntity.MaxLengthCode)]
    public string Code { get; set; } = string.Empty;

    [Required]
    [MaxLength(BaseDbEntity.MaxLengthName)]
    public string Name { get; set; } = string.Empty;

    [MaxLength(BaseDbEntity.MaxLengthEmail)]
    public string WorkEmail { get; set; } = string.Empty;

    [MaxLength(BaseDbEntity.MaxLengthName)]
    public string JobTitle { get; set; } = string.Empty;

    /// <summary>
    /// Defaults to false, so a new employee stays inactive until this is set.
    /// </summary>
    public bool IsActive { get; set; } = false;

    /// <summary>
    /// Null means the employee has no linked user.
    /// </summary>
    [ForeignKey("User")]
    public Guid? UserId { get; set; }

    public User? User {  get; set; }
}
