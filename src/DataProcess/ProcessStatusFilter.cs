/*
 * Defines the fixed list filters offered for each pairing of management type and processing
 * status; each filter carries optional MySQL and SQLite condition text. Init must run before
 * GetProfile can return anything. It builds the profiles in a set order, and GetProfile hands back
 * the first one that matches. A Filter then supplies the condition text for the active source
 * type. A filter with no text for that type yields null, which PackageExtend.Syntax skips when
 * given it as filter or conditions.
 */
using System.Collections.Generic;
using Veldavio.Mirror;

namespace DataProcess
{
    public class ProcessStatusFilter
    {
        public List<Profile> Profiles { get; private set; }

        public Profile GetProfile(ManagedType m, ProceStatus p)
        {
            // Returns null when Init has not run. Otherwise a profile matches when its ManagedType
            // equals m and its ProceStatus has every bit of p, so the composite EditWorks profile
            // matches any status contained in it; the first match in list order wins.
            return Profiles?.Find(f => f.ManagedType == m && f.ProceStatus.HasFlag(p));
        }

        /// <summary>
        /// Each call replaces the whole list. The current user's id is copied into the inside
        /// inspection filters at this moment, so they keep that id until Init runs again.
        /// </summary>
        public ProcessStatusFilter Init()
        {
            Profiles = new List<Profile>();
            // This profile's only filter has no condition text, so it places no restriction on the
            // rows.
            Profiles.Add(new Profile
            {
                Description = "采编著录",
                ManagedType = ManagedType.Inside,
                ProceStatus = ProceStatus.Editing,
                Items = new List<Filter>
                {
                    new Filter{ Name = "全部数据"},
                }
            });
            // These filters carry MySQL text only, so for a SQLite source each yields null. Each
            // restricts rows to those whose zj_user in process_json equals the current user, and
            // the narrower ones also test zr_status.
            Profiles.Add(new Profile
            {
                Description = "采编质检",
                ManagedType = ManagedType.Inside,
                ProceStatus = ProceStatus.Inspect2,
                Items = new List<Filter>
                {
                    new Filter{ Name = "全部数据",MySQL  = "process_json->>'$.zj_user' = '" + Stav.CurrentUser.userId + "'"},
                    new Filter{ Name = "待质检",MySQL = "( process_json->>'$.zj_user' = '" + Stav.CurrentUser.userId + "' and  process_json->>'$.zr_status' = '32' )"},
                    new Filter{ Name = "已通过",MySQL = "( process_json->>'$.zj_user' = '" + Stav.CurrentUser.userId + "' and  process_json->>'$.zr_status' = '64' )"},
                    new Filter{ Name = "已退回",MySQL = "( process_json->>'$.zj_user' = '" + Stav.CurrentUser.userId + "' and  process_json->>'$.zr_status' = '2' )"},
                }
            });
            // The filters split rows by zr_status: below 4, below 1, and exactly 1. MySQL reads
            // the field with the ->> operator and SQLite with json_extract.
            Profiles.Add(new Profile
            {
                Description = "云著录员",
                ManagedType = ManagedType.Clouds,
                ProceStatus = ProceStatus.EditWorks,
                Items = new List<Filter>
                {
                    new Filter { Name = "我的数据", MySQL = "process_json->>'$.zr_status' < 4", SQLite = "json_extract(process_json,'$.zr_status') < 4" },
                    new Filter { Name = "未著录", MySQL = "process_json->>'$.zr_status' < 1", SQLite = "json_extract(process_json,'$.zr_status') < 1"  },
                    new Filter { Name = "已著录", MySQL = "process_json->>'$.zr_status' = 1", SQLite = "json_extract(process_json,'$.zr_status') = 1"  },
                }
            });
            // The last filter has no text, so it shows all rows; the others compare zr_status with
            // 16 or with 65536.
            Profiles.Add(new Profile
            {
                Description = "云一检员",
                ManagedType = ManagedType.Clouds,
                ProceStatus = ProceStatus.Inspect1,
                Items = new List<Filter>
                {
                    new Filter { Name = "待质检",  MySQL = "process_json->>'$.zr_status' < 16",SQLite =" json_extract(process_json,'$.zr_status') < 16 "},
                    new Filter { Name = "已通过",  MySQL = "process_json->>'$.zr_status' = 16", SQLite = "json_extract(process_json,'$.zr_status') = 16"},
                    new Filter { Name = "回收标记",  MySQL = "process_json->>'$.zr_status' = 65536",SQLite = "json_extract(process_json,'$.zr_status') = 65536"},
                    new Filter { Name = "全部数据" },
                }
            });
            Profiles.Add(new Profile
            {
                Description = "云二检员",
                ManagedType = ManagedType.Clouds,
                ProceStatus = ProceStatus.Inspect2,
                Items = new List<Filter>
                {
                    new Filter { Name = "待质检",  MySQL = "process_json->>'$.zr_status' < 64 ", SQLite = " json_extract(process_json,'$.zr_status') < 64 "},
                    new Filter { Name = "已通过",  MySQL = "process_json->>'$.zr_status' = 64 ", SQLite = "json_extract(process_json,'$.zr_status') = 64"},
                    new Filter { Name = "回收标记",  MySQL = "process_json->>'$.zr_status' = 65536 ", SQLite = "json_extract(process_json,'$.zr_status') = 65536"},
                    new Filter { Name = "全部数据" },
                }
            });
            // Lists one filter per zr_status value from 4 to 64, doubling at each step, plus 65536
            // and an unrestricted last entry; each step value matches the number written in the
            // filter's name.
            Profiles.Add(new Profile
            {
                Description = "云著录抽查工作",
                ManagedType = ManagedType.Clouds,
                ProceStatus = ProceStatus.Passed2,
                Items = new List<Filter>
                {
                    new Filter { Name = "著录中 < 4",  MySQL = "process_json->>'$.zr_status' < 4 ", SQLite = " json_extract(process_json,'$.zr_status') < 4 "},
                    new Filter { Name = "已提交 = 4",  MySQL = "process_json->>'$.zr_status' = 4 ", SQLite = " json_extract(process_json,'$.zr_status') = 4 "},
                    new Filter { Name = "一检中 = 8",  MySQL = "process_json->>'$.zr_status' = 8 ", SQLite = " json_extract(process_json,'$.zr_status') = 8 "},
                    new Filter { Name = "一检过 = 16", MySQL = "process_json->>'$.zr_status' = 16 ", SQLite = " json_extract(process_json,'$.zr_status') = 16 "},
                    new Filter { Name = "二检中 = 32", MySQL = "process_json->>'$.zr_status' = 32 ", SQLite = " json_extract(process_json,'$.zr_status') = 32 "},
                    new Filter { Name = "二检过 = 64", MySQL = "process_json->>'$.zr_status' = 64 ", SQLite = "json_extract(process_json,'$.zr_status') = 64"},
                    new Filter { Name = "回收标记",  MySQL = "process_json->>'$.zr_status' = 65536 ",SQLite = "json_extract(process_json,'$.zr_status') = 65536"},
                    new Filter { Name = "全部数据" },
                }
            });
            return this;
        }

        public class Profile
        {
            public string Name { get; set; }
            public string Description { get; set; }
            public ManagedType ManagedType { get; set; }
            public ProceStatus ProceStatus { get; set; }
            public List<Filter> Items { get; set; }
        }

        public class Filter
        {
            public string Name { get; set; }
            public string Describe { get; set; }
            public string MySQL { get; set; }
            public string SQLite { get; set; }
            public string this[ISourceType type]
            {
                get
                {
                    return Syntax(type);
                }
            }
            /// <summary>
            /// Returns the text for SQLite or MySQL sources and null for any other ISourceType, or
            /// when that text was never set.
            /// </summary>
            public string Syntax(ISourceType type)
            {
                switch (type)
                {
                    case ISourceType.SQLite: return SQLite;
                    case ISourceType.MySQL: return MySQL;
                }
                return null;
            }
        }
    }
}
