/*
 * Exercises Downloader against a TestServer on the App.config address. Each test records every
 * progress report, every error message and whether the finish callback ran, then compares the temp
 * file against the served body. xUnit makes a new instance per test, so Dispose deletes that
 * test's file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Xunit;

namespace AccountSetup.Tests
{
    public class DownloaderTests : IDisposable
    {
        /// <summary>
        /// The (byte)i cast wraps after 255, giving 5000 bytes of varied content.
        /// </summary>
        private readonly byte[] body = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
        private readonly string path = Path.GetTempFileName();
        private readonly List<long[]> progress = new List<long[]>();
        private readonly List<string> errors = new List<string>();
        private bool finished;

        private Downloader NewDownloader(string filename, long startPoint)
        {
            // The finish callback only sets a flag, so the tests can see whether Downloader
            // reached its end.
            Downloader downloader = new Downloader(TestHost.Address + filename, path, startPoint, () => finished = true);
            downloader.UpdateProgressEventHandle = (bytesRead, totalBytes, percent) => progress.Add(new[] { bytesRead, totalBytes, percent });
            downloader.ErrorMessageEventHandle = errors.Add;
            return downloader;
        }

        public void Dispose()
        {
            File.Delete(path);
        }

        [Fact]
        public void WholeDownloadReportsProgressThenFinishes()
        {
            using (new TestServer(new Dictionary<string, byte[]> { { "setup.exe", body } }))
            {
                NewDownloader("setup.exe", 0).Download();
            }
            // The last report reads 5000 of 5000 bytes at 100 percent.
            Assert.Equal(new long[] { 5000, 5000, 100 }, progress.Last());
            Assert.True(finished);
            Assert.Equal(body, File.ReadAllBytes(path));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ResumeEndsWithTheWholeFileAndReportsTheFullSize(bool serverHonoursRange)
        {
            // The first 1000 bytes are already on disk and the download resumes at 1000; without
            // Range the server answers 200 with the whole body, and the file and the totals must
            // still come out whole.
            File.WriteAllBytes(path, body.Take(1000).ToArray());
            using (new TestServer(new Dictionary<string, byte[]> { { "setup.exe", body } }, serverHonoursRange))
            {
                NewDownloader("setup.exe", 1000).Download();
            }
            Assert.All(progress, p => Assert.Equal(5000, p[1]));
            Assert.True(finished);
            Assert.Equal(body, File.ReadAllBytes(path));
        }

        [Fact]
        public void RefusedConnectionGoesToTheErrorHandler()
        {
            // No TestServer listens, so the connection fails; this gives exactly one error message
            // and no finish.
            NewDownloader("setup.exe", 0).Download();
            Assert.Single(errors);
            Assert.False(finished);
        }

        [Fact]
        public void NotFoundIsRethrown()
        {
            // With an empty dictionary every path is a 404, which leaves Download as a
            // WebException and not as an error message.
            using (new TestServer(new Dictionary<string, byte[]>()))
            {
                Assert.Throws<WebException>(() => NewDownloader("setup.exe", 0).Download());
            }
            Assert.Empty(errors);
            Assert.False(finished);
        }
    }
}
