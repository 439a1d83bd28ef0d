/*
 * News window: loads the news text from the news address and shows it read-only, then tells
 * ad_view.php that this device has seen it, so that the chat window's indicator stays hidden on
 * later starts. A failed load shows a notice instead and marks nothing.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace MotorLoader2_online
{
    /// <summary>
    /// Окно новостей приложения.
    /// </summary>
    public class Adverts : Form
    {
        private Label news_header;
        private RichTextBox news_text;

        public Adverts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Загрузка новостей и отметка о просмотре для этого устройства.
        /// </summary>
        private void Adverts_Load(object sender, EventArgs e)
        {
            try
            {
                using (WebClient wc = new WebClient())
                {
                    wc.Encoding = Encoding.UTF8;
                    news_text.Text = wc.DownloadString(ConfigurationManager.AppSettings["news_url"]);

                    // The device id is taken as FAQ_Load takes it for select_view.
                    string id_adapter = Environment.GetCommandLineArgs()[2].Replace("'", "");
                    wc.DownloadString(ConfigurationManager.AppSettings["ad_view_url"] + $"?id_device={id_adapter}" + $"&update_view=update_view");
                }
            }
            catch
            {
                if (news_text.Text == "")
                {
                    news_text.Text = $"Извините, кажется, отсутвует соединение с интернетом :(" +
                        $"\n\nНе удалось загрузить новости, попробуйте открыть их позже.";
                }
            }
        }

        private void InitializeComponent()
        {
            this.news_header = new Label();
            this.news_text = new RichTextBox();
            this.SuspendLayout();
            // 
            // news_header
            // 
            this.news_header.Dock = DockStyle.Top;
            this.news_header.Font = new Font("Montserrat", 12F, FontStyle.Bold);
            this.news_header.Name = "news_header";
            this.news_header.Padding = new Padding(10, 0, 0, 0);
            this.news_header.Size = new Size(600, 40);
            this.news_header.Text = "Новости";
            this.news_header.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // news_text
            // 
            this.news_text.BackColor = Color.FromArgb(217, 237, 247);
            this.news_text.BorderStyle = BorderStyle.None;
            this.news_text.Dock = DockStyle.Fill;
            this.news_text.Font = new Font("Arial", 11);
            this.news_text.Name = "news_text";
            this.news_text.ReadOnly = true;
            this.news_text.LinkClicked += new LinkClickedEventHandler(FAQ.message_LinkClicked);
            // 
            // Adverts
            // 
            this.ClientSize = new Size(600, 450);
            this.Controls.Add(this.news_text);
            this.Controls.Add(this.news_header);
            this.Name = "Adverts";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Новости";
            this.Load += new EventHandler(this.Adverts_Load);
            this.ResumeLayout(false);
        }
    }
}
