/*
 * Describes one study-activity record, serialized with snake_case keys inside the logs array of a
 * request. Every field is a string, including counts and times, except CorrectAnswer, which is an
 * array of strings; unset fields are written as null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TalbeVia.Api.Log.Request
{
    [JsonObject]
    public class LogApiRequestParamLog
    {
        /// <summary>
        /// String flags that match FirstTrial's string type; as constants they are never written to
        /// the JSON.
        /// </summary>
        [JsonIgnore] public const string FirstTrialTrue = "1";
        [JsonIgnore] public const string FirstTrialFalse = "0";

        [JsonProperty("date")]
        public string Date { get; set; }

        [JsonProperty("user_key")]
        public string UserKey { get; set; }

        [JsonProperty("line")]
        public string Line { get; set; }

        [JsonProperty("app_id")]
        public string AppId { get; set; }

        [JsonProperty("subject")]
        public string Subject { get; set; }

        [JsonProperty("action_category_id")]
        public string ActionCategoryId { get; set; }

        [JsonProperty("screen_id")]
        public string ScreenId { get; set; }

        [JsonProperty("action")]
        public string Action { get; set; }

        [JsonProperty("object")]
        public string Object { get; set; }

        [JsonProperty("first_trial")]
        public string FirstTrial { get; set; }

        [JsonProperty("learn_session_id")]
        public string LearnSessionId { get; set; }

        [JsonProperty("result")]
        public string Result { get; set; }

        /// <summary>
        /// Counts are strings, so a caller converts a number such as 3 to "3" before setting them.
        /// </summary>
        [JsonProperty("correct_count")]
        public string CorrectCount { get; set; }

        [JsonProperty("question_count")]
        public string QuestionCount { get; set; }

        /// <summary>
        /// Written as a JSON array, such as ["a","b"], unlike every other field of this record.
        /// </summary>
        [JsonProperty("correct_answer")]
        public List<string> CorrectAnswer { get; set; }

        [JsonProperty("question_mode")]
        public string QuestionMode { get; set; }

        [JsonProperty("progress")]
        public string Progress { get; set; }

        /// <summary>
        /// Sent as whatever text the caller sets; no unit or format is imposed here.
        /// </summary>
        [JsonProperty("trial_time")]
        public string TrialTime { get; set; }

        [JsonProperty("app_version")]
        public string AppVersion { get; set; }

        [JsonProperty("device_version")]
        public string DeviceVersion { get; set; }

        [JsonProperty("referer")]
        public string Referer { get; set; }

        [JsonProperty("tags")]
        public string Tags { get; set; }

    }
}
