namespace Veldavio.Connections
{
    /// <summary>
    /// Values start at 1, so a default 0 is neither master nor slave.
    /// </summary>
    public enum Parallel
    {
        /// <summary>
        /// 主节点只负责写
        /// </summary>
        Master = 1,
        /// <summary>
        /// 从节点只负责读
        /// </summary>
        Slaves = 2
    }
}
