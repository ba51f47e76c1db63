/*
 * Describes an organization as a flat record. It mixes profile, region, login and lockout fields
 * with a Balance, a soft-delete flag and a RowVersion byte array. Its status is kept as a raw int
 * through IStatusfulEntity<int>.
 */
using DRALAVAN.Lib.Entity;

namespace DRALAVAN.Lib.Identity.Organ.Entity;

public class OrganInfo:BaseEntity<int>,IStatusfulEntity<int>, IAggregateRoot
{
    public string UserName { get ; set ; }

    public string Password { get ; set ; }

    public string Name { get ; set ; }

    public string Address { get ; set ; }

    public string Phone { get ; set ; }

    /// <summary>
    /// IsEnable, IsDeleted and Status are separate fields, and nothing here ties them together.
    /// </summary>
    public bool IsEnable { get ; set ; }

    public string BindingCode { get ; set ; }

    public string UserToken { get ; set ; }

    public string Introduce { get ; set ; }

    public string Email { get ; set ; }

    public bool EmailConfirmed { get ; set ; }

    public string PasswordHash { get ; set ; }

    public string SecurityStamp { get ; set ; }

    public string PhoneNumber { get ; set ; }

    public bool PhoneNumberConfirmed { get ; set ; }

    public bool TwoFactorEnabled { get ; set ; }

    public DateTime? LockoutEndDateUtc { get ; set ; }

    public bool LockoutEnabled { get ; set ; }

    public int AccessFailedCount { get ; set ; }

    /// <summary>
    /// Decimal keeps amounts in exact base-10 digits.
    /// </summary>
    public decimal Balance { get ; set ; }

    public DateTime CreateDate { get ; set ; }

    public string Province { get ; set ; }

    public string City { get ; set ; }

    public string District { get ; set ; }

    public string DistrictCode { get ; set ; }

    public string ContactPhone { get ; set ; }

    public int? CooperationType { get ; set ; }

    public int? BusinessType { get ; set ; }

    public bool IsDeleted { get ; set ; }

    public byte[] RowVersion { get ; set ; }

    public int Status { get ; set ; }

    /// <summary>
    /// A plain int, so an organization without a parent still carries a value, 0 when unset.
    /// </summary>
    public int ParentOrganId { get ; set ; }

    public string ConcurrencyStamp { get ; set ; }

    public DateTime? LockoutEnd { get ; set ; }

    public string NormalizedEmail { get ; set ; }

    public string NormalizedUserName { get ; set ; }
}
