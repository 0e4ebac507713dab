using Internal;


namespace DataProcess
{
    /// <summary>
    /// 字符串属性字典
    /// </summary>
    public interface IString
    {
        /// <summary>
        /// 异体字名称
        /// </summary>
        string Name { get; set; }
        /// <summary>
        /// 异体字对照，以 '|' 区分。前面部分作为参照，左侧替换使用，后面部分作为输出，右侧替换使用。
        /// </summary>
        string Keys { get; set; }
        /// <summary>
        /// 异体字解释
        /// </summary>
        string Info { get; set; }
        /// <summary>
        /// 将字符串转换为目标字符串
        /// </summary>
        /// <param name="input">输入字符串</param>
        /// <returns>根据定义的规则转换后的字符串</returns>
        string Trim(string input);
    }
}
