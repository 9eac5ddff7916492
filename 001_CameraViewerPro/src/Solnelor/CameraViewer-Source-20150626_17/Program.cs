/*
 * Starts the application through the Visual Basic application framework. The framework keeps it to
 * a single instance and shows a splash form while the main viewer form is built. Any exception
 * that escapes startup or the run is written to a text log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CameraViewerPro
{
  static class Program
  {
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {

      try
      {

        // These two calls must run before any form is created; the framework's Run call creates
        // the splash and main forms afterwards.
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

      
        MyApp app = new MyApp();
        // Run blocks until the main form closes, calling OnCreateSplashScreen and OnCreateMainForm
        // along the way.
        app.Run(args);

      }
      catch (Exception ex)
      {

        // GetDirectoryRoot returns the drive root with its trailing separator, so a current
        // directory of C:\Apps\Viewer gives C:\CameraViewerLog.txt.
        String tempPath = System.IO.Directory.GetDirectoryRoot(System.IO.Directory.GetCurrentDirectory());
        tempPath += "CameraViewerLog.txt";

        // FileMode.Create replaces any earlier log, so only the latest failure is kept.
        FileStream fsErrorFile = new FileStream(
          tempPath, FileMode.Create, FileAccess.Write, FileShare.None);
        StreamWriter swErrorFileText = new StreamWriter(fsErrorFile, Encoding.ASCII);

        swErrorFileText.WriteLine("Error Starting Application");
        swErrorFileText.WriteLine("====================");
        swErrorFileText.WriteLine();

        swErrorFileText.WriteLine();
        swErrorFileText.WriteLine("Error Message");
        swErrorFileText.WriteLine("-------------");

        if (ex.Message != null)
        {
          swErrorFileText.WriteLine(ex.Message);
        }
        swErrorFileText.WriteLine();

        swErrorFileText.WriteLine("Stack Trace");
        swErrorFileText.WriteLine("-----------");

        if (ex.StackTrace != null)
        {
          swErrorFileText.WriteLine(ex.StackTrace);
        }
        swErrorFileText.WriteLine();

        swErrorFileText.Close();
        fsErrorFile.Close();
      }
    }
  }


  public class MyApp : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
  {
    // Constructor.
    public MyApp()
    {
      IsSingleInstance = true;
    }

    protected override void OnCreateSplashScreen()
    {
      SplashScreen = new SplashForm();
    }

    protected override void OnCreateMainForm()
    {
      IsSingleInstance = true;
      MainForm = new ControlViewerForm();
    }
  }

}
