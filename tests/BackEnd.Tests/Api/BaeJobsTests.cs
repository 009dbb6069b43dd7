/*
 * Calls the BAE JSON-RPC helper against the fixture's "/bae" path in three ways: a single call, a
 * batch queued with AddRequest and sent with PostRequest, and a multi call of mixed request types.
 * Each reply is matched back to its request by ID. Two tests swap the static
 * HttpClientHelper.Factory for FixedReplyFactory through WithReply. This checks how maintenance
 * and unparsable replies are handled without reaching the server, and the previous factory is put
 * back afterwards.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using TalbeVia.Api.Bae;
using TalbeVia.Api.Bae.Codes;
using TalbeVia.Api.Bae.Common;
using TalbeVia.Api.Bae.Request;
using TalbeVia.Api.Bae.Response;
using TalbeVia.Api.Common;
using TalbeVia.Api.Common.Base;
using Xunit;

namespace BackEnd.Tests.Api
{
    [Collection("BackEnd")]
    public class BaeJobsTests
    {
        private readonly BaeApiHelper helper;

        public BaeJobsTests(BackEndFixture backEnd)
        {
            // These settings are static, and one test clears ApiVersion. xUnit builds a new
            // instance per test, so resetting them here keeps that null from leaking into later
            // tests.
            BaeApiHelper.JsonRpcVersion = "2.0";
            BaeApiHelper.ApiVersion = "1.0";
            BaeApiHelper.CallerId = "KoukoukouzaSakuttoStudy";
            helper = new BaeApiHelper { BaseURL = backEnd.Url + "/bae" };
        }

        /// <summary>
        /// Every set targets member M00000001, app sakusuta and key theme, so a later get of theme
        /// sees the value written last.
        /// </summary>
        private static KvsSetRequest KvsSet(string value)
        {
            return new KvsSetRequest { Params = new KvsSetRequestParam { MemberID = "M00000001", AppliID = "sakusuta", KvsKey1 = "theme", KvsValue = value } };
        }

        [Fact]
        public async Task SingleCallSetsAValue()
        {
            var result = await helper.PostWithSingleRequest<KvsSetResponse>(KvsSet("dark"));

            Assert.True(result.IsSuccess());
            // RegRst is a CD004 code, so ToBool is true only for its Normal code. A failed set
            // would come back as "2".
            Assert.True(CD004ExecResult.ToBool(result.Data.Result.RegRst));
        }

        [Fact]
        public async Task BatchRepliesAreMatchedByRequestId()
        {
            var set = KvsSet("light");
            // The IDs are set out of order on purpose, because replies are looked up by ID rather
            // than by position.
            set.ID = "10";
            var get = new KvsGetRequest { ID = "1", Params = new KvsGetRequestParam { MemberID = "M00000001", AppliID = "sakusuta", KvsKey1 = "theme" } };
            var tasks = new MemberTaskSetRequest
            {
                Params = new MemberTaskSetRequestParam { MemberID = "M00000001", Line = "KOU", TaskList = new List<MemberTaskInfo> { new MemberTaskInfo { TaskInfo = "英単語" } } }
            };
            helper.AddRequest(set);
            helper.AddRequest(get);
            var subjects = new UniversityAnotherExaminationSubjectDetailGetRequest { Params = new UniversityAnotherExaminationSubjectDetailGetRequestParam { Line = "KOU" } };
            helper.AddRequest(tasks);
            helper.AddRequest(subjects);

            var result = await helper.PostRequest();

            Assert.True(result.IsSuccess());
            Assert.False(helper.HasResponseError());
            Assert.Equal("light", helper.GetResponse<KvsGetResponse>(get.ID).Result.KvsValue);
            Assert.Equal(get.ID, helper.GetResponse<KvsGetResponse>(get.ID).ID);
            // No TaskID was sent, so a non-null one must have been assigned in the reply.
            Assert.NotNull(helper.GetResponse<MemberTaskSetResponse>(tasks.ID).Result.UpdateInfo.TaskList[0].TaskID);
            Assert.Equal("0101", helper.GetResponse<UniversityAnotherExaminationSubjectDetailGetResponse>(subjects.ID)
                .Result.UniversityExaminationSubjectDetailInformation[0].ExaminationSubjectDetailInformation[0].SubjectDetailCode);
        }

        [Fact]
        public async Task UnknownMethodAndMissingMemberAnswerErrorsForTheirIds()
        {
            var member = new MemberInfoGetRequest { Params = new MemberInfoGetRequestParam { MemberID = "M00000002" } };
            var noMember = new NicknameGetRequest { Params = new NicknameGetRequestParam { Line = "KOU" } };

            // Both calls are read as MemberInfoGetResponse. The second has no MemberID, so it gets
            // an error in its own slot while the first still gets a result. The HTTP call itself
            // still counts as a success.
            var result = await helper.PostWithMultiRequest<MemberInfoGetResponse>(member, noMember);

            Assert.True(result.IsSuccess());
            Assert.Equal("M00000002", result.Data[0].Result.MemberInformation.MemberId);
            Assert.NotNull(result.Data[1].Error);
            Assert.True(helper.HasResponseError());
        }

        [Fact]
        public async Task BatchWithoutApiVersionIsRefusedForEveryRequest()
        {
            BaeApiHelper.ApiVersion = null;
            var set = KvsSet("x");
            var date = new BizDateGetRequest();
            helper.AddRequest(set);
            helper.AddRequest(date);

            var result = await helper.PostRequest();

            Assert.True(result.IsSuccess());
            Assert.True(helper.HasResponseError());
            Assert.NotNull(helper.GetResponse<KvsSetResponse>(set.ID).Error);
            Assert.NotNull(helper.GetResponse<BizDateGetResponse>(date.ID).Error);
        }

        [Fact]
        public async Task MaintenanceReplyGivesErrorType3WithTheReply()
        {
            // The body is an array holding only a message, with no result or error, and it is
            // expected to come back as a Maintenance error type that carries the message.
            var result = await WithReply("[{\"jsonrpc\":\"2.0\",\"message\":\"メンテナンス中です\"}]",
                () => helper.PostWithSingleRequest<BizDateGetResponse>(new BizDateGetRequest()));

            Assert.Equal(BelraToErrorType.Maintenance, result.ErrorType);
            Assert.Equal("メンテナンス中です", result.Data.Message);
            Assert.True(helper.HasBaeMaintenance());
        }

        [Fact]
        public async Task UnparsableReplyGivesErrorType99()
        {
            // An HTML body cannot be read as JSON, so it is expected to give the Fatal error type.
            var result = await WithReply("<html>busy</html>", () => helper.PostWithSingleRequest<BizDateGetResponse>(new BizDateGetRequest()));

            Assert.Equal(BelraToErrorType.Fatal, result.ErrorType);
        }

        /// <summary>
        /// Restoring the factory in finally means an exception from the call cannot leave later
        /// tests reading the fixed body.
        /// </summary>
        private static async Task<T> WithReply<T>(string body, System.Func<Task<T>> call)
        {
            var factory = HttpClientHelper.Factory;
            HttpClientHelper.Factory = new FixedReplyFactory(body);
            try
            {
                return await call();
            }
            finally
            {
                HttpClientHelper.Factory = factory;
            }
        }

        /// <summary>
        /// Answers every call with one fixed body, for the replies the stand-in never gives.
        /// </summary>
        private class FixedReplyFactory : IHttpClientFactory, IHttpClient
        {
            private readonly string body;

            public FixedReplyFactory(string body)
            {
                this.body = body;
            }

            /// <summary>
            /// Any URL gets this same instance, so every request in the call is answered from the
            /// one body.
            /// </summary>
            public IHttpClient GetHttpClient(string url) => this;
            /// <summary>
            /// Headers are ignored, so nothing about them can be checked through this class.
            /// </summary>
            public void SetHeader(Dictionary<string, string> header) { }
            public Task<HttpClientResponse> GetUTF8StringAsync(string url) => Task.FromResult(HttpClientResponse.GetOKResponse(body));
            /// <summary>
            /// The stream callback is never invoked; only the fixed body comes back.
            /// </summary>
            public Task<HttpClientResponse> GetStreamAsync(string url, System.Action<System.IO.Stream> callback) => GetUTF8StringAsync(url);
            public Task<HttpClientResponse> PostFormAsync(string url, Dictionary<string, string> keyValuePair) => GetUTF8StringAsync(url);
            public Task<HttpClientResponse> PostJsonAsync(string url, string json) => GetUTF8StringAsync(url);
        }
    }
}
