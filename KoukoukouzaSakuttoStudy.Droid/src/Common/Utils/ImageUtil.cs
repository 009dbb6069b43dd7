/*
 * Converts camera and bitmap image data between byte arrays and Android Bitmaps, and clips,
 * rotates and measures images. The byte-array helpers decode with ToBitmap, change a Bitmap, and
 * encode it again as JPEG at quality 100 through ToByteArray, so each call decodes and compresses
 * from scratch. The size lookups take Xamarin.Forms image sources and dispatch on their concrete
 * type to either a file-path decode or a stream decode.
 */
using System;
using System.IO;
using System.Threading;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Java.Nio;
using Xamarin.Forms;
using Image = Android.Media.Image;
using Rectangle = Xamarin.Forms.Rectangle;
using Size = Xamarin.Forms.Size;

namespace KoukoukouzaSakuttoStudy.Droid.Common.Utils
{
    public static class ImageUtil
    {
        /// <summary>
        /// 画像をBitmapに変換する。
        /// </summary>
        public static Bitmap ToBitmap(this byte[] data)
        {
            // The whole array is decoded; for data that is not a decodable image, BitmapFactory
            // returns null.
            return BitmapFactory.DecodeByteArray(data, 0, data.Length);
        }

        /// <summary>
        /// 画像をByte配列に変換する。
        /// </summary>
        public static byte[] ToByteArray(this Image image)
        {
            byte[] data = null;
            // Only JPEG images are copied out, since a JPEG Image holds its compressed bytes in a
            // single plane; any other format gives null.
            if (image.Format == ImageFormatType.Jpeg)
            {
                ByteBuffer buffer = image.GetPlanes()[0].Buffer;
                // The array is sized to the buffer's capacity, so the whole plane is copied.
                data = new byte[buffer.Capacity()];
                buffer.Get(data);
                return data;
            }
            else
            {
                return data;
            }
        }

        /// <summary>
        /// 画像データをByte配列に変換する。
        /// </summary>
        public static byte[] ToByteArray(this Bitmap bitmap, Bitmap.CompressFormat format, int quality = 100)
        {
            using (var stream = new MemoryStream())
            {
                // Quality affects only lossy formats such as JPEG; PNG ignores it.
                bitmap.Compress(format, quality, stream);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// 指定したサイズで画像を切り抜く
        /// </summary>
        public static byte[] ClipByteArrayImage(byte[] data, Rectangle rect)
        {
            using (var srcBitmap = ToBitmap(data))
            using (var dstBitmap = ClipBitmap(srcBitmap, rect))
            {
                return ToByteArray(dstBitmap, Bitmap.CompressFormat.Jpeg, 100);
            }
        }

        /// <summary>
        /// 指定したサイズで画像を切り抜く
        /// </summary>
        public static Bitmap ClipBitmap(Bitmap bitmap, Rectangle rect)
        {
            // The requested rect is first intersected with the bitmap bounds, so the crop never
            // reaches outside the image.
            Rectangle area = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            Rectangle safeRect = area.Intersect(rect);
            // For example, a 100x80 bitmap and rect (90,70,30,30) intersect to (90,70,10,10),
            // which is cropped to 10x10. A rect of (99,0,5,80) leaves a width of 1, so the
            // original bitmap is returned.
            if (safeRect.Width <= 1 || safeRect.Height <= 1)
            {
                return bitmap;
            }
            // Floor drops fractional Forms coordinates to whole pixels.
            return Bitmap.CreateBitmap(bitmap, (int)Math.Floor(safeRect.X), (int)Math.Floor(safeRect.Y), (int)Math.Floor(safeRect.Width), (int)Math.Floor(safeRect.Height));
        }

        /// <summary>
        /// 画像を右に90度回転させる
        /// </summary>
        public static byte[] RotateByteArrayImage(byte[] data)
        {
            using (var bitmap = ToBitmap(data))
            using (var resized = RotateBitmap(bitmap, 90))
            {
                return ToByteArray(resized, Bitmap.CompressFormat.Jpeg, 100);
            }
        }
        /// <summary>
        /// 画像を右に90度回転させる
        /// </summary>
        public static Bitmap RotateBitmap(this Bitmap bitmap, float degrees)
        {
            using (var matrix = new Matrix())
            {
                matrix.Reset();
                matrix.PostRotate(degrees);
                // Positive degrees rotate clockwise, and a 90 or 270 degree turn swaps the
                // result's width and height.
                return Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, false);
            }
        }

        /// <summary>
        /// EXIF情報から角度を取得する
        /// </summary>
        public static float GetRotationFromExif(byte[] data)
        {
            using (var stream = new MemoryStream(data))
            using (var exif = new ExifInterface(stream))
            {
                // A missing orientation tag defaults to Normal, which gives 0.
                int orientation = exif.GetAttributeInt(ExifInterface.TagOrientation, (int)Android.Media.Orientation.Normal);
                // Only the three plain rotation values map to degrees; mirrored orientations also
                // give 0.
                switch (orientation)
                {
                    case (int)Android.Media.Orientation.Rotate90:
                        // 90度回転
                        return 90;
                    case (int)Android.Media.Orientation.Rotate180:
                        // 180度回転
                        return 180;
                    case (int)Android.Media.Orientation.Rotate270:
                        // 270度回転
                        return 270;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// 画像サイズを取得
        /// </summary>
        public static Size GetImageSize(string filePath)
        {
            // InJustDecodeBounds makes DecodeFile read only the image header: no bitmap is
            // returned and no pixel memory is allocated, but OutWidth and OutHeight are filled in.
            using (var options = new BitmapFactory.Options() { InJustDecodeBounds = true })
            using (var bitmap = BitmapFactory.DecodeFile(filePath, options))
            {
                // If decoding fails, BitmapFactory sets the out values to -1, and that is what the
                // Size carries.
                return new Size(options.OutWidth, options.OutHeight);
            }
        }
        /// <summary>
        /// 画像サイズを取得
        /// </summary>
        public static Size GetImageSize(FileImageSource source)
        {
            return GetImageSize(source.File);
        }
        /// <summary>
        /// 画像サイズを取得
        /// </summary>
        public static Size GetImageSize(UriImageSource source)
        {
            // LocalPath is the file path of a file URI; http URIs are not downloaded and give 0x0.
            return GetImageSize(source.Uri.LocalPath);
        }
        /// <summary>
        /// 画像サイズを取得
        /// </summary>
        public static Size GetImageSize(StreamImageSource source)
        {
            CancellationToken cancellationToken = new CancellationToken();
            // Result blocks the calling thread until the stream is available; the token is never
            // cancelled.
            using (var stream = source.Stream(cancellationToken).Result)
            using (var bitmap = BitmapFactory.DecodeStream(stream))
            {
                // Unlike the file overloads, this decodes the full bitmap just to read its size.
                return new Size(bitmap.Width, bitmap.Height);
            }
        }
        /// <summary>
        /// 画像サイズを取得
        /// </summary>
        public static Size GetImageSize(ImageSource source)
        {
            if (source == null)
            {
                return Size.Zero;
            }
            switch (source)
            {
                case FileImageSource fileSource:
                    return GetImageSize(fileSource);
                case UriImageSource uriSource:
                    return GetImageSize(uriSource);
                case StreamImageSource streamSource:
                    return GetImageSize(streamSource);
                default:
                    // Any other source type is passed to the file-path overload as its ToString
                    // text.
                    return GetImageSize(source.ToString());
            }
        }

        /// <summary>
        /// 画像サイズを縦長になるようにして返す
        /// </summary>
        public static Size GetPortraitSize(Size size)
        {
            // Square sizes count as portrait and are returned unchanged; 1920x1080 becomes
            // 1080x1920.
            if (size.Height >= size.Width)
            {
                return size;
            }
            else
            {

                return new Size(size.Height, size.Width);
            }
        }
    }
}
