using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// 画面表示用コードマスタ取得レスポンスクラス
    /// </summary>
    [JsonObject]
    public class ScreenDisplayCodeMasterGetResponse : BaeApiResponseBase
    {
        /// <summary>
        /// コードマスタ
        /// </summary>
        [JsonProperty(PropertyName = "result")]
        public ScreenDisplayCodeMasterGetResponseResult Result { get; set; }
    }

    /// <summary>
    /// コードマスタ
    /// </summary>
    [JsonObject]
    public class ScreenDisplayCodeMasterGetResponseResult
    {
        /// <summary>
        /// コードマスタ情報
        /// </summary>
        [JsonProperty(PropertyName = "screenDisplayCodeMasterInformation")]
        public IList<ScreenDisplayCodeMasterInfo> ScreenDisplayCodeMasterInformation { get; set; }
    }

    /// <summary>
    /// コードマスタ情報
    /// </summary>
    [JsonObject]
    public class ScreenDisplayCodeMasterInfo
    {
        /// <summary>
        /// 表示区分
        /// </summary>
        [JsonProperty(PropertyName = "displayClass")]
        public String DisplayClass { get; set; }

        /// <summary>
        /// コード情報
        /// </summary>
        [JsonProperty(PropertyName = "codeInformation")]
        public IList<ScreenDisplayCodeMasterCodeInfo> CodeInformation { get; set; }
    }

    /// <summary>
    /// コード情報クラス
    /// </summary>
    [JsonObject]
    public class ScreenDisplayCodeMasterCodeInfo
    {
        /// <summary>
        /// コード
        /// </summary>
        [JsonProperty(PropertyName = "code")]
        public String Code { get; set; }

        /// <summary>
        /// コード値
        /// </summary>
        [JsonProperty(PropertyName = "value")]
        public String Value { get; set; }

        /// <summary>
        /// コード値順番
        /// </summary>
        [JsonProperty(PropertyName = "displayRanking")]
        public int DisplayRanking { get; set; }
    }
}
