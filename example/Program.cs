// The host's part and no more: a session for a user, then the screen's Launch, run until its
// window is closed.
using System.Windows.Forms;

static class Program
{
    static void Main(string[] args)
    {
        var launch = new Ice.Lib.App.Launch { Session = new Ice.Core.Session(args.Length > 0 ? args[0] : "manager") };
        Application.Run(launch.Open());
    }
}
