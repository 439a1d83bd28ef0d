/*
 * Exercises the FAQ chat window two ways: in this process inside Ui.Run, or in a child process
 * started by Site.Drive or Site.DriveAs, whose standard output the tests split into lines. Most
 * tests seed the database with Site.SeedFaq, read a counter with Site.Count, act, and then expect
 * the counter to have grown by exactly one, so they still hold on a database that earlier runs
 * have changed. Expected texts come from Site.Faq, whose entries hold a question at index 0 and
 * its answer at index 1, as the XML built in the offline test shows.
 */
using MotorLoader2_online;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace MotorLoader2online.Tests
{
    /// <summary>
    /// The chat window's jobs, through FAQ as Program starts it (no news or log argument here).
    /// </summary>
    public class FaqTests
    {
        /// <summary>
        /// Appends mark to each question in Site.Faq order; a question "X" with mark " (online)"
        /// gives "X (online)", which is what the labels must show.
        /// </summary>
        static string[] Questions(string mark = "") => Site.Faq.Select(f => f[0] + mark).ToArray();

        [Fact]
        public void OnlineStartFillsTheLabelsFromTheDatabaseAndSavesTheXmlCopy()
        {
            Site.SeedFaq(" (online)");
            // With the copy deleted first, the file loaded after Ui.Run can only have been written
            // by this run.
            File.Delete(Site.OfflineXml);
            Ui.Run(() =>
            {
                var faq = Ui.OpenFaq();
                Assert.Equal(Questions(" (online)"), Ui.Labels(faq));
                Assert.Equal("Онлайн", Ui.Get<Label>(faq, "con_header").Text);
                Assert.StartsWith("Доброго времени суток!", Ui.Bubbles(faq).Single().text);
            });
            var xml = new XmlDocument();
            xml.Load(Site.OfflineXml);
            Assert.Equal(Questions(" (online)"), xml.DocumentElement.ChildNodes.Cast<XmlNode>().Select(n => n["question"].InnerText));
        }

        [Fact]
        public void OfflineStartTakesLabelsAndAnswersFromTheSavedXml()
        {
            // The " (saved)" suffix on every question and answer makes any label or answer that
            // came from the database, rather than from this file, fail the comparisons below.
            string xml = "<faq>" + string.Concat(Site.Faq.Select((f, i) =>
                $"<item><id>{i + 1}</id><question>{f[0]} (saved)</question><sentence>{f[1]} (saved)</sentence></item>")) + "</faq>";
            File.WriteAllText(Site.OfflineXml, xml);

            // A copy of this exe whose config points the database and the XML page at port 9,
            // where nothing listens.
            string exe = Assembly.GetExecutingAssembly().Location, offline = exe.Replace(".exe", ".offline.exe");
            File.Copy(exe, offline, true);
            // The copy's config must be named after the copy plus ".config", because a .NET exe
            // reads its settings from the file with that name.
            File.WriteAllText(offline + ".config", File.ReadAllText(exe + ".config")
                .Replace("Port=3306", "Port=9").Replace("127.0.0.1:8780/ml2/xml-data", "127.0.0.1:9/ml2/xml-data"));
            // Driver's offline script prints the indicator line, then "header: labels", then the
            // last bubble's text. That text is the question, two newlines and the answer, so after
            // splitting on '\n' the question lands in output[2], an empty line in output[3] and
            // the answer in output[4].
            var output = Site.DriveAs(offline, "offline", "user@example.com", "1001").output.Split('\n');

            Assert.Equal("Офлайн: " + string.Join("|", Questions(" (saved)")), output[1]);
            Assert.Equal(Site.Faq[3][0] + " (saved)", output[2]);
            Assert.Equal(Site.Faq[3][1] + " (saved)", output[4]);
        }

        [Fact]
        public void ClickingALabelAnswersAndCountsTheClick()
        {
            Site.SeedFaq();
            // Reading the counter first makes the check relative. faq3 is the third label, so its
            // text is Site.Faq[2] and its click is counted in column three.
            long before = Site.Count("SELECT three FROM ml2_support_faq_stat WHERE id = 0");
            Ui.Run(() =>
            {
                var faq = Ui.OpenFaq();
                Ui.Raise(Ui.Get<Label>(faq, "faq3"), "OnClick", EventArgs.Empty);
                Assert.Equal(Site.Faq[2][0] + "\n\n" + Site.Faq[2][1], Ui.Bubbles(faq).Last().text);
            });
            Assert.Equal(before + 1, Site.Count("SELECT three FROM ml2_support_faq_stat WHERE id = 0"));
        }

        [Fact]
        public void TypedQuestionsGetTheServiceAnswerAndAreCounted()
        {
            Site.SeedFaq();
            long right = Site.Count("SELECT ans_right FROM ml2_support_app_rating WHERE id = 1");
            long wrong = Site.Count("SELECT ans_wrong FROM ml2_support_app_rating WHERE id = 1");
            // A fresh Guid makes this question new on every run, so exactly one
            // ml2_support_que_wrong row can match it below.
            string unknown = "Зеленый " + Guid.NewGuid().ToString("N");
            Ui.Run(() =>
            {
                var faq = Ui.OpenFaq();
                // The typed words differ in case from the stored question, yet the expected answer
                // is still Site.Faq[1]'s.
                Ui.Ask(faq, "Как обновить ПРОШИВКУ");
                Assert.Equal("Как обновить ПРОШИВКУ\n\n" + Site.Faq[1][1], Ui.Bubbles(faq).Last().text);
                Ui.Ask(faq, unknown, enter: true);
                Assert.StartsWith(unknown + "\n\n", Ui.Bubbles(faq).Last().text);
                int bubbles = Ui.Bubbles(faq).Count;
                // A message of spaces only must add no bubble, and the counts below show it is
                // counted neither as right nor as wrong.
                Ui.Ask(faq, "   ");
                Assert.Equal(bubbles, Ui.Bubbles(faq).Count);
            });
            Assert.Equal(right + 1, Site.Count("SELECT ans_right FROM ml2_support_app_rating WHERE id = 1"));
            Assert.Equal(wrong + 1, Site.Count("SELECT ans_wrong FROM ml2_support_app_rating WHERE id = 1"));
            Assert.Equal(1, Site.Count($"SELECT COUNT(*) FROM ml2_support_que_wrong WHERE question = '{unknown}'"));
        }

        [Fact]
        public void OnlyTheFirstRatingIsSent()
        {
            Site.SeedFaq();
            // Right and wrong are summed because the test only needs the one rating to be counted
            // once. The unanswered count must stay as it was, which shows ratings are not stored
            // as unknown questions.
            long sent = Site.Count("SELECT ans_right + ans_wrong FROM ml2_support_app_rating WHERE id = 1");
            long unanswered = Site.Count("SELECT COUNT(*) FROM ml2_support_que_wrong");
            Ui.Run(() =>
            {
                var faq = Ui.OpenFaq();
                Ui.Ask(faq, "5");
                Assert.Equal("5\n\nСпасибо за Вашу оценку!", Ui.Bubbles(faq).Last().text);
                Ui.Ask(faq, "4");
                Assert.Equal("Вы уже поставили оценку нашего приложения MotorLoader-support.", Ui.Bubbles(faq).Last().text);
            });
            Assert.Equal(sent + 1, Site.Count("SELECT ans_right + ans_wrong FROM ml2_support_app_rating WHERE id = 1"));
            Assert.Equal(unanswered, Site.Count("SELECT COUNT(*) FROM ml2_support_que_wrong"));
        }

        [Fact]
        public void LinkInABubbleOpensThroughTheShellAndOtherSchemesStartNothing()
        {
            Site.SeedFaq();
            // The shell's stand-in, on PATH from the services, hands the address to xdg-open,
            // which without a desktop gives it to $BROWSER: here a script that records it. The
            // handler refuses gopher; started, it would reach the recorder the same way.
            string opened = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")), browser = opened + ".sh";
            // The recorder appends its first argument and a newline to the file named opened, so
            // each opened address becomes one line.
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> " + opened + "\n");
            Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", browser);
            Ui.Run(() =>
            {
                var bubble = Ui.Get<Panel>(Ui.OpenFaq(), "panel_message").Controls.OfType<Panel>().Single().Controls.OfType<RichTextBox>().Single();
                Ui.Raise(bubble, "OnLinkClicked", new LinkClickedEventArgs("gopher://example.org/"));
                Ui.Raise(bubble, "OnLinkClicked", new LinkClickedEventArgs("https://example.org/news"));
            });
            // Waits up to 100 tries of 100 ms, about 10 s, for a complete line, because the
            // browser script runs in a separate process that may finish after Ui.Run returns.
            for (int i = 0; i < 100 && !(File.Exists(opened) && File.ReadAllText(opened).EndsWith("\n")); i++) Thread.Sleep(100);
            // Exactly one line: the https address was recorded and the gopher one never was.
            Assert.Equal("https://example.org/news\n", File.ReadAllText(opened));
        }

        [Fact]
        public void ExportArgumentRefreshesTheXmlCopyFromTheDatabase()
        {
            Site.SeedFaq(" (export)");
            File.Delete(Site.OfflineXml);
            // In export mode Driver returns Environment.ExitCode straight after the FAQ
            // constructor, so the 1 expected here is the code that the constructor set.
            var (code, _) = Site.Drive("export", "export");
            Assert.Equal(1, code);
            Assert.Contains(Site.Faq[5][0] + " (export)", File.ReadAllText(Site.OfflineXml));
        }
    }
}
