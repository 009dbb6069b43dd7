/*
 * Checks rules of the API library that run without a server: an AES-256 round trip, SHA-256
 * hashing, the code tables' bool conversions and request validation. The class uses no fixture and
 * sits in no collection.
 */
using System.Threading.Tasks;
using TalbeVia.Api.Auth;
using TalbeVia.Api.Auth.Request;
using TalbeVia.Api.Bae.Codes;
using TalbeVia.Api.Bae.Response;
using TalbeVia.Api.Common;
using TalbeVia.Api.Common.Utils;
using TalbeVia.Api.DebugLog;
using TalbeVia.Api.DebugLog.Request;
using TalbeVia.Api.OnlineLesson;
using TalbeVia.Api.OnlineLesson.Request;
using Xunit;

namespace BackEnd.Tests.Api
{
    /// <summary>
    /// The library's rules that need no server: encryption, the code tables and the request checks.
    /// </summary>
    public class LocalRulesTests
    {
        [Fact]
        public void Aes256RoundTripsThroughTheStringOverloads()
        {
            // The key is 32 ASCII characters and the IV is 16, matching the byte sizes AES-256
            // uses for its key and block.
            const string key = "0123456789abcdef0123456789abcdef";
            const string iv = "fedcba9876543210";

            var cipher = EncryptionUtil.Encrypt("学習ログ", key, iv, EncryptionUtil.EncryptionMode.AES256);

            Assert.NotEqual("学習ログ", cipher);
            Assert.Equal("学習ログ", EncryptionUtil.Decrypt(cipher, key, iv, EncryptionUtil.EncryptionMode.AES256));
        }

        [Fact]
        public void Sha256GivesTheKnownLowercaseHex()
        {
            // This is the well-known SHA-256 digest of "abc", written in lowercase hex.
            Assert.Equal("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad",
                EncryptionUtil.ComputeHash("abc", EncryptionUtil.HashMode.SHA256));
        }

        [Fact]
        public void CodeTablesConvertBoolsWithTheirOwnFailureCodes()
        {
            // FromBool(false) differs between tables: CD001 and CD002 give "0", while CD003 and
            // CD004 give "2".
            Assert.Equal("1", CD001Flag.FromBool(true));
            Assert.Equal("0", CD001Flag.FromBool(false));
            // ToBool gives false for anything other than the table's own true code, so "true"
            // reads as false.
            Assert.False(CD001Flag.ToBool("true"));
            // IsDefined needs an exact match, so "01" is not "1" and "s1" is not "S1".
            Assert.False(CD001Flag.IsDefined("01"));
            Assert.Equal("0", CD002Existence.FromBool(false));
            Assert.True(CD002Existence.ToBool("1"));
            Assert.Equal("2", CD003ProcessResult.FromBool(false));
            Assert.False(CD003ProcessResult.ToBool("0"));
            Assert.Equal("2", CD004ExecResult.FromBool(false));
            Assert.True(CD004ExecResult.ToBool(CD004ExecResult.Normal));
            Assert.True(CD281Gtz.IsDefined("S1"));
            Assert.False(CD281Gtz.IsDefined("s1"));
#pragma warning disable CS0618 // the obsolete withdrawal fields must still hold CD193's codes
            Assert.Equal(new[] { CD193WithdrawKubun.Not, CD193WithdrawKubun.OneMonth, CD193WithdrawKubun.OneMonthOver },
                new[] { MemberInfoGetResponseResult.WithdrawKubun0, MemberInfoGetResponseResult.WithdrawKubun1, MemberInfoGetResponseResult.WithdrawKubun2 });
#pragma warning restore CS0618
        }

        [Fact]
        public async Task InvalidRequestsAnswerFatalBeforeAnyCall()
        {
            // Nothing is expected to reach this address. The empty UserName fails validation
            // first, yet the result still carries the URL built from BaseURL plus
            // "/appapi/authapi".
            var auth = new AuthApiHelper { BaseURL = "http://127.0.0.1:9" };
            var result = await auth.Auth(new AuthApiRequest
            {
                AppID = "app", UserName = "", UserPassword = "pw", CreateSession = AuthApiRequestCreateSession.On
            });
            Assert.Equal(BelraToErrorType.Fatal, result.ErrorType);
            Assert.Equal("http://127.0.0.1:9/appapi/authapi", result.Url);

            // An empty debug log request fails validation the same way and never reaches the
            // address.
            var debugLog = await new DebugLogApiHelper { BaseURL = "http://127.0.0.1:9" }.SendLog(new DebugLogRequest());
            Assert.Equal(BelraToErrorType.Fatal, debugLog.ErrorType);

            var lesson = await new OnlineLessonApiHelper { BaseURL = "http://127.0.0.1:9" }
                .GetOnlineLessonNotificationNotice(new OnlineLessonNotificationNoticeRequest());
            Assert.Equal(BelraToErrorType.Fatal, lesson.ErrorType);
        }
    }
}
