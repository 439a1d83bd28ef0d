/*
 * Runs a support chat window that first tries to fill six question labels from a MySQL table,
 * saving a fresh offline XML copy before that, and reads the saved XML copy instead when the
 * database load fails. Clicking a label or typing a question adds a message bubble to the chat
 * panel. Typed questions go to a web service, and the Status in its JSON reply decides which
 * answer counter is increased and whether the question is stored. The shared DataTable, the
 * answers list and the questions list tie these steps together: each bubble carries the 1-based
 * index of the latest question, so its "not resolved" link can forward that question. Command-line
 * arguments can instead open the news window or the log-sending window and then exit.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace MotorLoader2_online
{
    /// <summary>
    /// Это диалоговое окно, созданное для вывода часто задаваемых вопросов и обращения в службу поддержки.
    /// </summary>    
    public class FAQ : Form
    {
        /// <summary>
        /// Raw response text of the last web request; FAQ_Load and Send_msg both write it before
        /// parsing it as JSON.
        /// </summary>
        private string Out;
        /// <summary>
        /// Address of the page that Xml_export downloads.
        /// </summary>
        private string url_web;
        /// <summary>
        /// Downloaded page text that Xml_export splits to get the XML.
        /// </summary>
        private string result_web;
        /// <summary>
        /// Taken from command-line arguments 1 and 2; FAQ_Load reads argument 2 again with
        /// apostrophes removed before putting it in a query string.
        /// </summary>
        private string id_adapter, user_mail;
        /// <summary>
        /// Third command-line argument: "news" or any other non-empty text makes the constructor
        /// open another window and exit, so the chat runs only when it is empty or missing.
        /// </summary>
        private string log_path;
        /// <summary>
        /// Height of the question box as first laid out, stored in FAQ_Load.
        /// </summary>
        private int que_autoheight;
        /// <summary>
        /// Set the first time a lone digit 1–5 is sent; later digits get a refusal bubble instead
        /// of being sent.
        /// </summary>
        private bool rate;

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private IContainer components;
        private SplitContainer splitContainer1;
        private Label label1;
        private Label faq_header;
        private Button btn_send;
        private FileSystemWatcher fileSystemWatcher1;
        /// <summary>
        /// Chat area; each message adds a spacer label and a bubble panel here.
        /// </summary>
        private Panel panel_message;
        private RichTextBox que_text;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Status dot: LimeGreen after a successful load or send, Red after a failure; con_header
        /// carries the matching word.
        /// </summary>
        private Label connect_view;
        private Label label2;
        private Label con_header;
        private Label faq6;
        private Label faq5;
        private Label faq4;
        private Label faq3;
        private Label faq2;
        /// <summary>
        /// faq1 to faq6 carry Tag values "0" to "5", the index into the shared table rows, the
        /// answers list and faq_stat.
        /// </summary>
        private Label faq1;
        private Button button1;
        /// <summary>
        /// Indicator on the news button; hidden when the service reports ad_view 1 or when the news
        /// window is opened.
        /// </summary>
        private PictureBox view_status;

        /// <summary>
        /// Конструктор формы FAQ.
        /// </summary>
        public FAQ()
        {
            // With fewer than four arguments the indexing throws, and the empty catch then lets
            // the chat window start normally.
            try
            {
                user_mail = Environment.GetCommandLineArgs()[1];
                id_adapter = Environment.GetCommandLineArgs()[2];
                log_path = Environment.GetCommandLineArgs()[3];

                // News-only mode: the news window is shown modally and the process ends when it
                // closes.
                if (log_path == "news")
                {
                    Adverts Form = new Adverts();
                    Form.ShowDialog();
                    Environment.Exit(0);
                }
                else if (log_path != "")
                {
                    // Any other non-empty third argument runs the log-sending window alone and
                    // then ends the process.
                    TG_sender.Send_logs Form = new TG_sender.Send_logs();
                    Form.ShowDialog();
                    Environment.Exit(0);
                }
            }
            catch { }

            // Controls are built only after the mode check, so the other modes never create this
            // window's controls.
            InitializeComponent();

            // An "export" argument refreshes the offline XML copy and sets the exit code, but the
            // window still opens and FAQ_Load exports again.
            foreach (var arg in Environment.GetCommandLineArgs())
            {
                if (arg == "export")
                {
                    Xml_export();
                }
            }
        }

        /// <summary>
        /// Создает таблицу.
        /// </summary>
        private DataTable table = new DataTable();

        /// <summary>
        /// Answer texts from the offline XML in file order, looked up by label Tag; LoadXML appends
        /// on every call, so tags 0–5 read the first six entries added.
        /// </summary>
        private List<string> answers = new List<string>();
        /// <summary>
        /// Every question shown, in order; a bubble's link tag is the count after the latest add,
        /// that is, the 1-based index of the latest question.
        /// </summary>
        private List<string> questions = new List<string>();
        /// <summary>
        /// Column names of the click counters; for example, tag 2 (faq3) increases column "three".
        /// </summary>
        private List<string> faq_stat = new List<string>() { "one", "two", "three", "four", "five", "six" };

        /// <summary>
        /// Подсвечивает фон лейбла во время наведения курсора мыши на него.
        /// </summary>

        private void faq1_MouseMove(object sender, MouseEventArgs e)
        {
            var lbl = sender as Label;
            lbl.BackColor = Color.FromArgb(215, 215, 215);
        }

        /// <summary>
        /// Делает фон лейбла снова прозрачным, когда мышь уходит с него.
        /// </summary>
        private void faq1_MouseLeave(object sender, EventArgs e)
        {
            // Restores Transparent even for faq2, whose designer back colour is ButtonFace.
            var lbl = sender as Label;
            lbl.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Appends one chat bubble: a read-only RichTextBox in a padded panel, preceded by a
        /// 10-pixel spacer. The "not resolved" link is added only once a question exists, so the
        /// greeting and early notices carry none; callers add the question to the list first so the
        /// link points at it.
        /// </summary>
        private void msg_builder(string data)
        {
            RichTextBox message = new RichTextBox();
            Panel msg_pnl = new Panel();
            Label spacer = new Label();

            if (questions.Count() != 0)
            {
                Label tg_sender = new Label();
                tg_sender.Text = "Вопрос не решен?";
                tg_sender.Dock = DockStyle.Bottom;
                tg_sender.Click += new EventHandler(Btn_TGsender_Click);
                tg_sender.TextAlign = ContentAlignment.MiddleRight;
                tg_sender.ForeColor = Color.FromArgb(0, 73, 156);
                tg_sender.Font = new Font("Montserat", 10);
                tg_sender.Cursor = Cursors.Hand;

                // Example: after the third question Tag is 3, and Btn_TGsender_Click forwards
                // questions[2]. Bubbles that add no question, such as the rating refusal, point at
                // the latest question.
                tg_sender.Tag = questions.Count;
                msg_pnl.Controls.Add(tg_sender);
            }

            spacer.Height = 10;
            spacer.Dock = DockStyle.Top;

            msg_pnl.AutoSize = true;
            msg_pnl.Padding = new Padding(10);
            msg_pnl.BackColor = Color.FromArgb(217, 237, 247); // Голубой цвет
            msg_pnl.Dock = DockStyle.Top;

            message.Text = data;
            message.BorderStyle = BorderStyle.None;
            message.ReadOnly = true;
            message.BackColor = Color.FromArgb(217, 237, 247); // Голубой цвет
            message.Font = new Font("Arial", 11);
            message.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            message.ContentsResized += new ContentsResizedEventHandler(message_ContentsResized); // Для правильного расширения
            message.Dock = DockStyle.Top;

            message.LinkClicked += new LinkClickedEventHandler(message_LinkClicked);

            msg_pnl.Controls.Add(message);
            panel_message.Controls.Add(spacer);
            panel_message.Controls.Add(msg_pnl);

            // All bubbles dock Top, and docking runs from the back of the z-order, so bringing the
            // spacer and then the bubble to the front places them below every earlier message.
            spacer.BringToFront();
            msg_pnl.BringToFront();

            panel_message.ScrollToBottom();
        }

        /// <summary>
        /// Оповещение администраторов о неразрешенном вопросе в чат Telegram.
        /// </summary>
        private void Btn_TGsender_Click(object sender, EventArgs e)
        {
            // The sender is the link inside a bubble; its Tag is the 1-based question index set in
            // msg_builder.
            var lbl = sender as Label;

            // Opens the log-sending window without blocking, with the question prefilled, the
            // status hidden, window id 1 and chat id 0.
            TG_sender.Send_logs Form = new TG_sender.Send_logs
            {
                question = questions[Convert.ToInt32(lbl.Tag) - 1],
                header = "Отправить вопрос разработчикам",
                tg_text = "Сообщение:",
                status_visible = "false",
                id_window = 1,
                tg_chat = 0, // идентификатор чата поддержки
            };
            Form.Show();
        }

        /// <summary>
        /// Расширение текстового поля ответов автоматически.
        /// </summary>
        public void message_ContentsResized(object sender, ContentsResizedEventArgs e)
        {
            // Grows each answer box to fit its content: a content height of 100 gives 120 pixels;
            // the width follows the chat panel minus 60.
            var rtb = sender as RichTextBox;
            rtb.Height = e.NewRectangle.Height + 20;
            rtb.Width = panel_message.Width - 60;
        }

        /// <summary>
        /// Открытие веб-ссылки или почтового адреса.
        /// </summary>
        public static void message_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            Uri link;
            if (!Uri.TryCreate(e.LinkText, UriKind.Absolute, out link))
            {
                Uri.TryCreate("http://" + e.LinkText, UriKind.Absolute, out link);
            }

            if (link == null
                || (link.Scheme != Uri.UriSchemeHttp && link.Scheme != Uri.UriSchemeHttps
                    && link.Scheme != Uri.UriSchemeFtp && link.Scheme != Uri.UriSchemeMailto))
            {
                return;
            }

            // If the default handler can't be started, explorer.exe is given the URI; a failure
            // there is not caught.
            try
            {
                Process.Start(link.AbsoluteUri);
            }
            catch
            {
                Process.Start("explorer.exe", link.AbsoluteUri);
            }
        }

        /// <summary>
        /// Задает вопрос, который был выбран из готового списка.
        /// </summary>
        private void faq1_Click(object sender, EventArgs e)
        {
            // Online, the answer is column 2 of the table row at the label's tag, and the matching
            // faq_stat column in row id 0 is increased; the column name comes from the fixed list.
            // A failed counter update leaves the answer shown and skips the offline fallback.
            var lbl = sender as Label;
            int id;

            try
            {
                id = Convert.ToInt32(lbl.Tag);
                questions.Add(lbl.Text);
                msg_builder(lbl.Text + "\n\n" + Convert.ToString(table.Rows[id][2]));

                try
                {
                    Connect_db($"UPDATE ml2_support_faq_stat SET " + faq_stat[id] + $"=" + faq_stat[id] + $"+1 WHERE id = 0");
                }
                catch { }
            }
            catch
            {
                // Any failure above, such as an empty table after a failed database load, falls
                // back to the offline answers list at the same index.
                try
                {
                    questions.Add(lbl.Text);
                    msg_builder(lbl.Text + "\n\n" + answers[Convert.ToInt32(lbl.Tag)]);
                }
                catch
                {
                    // Reached when the offline answers list has no entry for this tag either.
                    msg_builder("Не удалось загрузить частые вопросы, требуется соединение с интернетом.");
                }
            }
        }

        /// <summary>
        /// Получение ответов на вопросы с сайта возможно.
        /// </summary>
        public string GetUrl(string address)
        {
            // Uses the current Windows user's network credentials; DownloadString throws on any
            // network or HTTP error, which callers catch.
            var web = new WebClient
            {
                // Достаем доступ в сеть
                Credentials = CredentialCache.DefaultNetworkCredentials
            };

            // Скачиваем страницу, конвертируя в строку
            return web.DownloadString(address);
        }

        /// <summary>
        /// Выпонлнение экспорта XML базы данных в файл для offline режима.
        /// </summary>
        private void Xml_export()
        {
            // Any failure, from the download to saving the file, is caught here and sets exit code
            // 0, while success sets 1, so callers never get an exception from this method.
            try
            {
                // Наш URL, считываемый WebClient'ом
                url_web = System.Configuration.ConfigurationManager.AppSettings["xml_url"];

                // Записываем данные из доменного url_web в result_web
                result_web = GetUrl(url_web);

                // Делим наши данные по тегам <textarea> и </textarea>.
                string[] separator = new string[] { "<textarea>", "</textarea>" };
                // With empty entries removed, index 1 is the text inside the first tag pair when
                // the page has text before it: "a<textarea>X</textarea>b" gives ["a","X","b"].
                string[] parsed_web = result_web.Split(separator, StringSplitOptions.RemoveEmptyEntries);

                // Перекодировка вывода для корректного отображения русского текста.
                var doc = new XmlDocument();
                // The text is turned back into bytes with the system default code page and read
                // again as UTF-8 before parsing.
                byte[] bytes = Encoding.Default.GetBytes(parsed_web[1]);
                parsed_web[1] = Encoding.UTF8.GetString(bytes);

                doc.LoadXml(parsed_web[1].Trim());
                // Overwrites the copy that LoadXML reads; if the Disco folder is missing, Save
                // throws and the catch below runs.
                doc.Save(Environment.GetEnvironmentVariable("AppData") + "/Disco/ofline_faq.xml");

                Environment.ExitCode = 1;
            }
            catch
            {
                Environment.ExitCode = 0;
            }
        }

        /// <summary>
        /// Подключение к базе данных MySQL.
        /// </summary>
        public void Connect_db(string sql_string)
        {
            // Runs any SQL text through the adapter's Fill, so UPDATE and INSERT take the same
            // path as SELECT, and result rows are added to the shared table. Exceptions are not
            // caught here, which is how Faq_load and Send_msg pass a lost connection on to their
            // callers.
            DB db = new DB();

            /* Адаптер выполняет запрос к базе данных.
             * MySqlCommand - принимает 2 параметра (текст запроса, соединение).
            */
            MySqlConnector.MySqlDataAdapter MyDA = new MySqlConnector.MySqlDataAdapter();
            MySqlConnector.MySqlCommand MyCommand = new MySqlConnector.MySqlCommand(sql_string, db.getConnection());

            // SelectCommand - открывает соединения, выполняет запрос, закрывает соединения.
            MyDA.SelectCommand = MyCommand;

            // Метод Fill - заполняет таблицу table результатом запроса.
            MyDA.Fill(table);

            // Skipped when Fill throws, since there is no finally block.
            db.closeConnection();
        }

        /// <summary>
        /// Загрузка частых вопросов с подключенной базы данных.
        /// </summary>
        private void Faq_load()
        {
            // Needs at least six rows: fewer make the loop throw, which FAQ_Load treats as
            // offline. Nothing here clears the table, so rows from later calls are added after the
            // rows read first.
            Connect_db($"SELECT * FROM `ml2_support_faq`");

            var labelFAQ = new List<Control> { faq1, faq2, faq3, faq4, faq5, faq6 };

            for (int i = 0; i < labelFAQ.Count; i++)
            {
                labelFAQ[i].Text = Convert.ToString(table.Rows[i][1]);
            }

        }

        /// <summary>
        /// При загрузке формы FAQ подгружаются все необходимые данные.
        /// </summary>
        private void FAQ_Load(object sender, EventArgs e)
        {
            // Asks the service whether the news was viewed for this device; any failure, including
            // a non-numeric ad_view, is swallowed and leaves the indicator shown.
            try
            {
                id_adapter = Environment.GetCommandLineArgs()[2].Replace("'", "");
                string URLAddress = System.Configuration.ConfigurationManager.AppSettings["ad_view_url"];
                using (StreamReader reader = new StreamReader(WebRequest.Create(URLAddress + $"?id_device={id_adapter}" + $"&update_view=select_view").GetResponse().GetResponseStream()))
                {
                    Out = reader.ReadToEnd();
                }

                JObject json_parse = JObject.Parse(Out);

                string ad_view = json_parse["ad_view"].Value<string>();
                string status = json_parse["status"].Value<string>();

                if (int.Parse(ad_view) == 1)
                {
                    view_status.Visible = false;
                }
            }
            catch { }

            try
            {
                // Remembers the question box height before any text changes it.
                que_autoheight = que_text.Height;

                // The export swallows its own errors, so only a Faq_load failure leads to the
                // offline branch; the fresh file is written before any later LoadXML reads it.
                Xml_export();
                Faq_load();

                con_header.Text = $"Онлайн";
                connect_view.ForeColor = Color.LimeGreen;
            }
            catch
            {
                msg_builder($"Извините, кажется, отсутвует соединение с интернетом :(" +
                    $"\n\nВы можете посмотреть частые вопросы, но для того, чтобы задать вопрос, необходимо подключение к интернету.");

                con_header.Text = $"Офлайн";
                connect_view.ForeColor = Color.Red;

                // The offline path fills labels and answers from the saved file; if that fails
                // too, LoadXML shows its own notice.
                LoadXML();
            }

            // The greeting is added last, so it appears below any offline notice; with no
            // questions yet, it carries no forwarding link.
            msg_builder($"Доброго времени суток! " +
                $"\n\nЭто диалоговое окно, где Вы можете задать интересующий Вас вопрос, а наш алгоритм попробует на него ответить." +
                $"\nПросто напишите предложение и нажмите отправить. Можете ознакомиться с частозадаваемыми вопросами в меню слева." +
                $"\n\nТакже, Вы можете поставить оценку приложения, набрав число от 1 до 5. Нам важно знать Ваше мнение.");
        }

        /// <summary>
        /// Сквозная функция достатия ответов из базы XML.
        /// </summary>
        private void LoadXML()
        {
            // Each child of the root needs id, question and sentence. The id selects the label (id
            // 3 sets faq3), and sentence is appended to answers in file order, so answers[tag]
            // matches a label only when the nodes come in id order 1–6. An id outside 1–6 or a
            // missing element throws, which keeps the labels set so far and goes to the catch.
            try
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(Environment.GetEnvironmentVariable("AppData") + "/Disco/ofline_faq.xml");

                // получим корневой элемент
                foreach (XmlNode xN in xDoc.DocumentElement)
                {
                    int id = int.Parse(xN["id"].InnerText);
                    string question = xN["question"].InnerText;
                    string sentence = xN["sentence"].InnerText;

                    var labelFAQ = new List<Control> { faq1, faq2, faq3, faq4, faq5, faq6 };

                    labelFAQ[id - 1].Text = question;

                    answers.Add(sentence);
                }
            }
            catch
            {
                // Marks the window offline even if the database load succeeded earlier.
                msg_builder("Не удалось загрузить частые вопросы, требуется соединение с интернетом.");

                con_header.Text = $"Офлайн";
                connect_view.ForeColor = Color.Red;
            }
        }

        private void Send_msg()
        {
            // Sends the typed text, trimmed, lowercased and URI-escaped, as the msg value and
            // expects JSON with Answer and Status. Status "wrong" stores the original-case
            // question, escaped with MySqlHelper, and increases ans_wrong; any other status
            // increases ans_right. Every failure, whether in the request, the JSON, a missing key
            // or the database, reaches Get_send.
            string URLAddress = System.Configuration.ConfigurationManager.AppSettings["answer_url"];
            using (StreamReader reader = new StreamReader(WebRequest.Create(URLAddress + $"?msg={Uri.EscapeDataString(que_text.Text.Trim().ToLower())}").GetResponse().GetResponseStream()))
            {
                Out = reader.ReadToEnd();
            }

            JObject json_parse = JObject.Parse(Out);

            string data = json_parse["Answer"].Value<string>();
            string status = json_parse["Status"].Value<string>();

            // Если не найден ответ, то вопрос сохраняется в базе данных
            if (status == "wrong")
            {
                Connect_db($"INSERT INTO `ml2_support_que_wrong` (`id`, `question`) VALUES (NULL, '{MySqlConnector.MySqlHelper.EscapeString(que_text.Text.Trim())}')");

                Connect_db("UPDATE ml2_support_app_rating SET `ans_wrong` = `ans_wrong` + 1 WHERE id = 1");
            }
            else
            {
                Connect_db("UPDATE ml2_support_app_rating SET `ans_right` = `ans_right` + 1 WHERE id = 1");
            }

            // Added before the bubble is built, so its forwarding link tags this question.
            questions.Add(que_text.Text);
            msg_builder(que_text.Text + "\n\n" + data);

            // Reloads the labels from the database after each answer, which adds rows to the
            // shared table again.
            Faq_load();

            con_header.Text = $"Онлайн";
            connect_view.ForeColor = Color.LimeGreen;
        }

        /// <summary>
        /// Получение текста и отправка его в функцию выдачи ответа.
        /// </summary>
        private void Get_send()
        {
            // Проверка на пустоту строки. не отправлять
            if (que_text.Text.Trim() != "")
            {
                // Blank input does nothing and keeps the text. A lone digit 1–5 is a rating: the
                // flag is set before sending, so a failed send still uses up the one rating, and
                // the digit goes through Send_msg like any question.
                try
                {
                    // Оценка приложения числом от 1 до 5 принимается только один раз.
                    if (que_text.Text.Trim() == "1" || que_text.Text.Trim() == "2" || que_text.Text.Trim() == "3"
                        || que_text.Text.Trim() == "4" || que_text.Text.Trim() == "5")
                    {
                        if (rate)
                        {
                            msg_builder($"Вы уже поставили оценку нашего приложения MotorLoader-support.");
                        }
                        else
                        {
                            rate = true;
                            Send_msg();
                        }
                    }
                    else
                    {
                        Send_msg();
                    }

                }
                // При ошибке повторная попытка отправки.
                catch (Exception ex)
                {
                    // A single retry follows a failure of the first attempt, unless a database
                    // step failed: the question and counters may already be stored, so that
                    // failure goes straight to the notice.
                    try
                    {
                        if (ex is MySqlConnector.MySqlException) throw;
                        Send_msg();
                    }
                    catch
                    {
                        // A failed retry or database step shows this notice and marks the window
                        // offline.
                        msg_builder(
                            $"Не удалось получить ответ. Возможно, отсутствует соединение с интернетом :( " +
                            $"\n\nПопробуйте задать вопрос еще раз или проверить соединение.");

                        con_header.Text = $"Офлайн";
                        connect_view.ForeColor = Color.Red;
                    }
                }
                finally
                {
                    // Runs after success and failure alike: it clears the box and resets it to the
                    // designer height of 31 pixels; the placeholder returns only when focus
                    // leaves.
                    que_text.Clear();

                    que_text.Height = 31;
                }
            }
        }

        /// <summary>
        /// Событие нажатия на кнопку отправки сообщения.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            // When the window is offline after the send, the button path also reloads the offline
            // file, which replaces the label texts with the file's and appends to answers again;
            // the Enter key path only sends.
            Get_send();
            if (connect_view.ForeColor == Color.Red)
            {
                LoadXML();
            }
        }

        private void faq1_MouseLeave(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Событие похода на страницу Новостей.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Opening the news clears the indicator; here the news window is modeless, unlike in
            // the news-only start mode.
            view_status.Visible = false;

            Adverts Form = new Adverts();
            Form.Show();
        }

        /// <summary>
        /// Процесс взаимодействия с текстовым полем при входе в него.
        /// </summary>
        private void que_text_Enter(object sender, EventArgs e)
        {
            // Removes the placeholder when the box gets focus; any other text is kept.
            if (que_text.Text.Trim() == "Введите текст вопроса...")
            {
                que_text.Text = "";
            }
        }

        /// <summary>
        /// Процесс взаимодействия с текстовым полем при выходе из него.
        /// </summary>
        private void que_text_Leave(object sender, EventArgs e)
        {
            if (que_text.Text.Trim() == "")
            {
                // Restores the placeholder when the box is left blank or holds only whitespace.
                que_text.Text = "Введите текст вопроса...";
            }
        }

        /// <summary>
        /// Привязка отправки сообщения на кнопку ENTER.
        /// </summary>
        private void que_text_KeyDown(object sender, KeyEventArgs e)
        {
            // Условие, чтобы клавиша была нажата
            if (e.KeyCode == Keys.Return)
            {
                // KeyCode leaves out modifiers, so Shift+Return sends too.
                Get_send();

                e.Handled = true;
            }
        }

        /// <summary>
        /// Расширение текстового поля вопроса автоматически.
        /// </summary>
        private void que_text_ContentsResized(object sender, ContentsResizedEventArgs e)
        {
            var rtb = sender as RichTextBox;
            // Grows the question box with its text: content 40 pixels high gives 50; Get_send sets
            // it back to 31 after sending.
            rtb.Height = e.NewRectangle.Height + 10;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. All six FAQ labels share one click handler and the hover handlers, and
        /// tell themselves apart by Tag "0" to "5". faq1's default text stays visible if no load
        /// succeeds. The question box and send button sit in a two-column row docked at the bottom,
        /// and the form's Load event starts FAQ_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FAQ));
            this.splitContainer1 = new SplitContainer();
            this.faq6 = new Label();
            this.faq5 = new Label();
            this.faq4 = new Label();
            this.faq3 = new Label();
            this.faq2 = new Label();
            this.faq1 = new Label();
            this.faq_header = new Label();
            this.label1 = new Label();
            this.view_status = new PictureBox();
            this.button1 = new Button();
            this.connect_view = new Label();
            this.con_header = new Label();
            this.label2 = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.que_text = new RichTextBox();
            this.btn_send = new Button();
            this.panel_message = new Panel();
            this.fileSystemWatcher1 = new FileSystemWatcher();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.view_status)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.BackColor = SystemColors.ButtonFace;
            this.splitContainer1.Panel1.Controls.Add(this.faq6);
            this.splitContainer1.Panel1.Controls.Add(this.faq5);
            this.splitContainer1.Panel1.Controls.Add(this.faq4);
            this.splitContainer1.Panel1.Controls.Add(this.faq3);
            this.splitContainer1.Panel1.Controls.Add(this.faq2);
            this.splitContainer1.Panel1.Controls.Add(this.faq1);
            this.splitContainer1.Panel1.Controls.Add(this.faq_header);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = SystemColors.ButtonHighlight;
            this.splitContainer1.Panel2.Controls.Add(this.view_status);
            this.splitContainer1.Panel2.Controls.Add(this.button1);
            this.splitContainer1.Panel2.Controls.Add(this.connect_view);
            this.splitContainer1.Panel2.Controls.Add(this.con_header);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Panel2.Controls.Add(this.panel_message);
            this.splitContainer1.Panel2.Cursor = Cursors.Arrow;
            this.splitContainer1.Size = new Size(968, 582);
            this.splitContainer1.SplitterDistance = 332;
            this.splitContainer1.TabIndex = 0;
            // 
            // faq6
            // 
            this.faq6.Cursor = Cursors.Hand;
            this.faq6.Dock = DockStyle.Top;
            this.faq6.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.faq6.ImageAlign = ContentAlignment.MiddleLeft;
            this.faq6.Location = new Point(0, 490);
            this.faq6.Name = "faq6";
            this.faq6.Padding = new Padding(8, 0, 0, 0);
            this.faq6.Size = new Size(332, 90);
            this.faq6.TabIndex = 9;
            this.faq6.Tag = "5";
            this.faq6.TextAlign = ContentAlignment.MiddleLeft;
            this.faq6.Click += new EventHandler(this.faq1_Click);
            this.faq6.MouseLeave += new EventHandler(this.faq1_MouseLeave);
            this.faq6.MouseMove += new MouseEventHandler(this.faq1_MouseMove);
            // 
            // faq5
            // 
            this.faq5.Cursor = Cursors.Hand;
            this.faq5.Dock = DockStyle.Top;
            this.faq5.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.faq5.ImageAlign = ContentAlignment.MiddleLeft;
            this.faq5.Location = new Point(0, 400);
            this.faq5.Name = "faq5";
            this.faq5.Padding = new Padding(8, 0, 0, 0);
            this.faq5.Size = new Size(332, 90);
            this.faq5.TabIndex = 12;
            this.faq5.Tag = "4";
            this.faq5.TextAlign = ContentAlignment.MiddleLeft;
            this.faq5.Click += new EventHandler(this.faq1_Click);
            this.faq5.MouseLeave += new EventHandler(this.faq1_MouseLeave);
            this.faq5.MouseMove += new MouseEventHandler(this.faq1_MouseMove);
            // 
            // faq4
            // 
            this.faq4.Cursor = Cursors.Hand;
            this.faq4.Dock = DockStyle.Top;
            this.faq4.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.faq4.ImageAlign = ContentAlignment.MiddleLeft;
            this.faq4.Location = new Point(0, 310);
            this.faq4.Name = "faq4";
            this.faq4.Padding = new Padding(8, 0, 0, 0);
            this.faq4.Size = new Size(332, 90);
            this.faq4.TabIndex = 11;
            this.faq4.Tag = "3";
            this.faq4.TextAlign = ContentAlignment.MiddleLeft;
            this.faq4.Click += new EventHandler(this.faq1_Click);
            this.faq4.MouseLeave += new EventHandler(this.faq1_MouseLeave);
            this.faq4.MouseMove += new MouseEventHandler(this.faq1_MouseMove);
            // 
            // faq3
            // 
            this.faq3.Cursor = Cursors.Hand;
            this.faq3.Dock = DockStyle.Top;
            this.faq3.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.faq3.ImageAlign = ContentAlignment.MiddleLeft;
            this.faq3.Location = new Point(0, 220);
            this.faq3.Name = "faq3";
            this.faq3.Padding = new Padding(8, 0, 0, 0);
            this.faq3.Size = new Size(332, 90);
            this.faq3.TabIndex = 10;
            this.faq3.Tag = "2";
            this.faq3.TextAlign = ContentAlignment.MiddleLeft;
            this.faq3.Click += new EventHandler(this.faq1_Click);
            this.faq3.MouseLeave += new EventHandler(this.faq1_MouseLeave);
            this.faq3.MouseMove += new MouseEventHandler(this.faq1_MouseMove);
            // 
            // faq2
            // 
            this.faq2.AccessibleDescription = "";
            this.faq2.BackColor = SystemColors.ButtonFace;
            this.faq2.Cursor = Cursors.Hand;
            this.faq2.Dock = DockStyle.Top;
            this.faq2.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.faq2.Location = new Point(0, 130);
            this.faq2.Name = "faq2";
            this.faq2.Padding = new Padding(8, 0, 0, 0);
            this.faq2.Size = new Size(332, 90);
            this.faq2.TabIndex = 8;
            this.faq2.Tag = "1";
            this.faq2.TextAlign = ContentAlignment.MiddleLeft;
            this.faq2.Click += new EventHandler(this.faq1_Click);
            this.faq2.MouseLeave += new EventHandler(this.faq1_MouseLeave);
            this.faq2.MouseMove += new MouseEventHandler(this.faq1_MouseMove);
            // 
            // faq1
            // 
            this.faq1.AccessibleDescription = "";
            this.faq1.BackColor = Color.Transparent;
            this.faq1.Cursor = Cursors.Hand;
            this.faq1.Dock = DockStyle.Top;
            this.faq1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.faq1.Location = new Point(0, 40);
            this.faq1.Name = "faq1";
            this.faq1.Padding = new Padding(8, 0, 0, 0);
            this.faq1.Size = new Size(332, 90);
            this.faq1.TabIndex = 7;
            this.faq1.Tag = "0";
            this.faq1.Text = " Не удалось загрузить частые вопросы.";
            this.faq1.TextAlign = ContentAlignment.MiddleLeft;
            this.faq1.Click += new EventHandler(this.faq1_Click);
            this.faq1.MouseLeave += new EventHandler(this.faq1_MouseLeave);
            this.faq1.MouseMove += new MouseEventHandler(this.faq1_MouseMove);
            // 
            // faq_header
            // 
            this.faq_header.AccessibleDescription = "";
            this.faq_header.BackColor = Color.Transparent;
            this.faq_header.Cursor = Cursors.Arrow;
            this.faq_header.Dock = DockStyle.Top;
            this.faq_header.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.faq_header.Location = new Point(0, 0);
            this.faq_header.Name = "faq_header";
            this.faq_header.Padding = new Padding(8, 0, 0, 0);
            this.faq_header.Size = new Size(332, 40);
            this.faq_header.TabIndex = 0;
            this.faq_header.Tag = "";
            this.faq_header.Text = "Частые вопросы";
            this.faq_header.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("Arial", 14F);
            this.label1.Location = new Point(0, 0);
            this.label1.MaximumSize = new Size(300, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new Padding(8, 0, 0, 0);
            this.label1.Size = new Size(300, 0);
            this.label1.TabIndex = 0;
            this.label1.Text = "Частые вопросы";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // view_status
            // 
            this.view_status.Image = ((Image)(resources.GetObject("view_status.Image")));
            this.view_status.Location = new Point(398, 8);
            this.view_status.Name = "view_status";
            this.view_status.Size = new Size(30, 14);
            this.view_status.TabIndex = 15;
            this.view_status.TabStop = false;
            // 
            // button1
            // 
            this.button1.BackColor = Color.FromArgb(40, 167, 68);
            this.button1.BackgroundImageLayout = ImageLayout.Center;
            this.button1.Cursor = Cursors.Hand;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.button1.ForeColor = SystemColors.ButtonFace;
            this.button1.Location = new Point(320, 8);
            this.button1.Name = "button1";
            this.button1.Size = new Size(102, 29);
            this.button1.TabIndex = 14;
            this.button1.Text = "Новости";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // connect_view
            // 
            this.connect_view.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.connect_view.AutoSize = true;
            this.connect_view.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.connect_view.ForeColor = Color.LimeGreen;
            this.connect_view.ImageAlign = ContentAlignment.TopRight;
            this.connect_view.Location = new Point(585, 9);
            this.connect_view.Name = "connect_view";
            this.connect_view.Size = new Size(18, 24);
            this.connect_view.TabIndex = 13;
            this.connect_view.Text = "•";
            // 
            // con_header
            // 
            this.con_header.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.con_header.AutoSize = true;
            this.con_header.Font = new Font("Montserrat", 8.999999F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.con_header.Location = new Point(532, 14);
            this.con_header.Name = "con_header";
            this.con_header.Size = new Size(57, 16);
            this.con_header.TabIndex = 12;
            this.con_header.Text = "Онлайн";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Montserrat", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new Point(15, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(198, 22);
            this.label2.TabIndex = 11;
            this.label2.Text = "MotorLoader2 - support";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 114F));
            this.tableLayoutPanel1.Controls.Add(this.que_text, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_send, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new Point(0, 498);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(632, 84);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // que_text
            // 
            this.que_text.AcceptsTab = true;
            this.que_text.AutoWordSelection = true;
            this.que_text.BackColor = SystemColors.ButtonFace;
            this.que_text.BorderStyle = BorderStyle.None;
            this.que_text.Dock = DockStyle.Bottom;
            this.que_text.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.que_text.Location = new Point(3, 45);
            this.que_text.Margin = new Padding(3, 3, 3, 8);
            this.que_text.Name = "que_text";
            this.que_text.RightToLeft = RightToLeft.No;
            this.que_text.Size = new Size(512, 31);
            this.que_text.TabIndex = 3;
            this.que_text.Text = "Введите текст вопроса...";
            this.que_text.ContentsResized += new ContentsResizedEventHandler(this.que_text_ContentsResized);
            this.que_text.Enter += new EventHandler(this.que_text_Enter);
            this.que_text.KeyDown += new KeyEventHandler(this.que_text_KeyDown);
            this.que_text.Leave += new EventHandler(this.que_text_Leave);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_send.BackColor = Color.FromArgb(40, 167, 68);
            this.btn_send.BackgroundImageLayout = ImageLayout.Center;
            this.btn_send.Cursor = Cursors.Hand;
            this.btn_send.FlatStyle = FlatStyle.Flat;
            this.btn_send.Font = new Font("Montserrat", 9.749999F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btn_send.ForeColor = Color.White;
            this.btn_send.Location = new Point(521, 45);
            this.btn_send.Margin = new Padding(3, 3, 3, 8);
            this.btn_send.Name = "btn_send";
            this.btn_send.Size = new Size(108, 31);
            this.btn_send.TabIndex = 1;
            this.btn_send.Text = "Отправить";
            this.btn_send.UseVisualStyleBackColor = false;
            this.btn_send.Click += new EventHandler(this.btn_send_Click);
            // 
            // panel_message
            // 
            this.panel_message.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel_message.AutoScroll = true;
            this.panel_message.BackColor = Color.Transparent;
            this.panel_message.Cursor = Cursors.Arrow;
            this.panel_message.Location = new Point(2, 39);
            this.panel_message.Name = "panel_message";
            this.panel_message.Padding = new Padding(6, 0, 10, 0);
            this.panel_message.Size = new Size(615, 458);
            this.panel_message.TabIndex = 10;
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            // 
            // FAQ
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(968, 582);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FAQ";
            this.Text = "Часто задаваемые вопросы";
            this.Load += new EventHandler(this.FAQ_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.view_status)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
