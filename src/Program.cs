/*
 * Starts the Windows Forms app only if the named mutex "LanvaLio" is new, otherwise Main returns,
 * and keeps the main form in a static field.
 */
using System;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

namespace LanvaLio
{
    static class Program
    {
        /// <summary>
        /// Kept static so the mutex stays referenced for the whole run.
        /// </summary>
        static Mutex mutex;

        public static frmMain MainForm;

        [STAThread]
        static void Main()
        {
            bool isNew;
            mutex = new Mutex(true, "LanvaLio", out isNew);
            if (!isNew)
            {
                // We're already running!
                return;
            }
            
            

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm = new frmMain();
            Application.Run(MainForm);
        }
        
    }
}
