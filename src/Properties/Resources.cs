using System.Drawing;
using System.IO;

namespace CalnoNix.Properties
{
    /// <summary>
    /// 图片资源: the PNG files of Resources\ embedded in the exe.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// 开关：开
        /// </summary>
        internal static Bitmap switch_on
        {
            get { return GetBitmap("switch_on.png"); }
        }

        /// <summary>
        /// 开关：关
        /// </summary>
        internal static Bitmap switch_off
        {
            get { return GetBitmap("switch_off.png"); }
        }

        static Bitmap GetBitmap(string name)
        {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("CalnoNix.Resources." + name))
            {
                // Copied, because a Bitmap needs its stream for as long as it lives.
                return new Bitmap(Image.FromStream(stream));
            }
        }
    }
}
