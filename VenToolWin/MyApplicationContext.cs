/*
 * Application context that subscribes to Application.ApplicationExit in its constructor and passes
 * a message to Logger.WriteToErrorLog when the application exits.
 */
using System;
using System.Windows.Forms;

namespace VenToolWin
{
    class MyApplicationContext : ApplicationContext
    {
        public MyApplicationContext()
        {
            // ApplicationExit is a static event, so each instance adds its own subscription and
            // two contexts would log twice.
            Application.ApplicationExit += new EventHandler(OnApplicationExit);
        }

        private void OnApplicationExit(object sender, EventArgs e)
        {
            Logger.WriteToErrorLog("Application finished ");
        }
    } //class
} //namespace
