namespace TalmeNo.Models
{
    /// <summary>
    /// 压缩结果中的单个文件
    /// </summary>
    public class GZipFileInfo
    {
    }
}
