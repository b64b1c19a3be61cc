/*
 * Starts the application. It registers a handler that shows any unhandled exception's message in a
 * message box, enables visual styles and runs the main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace USBDM_Pelvatra_Utility.Forms
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            AppDomain.CurrentDomain.UnhandledException += new
                UnhandledExceptionEventHandler(GlobalExceptionHandler);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //Запуск основной формы приложения
            Application.Run(new MainForm());
        }

        private static void GlobalExceptionHandler(object sender, UnhandledExceptionEventArgs e)
        {
            String message = String.Empty;
            // The thrown object need not derive from Exception; in that case a generic text is
            // shown.
            Exception err = e.ExceptionObject as Exception;
            if (err == null)
            {
                message = "GENERIC ERROR";
            }
            else message = err.Message;
            MessageBox.Show(message, "Global application error");
        }
    }
}
