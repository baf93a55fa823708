namespace TalmeNo.Common.DB.IService
{
    /// <summary>
    /// 会员数据服务
    /// </summary>
    public interface IMemberRegistService
    {
    }
}
