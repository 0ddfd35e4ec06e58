using System;
using System.IO;
using System.Threading;
using CommonLib;
using Xunit;

namespace ObneTec.Tests
{
    /// <summary>Pages web et courriels ouverts par le programme : hors Windows, xdg-open les reçoit.</summary>
    public class StartDialogsTests
    {
        [Fact]
        public void WebPageAndMailReachXdgOpen()
        {
            string dir = Path.Combine(Path.GetTempPath(), "xdg-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string log = Path.Combine(dir, "xdg-open.log");
            string script = Path.Combine(dir, "xdg-open");
            File.WriteAllText(script, "#!/bin/sh\necho \"$@\" >> " + log + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                ProcessExe.Web("www.exemple.fr/page");
                ProcessExe.Email("contact@exemple.fr");
                for (int i = 0; i < 50 && (!File.Exists(log) || File.ReadAllLines(log).Length < 2); i++) Thread.Sleep(100);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            string[] lines = File.ReadAllLines(log);
            Array.Sort(lines);
            Assert.Equal(new[] { "https://www.exemple.fr/page", "mailto:contact@exemple.fr" }, lines);
        }
    }
}
