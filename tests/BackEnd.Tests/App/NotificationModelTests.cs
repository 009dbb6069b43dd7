using System.Threading.Tasks;
using KoukoukouzaSakuttoStudy.Common;
using KoukoukouzaSakuttoStudy.Models.Common;
using TalbeVia.Api.Bae;
using Xunit;

namespace BackEnd.Tests.App
{
    [Collection("BackEnd")]
    public class NotificationModelTests
    {
        public NotificationModelTests(BackEndFixture backEnd)
        {
            Const.BAE_API_URL = backEnd.Url + "/bae";
            BaeApiHelper.JsonRpcVersion = "2.0";
            BaeApiHelper.ApiVersion = Const.BAE_API_VERSION;
        }

        [Fact]
        public async Task RegistrationIdIsRegisteredForAMember()
        {
            Assert.True(await new NotificationModel().RegistRegistrationID("M00000001", "KOU", Const.APP_ID, "fcm-token"));
        }

        [Fact]
        public async Task ErrorReplyMeansNotRegistered()
        {
            // An empty member ID gets an error reply, which the model reports as false.
            Assert.False(await new NotificationModel().RegistRegistrationID("", "KOU", Const.APP_ID, "fcm-token"));
        }
    }
}
