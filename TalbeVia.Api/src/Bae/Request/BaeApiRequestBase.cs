using System;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// B.A.Eへリクエストを送る基底クラス
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public abstract class BaeApiRequestBase
    {
        /// <summary>
        /// メソッド
        /// </summary>
        public abstract String Method { get; }

        /// <summary>
        /// JSON-RPCバージョン
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "jsonrpc")]
        public String JsonRPC { get; set; }

        /// <summary>
        /// request id
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "id")]
        public String ID { get; set; } = Guid.NewGuid().ToString("D");

        /// <summary>
        /// 値が正しく入っているかをチェックする
        /// </summary>
        /// <returns> 正しく設定されていたらtrue </returns>
        public virtual bool IsValid()
        {
            // JsonRPC has no default, so a request is invalid until the caller sets it. ID is only
            // empty if the caller overwrites the generated GUID. Params are not checked here;
            // subclasses that need them must override.
            return !String.IsNullOrEmpty(this.JsonRPC) && !String.IsNullOrEmpty(this.ID) 
                        && !String.IsNullOrEmpty(this.Method);
        }
     }
}
