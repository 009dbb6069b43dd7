using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Xunit;

// The library's HTTP clients and its helpers' shared values are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackEnd.Tests
{
    /// <summary>
    /// Starts the back-end stand-in in-process on a free port of 127.0.0.1 for the tests that talk to it.
    /// </summary>
    public class BackEndFixture : IAsyncLifetime
    {
        private WebApplication app;

        public string Url { get; private set; }

        public async Task InitializeAsync()
        {
            (app, Url) = await BackEndServer.StartAsync();
        }

        public async Task DisposeAsync()
        {
            await app.DisposeAsync();
        }
    }

    internal static class TestData
    {
        /// <summary>
        /// The app's saved state goes to a folder of this run, not the user's own data folder.
        /// </summary>
        [ModuleInitializer]
        internal static void UseOwnDataFolder()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "BackEnd.Tests." + Environment.ProcessId));
        }
    }

    [CollectionDefinition("BackEnd")]
    public class BackEndCollection : ICollectionFixture<BackEndFixture>
    {
    }
}
