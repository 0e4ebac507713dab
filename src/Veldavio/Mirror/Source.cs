namespace Veldavio.Mirror
{
    /// <summary>
    /// 记录的 source_json：源件的类型与各处路径
    /// </summary>
    public class Source
    {
        public string file_type { get; set; }

        public string local_path { get; set; }

        public string remote_path { get; set; }

        public string urlforpublish { get; set; }

        public string source { get; set; }
    }
}
