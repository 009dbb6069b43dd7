/*
 * Signs in through the authentication helper against the shared back end and checks each session
 * step that follows: refresh, sign-out, one-time key and SSO. Every test first calls SignIn as
 * sakusuta01, then feeds the SecureSessionID and AuthID it got into the next request. The test
 * then repeats that request to show the step works only once.
 */
using System.Threading.Tasks;
using TalbeVia.Api.Auth;
using TalbeVia.Api.Auth.Request;
using TalbeVia.Api.Auth.Response;
using Xunit;

namespace BackEnd.Tests.Api
{
    [Collection("BackEnd")]
    public class AuthJobsTests
    {
        private readonly AuthApiHelper helper;

        public AuthJobsTests(BackEndFixture backEnd)
        {
            // AppId is static, so setting it here holds for every AuthApiHelper in the process,
            // not just this instance.
            AuthApiHelper.AppId = "KoukoukouzaSakuttoStudy";
            helper = new AuthApiHelper { BaseURL = backEnd.Url };
        }

        /// <summary>
        /// Only checks that the call itself succeeded, not the sign-in result, so a wrong password
        /// still returns the NG reply for the caller to inspect.
        /// </summary>
        private async Task<AuthApiResponse> SignIn(string password = "study-pass-01")
        {
            var result = await helper.Auth(new AuthApiRequest
            {
                UserName = "sakusuta01", UserPassword = password, CreateSession = AuthApiRequestCreateSession.On
            });
            Assert.True(result.IsSuccess());
            return result.Data;
        }

        [Fact]
        public async Task SignInGivesTheUserAndASecureSession()
        {
            var signedIn = await SignIn();

            Assert.Equal(AuthApiResponseResult.OK, signedIn.Result);
            Assert.Equal(AuthApiResponseResultCode.Auth0000, signedIn.ResultCode);
            Assert.Equal("U00000001", signedIn.UserID);
            Assert.NotNull(signedIn.SecureSessionID);
        }

        [Fact]
        public async Task WrongPasswordAnswersNG()
        {
            var refused = await SignIn("wrong");

            Assert.Equal(AuthApiResponseResult.NG, refused.Result);
            Assert.Null(refused.SecureSessionID);
        }

        [Fact]
        public async Task RefreshGivesNewSessionsAndDropsTheOldOnes()
        {
            var signedIn = await SignIn();
            var request = new UpdateApiRequest { SessionID = signedIn.SecureSessionID, AuthID = signedIn.AuthID };

            // The same request is sent twice. The first call swaps the old session for a new one,
            // and the second, still carrying the old session, must be refused.
            var refreshed = (await helper.Update(request)).Data;
            var again = (await helper.Update(request)).Data;

            Assert.Equal(UpdateApiResponseResultCode.Update0000, refreshed.ResultCode);
            Assert.NotEqual(signedIn.SecureSessionID, refreshed.SecureSessionID);
            Assert.Equal(AuthApiResponseResult.NG, again.Result);
        }

        [Fact]
        public async Task SignOutEndsTheSessionOnce()
        {
            var signedIn = await SignIn();
            var request = new LogoutApiRequest { SessionID = signedIn.SecureSessionID };

            Assert.Equal(LogoutApiResponseResultCode.Logout0000, (await helper.Logout(request)).Data.ResultCode);
            // The second logout reuses a session the first one already ended, so it answers NG.
            Assert.Equal(AuthApiResponseResult.NG, (await helper.Logout(request)).Data.Result);
        }

        [Fact]
        public async Task OnetimeKeyMakesAnSsoLinkAndSignsInOnce()
        {
            var signedIn = await SignIn();
            var keyRequest = new OnetimeKeyApiRequest { SessionID = signedIn.SecureSessionID, AuthID = signedIn.AuthID };

            var key = (await helper.GetOnetimeKey(keyRequest)).Data.OnetimeId;
            // The SSO call below uses the onetimeid read from this link's query, not the key from
            // GetOnetimeKey.
            var link = await helper.GetSsoAuthURL(keyRequest, "/op/sakusuta/boot.html?a=1");
            var linkKey = System.Web.HttpUtility.ParseQueryString(new System.Uri(link.Data).Query)["onetimeid"];
            var sso = new SsoApiRequest { OnetimeID = linkKey, AuthID = signedIn.AuthID };

            Assert.NotNull(key);
            Assert.StartsWith(helper.BaseURL + "/appsso/sso?onetimeid=", link.Data);
            // The next path is URL-encoded in the link: "/op/sakusuta/boot.html?a=1" becomes
            // "%2Fop%2Fsakusuta%2Fboot.html%3Fa%3D1".
            Assert.Contains("next=%2Fop%2Fsakusuta%2Fboot.html%3Fa%3D1", link.Data);
            // The first SSO with the key succeeds with Auth0001. Repeating it with the same key
            // gives NG because the key is spent.
            Assert.Equal(AuthApiResponseResultCode.Auth0001, (await helper.SsoAuth(sso)).Data.ResultCode);
            Assert.Equal(AuthApiResponseResult.NG, (await helper.SsoAuth(sso)).Data.Result);
        }
    }
}
