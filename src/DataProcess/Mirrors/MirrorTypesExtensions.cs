/*
 * Groups mirror types into direct and download sets and gives each single type an icon from one
 * lazily built 32-bit ImageList keyed by the type's name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DataProcess.Mirrors
{
    public static class MirrorTypesExtensions
    {
        public const MirrorTypes Directs
            = MirrorTypes.Cached | MirrorTypes.Computer
            | MirrorTypes.Shared | MirrorTypes.GatewayShared;

        public const MirrorTypes DownloadMirrorTypes
            = MirrorTypes.Remote | MirrorTypes.Publish
            | MirrorTypes.Origin | MirrorTypes.Gateway;

        /// <summary>
        /// HasFlag is true when every bit of type lies in the mask, so combined values like Cached
        /// | Computer count as direct, and None, having no bits, counts as both direct and
        /// download.
        /// </summary>
        public static bool IsDirect(this MirrorTypes type) => Directs.HasFlag(type);
        public static bool IsDownload(this MirrorTypes type) => DownloadMirrorTypes.HasFlag(type);

        static ImageList imageList;
        public static ImageList ImageList
        {
            get
            {
                if (imageList != null) return imageList;

                imageList = new ImageList() { ColorDepth = ColorDepth.Depth32Bit };
                // Keys are the enum names, the same strings AsImage looks up.
                imageList.Images.Add(MirrorTypes.None.ToString(), DataProcess.Properties.Resources.mirror_type_00);
                imageList.Images.Add(MirrorTypes.Cached.ToString(), DataProcess.Properties.Resources.mirror_type_01);
                imageList.Images.Add(MirrorTypes.Computer.ToString(), DataProcess.Properties.Resources.mirror_type_02);
                imageList.Images.Add(MirrorTypes.Shared.ToString(), DataProcess.Properties.Resources.mirror_type_04);
                imageList.Images.Add(MirrorTypes.Remote.ToString(), DataProcess.Properties.Resources.mirror_type_08);
                imageList.Images.Add(MirrorTypes.Publish.ToString(), DataProcess.Properties.Resources.mirror_type_16);
                imageList.Images.Add(MirrorTypes.Origin.ToString(), DataProcess.Properties.Resources.mirror_type_32);
                imageList.Images.Add(MirrorTypes.Gateway.ToString(), DataProcess.Properties.Resources.mirror_type_64);
                imageList.Images.Add(MirrorTypes.GatewayShared.ToString(), DataProcess.Properties.Resources.mirror_type_128);
                return imageList;
            }
        }

        /// <summary>
        /// A combined value such as Cached | Shared is named "Cached, Shared", which has no key, so
        /// the lookup returns null.
        /// </summary>
        public static Image AsImage(this MirrorTypes type) => ImageList.Images[type.ToString()];
    }
}
