using Newtonsoft.Json;
using System;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// B.A.Eニックネーム作成レスポンスクラス
    /// </summary>
    [JsonObject]
    public class NicknameCreateResponse : BaeApiResponseBase
    {
        /// <summary>
        /// 登録内容
        /// </summary>
        [JsonProperty(PropertyName = "result")]
        public NicknameCreateResponseResult Result { get; set; }
    }


    /// <summary>
    /// 登録内容レスポンス
    /// </summary>
    [JsonObject]
    public class NicknameCreateResponseResult
    {
        /// <summary>
        /// 登録結果
        /// </summary>
        [JsonProperty(PropertyName = "registrationResult")]
        public String RegistrationResult { get; set; }
    }
}
