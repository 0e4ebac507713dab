/*
 * For a syncable package whose data file is missing but whose original file exists, copies the
 * original to become the data file; existing data is never overwritten.
 */
using System.IO;

namespace DataProcess
{
    /// <summary>
    /// 源数据转换：云端包在本地没有数据而已有原始数据时，以原始数据作为本地数据
    /// </summary>
    public static class ISourceConverter
    {
        public static void TryConvert(Package package)
        {
            var storage = package.Storage;
            if (package.IsSyncable && !File.Exists(storage.Data) && File.Exists(storage.Original))
            {
                File.Copy(storage.Original, storage.Data);
            }
        }
    }
}
