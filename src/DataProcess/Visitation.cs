/*
 * Opens a MySQL table on the named connection as a cloud-managed Package and loads its structure.
 * It returns the package only when the row count is positive; an empty table or any exception
 * shows a MistakeBox message, and the method returns null.
 */
using System;
using Internal;

namespace DataProcess
{
    public static class Visitation
    {
        public static Package Make(String table,String _connectionName = "cloud-platform")
        {
          
            var errors = new MistakeBox("打开失败",false);
            try
            {



                var p = new Package()
                {
                    Name = table,
                    oldStatus = (int)ProceStatus.Passed2,
                    ManagedType = ManagedType.Clouds,
                    SourceType = ISourceType.MySQL,
                    connectionName = _connectionName
                };
                var s = ISourceCreator.CreateISource(p, false);
                StructureExtend.LoadStructure(s);
                // A count of zero counts as a failure, so an empty table cannot be opened.
                var total = p.Count();
                if (total <= 0)
                {

                    errors.Show("获取表行的总行数失败");
                }

                else
                {

                    return p;
                }


            }
            catch (Exception e)
            {

                errors.Show(e.Message);
            }
            return null;



        }
    }
}
