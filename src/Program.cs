/*
 * Runs the elsaVex console window as the application's main form.
 */
using System;
using System.Windows.Forms;

namespace ElsaVex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new elsaVex());
        }
    }
}
