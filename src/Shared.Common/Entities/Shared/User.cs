/*
 * Account entity holding login fields, a name, an email and an Active flag.
 */
namespace Shared.Common.Entities;

public class User : BaseDbEntity
{
    public string Username { get; set; }
    public string Name { get; set; }
    public string Email { get; set; }
    public string Password { get; set; }
    public string PinCode { get; set; }
    public bool Active { get; set; }
}
