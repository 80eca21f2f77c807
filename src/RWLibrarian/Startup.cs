/*
 * Provides the program entry point for a Windows Forms application built on the Clarion runtime.
 * Main runs GlobalMain.__CLA_Main and turns any exception that escapes it into a warning message
 * box instead of an unhandled crash. Missing-file errors, whether thrown directly or carried as an
 * inner exception, get an extra hint to check the installation. _Startup calls __InitThreadSupport
 * on four global classes so that their static constructors run.
 */
using System;
using System.Windows.Forms;
using Clarion;
using Clarion.RTL;

namespace RWLibrarian
{
    [Clarion.GlobalClassAttribute()]
    public class GlobalMainForm_Designer
    {
        /// <summary>
        /// Registers the per-thread start and finish callbacks with CThreadSupport once per
        /// process; both callbacks are currently empty.
        /// </summary>
        static GlobalMainForm_Designer(){
            CThreadSupport.AddOnStartHandler(new EventHandler(__OnStartThread));
            CThreadSupport.AddOnFinishHandler(new EventHandler(__OnFinishThread));
        }
        private static void __OnStartThread(object sender, EventArgs args)
        {

        }
        private static void __OnFinishThread(object sender, EventArgs args)
        {

        }
        /// <summary>
        /// The body is empty because its only effect is that calling it forces the static
        /// constructor above to run first.
        /// </summary>
        public static void __InitThreadSupport(){}
        public GlobalMainForm_Designer()
        {
        }
    }

}
namespace Clarion.RTL.__CLA_InternalSupport
{
    public class RWLibrarian_Startup
    {
        public static void _Startup()
        {
            RWLibrarian.GlobalAssemblyInfo.__InitThreadSupport();
            RWLibrarian.GlobalMainForm_Designer.__InitThreadSupport();
            RWLibrarian.GlobalMainForm.__InitThreadSupport();
            RWLibrarian.GlobalMain.__InitThreadSupport();
        }
    }

    class __CLA_
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [System.STAThreadAttribute()] public static void Main()
        {
            try {
                RWLibrarian.GlobalMain.__CLA_Main();
            }
            catch (System.IO.FileNotFoundException ex) {
                System.Windows.Forms.MessageBox.Show("Exception Type: " + ex.GetType().ToString() + "\r\n\r\n" + ex.Message + "\r\n\r\n" + "Verify that all the required files are properly installed." ,"Application Error",  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
            catch(System.Exception ex)
            {
                // Exceptions that wrap another, such as a type initialization failure, show the
                // inner message, since it holds the real cause.
                if(ex.InnerException != null)
                {
                    if(typeof(System.IO.FileNotFoundException).IsAssignableFrom(ex.InnerException.GetType())) {
                        System.Windows.Forms.MessageBox.Show("Exception Type: " + ex.GetType().ToString() + "\r\n\r\n" + ex.InnerException.Message + "\r\n\r\n" + "Verify that all the required files are properly installed." ,"Application Error",  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    else {
                        System.Windows.Forms.MessageBox.Show("Exception Type: " + ex.GetType().ToString() + "\r\n\r\n" + ex.InnerException.Message ,"Application Error",  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                }
                else {
                    System.Windows.Forms.MessageBox.Show("Exception Type: " + ex.GetType().ToString() + "\r\n\r\nThe application encountered an error and cannot continue." + ex.Message + "\r\n\r\n" ,"Application Error",  System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
        }
    }
}
