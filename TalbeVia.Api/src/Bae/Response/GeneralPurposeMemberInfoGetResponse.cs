using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// KVS取得API
    /// </summary>
    [JsonObject]
    public class GeneralPurposeMemberInfoGetResponse : BaeApiResponseBase
    {
        /// <summary>
        /// お客様情報
        /// </summary>
        [JsonProperty("result")]
        public GeneralPurposeMemberInfoGetResponseResult Result { get; set; }
    }

    /// <summary>
    /// KVS取得APIレスポンス結果
    /// </summary>
    [JsonObject]
    public class GeneralPurposeMemberInfoGetResponseResult
    {
        /// <summary>
        /// 契約情報
        /// </summary>
        [JsonProperty("contract")]
        public List<GPMemberInfoContract> Contract { get; set; }
    }

    /// <summary>
    /// 契約情報
    /// </summary>
    [JsonObject]
    public class GPMemberInfoContract
    {
        /// <summary>
        /// 商品系列コード
        /// </summary>
        [JsonProperty("lineupCode")]
        public string LineupCode { get; set; }

        /// <summary>
        /// 商品ライン区分
        /// </summary>
        [JsonProperty("productLineCode")]
        public string ProductLineCode { get; set; }

        /// <summary>
        /// 出荷状態区分
        /// </summary>
        [JsonProperty("shippingStateKubun")]
        public string ShippingStateKubun { get; set; }

        /// <summary>
        /// 契約支払情報
        /// </summary>
        [JsonProperty("contractPayment")]
        public List<GPMemberInfoContractPayment> ContractPayment { get; set; }

        /// <summary>
        /// 受講生系列コード
        /// </summary>
        public const string ZEMI_LINEUP_CODE = "ZM";

        /// <summary>
        /// 出荷対象
        /// </summary>
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        public const string SHIPPING_STATE_KBN_PENDING = "11";
        /// <summary>
        /// 入金待ち状態
        /// </summary>
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        public const string SHIPPING_STATE_KBN_RESERVE = "12";
        /// <summary>
        /// 途中報中
        /// </summary>
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        public const string SHIPPING_STATE_KBN_HALFWAY = "21";
        /// <summary>
        /// 一時停止予定
        /// </summary>
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        public const string SHIPPING_STATE_KBN_PAUSE_NEXT = "22";
        /// <summary>
        /// 一時停止中
        /// </summary>
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        public const string SHIPPING_STATE_KBN_PAUSE = "31";
        /// <summary>
        /// 中止予定
        /// </summary>
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        public const string SHIPPING_STATE_KBN_STOP_NEXT = "32";
        /// <summary>
        /// 中止中
        /// </summary>
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        public const string SHIPPING_STATE_KBN_STOP = "41";
        /// <summary>
        /// データ作成待ち
        /// </summary>
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        public const string SHIPPING_STATE_KBN_FINISH = "42";
        /// <summary>
        /// 対象外
        /// </summary>
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        public const string SHIPPING_STATE_KBN_INITIAL = "99";
    }

    /// <summary>
    /// 契約支払情報
    /// </summary>
    [JsonObject]
    public class GPMemberInfoContractPayment
    {
        /// <summary>
        /// 契約明細情報
        /// </summary>
        [JsonProperty("contractDetail")]
        public List<GPMemberInfoContractDetail> ContractDetail { get; set; }
    }

    /// <summary>
    /// 契約明細情報
    /// </summary>
    [JsonObject]
    public class GPMemberInfoContractDetail
    {
        /// <summary>
        /// 契約商品明細情報
        /// </summary>
        [JsonProperty("contractProductDetail")]
        public GPMemberInfoContractProductDetail ContractProductDetail { get; set; }

        /// <summary>
        /// 教材情報
        /// </summary>
        [JsonProperty("contractShipping")]
        public List<GPMemberInfoContractShipping> ContractShipping { get; set; }
    }
    
    /// <summary>
    /// 教材情報.添削情報
    /// </summary>
    [JsonObject]
    public class GPMemberInfoContractPaymentContractDetailTextbookInformation
    {
        /// <summary>
        /// 教材連番
        /// </summary>
        [JsonProperty("textbookSeqNumber")]
        public string TextbookSeqNumber { get; set; }

        /// <summary>
        /// 判定区分
        /// </summary>
        [JsonProperty("decisionTypeCode")]
        public string DecisionTypeCode { get; set; }

        /// <summary>
        /// 教材区分
        /// </summary>
        [JsonProperty("textbookType")]
        public string TextbookType { get; set; }
    }

    /// <summary>
    /// 教材情報.受講料情報
    /// </summary>
    [JsonObject]
    public class GPMemberInfoContractPaymentContractDetailFeeProductInformation
    {
        /// <summary>
        /// 教材連番
        /// </summary>
        [JsonProperty("feeProductSeqNumber")]
        public string FeeProductSeqNumber { get; set; }

        /// <summary>
        /// 判定区分
        /// </summary>
        [JsonProperty("decisionTypeCode")]
        public string DecisionTypeCode { get; set; }

        /// <summary>
        /// 受講料商品区分
        /// </summary>
        [JsonProperty("feeProductType")]
        public string FeeProductType { get; set; }
    }

    /// <summary>
    /// 教材情報.配布教材情報
    /// </summary>
    [JsonObject]
    public class GPMemberInfoContractPaymentContractDetailFreeProductInformation
    {
        /// <summary>
        /// 教材連番
        /// </summary>
        [JsonProperty("freeProductSeqNumber")]
        public string FreeProductSeqNumber { get; set; }

        /// <summary>
        /// 判定区分
        /// </summary>
        [JsonProperty("decisionTypeCode")]
        public string DecisionTypeCode { get; set; }

        /// <summary>
        /// 配布教材商品区分
        /// </summary>
        [JsonProperty("freeProductType")]
        public string FreeProductType { get; set; }
    }

    /// <summary>
    /// 教材情報.その他決定区分情報
    /// </summary>
    [JsonObject]
    public class GPMemberInfoContractPaymentContractDetailOtherDecisionTypeInformation
    {
        /// <summary>
        /// 教材連番
        /// </summary>
        [JsonProperty("otherDecisionTypeSeqNumber")]
        public string OtherDecisionTypeSeqNumber { get; set; }

        /// <summary>
        /// 判定区分
        /// </summary>
        [JsonProperty("decisionTypeCode")]
        public string DecisionTypeCode { get; set; }

        /// <summary>
        /// 決定区分
        /// </summary>
        [JsonProperty("decisionType")]
        public string DecisionType { get; set; }
    }

    /// <summary>
    /// 契約商品明細情報
    /// </summary>
    [JsonObject]
    public class GPMemberInfoContractProductDetail
    {
        /// <summary>
        /// 入会年月
        /// </summary>
        [JsonProperty("contractDetailYm")]
        public string ContractDetailYm { get; set; }
    }

    /// <summary>
    /// 教材情報
    /// </summary>
    [JsonObject]
    public class GPMemberInfoContractShipping
    {
        /// <summary>
        /// 出荷対象
        /// </summary>
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        public const string CONTRACT_SHIPPING_STILL = "1";

        /// <summary>
        /// 出荷指示済み
        /// </summary>
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        public const string CONTRACT_SHIPPING_INSTRUCT = "2";

        /// <summary>
        /// 出荷済み
        /// </summary>
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        public const string CONTRACT_SHIPPING_DONE = "3";

        /// <summary>
        /// 教材出荷状態
        /// </summary>
        [JsonProperty("contractShippingStateKubun")]
        public string ContractShippingStateKubun { get; set; }
    }
}
