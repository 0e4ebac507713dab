using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace DataProcess
{
    /// <summary>
    /// 国家名称与缩写，列表随程序发布在 package\countries-package
    /// </summary>
    public static class Country
    {
        public class Item
        {
            public string code { get; set; }
            public string name { get; set; }
            public string cn { get; set; }
        }

        private static List<Item> items;

        public static List<Item> Items => items ?? (items = JsonConvert.DeserializeObject<List<Item>>((Application.StartupPath + "\\package\\countries-package").IO().Read("[]")));

        private static bool Is(string word) => Items.Any(x => string.Equals(word, x.code, System.StringComparison.OrdinalIgnoreCase) || string.Equals(word, x.name, System.StringComparison.OrdinalIgnoreCase) || word == x.cn);

        private static List<string> Blocks(string text) => (text ?? "").Split(',', '，').Select(s => s.Trim()).Where(s => s.Length > 0).ToList();

        /// <summary>
        /// 地址为空，或其最后一节是已知的国家名称或缩写
        /// </summary>
        public static bool Validate(string text)
        {
            var blocks = Blocks(text);
            return blocks.Count == 0 || Is(blocks.Last());
        }

        /// <summary>
        /// 地址中是国家名称或缩写的节数
        /// </summary>
        public static int Searching(string text)
        {
            return Blocks(text).Count(Is);
        }
    }
}
