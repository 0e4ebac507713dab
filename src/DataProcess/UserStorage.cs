namespace DataProcess
{
    /// <summary>
    /// 当前用户的存储目录
    /// </summary>
    public class UserStorage
    {
        public UserStorage(string storageRoot, string shortName)
        {
            Directory = storageRoot + "\\" + shortName;
        }

        public string Directory { get; }

        public string DataDirectory => IoExtend.Io(Directory + "\\data").Mkdir().Value;

        public string Setting => Directory + "\\setting.txt";

        public string FieldGridColorful => Directory + "\\fieldgrid-colorful.txt";

        public string SearchAssistant => Directory + "\\search-assistant.txt";

        public string TextprocessSetting => Directory + "\\textprocess-setting.txt";
    }
}
