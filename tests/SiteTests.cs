/*
 * Runs end-to-end HTTP tests against a live site. Site launches start.sh through bash and waits
 * until the root URL answers. IClassFixture shares one Site, and so one running server and
 * HttpClient, across all SiteTests, and disposes it after they finish. The tests check that each
 * page embeds its flot call, that the flot script is served, and that an unknown controller gets a
 * 404.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace flottapi.Tests
{
    /// <summary>
    /// Starts the site through the README's start command and stops it after the tests
    /// </summary>
    public class Site : IDisposable
    {
        public readonly HttpClient Client = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080") };
        private readonly Process _start = Process.Start("bash", Path.GetFullPath("../../../../start.sh"));

        public Site()
        {
            // Polls up to 60 times, one second apart. A 502 or an AggregateException from a
            // refused connection means the site is not up yet. After the last try the constructor
            // returns anyway.
            for (var i = 0; i < 60; i++)
            {
                try { if (Client.GetAsync("/").Result.StatusCode != HttpStatusCode.BadGateway) return; }
                catch (AggregateException) { }
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Kill(true) ends the whole process tree, so processes started by the script stop along
        /// with bash.
        /// </summary>
        public void Dispose() => _start.Kill(true);
    }

    public class SiteTests : IClassFixture<Site>
    {
        private readonly HttpClient _client;

        public SiteTests(Site site) => _client = site.Client;

        [Theory]
        [InlineData("/Simple", "$.plot(\"#placeholder\", [[[0, 1]")]
        [InlineData("/Line", "points: { show: true }")]
        [InlineData("/MultipleSeries", "legend: { show: true }")]
        public async Task PageDrawsItsGraph(string path, string plot)
        {
            var page = await _client.GetAsync(path);
            Assert.Equal(HttpStatusCode.OK, page.StatusCode);
            Assert.Contains(plot, await page.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task ServesFlotAndAnswers404ForAnUnknownController()
        {
            Assert.Equal(HttpStatusCode.OK, (await _client.GetAsync("/node_modules/flot/dist/es5/jquery.flot.js")).StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync("/Nothing")).StatusCode);
        }
    }
}
