/*
 * Turns a DataRow into a JObject with one property per column of its table, keyed by the column
 * name.
 */
namespace Newtonsoft.Json
{
    using System.Data;
    using Newtonsoft.Json.Linq;


    public static class Extend
    {
        public static JObject ConvertToJson(this DataRow dr)
        {
            JObject jo = new JObject();
            foreach (DataColumn dc in dr.Table.Columns)
            {
                jo.Add(new JProperty(dc.ColumnName, dr[dc.ColumnName]));
            }
            return jo;
        }
    }
}
