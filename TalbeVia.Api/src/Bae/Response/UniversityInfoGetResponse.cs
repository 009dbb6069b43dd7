using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// BAE大学情報取得レスポンスクラス
    /// </summary>
    [JsonObject]
    public class UniversityInfoGetResponse : BaeApiResponseBase
    {
        /// <summary>
        /// 大学情報の結果
        /// </summary>
        [JsonProperty(PropertyName = "result")]
        public UniversityInfoGetResponseResult Result { get; set; }
    }

    /// <summary>
    /// 大学情報の結果
    /// </summary>
    [JsonObject]
    public class UniversityInfoGetResponseResult
    {
        /// <summary>
        /// 大学情報
        /// </summary>
        [JsonProperty(PropertyName = "universityInformation")]
        public IList<UniversityInfo> UniversityInformation { get; set; }
    }

    /// <summary>
    /// 大学情報
    /// </summary>
    [JsonObject]
    public class UniversityInfo
    {
        /// <summary>
        /// 大学コード
        /// </summary>
        [JsonProperty(PropertyName = "universityCode")]
        public String UniversityCode { get; set; }

        /// <summary>
        /// 大学名
        /// </summary>
        [JsonProperty(PropertyName = "universityName")]
        public String UniversityName { get; set; }

        /// <summary>
        /// 大学ひらがな名
        /// </summary>
        [JsonProperty(PropertyName = "universityHiraganaName")]
        public String UniversityHiraganaName { get; set; }

        /// <summary>
        /// 大学学部情報
        /// </summary>
        [JsonProperty(PropertyName = "universityDepartmentInformation")]
        public IList<UniversityDepartmentInfo> UniversityDepartmentInformation { get; set; }
    }

    /// <summary>
    /// 大学学部情報
    /// </summary>
    [JsonObject]
    public class UniversityDepartmentInfo
    {
        /// <summary>
        /// 学部コード
        /// </summary>
        [JsonProperty(PropertyName = "departmentCode")]
        public String DepartmentCode { get; set; }

        /// <summary>
        /// 学部名
        /// </summary>
        [JsonProperty(PropertyName = "departmentName")]
        public String DepartmentName { get; set; }

        /// <summary>
        /// 学部科情報
        /// </summary>
        [JsonProperty(PropertyName = "universitySubjectInformation")]
        public IList<UniversitySubjectInfo> UniversitySubjectInformation{ get; set; }
    }

    /// <summary>
    /// 学部科情報
    /// </summary>
    [JsonObject]
    public class UniversitySubjectInfo
    {
        /// <summary>
        /// 学科コード
        /// </summary>
        [JsonProperty(PropertyName = "gakkaCode")]
        public String GakkaCode { get; set; }

        /// <summary>
        /// 学科名
        /// </summary>
        [JsonProperty(PropertyName = "gakkaName")]
        public String GakkaName { get; set; }

        /// <summary>
        /// 学科日程情報
        /// </summary>
        [JsonProperty(PropertyName = "scheduleInformation")]
        public IList<UniversitySubjectScheduleInfo> ScheduleInformation { get; set; }
    }

    /// <summary>
    /// 学科日程情報
    /// </summary>
    [JsonObject]
    public class UniversitySubjectScheduleInfo
    {
        /// <summary>
        /// 日程区分
        /// </summary>
        [JsonProperty(PropertyName = "scheduleKubun")]
        public String ScheduleKubun { get; set; }

        /// <summary>
        /// 日程名
        /// </summary>
        [JsonProperty(PropertyName = "scheduleName")]
        public String ScheduleName { get; set; }

        /// <summary>
        /// 日程方式情報
        /// </summary>
        [JsonProperty(PropertyName = "methodInformation")]
        public IList<UniversitySubjectScheduleMethodInfo> methodInformation { get; set; }
    }

    /// <summary>
    /// 日程方式情報
    /// </summary>
    [JsonObject]
    public class UniversitySubjectScheduleMethodInfo
    {
        /// <summary>
        /// 方式区分
        /// </summary>
        [JsonProperty(PropertyName = "methodKubun")]
        public String MethodKubun { get; set; }

        /// <summary>
        /// 方式名
        /// </summary>
        [JsonProperty(PropertyName = "methodName")]
        public String MethodName { get; set; }
    }
}
