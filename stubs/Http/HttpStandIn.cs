// The HTTP listener that the web service stand-ins (stubs/Edi, stubs/PoklonKartice) run on: it takes the
// requests to its address one at a time and answers each with what the stand-in makes of the last segment
// of the request's path (the method) and its body; a request the stand-in can't read is answered with
// HTTP 500 and the reason.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace Stubs.Http
{
    public abstract class HttpStandIn : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string tipSadrzaja;

        protected HttpStandIn(string adresa, string tipSadrzaja)
        {
            listener.Prefixes.Add(adresa.TrimEnd('/') + "/");
            this.tipSadrzaja = tipSadrzaja;
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        Opsluzi(listener.GetContext());
                    }
                }
                catch (HttpListenerException) { }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        protected abstract string Odgovori(string metod, string telo);

        private void Opsluzi(HttpListenerContext kontekst)
        {
            string odgovor;
            try
            {
                using (StreamReader citac = new StreamReader(kontekst.Request.InputStream, Encoding.UTF8))
                {
                    odgovor = Odgovori(kontekst.Request.Url.Segments.Last().Trim(), citac.ReadToEnd());
                }
                kontekst.Response.ContentType = tipSadrzaja;
            }
            catch (Exception ex)
            {
                odgovor = ex.Message;
                kontekst.Response.StatusCode = 500;
            }
            byte[] bajtovi = Encoding.UTF8.GetBytes(odgovor);
            kontekst.Response.ContentLength64 = bajtovi.Length;
            kontekst.Response.OutputStream.Write(bajtovi, 0, bajtovi.Length);
            kontekst.Response.Close();
        }
    }
}
