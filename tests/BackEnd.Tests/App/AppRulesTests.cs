/*
 * Tests app rules that hold without a back end: saved state read back in a fresh load of the
 * shared assembly, the member-info cookie built from the signed-in member, the red-sheet pixel
 * colour classes, faulting tasks, and the two string encryptions. Each test sets the static state
 * it reads, such as AppState.Permanent, MemberInfoManager.Instance and
 * CookieUtil.currentCookieValue, before it asserts, because that state is shared with the other
 * tests.
 */
using System;
using System.Runtime.Loader;
using System.Threading.Tasks;
using KoukoukouzaSakuttoStudy.Common.States;
using KoukoukouzaSakuttoStudy.Common.Utils;
using KoukoukouzaSakuttoStudy.DataManagers;
using KoukoukouzaSakuttoStudy.Droid.Services;
using Xunit;

namespace BackEnd.Tests.App
{
    public class AppRulesTests
    {
        [Fact]
        public void PermanentStateIsSavedAndReadBackOnFirstUse()
        {
            AppState.Permanent.ConversionKey = new byte[] { 1, 2, 3 };
            AppState.Permanent.NotificationToken = "token-1";
            // Save runs before the second load below, because that load can only see what was
            // written here.
            AppState.Permanent.Save();

            // A fresh copy of the shared project stands for a new start of the app: its first use reads the file.
            var restart = new AssemblyLoadContext("restart", isCollectible: true);
            // Loading the same assembly file into a collectible context makes a second copy of the
            // static type whose properties start unset, so any value found there came from the
            // saved file; reflection with GetValue(null) is needed because that copy is not the
            // compiled-in type.
            var permanent = restart.LoadFromAssemblyPath(typeof(AppState).Assembly.Location).GetType(typeof(AppState.Permanent).FullName);

            Assert.Equal(new byte[] { 1, 2, 3 }, permanent.GetProperty("ConversionKey").GetValue(null));
            Assert.Equal("token-1", permanent.GetProperty("NotificationToken").GetValue(null));
            // Unload releases the collectible context once its copy has been read.
            restart.Unload();
        }

        [Fact]
        public void MemberInfoCookieFollowsTheSignedInMember()
        {
            MemberInfoManager.Instance.MemberID = null;
            // With no member ID the list is empty, so the cookie exists only for a signed-in
            // member.
            Assert.Empty(CookieUtil.GenerateCookieList());

            MemberInfoManager.Instance.MemberID = "M00000001";
            MemberInfoManager.Instance.ProductLineCode = "KOU";
            var cookie = Assert.Single(CookieUtil.GenerateCookieList());
            Assert.Equal("_member_info", cookie.Name);
            Assert.Equal(".zenvilia.ne.jp", cookie.Domain);
            Assert.Equal("/", cookie.Path);
            Assert.True(cookie.Secure);
            Assert.Contains("M00000001", cookie.Value);
            Assert.Contains("KOU", cookie.Value);

            // Storing the value just built gives CheckChangedCookieValue its baseline: with the
            // same member it reports no change, and after the member ID moves to M00000002 it
            // reports a change.
            CookieUtil.currentCookieValue = cookie.Value;
            Assert.False(CookieUtil.CheckChangedCookieValue());
            MemberInfoManager.Instance.MemberID = "M00000002";
            Assert.True(CookieUtil.CheckChangedCookieValue());
        }

        [Fact]
        public void RedSheetColourClassesTellTheirPixels()
        {
            // Each class gets one triple inside and one outside, and the triples are reused:
            // (20,20,25) is dark but not green, (200,200,205) is grey but not dark, and
            // (220,40,50) is red but not grey.
            Assert.True(ImageUtil.IsGreen(20, 100, 40));
            Assert.False(ImageUtil.IsGreen(20, 20, 25));
            Assert.True(ImageUtil.IsDark(20, 20, 25));
            Assert.False(ImageUtil.IsDark(200, 200, 205));
            Assert.True(ImageUtil.IsGrey(200, 200, 205));
            Assert.False(ImageUtil.IsGrey(220, 40, 50));
            Assert.True(ImageUtil.IsRed(220, 40, 50));
            Assert.False(ImageUtil.IsRed(20, 100, 40));
        }

        [Fact]
        public async Task TaskFaultsWhenTheActionThrows()
        {
            // The action throws while CreateTask runs, yet this line must not throw; the exception
            // has to come out only when the returned task is awaited.
            var task = TaskUtil.CreateTask<string[]>(tcs => throw new InvalidOperationException("denied"), false);

            var e = await Assert.ThrowsAsync<InvalidOperationException>(() => task);
            Assert.Equal("denied", e.Message);
        }

        [Fact]
        public void StoredKeyEncryptsAndDecryptsAndIsKept()
        {
            // With the key cleared, the service has to make a key, and the check below expects a
            // 16-byte key to be kept.
            AppState.Permanent.ConversionKey = null;
            var service = new StringConverterService();

            var encrypted = service.GetEncryptedString("会員ID M00000001");

            Assert.NotEqual("会員ID M00000001", encrypted);
            Assert.Equal(16, AppState.Permanent.ConversionKey.Length);
            Assert.Equal("会員ID M00000001", service.GetDecryptedString(encrypted));
            // Null input gives an empty string rather than an exception.
            Assert.Equal("", service.GetEncryptedString(null));
        }

        [Fact]
        public void CbcPairUsesTheGivenKeyAndIv()
        {
            var service = new StringConverterService();

            var encrypted = service.GetCBCEncryptedString("sakusuta", "secret-key", "0123456789abcdef");

            Assert.Equal("sakusuta", service.GetCBCDecryptedString(encrypted, "secret-key", "0123456789abcdef"));
            // Changing only the IV, or only the key, changes the result, so both inputs take part
            // in the encryption.
            Assert.NotEqual(encrypted, service.GetCBCEncryptedString("sakusuta", "secret-key", "fedcba9876543210"));
            Assert.NotEqual(encrypted, service.GetCBCEncryptedString("sakusuta", "other-key", "0123456789abcdef"));
        }
    }
}
