using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// デルキソ情報(KZMPointAdviceKVS利用)
    /// </summary>
    [JsonObject]
    public class DerukisoInformation
    {
        ///<summary>
        ///アドバイスコード
        ///</summary>
        [JsonProperty("adviceCode")]
        public string AdviceCode { get; set; }

        ///<summary>
        ///並び順
        ///</summary>
        [JsonProperty("seq")]
        public int Seq { get; set; }

        ///<summary>
        ///教科コード
        ///</summary>
        [JsonProperty("subjectCode")]
        public string SubjectCode { get; set; }

        ///<summary>
        ///教科詳細コード
        ///</summary>
        [JsonProperty("subjectDetailCode")]
        public string SubjectDetailCode { get; set; }

        ///<summary>
        ///分野コード
        ///</summary>
        [JsonProperty("fieldCode")]
        public string FieldCode { get; set; }

        ///<summary>
        ///デルキソ教科コード
        ///</summary>
        [JsonProperty("derukisoSubjectCode")]
        public string DerukisoSubjectCode { get; set; }

        ///<summary>
        ///デルキソ教科詳細コード
        ///</summary>
        [JsonProperty("derukisoSubjectDetailCode")]
        public string DerukisoSubjectDetailCode { get; set; }

        ///<summary>
        ///デルキソ単元コード
        ///</summary>
        [JsonProperty("derukisoUnitCode")]
        public string DerukisoUnitCode { get; set; }

        ///<summary>
        ///デルキソ小単元コード
        ///</summary>
        [JsonProperty("derukisoSmallUnitCode")]
        public string DerukisoSmallUnitCode { get; set; }

        ///<summary>
        ///単元名称
        ///</summary>
        [JsonProperty("unitName")]
        public string UnitName { get; set; }
    }
}
