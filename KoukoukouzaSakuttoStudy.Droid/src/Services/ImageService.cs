/*
 * Makes a "red sheet" version of an image. The bytes are decoded and copied into a mutable bitmap,
 * and the pixel array is split into four contiguous ranges that ConvertBitmapArray rewrites in
 * parallel. The pixels are then written back and encoded as PNG. Green pixels become near black,
 * red pixels take a colour carried from earlier pixels in the same range, and other pixels keep
 * their colour and update what is carried.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Graphics;
using KoukoukouzaSakuttoStudy.Common.Utils;
using KoukoukouzaSakuttoStudy.Services;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(KoukoukouzaSakuttoStudy.Droid.Services.ImageService))]

namespace KoukoukouzaSakuttoStudy.Droid.Services
{
    public class ImageService : IImageService
    {
        const int MaxThreadCount = 4;

        public byte[] GetRedSheetImageBytes(byte[] data)
        {
            using (Bitmap bmp = BitmapFactory.DecodeByteArray(data, 0, data.Length))
            using (Bitmap bitmap = GetRedSheetImage(bmp))
            using (var stream = new System.IO.MemoryStream())
            {
                // PNG is lossless, so the quality argument does not change the output.
                bitmap.Compress(Bitmap.CompressFormat.Png, 80, stream);
                return stream.ToArray();
            }
        }

        private Bitmap GetRedSheetImage(Bitmap bitmap)
        {
            // The copy is mutable so SetPixels can write back. RGB565 keeps 5, 6 and 5 bits per
            // channel and no alpha, so the pixels read back report full opacity.
            var bmp = bitmap.Copy(Bitmap.Config.Rgb565, true);
            int[] pix = new int[bmp.Width * bmp.Height];
            bmp.GetPixels(pix, 0, bmp.Width, 0, 0, bmp.Width, bmp.Height);

            // Range size is rounded up: 10 pixels give size 3 and ranges [0,3), [3,6), [6,9),
            // [9,10). With 2 pixels the last two ranges are empty or have Start above End, and
            // their loops never run.
            int arraySize = (int)System.Math.Ceiling(pix.Length / (double)MaxThreadCount);
            var pixelList = new List<ParallelStartEnd>();
            for (int i = 0; i < MaxThreadCount; i++)
            {
                pixelList.Add(new ParallelStartEnd(i * arraySize, System.Math.Min(i * arraySize + arraySize, pix.Length)));
            }

            // The ranges do not overlap, so each worker writes only its own slice of the shared
            // array. ForEach returns only after every range is done.
            Parallel.ForEach(pixelList, (obj) =>
            {
                // 画像の変換
                ConvertBitmapArray(ref pix, obj.Start, obj.End);
            });

            bmp.SetPixels(pix, 0, bmp.Width, 0, 0, bmp.Width, bmp.Height);
            return bmp;
        }

        /// <summary>
        /// Walks the range in row-major order, so a row's last pixel sets the carried state for the
        /// next row's first pixel. The state starts fresh in every range.
        /// </summary>
        private void ConvertBitmapArray(ref int[] tgt, int start, int end)
        {
            // oldRed/oldGreen/oldBlue hold the colour to carry and oldR/oldG/oldB the last grey
            // seen; both start as white.
            int oldRed = 255, oldGreen = 255, oldBlue = 255, oldR = 255, oldG = 255, oldB = 255;
            bool isOldGrey = false;
            bool isOldGreen = false;


            for (int i = start; i < end; i++)
            {
                int color = tgt[i];
                // Unpacks ARGB: 0xFFCC2211 gives alpha 255, red 204, green 34 and blue 17.
                int alpha = (color >> 24) & 0x000000FF;
                int red = (color >> 16) & 0x000000FF;
                int green = (color >> 8) & 0x000000FF;
                int blue = color & 0x000000FF;

                double max = ImageUtil.GetMaxRgb(red, green, blue);
                double min = ImageUtil.GetMinRgb(red, green, blue);

                // 最大値と最小値の差がImageUtil.G.GreenBlackThresholdの間の時は濃緑色の文字列部分
                if (ImageUtil.IsGreen(red, green, blue))
                {
                    red = 10;
                    green = 10;
                    blue = 10;
                    isOldGrey = false;
                    isOldGreen = true;
                    tgt[i] = alpha << 24 | red << 16 | green << 8 | blue;
                    continue;
                }

                isOldGreen = false; // 黒枠の場合は念のためリセットしておく
                // 濃赤/黒の塗りつぶし部分と赤枠/黒の輪郭部分
                if (ImageUtil.IsDark(red, green, blue))
                {
                    oldRed = red;
                    oldGreen = green;
                    oldBlue = blue;
                    isOldGrey = false;
                }
                else if (ImageUtil.IsGrey(red, green, blue))
                {
                    // Stored both as the carried colour and as the last grey, so a following run
                    // of red pixels can take this grey.
                    oldRed = red;
                    oldGreen = green;
                    oldBlue = blue;
                    oldR = red;
                    oldG = green;
                    oldB = blue;
                    isOldGrey = true;
                }
                else if (ImageUtil.IsRed(red, green, blue))
                {
                    if (isOldGreen || ImageUtil.IsGreen(oldRed, oldGreen, oldBlue))
                    {
                        red = 10;
                        green = 10;
                        blue = 10;
                        tgt[i] = alpha << 24 | red << 16 | green << 8 | blue;
                        isOldGrey = false;
                        continue;
                    } 
                    else if (isOldGrey)
                    {
                        // A red pixel right after a grey one takes that grey. For example, grey
                        // (128,128,128) followed by three red pixels turns all three into
                        // (128,128,128); the later ones go through the branch below.
                        red = oldRed;
                        green = oldGreen;
                        blue = oldBlue;
                        tgt[i] = alpha << 24 | red << 16 | green << 8 | blue;
                        isOldGrey = false;
                        continue;
                    }
                    else
                    {
                        // Otherwise the red pixel takes the last grey in this range, or white if
                        // none has been seen yet. It also sets isOldGrey so the next red pixel
                        // gets the same colour.
                        red = oldR;
                        green = oldG;
                        blue = oldB;
                        oldRed = oldR;
                        oldGreen = oldG;
                        oldBlue = oldB;
                        tgt[i] = alpha << 24 | red << 16 | green << 8 | blue;
                        isOldGrey = true;
                        continue;
                    }
                }
                else
                {
                    oldRed = red;
                    oldGreen = green;
                    oldBlue = blue;
                    isOldGrey = false;
                }
            }
        }

        public Xamarin.Forms.Size GetImageSize(string fileName)
        {
            // Only the bounds are decoded; no pixels are allocated.
            return KoukoukouzaSakuttoStudy.Droid.Common.Utils.ImageUtil.GetImageSize(fileName);
        }
    }

    /// <summary>
    /// Half-open index range [Start, End) of the pixel array handed to one parallel worker.
    /// </summary>
    public class ParallelStartEnd
    {
        public int Start { get; set; }
        public int End { get; set; }

        public ParallelStartEnd(int start, int end)
        {
            Start = start;
            End = end;
        }
    }
}
