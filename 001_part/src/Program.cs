/*
 * Runs the message loop with Form1 as the main window.
 */
using System;
using System.Windows.Forms;

namespace 聊天机器人
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
