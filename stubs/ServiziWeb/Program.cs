// Stand-in dei servizi web del produttore, che non si possono avere: GestoreInformazioni (versioni
// e pagina promozionale) e GestoreLicenze (licenze), su http://localhost:8090/. Risponde in SOAP 1.1
// secondo il nome dell'elemento dell'operazione: la versione di un prodotto viene dal file delle
// versioni (versioni.txt accanto al programma, o il file dato come argomento); la pagina
// promozionale è vuota, perché la pubblicità non si ricostruisce; il gestore delle licenze
// rifiuta sempre: non scrive licenze e non ne legge.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace ServiziWeb
{
    static class Program
    {
        private const string Indirizzo = "http://localhost:8090/";
        private const string NamespaceSoap = "http://schemas.xmlsoap.org/soap/envelope/";

        static void Main(string[] args)
        {
            string fileVersioni = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "versioni.txt");

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(Indirizzo);
            listener.Start();
            Console.WriteLine("Servizi web in ascolto su " + Indirizzo);

            while (true)
            {
                HttpListenerContext contesto = listener.GetContext();
                try
                {
                    Rispondi(contesto, fileVersioni);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Richiesta non servita: " + ex.Message);
                }
                finally
                {
                    contesto.Response.Close();
                }
            }
        }

        private static void Rispondi(HttpListenerContext contesto, string fileVersioni)
        {
            XmlDocument richiesta = new XmlDocument();
            richiesta.Load(contesto.Request.InputStream);
            XmlNamespaceManager spazi = new XmlNamespaceManager(richiesta.NameTable);
            spazi.AddNamespace("soap", NamespaceSoap);
            XmlElement operazione = (XmlElement)richiesta.SelectSingleNode("/soap:Envelope/soap:Body/*", spazi);

            string risultato;
            switch (operazione.LocalName)
            {
                case "OttieniVersioneDisponibile":
                    risultato = LeggiVersione(fileVersioni, Parametro(operazione, "prodotto"));
                    break;
                case "OttieniPaginaPubblicità":
                case "LeggiLicenzaPer":
                    risultato = "";
                    break;
                case "ScriviNuovaLicenza":
                    risultato = "false";
                    break;
                default:
                    ScriviRisposta(contesto.Response, 500, xml =>
                    {
                        xml.WriteStartElement("soap", "Fault", NamespaceSoap);
                        xml.WriteElementString("faultcode", "soap:Client");
                        xml.WriteElementString("faultstring", "Operazione sconosciuta: " + operazione.LocalName);
                        xml.WriteEndElement();
                    });
                    return;
            }
            ScriviRisposta(contesto.Response, 200, xml =>
            {
                xml.WriteStartElement(operazione.LocalName + "Response", operazione.NamespaceURI);
                xml.WriteStartElement(operazione.LocalName + "Result", operazione.NamespaceURI);
                xml.WriteString(risultato);
                xml.WriteFullEndElement();
                xml.WriteEndElement();
            });
        }

        private static string Parametro(XmlElement operazione, string nome)
        {
            foreach (XmlNode figlio in operazione.ChildNodes)
                if (figlio.LocalName == nome)
                    return figlio.InnerText;
            return "";
        }

        /// <summary>
        /// La versione del prodotto nelle righe "prodotto=versione" del file; "" se non c'è
        /// </summary>
        private static string LeggiVersione(string fileVersioni, string prodotto)
        {
            Dictionary<string, string> versioni = new Dictionary<string, string>();
            foreach (string riga in File.ReadAllLines(fileVersioni))
            {
                string[] parti = riga.Split('=');
                if (parti.Length == 2)
                    versioni[parti[0].Trim()] = parti[1].Trim();
            }
            string versione;
            return versioni.TryGetValue(prodotto, out versione) ? versione : "";
        }

        /// <summary>
        /// Scrive la busta SOAP con il contenuto del Body
        /// </summary>
        private static void ScriviRisposta(HttpListenerResponse risposta, int stato, Action<XmlWriter> contenuto)
        {
            risposta.StatusCode = stato;
            risposta.ContentType = "text/xml; charset=utf-8";
            MemoryStream corpo = new MemoryStream();
            using (XmlWriter xml = XmlWriter.Create(corpo, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                xml.WriteStartElement("soap", "Envelope", NamespaceSoap);
                xml.WriteStartElement("soap", "Body", NamespaceSoap);
                contenuto(xml);
                xml.WriteEndElement();
                xml.WriteEndElement();
            }
            risposta.ContentLength64 = corpo.Length;
            corpo.WriteTo(risposta.OutputStream);
        }
    }
}
