/*
 * Checks that questions and log files go to the support chat, reading each request from the JSON
 * files that appear in Site.Dir's telegram folder. Each test takes a list of those files first and
 * compares only the files added after it.
 */
using MotorLoader2_online;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MotorLoader2online.Tests
{
    public class SendLogsTests
    {
        /// <summary>
        /// Parses one stored request so the test can read its fields by name.
        /// </summary>
        static JObject Stored(string file) => JObject.Parse(File.ReadAllText(file));

        [Fact]
        public void NotResolvedLinkForwardsThatQuestionToTheSupportChat()
        {
            Site.SeedFaq();
            var before = Site.Telegram();
            Ui.Run(() =>
            {
                var faq = Ui.OpenFaq();
                Ui.Ask(faq, "Как установить драйвер");
                Ui.Ask(faq, "Где найти лог-файл");
                // Clicking the link on the newest bubble marks the last question as not resolved,
                // which is expected to open Send_logs with that question filled in.
                Ui.Raise(Ui.Bubbles(faq).Last().link, "OnClick", EventArgs.Empty);
                var window = Ui.Open<TG_sender.Send_logs>();
                Assert.Equal("Где найти лог-файл", Ui.Get<RichTextBox>(window, "tg_message").Text);
                Assert.False(Ui.Get<Label>(window, "tg_status").Visible);
                Ui.Get<Button>(window, "btn_tg_send").PerformClick();

                // An empty message sends nothing.
                Ui.Get<RichTextBox>(window, "tg_message").Text = " ";
                Ui.Get<Button>(window, "btn_tg_send").PerformClick();
            });
            // Single also proves that the whitespace-only message added no file: there were two
            // clicks but only one request.
            var sent = Site.Telegram().Except(before).Select(Stored).Single();
            Assert.Equal("sendMessage", (string)sent["method"]);
            Assert.Equal("-1001", (string)sent["chat_id"]);
            Assert.StartsWith("Где найти лог-файл", (string)sent["text"]);
        }

        [Fact]
        public void LogModeSendsTheLogFileWithMailAndId()
        {
            string log = Path.GetTempFileName();
            File.WriteAllText(log, "ERROR " + Guid.NewGuid());
            var before = Site.Telegram();
            var (code, output) = Site.Drive("log", "user@example.com", "1001", log);
            Assert.Equal(0, code);
            Assert.Equal("status: Сообщение отправлено.", output.Trim());
            var sent = Site.Telegram().Except(before).Select(Stored).Single();
            Assert.Equal("sendDocument", (string)sent["method"]);
            Assert.Equal("-1001", (string)sent["chat_id"]);
            Assert.Contains("user@example.com", (string)sent["caption"]);
            Assert.Contains("1001", (string)sent["caption"]);
            // The request names the stored document, which must hold the same text as the log that
            // was sent.
            Assert.Equal(File.ReadAllText(log), File.ReadAllText(Site.Dir + "/telegram/" + (string)sent["document"]));

            before = Site.Telegram();
            output = Site.Drive("log", "user@example.com", "1001", log + ".missing").output;
            Assert.StartsWith("status: Лог-файл не найден", output.Trim());
            // A missing log must add no request, so the file list stays unchanged.
            Assert.Equal(before, Site.Telegram());
        }
    }
}
