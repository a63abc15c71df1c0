/*
 * Enables visual styles, keeps the newer text rendering, then runs Form2 on a fresh
 * WindowsMediaPlayer until it closes.
 */
using System;
using System.Windows.Forms;
using WMPLib;

namespace Choinka
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form2(new WindowsMediaPlayer()));
        }
    }
}
