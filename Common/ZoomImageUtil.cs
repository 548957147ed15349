using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Common
{
    /// <summary>
    /// 图片压缩
    /// </summary>
    public static class ZoomImageUtil
    {
        public static byte[] ConvertToThumbnail(byte[] image, int quality)
        {
            return ConvertToThumbnail(image, quality, 0, 0);
        }

        /// <summary>
        /// 按质量重新编码为 JPEG；宽高为 0 时保持原尺寸；不是图片时原样返回
        /// </summary>
        public static byte[] ConvertToThumbnail(byte[] image, int quality, int width, int height)
        {
            try
            {
                using (var source = Image.FromStream(new MemoryStream(image)))
                using (var target = new Bitmap(width > 0 ? width : source.Width, height > 0 ? height : source.Height))
                using (var output = new MemoryStream())
                {
                    using (Graphics g = Graphics.FromImage(target))
                    {
                        g.Clear(Color.White);
                        g.DrawImage(source, 0, 0, target.Width, target.Height);
                    }
                    var codec = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
                    var parameters = new EncoderParameters(1);
                    parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
                    target.Save(output, codec, parameters);
                    return output.ToArray();
                }
            }
            catch (System.Exception)
            {
                return image;
            }
        }
    }
}
