using System;

namespace KoukoukouzaSakuttoStudy.Common.Utils
{
    /// <summary>
    /// 赤シート変換で使う色の分類
    /// </summary>
    public static class ImageUtil
    {
        /// <summary>
        /// 色の分類のしきい値（RGB 各 0～255）
        /// </summary>
        public static class G
        {
            /// <summary>
            /// 濃緑色とみなす、緑と赤・青の最大値との差の下限（これより小さい暗い色は黒）
            /// </summary>
            public const double GreenBlackThreshold = 30;

            /// <summary>
            /// 濃緑色とみなす明るさ（最大値）の上限
            /// </summary>
            public const double GreenBrightnessLimit = 180;

            /// <summary>
            /// 黒とみなす明るさ（最大値）の上限
            /// </summary>
            public const double DarkThreshold = 70;

            /// <summary>
            /// 灰色（無彩色）とみなす最大値と最小値の差の上限
            /// </summary>
            public const double GreyThreshold = 40;

            /// <summary>
            /// 赤とみなす、赤と緑・青の最大値との差の下限
            /// </summary>
            public const double RedThreshold = 60;
        }

        /// <summary>
        /// RGB の最大値
        /// </summary>
        public static double GetMaxRgb(int r, int g, int b)
        {
            return Math.Max(r, Math.Max(g, b));
        }

        /// <summary>
        /// RGB の最小値
        /// </summary>
        public static double GetMinRgb(int r, int g, int b)
        {
            return Math.Min(r, Math.Min(g, b));
        }

        /// <summary>
        /// 濃緑色（緑の文字）か
        /// </summary>
        public static bool IsGreen(int r, int g, int b)
        {
            return g - Math.Max(r, b) >= G.GreenBlackThreshold && g <= G.GreenBrightnessLimit;
        }

        /// <summary>
        /// 黒に近い暗い色か
        /// </summary>
        public static bool IsDark(int r, int g, int b)
        {
            return GetMaxRgb(r, g, b) <= G.DarkThreshold;
        }

        /// <summary>
        /// 彩度の低い灰色（白を含む）か
        /// </summary>
        public static bool IsGrey(int r, int g, int b)
        {
            return GetMaxRgb(r, g, b) - GetMinRgb(r, g, b) <= G.GreyThreshold;
        }

        /// <summary>
        /// 赤（赤ペン・赤字）か
        /// </summary>
        public static bool IsRed(int r, int g, int b)
        {
            return r - Math.Max(g, b) >= G.RedThreshold;
        }
    }
}
