using MotorLoader2_online;
using System;
using System.Linq;
using System.Windows.Forms;

namespace MotorLoader2online.Tests
{
    /// <summary>
    /// The child process of Site.Drive: creates FAQ as Program does, with this process's arguments,
    /// and plays the user in the windows it opens; what it sees goes to the standard output.
    /// </summary>
    static class Driver
    {
        public static int Run(string script)
        {
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form is Adverts)
                    {
                        Console.WriteLine("news: " + Ui.Get<RichTextBox>(form, "news_text").Text);
                        form.Close();
                    }
                    else if (form is TG_sender.Send_logs)
                    {
                        Ui.Get<RichTextBox>(form, "tg_message").Text = "Не запускается";
                        Ui.Get<Button>(form, "btn_tg_send").PerformClick();
                        Console.WriteLine("status: " + Ui.Get<Label>(form, "tg_status").Text);
                        form.Close();
                    }
                }
            };
            timer.Start();

            // The news and log modes end the process inside the constructor.
            var faq = new FAQ();
            if (script == "export") return Environment.ExitCode;

            faq.Show();
            Application.DoEvents();
            Console.WriteLine("indicator: " + Ui.Get<PictureBox>(faq, "view_status").Visible);
            if (script == "view") Ui.Get<Button>(faq, "button1").PerformClick();
            if (script == "offline")
            {
                Console.WriteLine(Ui.Get<Label>(faq, "con_header").Text + ": " + string.Join("|", Ui.Labels(faq)));
                Ui.Raise(Ui.Get<Label>(faq, "faq4"), "OnClick", EventArgs.Empty);
                Console.WriteLine(Ui.Bubbles(faq).Last().text);
            }
            return 3;
        }
    }
}
