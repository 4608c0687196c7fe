using System;
using System.IO;

namespace Tests
{
    /// <summary>
    /// A fresh copy of the data that ships beside the program, in a folder of its own.
    /// </summary>
    static class Ambiente
    {
        public static string NuoviDati()
        {
            string Dati = Path.Combine(Path.GetTempPath(), "jallato-test-" + Guid.NewGuid().ToString("N"));
            string Origine = Path.Combine(Path.GetDirectoryName(typeof(Ambiente).Assembly.Location), "Dati");
            foreach (string F in Directory.GetFiles(Origine, "*", SearchOption.AllDirectories))
            {
                string D = Path.Combine(Dati, F.Substring(Origine.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(D));
                File.Copy(F, D);
            }
            return Dati;
        }
    }
}
