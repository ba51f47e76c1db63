using DRALAVAN.Lib.Entity;

namespace DRALAVAN.Lib.Identity.Organ.Entity;

public class OrganInfo:BaseEntity<int>,IStatusfulEntity<int>, IAggregateRoot
{
    public System.String UserName { get ; set ; }

    public System.String Password { get ; set ; }

    public System.String Name { get ; set ; }

    public System.String Address { get ; set ; }

    public System.String Phone { get ; set ; }

    public System.Boolean IsEnable { get ; set ; }

    public System.String BindingCode { get ; set ; }

    public System.String UserToken { get ; set ; }

    public System.String Introduce { get ; set ; }

    public System.String Email { get ; set ; }

    public System.Boolean EmailConfirmed { get ; set ; }

    public System.String PasswordHash { get ; set ; }

    public System.String SecurityStamp { get ; set ; }

    public System.String PhoneNumber { get ; set ; }

    public System.Boolean PhoneNumberConfirmed { get ; set ; }

    public System.Boolean TwoFactorEnabled { get ; set ; }

    public System.DateTime? LockoutEndDateUtc { get ; set ; }

    public System.Boolean LockoutEnabled { get ; set ; }

    public System.Int32 AccessFailedCount { get ; set ; }

    public System.Decimal Balance { get ; set ; }

    public System.DateTime CreateDate { get ; set ; }

    public System.String Province { get ; set ; }

    public System.String City { get ; set ; }

    public System.String District { get ; set ; }

    public System.String DistrictCode { get ; set ; }

    public System.String ContactPhone { get ; set ; }

    public System.Int32? CooperationType { get ; set ; }

    public System.Int32? BusinessType { get ; set ; }

    public System.Boolean IsDeleted { get ; set ; }

    public byte[] RowVersion { get ; set ; }

    public System.Int32 Status { get ; set ; }

    public System.Int32 ParentOrganId { get ; set ; }

    public System.String ConcurrencyStamp { get ; set ; }

    public System.DateTime? LockoutEnd { get ; set ; }

    public System.String NormalizedEmail { get ; set ; }

    public System.String NormalizedUserName { get ; set ; }
}
