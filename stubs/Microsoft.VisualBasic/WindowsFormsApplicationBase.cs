// Stand-in for Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase, which
// Mono does not ship: only the members Program.cs uses. The single instance check holds a lock
// on a file in the temporary folder, which Mono keeps across processes.
using System;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.ApplicationServices
{
    public class WindowsFormsApplicationBase
    {
        private bool isSingleInstance;
        private Form splashScreen;
        private Form mainForm;

        protected bool IsSingleInstance
        {
            get { return isSingleInstance; }
            set { isSingleInstance = value; }
        }

        public Form SplashScreen
        {
            get { return splashScreen; }
            set { splashScreen = value; }
        }

        protected Form MainForm
        {
            get { return mainForm; }
            set { mainForm = value; }
        }

        protected virtual void OnCreateSplashScreen()
        {
        }

        protected virtual void OnCreateMainForm()
        {
        }

        /// <summary>
        /// The command line is ignored in this stub, where the real class keeps it as the
        /// application's command-line arguments.
        /// </summary>
        public void Run(string[] commandLine)
        {
            FileStream instanceLock = null;
            if (isSingleInstance)
            {
                string lockName = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".lock");
                instanceLock = new FileStream(lockName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                try
                {
                    instanceLock.Lock(0, 1);
                }
                catch (IOException)
                {
                    // Another instance runs already.
                    instanceLock.Close();
                    // A second instance just returns here, where the real class passes its command
                    // line to the running instance and raises StartupNextInstance there.
                    return;
                }
            }
            try
            {
                // The splash screen stays up at least two seconds, as the real class's default.
                DateTime splashEnd = DateTime.Now.AddSeconds(2);
                OnCreateSplashScreen();
                if (splashScreen != null)
                {
                    splashScreen.Show();
                    Application.DoEvents();
                }
                OnCreateMainForm();
                if (splashScreen != null)
                {
                    while (DateTime.Now < splashEnd)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    splashScreen.Close();
                }
                Application.Run(mainForm);
            }
            finally
            {
                if (instanceLock != null)
                {
                    instanceLock.Close();
                }
            }
        }
    }
}
