/*
 * Runs the application with a Life window as its main form.
 */
using System;
using System.Windows.Forms;

namespace LifeGame
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Life());
        }
    }
}
