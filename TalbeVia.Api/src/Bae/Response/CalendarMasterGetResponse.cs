/*
 * Reply of the calendar master call. Its result holds DeliveryCalendarInfo items from
 * TalbeVia.Api.Bae.Common, and the list stays null rather than empty when the reply omits that
 * key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TalbeVia.Api.Bae.Common;

namespace TalbeVia.Api.Bae.Response
{
    [JsonObject]
    public class CalendarMasterGetResponse : BaeApiResponseBase
    {
        [JsonProperty("result")]
        public CalendarMasterGetResponseResult Result { get; set; }
    }

    /// <summary>
    /// カレンダーマスター情報取得レスポンスの result element を格納するクラスです。
    /// </summary>
    [JsonObject]
    public class CalendarMasterGetResponseResult
    {
        /// <summary>
        /// 配信カレンダー情報
        /// </summary>
        [JsonProperty("deliveryCalendarInfo")]
        public IList<DeliveryCalendarInfo> DeliveryCalendarInfo { get; set; }
    }
}
