using System;
using System.IO;
using LottoLibraryDL;
using Xunit;

// I controlli di Windows Forms sotto Mono non reggono più thread: i test girano uno alla volta.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Percorsi dei dati di prova e caricamento dell'archivio di prova
    /// </summary>
    static class Aiuto
    {
        public static string Dati(string nome)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dati", nome);
        }

        /// <summary>
        /// Sei estrazioni su Bari e Cagliari, dal 9 gennaio al 6 febbraio 2024
        /// </summary>
        public static ArchivioEstrazioni CaricaArchivio()
        {
            ArchivioEstrazioni archivio = new ArchivioEstrazioni(Dati("archivio.txt"), false);
            archivio.CaricaArchivio(null);
            return archivio;
        }
    }
}
