/*
 * Runs the settings form on a new Cameroon session with default settings, then, once the window
 * closes, prints the three phone settings it may have changed.
 */
using System;
using System.Windows.Forms;
using Obsalin;

static class Program
{
    [STAThread]
    static void Main()
    {
        var session = new AppSession("CM", "Cameroon", new AppSettings());
        Application.Run(new FrmLocantoCmSetting(session));
        Console.WriteLine("PhoneFormat: " + session.Cfg.PhoneFormat);
        Console.WriteLine("FilterPhoneInitial: " + session.Cfg.FilterPhoneInitial);
        Console.WriteLine("IsSaveOnlyHasPhone: " + session.Cfg.IsSaveOnlyHasPhone);
    }
}
