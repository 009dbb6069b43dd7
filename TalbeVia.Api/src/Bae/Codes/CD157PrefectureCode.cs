namespace TalbeVia.Api.Bae.Codes
{
	/// <summary>
    /// 都道府県コード
    /// </summary>
	public static class CD157PrefectureCode
	{
        /// <summary>
        /// 北海道
        /// </summary>
        public const string Hokkaido = "01";

        /// <summary>
        /// 青森県
        /// </summary>
        public const string Aomori = "02";

        /// <summary>
        /// 岩手県
        /// </summary>
        public const string Iwate = "03";

        /// <summary>
        /// 宮城県
        /// </summary>
        public const string Miyagi = "04";

        /// <summary>
        /// 秋田県
        /// </summary>
        public const string Akita = "05";

        /// <summary>
        /// 山形県
        /// </summary>
        public const string Yamagata = "06";

        /// <summary>
        /// 福島県
        /// </summary>
        public const string Fukushima = "07";

        /// <summary>
        /// 茨城県
        /// </summary>
        public const string Ibaraki = "08";

        /// <summary>
        /// 栃木県
        /// </summary>
        public const string Tochigi = "09";

        /// <summary>
        /// 群馬県
        /// </summary>
        public const string Gunma = "10";

        /// <summary>
        /// 埼玉県
        /// </summary>
        public const string Saitama = "11";

        /// <summary>
        /// 千葉県
        /// </summary>
        public const string Chiba = "12";

        /// <summary>
        /// 東京都
        /// </summary>
        public const string Tokyo = "13";

        /// <summary>
        /// 神奈川県
        /// </summary>
        public const string Kanagawa = "14";

        /// <summary>
        /// 新潟県
        /// </summary>
        public const string Niigata = "15";

        /// <summary>
        /// 富山県
        /// </summary>
        public const string Toyama = "16";

        /// <summary>
        /// 石川県
        /// </summary>
        public const string Ishikawa = "17";

        /// <summary>
        /// 福井県
        /// </summary>
        public const string Fukui = "18";

        /// <summary>
        /// 山梨県
        /// </summary>
        public const string Yamanashi = "19";

        /// <summary>
        /// 長野県
        /// </summary>
        public const string Nagano = "20";

        /// <summary>
        /// 岐阜県
        /// </summary>
        public const string Gifu = "21";

        /// <summary>
        /// 静岡県
        /// </summary>
        public const string Shizuoka = "22";

        /// <summary>
        /// 愛知県
        /// </summary>
        public const string Aichi = "23";

        /// <summary>
        /// 三重県
        /// </summary>
        public const string Mie = "24";

        /// <summary>
        /// 滋賀県
        /// </summary>
        public const string Shiga = "25";

        /// <summary>
        /// 京都府
        /// </summary>
        public const string Kyoto = "26";

        /// <summary>
        /// 大阪府
        /// </summary>
        public const string Osaka = "27";

        /// <summary>
        /// 兵庫県
        /// </summary>
        public const string Hyogo = "28";

        /// <summary>
        /// 奈良県
        /// </summary>
        public const string Nara = "29";

        /// <summary>
        /// 和歌山県
        /// </summary>
        public const string Wakayama = "30";

        /// <summary>
        /// 鳥取県
        /// </summary>
        public const string Tottori = "31";

        /// <summary>
        /// 島根県
        /// </summary>
        public const string Shimane = "32";

        /// <summary>
        /// 岡山県
        /// </summary>
        public const string Okayama = "33";

        /// <summary>
        /// 広島県
        /// </summary>
        public const string Hiroshima = "34";

        /// <summary>
        /// 山口県
        /// </summary>
        public const string Yamaguchi = "35";

        /// <summary>
        /// 徳島県
        /// </summary>
        public const string Tokushima = "36";

        /// <summary>
        /// 香川県
        /// </summary>
        public const string Kagawa = "37";

        /// <summary>
        /// 愛媛県
        /// </summary>
        public const string Ehime = "38";

        /// <summary>
        /// 高知県
        /// </summary>
        public const string Kochi = "39";

        /// <summary>
        /// 福岡県
        /// </summary>
        public const string Fukuoka = "40";

        /// <summary>
        /// 佐賀県
        /// </summary>
        public const string Saga = "41";

        /// <summary>
        /// 長崎県
        /// </summary>
        public const string Nagasaki = "42";

        /// <summary>
        /// 熊本県
        /// </summary>
        public const string Kumamoto = "43";

        /// <summary>
        /// 大分県
        /// </summary>
        public const string Oita = "44";

        /// <summary>
        /// 宮崎県
        /// </summary>
        public const string Miyazaki = "45";

        /// <summary>
        /// 鹿児島県
        /// </summary>
        public const string Kagoshima = "46";

        /// <summary>
        /// 沖縄県
        /// </summary>
        public const string Okinawa = "47";
	}
}
