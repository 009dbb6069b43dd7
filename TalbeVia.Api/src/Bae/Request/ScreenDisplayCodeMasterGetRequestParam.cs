using Newtonsoft.Json;
using System.Collections.Generic;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// 画面表示コードマスタ参照リクエストパラメータクラス
    /// </summary>
    [JsonObject]
    public class ScreenDisplayCodeMasterGetRequestParam
    {
        /// <summary>
        /// 学年コードを取得
        /// または、学年コードを設定
        /// </summary>
        [JsonProperty("schoolYearCode")]
        public string SchoolYearCode { get; set; }

        /// <summary>
        /// 表示分類情報を取得
        /// または、表示分類情報を設定
        /// </summary>
        [JsonProperty("displayClassInformation")]
        public IList<ScreenDisplayCodeMasterGetRequestDisplayClassInfo> DisplayClassInformation { get; set; }
    }
    
    /// <summary>
    /// 画面表示コードマスタ参照リクエストパラメーター<br />
    /// 表示分類情報情報取得情報クラス
    /// </summary>
    [JsonObject]
    public class ScreenDisplayCodeMasterGetRequestDisplayClassInfo
    {
        /// <summary>
        /// 表示分類を取得
        /// または、表示分類を設定
        /// </summary>
        [JsonProperty("displayClass")]
        public string DisplayClass { get; set; }
    }
}
