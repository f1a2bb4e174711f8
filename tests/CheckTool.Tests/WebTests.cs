/*
 * Tests URL validation of search patterns and that App stores its search patterns. It also checks
 * that a web search, a Google search and opening a link each start the browser. The browser is an
 * xdg-open stub found by walking up from the test's base directory, and the URLs it receives are
 * read back from the file named by OPENED_URLS.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace ZenriVan.Tests
{
    [Collection("App")]
    public class WebTests
    {
        private AppFixture fixture;

        public WebTests(AppFixture fixture)
        {
            this.fixture = fixture;
        }

        [Theory]
        [InlineData("http://example.com/search?q=$c&p=$p", true)]
        [InlineData("https://example.com/$c", true)]
        [InlineData("http://", false)]
        [InlineData("example.com/search?q=$c", false)]
        [InlineData("ftp://example.com/$c", false)]
        public void IsValid_TakesAbsoluteHttpUrlsOnly(string url_pattern, bool expected)
        {
            Assert.Equal(expected, SearchPattern.IsValid(url_pattern));
        }

        [Fact]
        public void SearchPatterns_AreKeptInTheDatabase()
        {
            App app = App.GetInstance();
            // Patterns are set once and then set again; the expected result holds only the second
            // set, so each assignment replaces what was stored.
            app.SearchPatterns = new[] { new SearchPattern("古い検索", "http://old.example/?q=$c", "utf-8") };

            app.SearchPatterns = new[] {
                new SearchPattern("検索1", "http://a.example/?q=$c", "utf-8"),
                new SearchPattern("検索2", "http://b.example/?p=$p", "euc-jp"),
            };

            Assert.Equal(new[] { "検索1 http://a.example/?q=$c utf-8", "検索2 http://b.example/?p=$p euc-jp" },
                         App.GetInstance().SearchPatterns.Select(p => p.Name + " " + p.URLPattern + " " + p.Encoding));
        }

        [Fact]
        public void Searches_AndLinks_ReachTheBrowser()
        {
            App app = fixture.LoadGoodEvent();
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            // Each pass moves one directory up until a stubs folder holding xdg-open is found.
            while (!File.Exists(Path.Combine(stubs, "stubs", "xdg-open")))
            {
                stubs = Path.GetDirectoryName(stubs.TrimEnd(Path.DirectorySeparatorChar));
            }
            string opened = Path.Combine(fixture.TempPath, "opened.txt");
            // The stub folder is put first on PATH so the stub is found before any other xdg-open.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(stubs, "stubs") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("OPENED_URLS", opened);
            Circle circle = app.CircleList.GetCircleById(10);

            // $c and $p are filled from the circle's name and pen name and percent-encoded in the
            // pattern's Shift-JIS encoding.
            app.SearchWeb(new SearchPattern("SJIS", "http://example.jp/?q=$c&p=$p", "Shift-JIS"), circle);
            // The browser is started as a separate process, so each call waits for its line before
            // the next starts and the lines arrive in call order.
            WaitForLines(opened, 1);
            // The Google search URL carries the circle name percent-encoded as UTF-8.
            app.SearchByGoogle(circle);
            WaitForLines(opened, 2);
            // The circle's URL is opened as it stands, with no encoding.
            app.OpenUrl(circle.Url);

            Assert.Equal(new[] {
                "http://example.jp/?q=%83T%81%5b%83N%83%8bA&p=%8d%ec%89%c6A",
                "https://www.google.co.jp/search?q=%e3%82%b5%e3%83%bc%e3%82%af%e3%83%abA",
                "http://example.com/a",
            }, WaitForLines(opened, 3));
        }

        private static string[] WaitForLines(string path, int count)
        {
            Stopwatch watch = Stopwatch.StartNew();
            string[] lines = new string[0];
            // Polls every 50 ms for up to 10 seconds. If fewer lines than asked for have arrived
            // by then, it returns what it has, so the assert reports the difference instead of
            // waiting forever.
            while (watch.Elapsed < TimeSpan.FromSeconds(10))
            {
                lines = File.Exists(path) ? File.ReadAllLines(path) : new string[0];
                if (lines.Length >= count) break;
                Thread.Sleep(50);
            }
            return lines;
        }
    }
}
