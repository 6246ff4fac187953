/*
 * Starts the application with the praise-processing form as its main window.
 */
using System;
using System.Windows.Forms;
using Torvoza.Kingshop.PraiseProcess;

namespace Torvoza.Kingshop
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmPraiseProcess());
        }
    }
}
