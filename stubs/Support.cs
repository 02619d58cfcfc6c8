// Stand-in für die heruntergeladenen Fernwartungsprogramme (MELTARO QuickSupport, RustDesk, TeamViewer QuickSupport):
// schreibt beim Start eine Zeile mit seinem Namen in started.log im Arbeitsverzeichnis und endet.
using System;
using System.IO;

namespace Obvetec
{
    internal static class Support
    {
        static void Main()
        {
            File.AppendAllText("started.log", AppDomain.CurrentDomain.FriendlyName + Environment.NewLine);
        }
    }
}
