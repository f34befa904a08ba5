/*
 * Starts the application by running the main mail window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace EvnoVex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FrmOutMain());
        }
    }
}
