using Newtonsoft.Json;
using System.Collections.Generic;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// 共用コンテンツ情報取得API
    /// </summary>
    [JsonObject]
    public class GeneralContentsGetResponse : BaeApiResponseBase
    {
        /// <summary>
        /// おすすめ動画URL
        /// </summary>
        [JsonProperty("result")]
        public GeneralContentsResult Result { get; set; }
    }

    /// <summary>
    /// 共用コンテンツ情報取得APIレスポンス結果
    /// </summary>
    public class GeneralContentsResult
    {
        /// <summary>
        /// 各種コンテンツ情報
        /// </summary>
        [JsonProperty("values")]
        public List<ValuesParam> Values { get; set; }
    }

    /// <summary>
    /// 各種コンテンツ情報のパラメーター
    /// </summary>
    [JsonObject]
    public class ValuesParam
    {
        /// <summary>
        /// KVS情報第1キー
        /// </summary>
        [JsonProperty("key1")]
        public string Key1 { get; set; }

        /// <summary>
        /// KVS情報第2キー
        /// </summary>
        [JsonProperty("key2")]
        public string Key2 { get; set; }

        /// <summary>
        /// KVS情報第3キー
        /// </summary>
        [JsonProperty("key3")]
        public string Key3 { get; set; }

        /// <summary>
        /// HTML
        /// </summary>
        [JsonProperty("value1")]
        public string Value1 { get; set; }

        /// <summary>
        /// PDF
        /// </summary>
        [JsonProperty("value2")]
        public string Value2 { get; set; }

        /// <summary>
        /// MOVIE
        /// </summary>
        [JsonProperty("value3")]
        public string Value3 { get; set; }

        /// <summary>
        /// IMAGE
        /// </summary>
        [JsonProperty("value4")]
        public string Value4 { get; set; }

        /// <summary>
        /// TEXT
        /// </summary>
        [JsonProperty("value5")]
        public string Value5 { get; set; }
    }
}
