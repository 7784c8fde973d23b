// Stand-in for the installers that the download server hands out (the .NET Framework runtime's and
// each edition's): it installs nothing, and records that it ran by appending its own file name to
// installer.log beside it.
using System.IO;

namespace StandInInstaller
{
    static class Program
    {
        static void Main()
        {
            string path = typeof(Program).Assembly.Location;
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(path), "installer.log"), Path.GetFileName(path) + "\n");
        }
    }
}
