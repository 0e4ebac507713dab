namespace DataProcess
{
    /// <summary>
    /// 包管理
    /// </summary>
    public class PackageManager
    {
    }
}
