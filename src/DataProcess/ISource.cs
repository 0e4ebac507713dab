using System.Collections.Generic;
using System.Data;

namespace DataProcess
{
    /// <summary>
    /// Kinds of database that can back an ISource.
    /// </summary>
    public enum ISourceType
    {
        SQLite, MySQL
    }

    public interface ISource
    {
        int Create(DataTable table);

        /// <summary>
        /// 查询未处理状态数据
        /// </summary>
        /// <param name="condition">SQL脚本条件，where后部分语句</param>
        /// <returns>返回查询结果</returns>
        DataSet Query(string condition = null);

        /// <summary>
        /// 探测指定条件下的数量
        /// </summary>
        /// <param name="condition">SQL脚本条件，where后部分语句</param>
        /// <returns>返回条件下的数量</returns>
        int Count(string condition = null);

        /// <summary>
        /// Writes setVal into setCol of the row where pkCol equals pkVal, and returns a count.
        /// </summary>
        int Update(string pkCol, string pkVal, string setCol, object setVal);

        /// <summary>
        /// 保存暂时修改的数据
        /// </summary>
        /// <param name="changes">修改的数据</param>
        /// <returns>返回成功与否</returns>
        int Update(string pkCol, string pkVal, List<object[]> changes);
        /// <summary>
        /// The int and string overloads pick the row by id or by guid. Each entry of changes is an
        /// object array.
        /// </summary>
        int Update(int id, List<object[]> changes);
        int Update(string guid, List<object[]> changes);

        /// <summary>
        /// 根据索引删除记录
        /// </summary>
        /// <param name="id">记录索引</param>
        int Delete(long id);
    }
}
