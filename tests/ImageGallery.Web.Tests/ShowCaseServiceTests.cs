/*
 * Runs start.sh from the nearest ancestor directory that holds it and waits until the service
 * address answers over HTTP. It then calls GetShowcaseItems through a WCF BasicHttpBinding channel
 * and checks the ten returned items. The host process is killed in finally, whether the checks
 * pass or not.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Threading;
using ImageGallery.Web.service;
using Xunit;

namespace ImageGallery.Web.Tests
{
    public class ShowCaseServiceTests
    {
        private const string Address = "http://127.0.0.1:8080/ShowCase.svc";

        [Fact]
        public void HostedServiceHandsTheWholeShowcaseToAClient()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "start.sh")))
            {
                // TrimEnd drops a trailing separator, so GetDirectoryName returns the parent and
                // not the same folder.
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            Process host = Process.Start(new ProcessStartInfo("bash", "start.sh") { WorkingDirectory = root, UseShellExecute = false });
            try
            {
                WaitUntilServed(host);
                ChannelFactory<IShowCase> factory = new ChannelFactory<IShowCase>(new BasicHttpBinding(), Address);
                var items = factory.CreateChannel().GetShowcaseItems();
                factory.Close();

                Assert.Equal(10, items.Count);
                for (int i = 0; i < items.Count; i++)
                {
                    Assert.Equal(i, items[i].Id);
                }
                Assert.Equal("博客园", items[0].Title);
                Assert.Equal(47.5994346465625D, items[0].LatLong.Latitude);
                // The text sent is relative; Mono's client reads a leading "/" as a file path, so the
                // text is compared.
                Assert.Equal("/photo/t1.jpg", items[0].ImageUri.OriginalString);
                Assert.Equal("840", items[9].OriginatingCountry);
                Assert.Equal(-93.6056661975171D, items[9].LatLong.Longitude);
                Assert.Equal("/photo/3127", items[9].ThumbnailUri.OriginalString);
            }
            finally
            {
                // kill sends its default signal to the bash process, and host.WaitForExit then
                // blocks until it ends.
                Process.Start("kill", host.Id.ToString()).WaitForExit();
                host.WaitForExit();
            }
        }

        private static void WaitUntilServed(Process host)
        {
            // Polls once a second for up to three minutes and stops early if the host exits; both
            // paths reach the TimeoutException.
            for (DateTime end = DateTime.Now.AddMinutes(3); DateTime.Now < end && !host.HasExited; Thread.Sleep(1000))
            {
                try
                {
                    // A WebException means nothing is serving yet, so it is ignored and the loop
                    // retries.
                    new WebClient().DownloadString(Address);
                    return;
                }
                catch (WebException)
                {
                }
            }
            throw new TimeoutException("start.sh did not serve " + Address);
        }
    }
}
