namespace DRALAVAN.Lib.Data.Consts;

/// <summary>
/// 机构业务模式
/// </summary>
public enum OrganCooperationType{
}
