/*
 * Holds the managed server list at a fixed file under the startup directory, a path that ignores
 * assignment and is left out of JSON. The indexer returns the first enabled server of a type, or
 * null.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace DataProcess
{
    /// <summary>
    /// 托管服务器列表，随程序发布在 package 目录
    /// </summary>
    public class ManagedManagement : IStorable
    {
        [JsonIgnore]
        public string Filename { get => Application.StartupPath + "\\package\\managed-management-package"; set { } }

        public List<ManagedServer> Servers { get; set; } = new List<ManagedServer>();

        public ManagedServer this[ManagedType managedType] => Servers.Find(f => f.Enable && f.ManagedType == managedType);
    }
}
