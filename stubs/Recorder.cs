// Stand-in for a media player (player.exe) and a web browser (browser.exe): it records the
// address it was asked to open and opens nothing.
using System;
using System.IO;
using System.Reflection;

class Recorder
{
    static void Main(string[] args)
    {
        string name = Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);
        File.AppendAllText(Path.Combine(Path.GetTempPath(), "SEStubs.log"), name + " " + String.Join(" ", args) + "\n");
    }
}
