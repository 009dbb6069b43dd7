using Newtonsoft.Json;

namespace TalbeVia.Api.OnlineArchive.Response
{
    /// <summary>
    /// 期限付きオンライン教材APIのレスポンス
    /// </summary>
    [JsonObject]
    public class OnlineArchiveCgiResponse
    {
        /// <summary>レスポンスコード</summary>
        [JsonProperty("resultCd")]
        public string ResultCd { get; set; }
		
		/// <summary>（エラー情報）</summary>
        [JsonProperty("error")]
        public OnlineArchiveCgiResponseError Error { get; set; }
    }
	
	/// <summary>
    /// 期限付きオンライン教材APIのエラーレスポンス
    /// </summary>
	[JsonObject]
	public class OnlineArchiveCgiResponseError
    {
		/// <summary>システムエラーコード</summary>
        [JsonProperty("errorCd")]
        public string ErrorCd { get; set; }
		
		/// <summary>エラーメッセージ</summary>
		[JsonProperty("msg")]
        public string ErrorMsg { get; set; }
    }
}
