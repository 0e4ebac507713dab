/*
 * Pairs a gui value with the image server's timestamp for one sync record.
 */
using System;

namespace DataProcess
{
    /*
    同步记录的单个数据结构表示
    */
    public class SynchronStamp
    {
        public string gui { get; set; }
        public DateTime rec_stamp { get; set; }  /*image服务器的时间戳*/
    }
}
