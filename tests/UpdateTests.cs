/*
 * Runs VersionRssReader against a local HttpListener. A feed template is filled with the server
 * address and an optional length, written to a temp file, and read. The installer of the latest
 * item is then downloaded into the app-data directory. A background thread answers the expected
 * requests so the reader's blocking calls can finish. Each finally block joins that thread with a
 * timeout, closes the listener, and deletes the files or folder the test made.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Photomatix.Misc;
using Xunit;

namespace PhotomatixMisc.Tests
{
    public class UpdateTests
    {
        /// <summary>
        /// {0} becomes the server base address and {1} becomes the optional length attribute of the
        /// newer item. Having two items lets the tests check that LatestVersion picks 7.1.2 rather
        /// than 7.1.
        /// </summary>
        const string Feed = @"<?xml version=""1.0"" encoding=""utf-8""?>
<rss version=""2.0"" xmlns:rallano=""urn:photomatixmisc:tests:feed"">
  <channel>
    <title>Photomatix Pro updates</title>
    <item>
      <title>Photomatix Pro 7.1</title>
      <pubDate>12-Mar-2023 +0000</pubDate>
      <enclosure url=""{0}/pmpro71.zip"" rallano:version=""7.1"" length=""5"" installer=""{0}/pmpro71.exe"" />
      <rallano:releaseNotesLink>{0}/notes71.html</rallano:releaseNotesLink>
    </item>
    <item>
      <title>Photomatix Pro 7.1.2</title>
      <pubDate>5-Feb-2024 +0000</pubDate>
      <enclosure url=""{0}/pmpro712.zip"" rallano:version=""7.1.2"" {1} installer=""{0}/pmpro712.exe"" />
      <rallano:releaseNotesLink>{0}/notes712.html</rallano:releaseNotesLink>
    </item>
  </channel>
</rss>";

        static int FreePort()
        {
            // Port 0 asks the system for any free loopback port. The listener is stopped at once
            // so HttpListener can bind that port instead.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        // Serves the feed, whose latest enclosure gives the length (none when 0), and the installer; returns the downloaded file
        static byte[] Download(byte[] installer, int length)
        {
            string server = "http://127.0.0.1:" + FreePort();
            string feed = Path.GetTempFileName();
            // With length 0 the {1} slot is empty, so the enclosure has no length attribute and
            // Length is expected to read back as 0.
            File.WriteAllText(feed, string.Format(Feed, server, length > 0 ? "length=\"" + length + "\"" : ""));
            // The reader is expected to save the installer under its URL's file name in
            // AppDataDirectory. This test reads the file from there and later deletes it.
            string downloaded = Path.Combine(RegistryAccess.AppDataDirectory, "pmpro712.exe");
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(server + "/");
            listener.Start();
            Thread serve = new Thread(() =>
            {
                HttpListenerContext context = listener.GetContext();
                // This thread answers exactly one request. Any path other than the installer gets
                // an empty body and a 404.
                byte[] body = context.Request.Url.AbsolutePath == "/pmpro712.exe" ? installer : new byte[0];
                context.Response.StatusCode = body.Length > 0 ? 200 : 404;
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            });
            serve.Start();
            try
            {
                VersionRssReader reader = new VersionRssReader(feed);
                Assert.True(reader.ReadVersion());
                File.WriteAllText(feed, "");    // the feed is let go of once read
                Assert.Equal(2, reader.Versions.Count);
                VersionItem latest = reader.LatestVersion;
                Assert.Equal("7.1.2", latest.VersionNumber);
                Assert.Equal(server + "/notes712.html", latest.ReleaseNoteUrl);
                Assert.Equal(length, latest.Length);

                reader.DownloadUrl();
                return File.ReadAllBytes(downloaded);
            }
            finally
            {
                // Joining with a five-second limit keeps the test from hanging if the reader never
                // made its request.
                serve.Join(5000);
                listener.Close();
                File.Delete(feed);
                File.Delete(downloaded);
            }
        }

        [Fact]
        public void FeedGivesLatestVersionWhoseInstallerIsDownloaded()
        {
            byte[] installer = new byte[3000];
            for (int i = 0; i < installer.Length; i++)
                installer[i] = (byte)(i * 7);
            Assert.Equal(installer, Download(installer, installer.Length));
            // a feed whose length is too large or missing still gives the file the server sent
            Assert.Equal(installer, Download(installer, installer.Length + 100));
            Assert.Equal(installer, Download(installer, 0));
        }

        [Fact]
        public void DownloadThatCannotWriteItsFileLetsGoOfTheConnection()
        {
            string server = "http://127.0.0.1:" + FreePort();
            // The download target's name is taken by a directory, so writing the file is expected
            // to fail with UnauthorizedAccessException.
            string folder = Path.Combine(RegistryAccess.AppDataDirectory, "taken.exe");
            Directory.CreateDirectory(folder);  // a folder holds the installer's name
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(server + "/");
            listener.Start();
            Thread serve = new Thread(() =>
            {
                // Three requests are answered, one per failed download attempt, each with a
                // one-byte body.
                for (int i = 0; i < 3; i++)
                {
                    HttpListenerContext context = listener.GetContext();
                    context.Response.ContentLength64 = 1;
                    context.Response.OutputStream.WriteByte(1);
                    context.Response.Close();
                }
            });
            serve.Start();
            try
            {
                // more failed downloads than the two connections a server is given
                for (int i = 0; i < 3; i++)
                    Assert.Throws<UnauthorizedAccessException>(() => new VersionRssReader().DownloadUrl(server + "/taken.exe"));
            }
            finally
            {
                serve.Join(5000);
                listener.Close();
                // A non-recursive delete is enough because no file ever gets written inside the
                // folder.
                Directory.Delete(folder);
            }
        }

        [Fact]
        public void UnreadableFeedGivesFalse()
        {
            // A nonexistent feed path makes ReadVersion return false rather than throw.
            Assert.False(new VersionRssReader(Path.Combine(Path.GetTempPath(), "no-such-feed.xml")).ReadVersion());
            Assert.Equal("http://localhost/photomatix/updates.xml", LocalText.TextUpdateUrl2Check);
        }
    }
}
