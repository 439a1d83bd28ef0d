using System.Windows.Forms;

namespace MotorLoader2_online
{
    static class PanelExtensions
    {
        /// <summary>
        /// Прокручивает чат к последнему сообщению: msg_builder выводит его вперед, поэтому оно
        /// первое среди элементов панели и стоит ниже всех.
        /// </summary>
        public static void ScrollToBottom(this Panel panel)
        {
            panel.ScrollControlIntoView(panel.Controls[0]);
        }
    }
}
