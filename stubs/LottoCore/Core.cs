// Stand-in del nucleo di licenza del produttore (LottoCore), che non si può avere: dà il codice
// di questo computer e fa la verifica della licenza, che qui rifiuta sempre. Nessun codice di
// attivazione viene creato né accettato.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace LottoCore
{
    public static class Core
    {
        // le voci di /proc/cpuinfo che descrivono il processore e non cambiano col carico
        private static readonly string[] VociProcessore = { "vendor_id", "cpu family", "model", "model name", "stepping" };

        /// <summary>
        /// Il codice di questo computer, ricavato dalla descrizione del processore in /proc/cpuinfo
        /// </summary>
        public static string GetCPUNumber()
        {
            List<string> descrizione = new List<string>();
            foreach (string riga in File.ReadAllLines("/proc/cpuinfo"))
            {
                string[] parti = riga.Split(new char[] { ':' }, 2);
                if (parti.Length == 2 && VociProcessore.Contains(parti[0].Trim()) && !descrizione.Contains(riga))
                    descrizione.Add(riga);
            }

            using (SHA256 sha = SHA256.Create())
            {
                byte[] impronta = sha.ComputeHash(Encoding.UTF8.GetBytes(string.Join("\n", descrizione)));
                return BitConverter.ToString(impronta, 0, 8).Replace("-", "");
            }
        }

        /// <summary>
        /// La verifica del codice di attivazione di un modulo per un computer: lo stand-in non ha
        /// le chiavi del produttore e rifiuta ogni codice.
        /// </summary>
        public static bool IsValidCode(string code, string modulo, string idCPU)
        {
            return false;
        }
    }
}
