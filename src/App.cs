/*
 * Starts the program on an STA thread, showing MainPage inside a new window.
 */
using System;
using System.Windows;

namespace SilverlightApplication1
{
    public class App : Application
    {
        [STAThread]
        public static void Main()
        {
            new App().Run(new Window { Content = new MainPage() });
        }
    }
}
