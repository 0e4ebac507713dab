/*
 * Builds the WHERE clause, plus a LIMIT clause for MySQL, that Package queries use, and hands it
 * to the package's ISource for counting or fetching rows. Count and Query both go through Syntax;
 * the underscore-prefixed helpers build similar fragments on their own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Veldavio.Mirror;

namespace DataProcess
{
    public static class PackageExtend
    {
        /// <summary>
        /// Passes page index -1 so Syntax adds no LIMIT and the whole filtered set is counted; any
        /// exception from building or running the count is swallowed and reported as -1.
        /// </summary>
        public static int Count(this Package self, string filter = null, string conditions = null)
        {
            try
            {
                string sql = Syntax(self, filter, conditions, -1, 100);
                return self.ISource.Count(sql);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// With the default pIndex of -1 no paging is applied even though pSize is 1000; pIndex 0
        /// or more pages only when the source is MySQL.
        /// </summary>
        public static DataSet Query(this Package self, string filter = null, string conditions = null, List<string> fList = null, int pIndex = -1, int pSize = 1000)
        {
            string sql = Syntax(self, filter, conditions, pIndex, pSize);
            return self.ISource.Query(sql);
        }

        private static string Syntax(Package p, string filter, string conditions = null, int pIndex = -1, int pSize = 100)
        {
            // Starting from an always-true 1=1 lets each optional part be appended with AND
            // without tracking which condition comes first; blank filter and conditions are
            // skipped.
            string necessary = " WHERE ( 1=1 )";
            if (!string.IsNullOrWhiteSpace(filter))
            {
                necessary = $"{necessary} AND ({filter} )";
            }
            if (!string.IsNullOrWhiteSpace(conditions))
            {
                necessary = $"{necessary} AND ( {conditions} )";
            }
			if( p.SourceType == ISourceType.MySQL && pIndex >= 0)
			{
				// The offset is pSize times pIndex, so pIndex 2 with pSize 100 yields " LIMIT
				// 200,100".
				return $"{necessary} LIMIT {pSize * pIndex},{pSize}";
			}
            return necessary;
        }

		/// <summary>
		/// Where 语法生成器
		/// </summary>
		private static string ___Where1(Package p, string conditions)
		{
			string _WhereItem = " 1=1 ";

			// 内部数据
			if (p.ManagedType == ManagedType.Inside)
			{
				switch (p.ProceStatus)
				{
					case ProceStatus.Editing:
					case ProceStatus.Inspect1: break;
					case ProceStatus.Inspect2:
						{
							// For inside data in second inspection the base condition becomes a
							// match of zj_user in process_json against the current user's id; the
							// other statuses keep 1=1.
							_WhereItem = $" ( process_json->>'$.zj_user'='{Stav.CurrentUser.userId}' ) ";
							break;
						}
				}
			}
			if (!string.IsNullOrWhiteSpace(conditions))
			{
				conditions = $" AND ( {conditions} ) ";
			}

			return $@" WHERE {_WhereItem}{conditions}";
		}

		private static string ___Where(string filter, string conditions)
		{
			if (!string.IsNullOrWhiteSpace(conditions))
			{
				conditions = $" AND ( {conditions} ) ";
			}

			return $@" WHERE {filter}{conditions}";
		}

		// 翻页指令
		private static string ___Limit(Package p, int pIndex, int pSize)
		{
			if (p.SourceType == ISourceType.MySQL && !(pIndex < 0))
			{
				return $" LIMIT {pSize * pIndex},{pSize}";
			}
			return null;
		}
	}
}
