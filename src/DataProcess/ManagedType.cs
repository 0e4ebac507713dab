namespace DataProcess
{
    /// <summary>
    /// How a record is committed.
    /// </summary>
    public enum ManagedType
    {
        /// <summary>
        /// 云端提交
        /// </summary>
        Clouds,
        /// <summary>
        /// 本地提交
        /// </summary>
        Inside,
        /// <summary>
        /// 手工保存
        /// </summary>
        Manual
    }

    /// <summary>
    /// Operations of the edit and two-stage inspection workflow. Pass and Return come in pairs, one
    /// for each stage.
    /// </summary>
    public enum ManagedInterface
    {
        QueryEdit,
        QueryInsp,
        Submit,
        Pass1,
        Pass2,
        Return1,
        Return2
    }
}
