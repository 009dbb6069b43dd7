using Newtonsoft.Json;
using System;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// BAEニックネーム取得レスポンスクラス
    /// </summary>
    [JsonObject]
    public class NicknameGetResponse : BaeApiResponseBase
    {
        /// <summary>
        /// 取得情報
        /// </summary>
        [JsonProperty(PropertyName = "result")]
        public NicknameGetResponseResult Result { get; set; }
    }

    /// <summary>
    /// 取得情報
    /// </summary>
    [JsonObject]
    public class NicknameGetResponseResult
    {
        /// <summary>
        /// ニックネーム
        /// </summary>
        [JsonProperty(PropertyName = "nickname")]
        public String Nickname { get; set; }
    }
}
