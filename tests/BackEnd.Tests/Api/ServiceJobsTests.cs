/*
 * Calls the remaining API helpers against the fixture's back end: study logs, debug log, archive
 * key check, lesson notice and self synchro. It also checks HttpClientHelper's JSON, XML, text and
 * stream GETs over the /files route. Expected members, keys, lesson times and file contents come
 * from the server's Data files. The synchro test depends on the server keeping state in memory
 * between its two calls.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Xml.Serialization;
using TalbeVia.Api.Common;
using TalbeVia.Api.DebugLog;
using TalbeVia.Api.DebugLog.Request;
using TalbeVia.Api.Log;
using TalbeVia.Api.Log.Request;
using TalbeVia.Api.OnlineArchive;
using TalbeVia.Api.OnlineArchive.Request;
using TalbeVia.Api.OnlineLesson;
using TalbeVia.Api.OnlineLesson.Request;
using TalbeVia.Api.OnlineLesson.Response;
using TalbeVia.Api.Self;
using TalbeVia.Api.Self.Request;
using Xunit;

namespace BackEnd.Tests.Api
{
    [Collection("BackEnd")]
    public class ServiceJobsTests
    {
        private readonly string url;

        public ServiceJobsTests(BackEndFixture backEnd)
        {
            url = backEnd.Url;
        }

        /// <summary>
        /// Builds one log.add call with count identical entries; a count of 0 gives an empty list,
        /// which the server refuses.
        /// </summary>
        private static LogApiRequest Log(string id, int count)
        {
            var logs = new List<LogApiRequestParamLog>();
            for (int i = 0; i < count; i++)
            {
                logs.Add(new LogApiRequestParamLog { Date = "2026/12/13 10:00:00", UserKey = "M00000001", Action = "answer" });
            }
            return new LogApiRequest { JsonRPC = "2.0", ID = id, Method = "log.add", Params = new LogApiRequestParam { Logs = logs } };
        }

        [Fact]
        public async Task StudyLogsAreKeptOneOrManyAtATime()
        {
            var helper = new LogApiHelper(url + "/log");

            var one = await helper.SendLog(Log("1", 2));
            var many = await helper.SendLog(new List<LogApiRequest> { Log("2", 1), Log("3", 0) });

            // Result is the number of entries kept, so the single request with two entries gives
            // 2.
            Assert.Equal(2, one.Data.Result);
            Assert.Equal("2", many.Data[0].ID);
            Assert.Equal(1, many.Data[0].Result);
            // The batch's replies keep request order. The second request, Log("3", 0), has no
            // entries and gets an error instead of a count.
            Assert.NotNull(many.Data[1].Error);
        }

        [Fact]
        public async Task DebugLogIsAccepted()
        {
            var result = await new DebugLogApiHelper { BaseURL = url }.SendLog(new DebugLogRequest { MemberID = "M00000001", Tag = "boot", Message = "started" });

            Assert.True(result.IsSuccess());
            Assert.NotNull(result.Data);
        }

        [Fact]
        public async Task OnlineArchiveChecksTheMembersAccessKey()
        {
            var helper = new OnlineArchiveApiHelper { BaseURL = url + "/archive" };

            // M00000001's access key in the server's users is ak-0001, so the first request is
            // granted and ak-0002 is refused with an error code.
            var granted = await helper.PostRequest(new OnlineArchiveCgiRequest { MemberID = "M00000001", AccessKey = "ak-0001" });
            var refused = await helper.PostRequest(new OnlineArchiveCgiRequest { MemberID = "M00000001", AccessKey = "ak-0002" });

            Assert.Equal("0", granted.Data.ResultCd);
            Assert.NotEqual("0", refused.Data.ResultCd);
            Assert.NotNull(refused.Data.Error.ErrorCd);
        }

        [Fact]
        public async Task OnlineLessonNoticeTellsEachKindOfMember()
        {
            var helper = new OnlineLessonApiHelper { BaseURL = url };
            async Task<OnlineLessonNotificationNoticeResponseResult> Notice(string memberId) =>
                (await helper.GetOnlineLessonNotificationNotice(new OnlineLessonNotificationNoticeRequest
                {
                    Request = new OnlineLessonNotificationNoticeRequestParam { MemberId = memberId }
                })).Data.Response;

            var lesson = await Notice("M00000001");

            Assert.Equal(OnlineLessonNotificationNoticeInfoKbn.ThereNotification, lesson.InfoKbn);
            Assert.Equal("2026/12/20 19:00", lesson.LessonStartDateTime);
            Assert.Equal(OnlineLessonNotificationNoticeInfoKbn.NotificationNotFound, (await Notice("M00000002")).InfoKbn);
            Assert.Equal(OnlineLessonNotificationNoticeInfoKbn.StudentNotFound, (await Notice("M99999999")).InfoKbn);
        }

        [Fact]
        public async Task SelfSynchroAnswersTheUsersPreviousVisit()
        {
            var helper = new SelfApiHelper { BaseURL = url };

            // The server keeps each user's last bizDate in memory. The first call finds none and
            // answers null, and the second gets "20261212" back. This holds only while no other
            // test in the shared fixture posts for U00000002.
            var first = await helper.PostRequest(new TamamaruSynchroRequest { UserId = "U00000002", BizDate = "20261212" });
            var second = await helper.PostRequest(new TamamaruSynchroRequest { UserId = "U00000002", BizDate = "20261213" });

            Assert.Equal("0", first.Data.ResponseCode);
            Assert.Null(first.Data.Data.LastVisitDate);
            Assert.Equal("20261212", second.Data.Data.LastVisitDate);
        }

        /// <summary>
        /// The root name "notice" and the "title" and "body" element names must match sample.xml
        /// for GetXml to fill this class.
        /// </summary>
        [XmlRoot("notice")]
        public class Notice
        {
            [XmlElement("title")]
            public string Title { get; set; }

            [XmlElement("body")]
            public string Body { get; set; }
        }

        [Fact]
        public async Task GenericGetsReadJsonXmlTextAndStreams()
        {
            var helper = new HttpClientHelper();
            string streamed = null;

            var json = await helper.GetJson<Dictionary<string, object>>(url + "/files/sample.json");
            var xml = await helper.GetXml<Notice>(url + "/files/sample.xml");
            var text = await helper.GetText(url + "/files/sample.txt");
            // The callback reads the whole stream into streamed, which is then compared with the
            // text GET of the same file.
            var stream = await helper.GetStream(url + "/files/sample.txt", s => streamed = new StreamReader(s).ReadToEnd());

            Assert.Equal("お知らせ", json.Data["title"]);
            Assert.Equal("一行目\n二行目", xml.Data.Body);
            Assert.StartsWith("Plain stand-in", text.Data);
            Assert.True(stream.IsSuccess());
            Assert.Equal(text.Data, streamed);
        }

        [Fact]
        public async Task HttpErrorStatusGivesErrorType2()
        {
            var result = await new HttpClientHelper().GetText(url + "/files/missing.txt");

            Assert.Equal(BelraToErrorType.HttpRequest, result.ErrorType);
            Assert.Equal(HttpStatusCode.NotFound, result.StatusCode);
        }
    }
}
