/*
 * Holds fifteen two-character codes from "S1" down to "D3" and offers two ways to use them:
 * IsDefined tests whether a string is one of the codes, and GetEnumerable yields all fifteen in a
 * fixed order. Both methods list the constants by hand, so a code added here must also be added to
 * both of them.
 */
using System.Collections.Generic;

namespace TalbeVia.Api.Bae.Codes
{
    /// <summary>
    /// CD281
    /// GTZ
    /// </summary>
    public static class CD281Gtz
    {
        /// <summary>
        /// Each name pairs a number with its code. The numbers fall by one as the code moves
        /// through S1, S2, S3, A1 and on to D3, so GTZ15 is "S1" and GTZ01 is "D3".
        /// </summary>
        public const string GTZ15_S1 = "S1";

        public const string GTZ14_S2 = "S2";

        public const string GTZ13_S3 = "S3";

        public const string GTZ12_A1 = "A1";

        public const string GTZ11_A2 = "A2";

        public const string GTZ10_A3 = "A3";

        public const string GTZ09_B1 = "B1";

        public const string GTZ08_B2 = "B2";

        public const string GTZ07_B3 = "B3";

        public const string GTZ06_C1 = "C1";

        public const string GTZ05_C2 = "C2";

        public const string GTZ04_C3 = "C3";

        public const string GTZ03_D1 = "D1";

        public const string GTZ02_D2 = "D2";

        public const string GTZ01_D3 = "D3";

        /// <summary>
        /// 定数として定義済みであるかどうかを判定する
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>定数として定義済みの場合 true、それ以外の場合はfalseを戻す</returns>
        public static bool IsDefined(string value)
        {
            // String switch cases compare ordinally and are case-sensitive, so "s1" returns false.
            // A null value matches no case and reaches default, so it returns false rather than
            // throwing.
            switch (value)
            {
                case GTZ15_S1:
                case GTZ14_S2:
                case GTZ13_S3:
                case GTZ12_A1:
                case GTZ11_A2:
                case GTZ10_A3:
                case GTZ09_B1:
                case GTZ08_B2:
                case GTZ07_B3:
                case GTZ06_C1:
                case GTZ05_C2:
                case GTZ04_C3:
                case GTZ03_D1:
                case GTZ02_D2:
                case GTZ01_D3:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// GTZの列挙を取得
        /// </summary>
        /// <returns>GTZ15_S1から順番に取得します</returns>
        public static IEnumerable<string> GetEnumerable()
        {
            // The iterator runs lazily and starts again from GTZ15_S1 on each enumeration. The
            // order follows the name numbers from 15 down to 01, so the fourth item is "A1"
            // (GTZ12).
            yield return GTZ15_S1;
            yield return GTZ14_S2;
            yield return GTZ13_S3;
            yield return GTZ12_A1;
            yield return GTZ11_A2;
            yield return GTZ10_A3;
            yield return GTZ09_B1;
            yield return GTZ08_B2;
            yield return GTZ07_B3;
            yield return GTZ06_C1;
            yield return GTZ05_C2;
            yield return GTZ04_C3;
            yield return GTZ03_D1;
            yield return GTZ02_D2;
            yield return GTZ01_D3;
        }
    }
}
