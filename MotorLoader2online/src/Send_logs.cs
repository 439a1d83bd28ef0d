/*
 * Sending window: forwards a message, or the log file named by command-line argument 3, to a
 * Telegram chat of the developers through the Bot API. Window 1 (set by FAQ's "not resolved" link)
 * sends the question by sendMessage; window 0 (the log mode) sends the log file by sendDocument.
 * The mail and device id of arguments 1 and 2 go with every message.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;

namespace TG_sender
{
    /// <summary>
    /// Окно отправки сообщения или лог-файла разработчикам.
    /// </summary>
    public class Send_logs : Form
    {
        /// <summary>
        /// Load copies question, header, tg_text and status_visible into the controls once, so
        /// callers must set them before the form is shown; later changes do not reach the window.
        /// </summary>
        public string question = "";
        public string header = "Отправить лог-файл разработчикам";
        public string tg_text = "Опишите проблему:";
        /// <summary>
        /// "false" hides the status label.
        /// </summary>
        public string status_visible = "true";
        /// <summary>
        /// 0: the log file of argument 3 is sent; 1: the message alone.
        /// </summary>
        public int id_window = 0;
        /// <summary>
        /// Index into the chat ids of the tg_chats setting.
        /// </summary>
        public int tg_chat = 0;

        private Label tg_header;
        private Label tg_label;
        private RichTextBox tg_message;
        private Label tg_status;
        private Button btn_tg_send;

        public Send_logs()
        {
            InitializeComponent();
        }

        private void Send_logs_Load(object sender, EventArgs e)
        {
            tg_header.Text = header;
            tg_label.Text = tg_text;
            tg_message.Text = question;
            // The comparison is exact, so any other value, such as "False", leaves the label
            // shown.
            tg_status.Visible = status_visible != "false";
        }

        /// <summary>
        /// Отправка сообщения или лог-файла в чат Telegram.
        /// </summary>
        private void btn_tg_send_Click(object sender, EventArgs e)
        {
            string[] args = Environment.GetCommandLineArgs();
            // Missing arguments become empty strings: with only a mail given, the text ends with
            // "ID: " and nothing after it.
            string user = $"\n\nE-mail: {(args.Length > 1 ? args[1] : "")}\nID: {(args.Length > 2 ? args[2] : "")}";
            // The method name ("sendMessage" or "sendDocument") is appended to this base after a
            // branch is chosen.
            string url = ConfigurationManager.AppSettings["tg_api"] + "bot" + ConfigurationManager.AppSettings["tg_token"] + "/";
            // tg_chats is a comma-separated list picked by zero-based index: "111, 222" with
            // tg_chat 1 gives "222" after Trim; tg_chat must be less than the number of listed
            // ids.
            string chat_id = ConfigurationManager.AppSettings["tg_chats"].Split(',')[tg_chat].Trim();

            try
            {
                MultipartFormDataContent content = new MultipartFormDataContent();
                content.Add(new StringContent(chat_id), "chat_id");

                // Any id_window other than 1 takes the log-file branch.
                if (id_window == 1)
                {
                    // Пустое сообщение не отправляется.
                    if (tg_message.Text.Trim() == "")
                    {
                        // Nothing is sent and the status label keeps its text.
                        return;
                    }
                    content.Add(new StringContent(tg_message.Text + user), "text");
                    url += "sendMessage";
                }
                else
                {
                    string log_path = args.Length > 3 ? args[3] : "";
                    // Without argument 3 the path is "", which File.Exists rejects, so the notice
                    // shows an empty path.
                    if (!File.Exists(log_path))
                    {
                        tg_status.Text = $"Лог-файл не найден: {log_path}";
                        return;
                    }
                    // For sendDocument the message and user data travel as the file's caption
                    // instead of text.
                    content.Add(new StringContent(tg_message.Text + user), "caption");
                    content.Add(new ByteArrayContent(File.ReadAllBytes(log_path)), "document", Path.GetFileName(log_path));
                    url += "sendDocument";
                }

                using (HttpClient client = new HttpClient())
                {
                    // Result blocks the UI thread until the reply arrives, and an error status
                    // does not throw here, so the reply body's "ok" flag decides the notice.
                    string answer = client.PostAsync(url, content).Result.Content.ReadAsStringAsync().Result;
                    tg_status.Text = JObject.Parse(answer)["ok"].Value<bool>() ? "Сообщение отправлено." : "Не удалось отправить сообщение.";
                }
            }
            catch
            {
                // A reply body that is not JSON, a file read failure or a network error all end
                // here.
                tg_status.Text = "Не удалось отправить сообщение. Проверьте соединение с интернетом.";
            }
        }

        private void InitializeComponent()
        {
            this.tg_header = new Label();
            this.tg_label = new Label();
            this.tg_message = new RichTextBox();
            this.tg_status = new Label();
            this.btn_tg_send = new Button();
            this.SuspendLayout();
            // 
            // tg_header
            // 
            this.tg_header.Font = new Font("Montserrat", 12F, FontStyle.Bold);
            this.tg_header.Location = new Point(12, 9);
            this.tg_header.Name = "tg_header";
            this.tg_header.Size = new Size(460, 30);
            // 
            // tg_label
            // 
            this.tg_label.Location = new Point(12, 45);
            this.tg_label.Name = "tg_label";
            this.tg_label.Size = new Size(460, 20);
            // 
            // tg_message
            // 
            this.tg_message.Font = new Font("Arial", 11);
            this.tg_message.Location = new Point(12, 68);
            this.tg_message.Name = "tg_message";
            this.tg_message.Size = new Size(460, 150);
            // 
            // tg_status
            // 
            this.tg_status.Location = new Point(12, 228);
            this.tg_status.Name = "tg_status";
            this.tg_status.Size = new Size(340, 31);
            this.tg_status.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btn_tg_send
            // 
            this.btn_tg_send.BackColor = Color.FromArgb(40, 167, 68);
            this.btn_tg_send.FlatStyle = FlatStyle.Flat;
            this.btn_tg_send.ForeColor = Color.White;
            this.btn_tg_send.Location = new Point(364, 228);
            this.btn_tg_send.Name = "btn_tg_send";
            this.btn_tg_send.Size = new Size(108, 31);
            this.btn_tg_send.Text = "Отправить";
            this.btn_tg_send.UseVisualStyleBackColor = false;
            this.btn_tg_send.Click += new EventHandler(this.btn_tg_send_Click);
            // 
            // Send_logs
            // 
            this.ClientSize = new Size(484, 271);
            this.Controls.Add(this.tg_header);
            this.Controls.Add(this.tg_label);
            this.Controls.Add(this.tg_message);
            this.Controls.Add(this.tg_status);
            this.Controls.Add(this.btn_tg_send);
            this.Name = "Send_logs";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Обращение в поддержку";
            this.Load += new EventHandler(this.Send_logs_Load);
            this.ResumeLayout(false);
        }
    }
}
