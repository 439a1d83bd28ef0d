/*
 * Checks how the news text reaches users: through the FAQ window's button, through the news driver
 * script, and through the indicator that records which devices have seen it. Each test first
 * writes or deletes news.txt in Site.Dir, so the program reads content the test controls.
 */
using MotorLoader2_online;
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MotorLoader2online.Tests
{
    public class NewsTests
    {
        static string WriteNews()
        {
            // A fresh GUID makes the text unique on every call, so a match cannot come from an
            // earlier test's file.
            string news = "Вышла новая версия " + Guid.NewGuid().ToString("N");
            File.WriteAllText(Site.Dir + "/news.txt", news);
            return news;
        }

        [Fact]
        public void NewsButtonOpensTheNewsAndHidesTheIndicator()
        {
            string news = WriteNews();
            Ui.Run(() =>
            {
                var faq = Ui.OpenFaq();
                Ui.Get<Button>(faq, "button1").PerformClick();
                // Opening the news is expected to hide the view_status indicator on the FAQ
                // window.
                Assert.False(Ui.Get<PictureBox>(faq, "view_status").Visible);
                Assert.Equal(news, Ui.Get<RichTextBox>(Ui.Open<Adverts>(), "news_text").Text);
            });
        }

        [Fact]
        public void NewsModeShowsOnlyTheNewsAndEnds()
        {
            string news = WriteNews();
            var (code, output) = Site.Drive("news", "user@example.com", "1001", "news");
            Assert.Equal(0, code);
            Assert.Equal("news: " + news, output.Trim());
        }

        [Fact]
        public void IndicatorStaysHiddenForADeviceThatViewedTheNews()
        {
            WriteNews();
            string device = Guid.NewGuid().ToString("N"), other = Guid.NewGuid().ToString("N");
            Assert.Equal("indicator: True", Site.Drive("view", "user@example.com", device).output.Trim());
            // The device that ran the view script is expected to get no indicator; its id is
            // passed wrapped in single quotes.
            Assert.Equal("indicator: False", Site.Drive("chat", "user@example.com", "'" + device + "'").output.Trim());
            // An id that never viewed the news still gets the indicator.
            Assert.Equal("indicator: True", Site.Drive("chat", "user@example.com", other).output.Trim());
        }

        [Fact]
        public void NewsWindowShowsANoticeWithoutTheNews()
        {
            File.Delete(Site.Dir + "/news.txt");
            Ui.Run(() =>
            {
                var faq = Ui.OpenFaq();
                Ui.Get<Button>(faq, "button1").PerformClick();
                // With no news file, the window is expected to show a notice instead of news text.
                Assert.StartsWith("Извините", Ui.Get<RichTextBox>(Ui.Open<Adverts>(), "news_text").Text);
            });
        }
    }
}
