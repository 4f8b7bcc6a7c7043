/*
 * These tests run JSObjectHandler.DownloadHtml against a one-shot local HttpListener and then read
 * what it left in a throwaway cache folder. Each test instance builds its own root, and Dispose
 * deletes it. ServeAndDownload starts a listener on a free loopback port and answers the first
 * request with the given page on a background task. It then downloads on the test thread, and the
 * assertions compare the cached index.html with the served text.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using DORREVEX.SF.Project.Views.Main;
using Xunit;

namespace DORREVEX.SF.Project.Views.Tests
{
    /// <summary>
    /// Calls DownloadHtml as HomePageView.Download does: the cache folder and its "_tmp" sibling
    /// exist, and each is passed with a trailing backslash. The tests of the page's own links pass
    /// the platform's separator instead: only Mono without MONO_IOMAP reaches those links (.ci/run).
    /// </summary>
    public class JSObjectHandlerTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives a GUID of 32 hex digits without hyphens, so each instance gets a
        /// separate root and concurrent tests never share cache files.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly string _cache;

        public JSObjectHandlerTests()
        {
            _cache = Path.Combine(_root, "OfflineHomePage");
            Directory.CreateDirectory(_cache);
            // The name is built by concatenation, so the temp folder is a sibling such as
            // ".../OfflineHomePage_tmp", not a child of the cache.
            Directory.CreateDirectory(_cache + "_tmp");
        }

        public void Dispose()
        {
            // The recursive delete also removes whatever DownloadHtml wrote into either folder.
            Directory.Delete(_root, true);
        }

        private void Download(string url, string separator = "\\")
        {
            // The temp folder comes first and the cache second, with the separator appended to
            // both; with the default, the cache argument ends in "OfflineHomePage\\".
            JSObjectHandler.DownloadHtml(url, _cache + "_tmp" + separator, _cache + separator);
        }

        private static int FreePort()
        {
            // Port 0 makes the OS pick an unused loopback port, and stopping the listener frees it
            // for the HttpListener or, in the last test, leaves it unanswered.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private void ServeAndDownload(string page, string separator = "\\")
        {
            var prefix = "http://127.0.0.1:" + FreePort() + "/";
            using (var server = new HttpListener())
            {
                server.Prefixes.Add(prefix);
                server.Start();
                Task.Run(() =>
                {
                    // GetContext blocks until the first request arrives, and closing the response
                    // ends the body, so exactly one request is answered with the page.
                    var context = server.GetContext();
                    var body = Encoding.UTF8.GetBytes(page);
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                });

                // Leaving the using block disposes the listener after the download returns.
                Download(prefix + "index.html", separator);
            }
        }

        [Fact]
        public void DownloadHtml_PutsTheServedPageIntoTheCache()
        {
            const string page = "<html><body><h1>首页</h1></body></html>";
            ServeAndDownload(page);

            // Path.Combine uses the platform separator, so the check finds the file whichever
            // separator was passed.
            Assert.Equal(page, File.ReadAllText(Path.Combine(_cache, "index.html"), Encoding.UTF8));
        }

        [Theory]
        [Trait("Run", "WithoutIoMap")]
        [InlineData("<html><body><a href=''>首页</a></body></html>")]
        [InlineData("<html><body><a href='#' style='color:#333'>首页</a></body></html>")]
        [InlineData("<html><body><img src='data:image/png;base64,AAAA'/></body></html>")]
        public void DownloadHtml_LinksToNoFileOfTheSite_AreCachedAsServed(string page)
        {
            ServeAndDownload(page, Path.DirectorySeparatorChar.ToString());

            Assert.Equal(page, File.ReadAllText(Path.Combine(_cache, "index.html"), Encoding.UTF8));
        }

        [Fact]
        public void DownloadHtml_WhereNothingAnswers_LeavesTheCacheEmpty()
        {
            // Nothing listens on the freed port, so the request fails; the test passes only if
            // DownloadHtml returns without throwing and writes nothing into the cache.
            Download("http://127.0.0.1:" + FreePort() + "/index.html");

            Assert.Empty(Directory.GetFileSystemEntries(_cache));
        }
    }
}
