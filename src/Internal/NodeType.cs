namespace Internal
{
    /// <summary>
    /// 定义字段的节点类型
    /// </summary>
    public enum NodeType
    {
        /// <summary>
        /// 普通单维信息
        /// </summary>
        Single, 
        /// <summary>
        /// 双维及以上数据结构，对象
        /// </summary>
        Object, 
        /// <summary>
        /// 双维及以上数据结构，数组
        /// </summary>
        Arrays
    }
}
