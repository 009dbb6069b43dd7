/*
 * Registers a device's notification registration ID for a member with the BAE API as one request
 * and turns the reply into true or false.
 */
using System.Threading.Tasks;
using KoukoukouzaSakuttoStudy.Common;
using TalbeVia.Api.Bae;
using TalbeVia.Api.Bae.Codes;
using TalbeVia.Api.Bae.Request;
using TalbeVia.Api.Bae.Response;

namespace KoukoukouzaSakuttoStudy.Models.Common
{
    /// <summary>
    /// プッシュ通知の登録
    /// </summary>
    public class NotificationModel
    {
        /// <summary>
        /// 通知用の登録IDを BAE に登録する
        /// </summary>
        /// <returns>登録できた場合 true</returns>
        public async Task<bool> RegistRegistrationID(string memberID, string line, string appliID, string registrationID)
        {
            // A new helper per call, pointed at the BAE endpoint; version and caller settings come
            // from the static values set in App.
            var helper = new BaeApiHelper { BaseURL = Const.BAE_API_URL };
            var result = await helper.PostWithSingleRequest<GeneralRegistrationIdCreateResponse>(new GeneralRegistrationIdCreateRequest
            {
                Params = new GeneralRegistrationIdCreateRequestParams
                {
                    MemberID = memberID,
                    Line = line,
                    AppliID = appliID,
                    RegistrationID = registrationID,
                }
            });
            // True only when the call succeeded and the result code is Normal; a missing Result
            // yields null, which is not Normal, so false.
            return result.IsSuccess() && result.Data.Result?.RegRst == CD004ExecResult.Normal;
        }
    }
}
