using System;
using System.Windows.Forms;

namespace MotorLoader2_online
{
    static class Program
    {
        /// <summary>
        /// Точка входа: FAQ сам читает аргументы командной строки.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new FAQ());
        }
    }
}
