/*
 * Starts the Windows Forms message loop with an EdgeTiming window.
 */
using System;
using System.Windows.Forms;

namespace EdgeTiming
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new EdgeTiming());
        }
    }
}
