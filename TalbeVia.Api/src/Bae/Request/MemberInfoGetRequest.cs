using Newtonsoft.Json;
using System;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// メンバー情報取得リクエストクラス
    /// </summary>
    [JsonObject]
    public class MemberInfoGetRequest : BaeApiRequestBase
    {
        /// <summary>
        /// パラメータを取得
        /// または、パラメータを設定
        /// </summary>
        [JsonProperty("params")]
        public MemberInfoGetRequestParam Params { get; set; }

        /// <summary>
        /// メソッドを取得
        /// または、メソッドを設定
        /// </summary>
        [JsonProperty("method")]
        public override string Method { get; } = "profile.memberInfo.get";
        
        /// <summary>
        /// キャッシュ処理する
        /// </summary>
        [JsonIgnore]
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        public static readonly string CacheFlagOn = "1";

        /// <summary>
        /// キャッシュ処理しない
        /// </summary>
        [JsonIgnore]
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        public static readonly string CacheFlagOff = "0";
    }
}
