// Small working replacement of the outside library HttpsUtility.Symbols (an HTTPS client for
// SIMPL+). SendGet does a real HTTPS GET and hands the reply to SimplHttpsClientResponse; the
// switcher's certificate is self-signed, so any certificate is accepted. When no reply comes
// (refused, unreachable) nothing is called.
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Crestron.SimplSharp;

namespace HttpsUtility.Symbols
{
    public delegate void SimplHttpsClientResponseDelegate(ushort status, SimplSharpString responseUrl, SimplSharpString content, int contentLength);

    public class SimplHttpsClient
    {
        static readonly HttpClient http = new HttpClient(new HttpClientHandler
        {
            ServerCertificateCustomValidationCallback = (_, _, _, _) => true
        });

        public SimplHttpsClientResponseDelegate SimplHttpsClientResponse;

        /// <summary>Sends the GET from a thread of its own; headers are "Name: value" lines.</summary>
        public void SendGet(string url, string headers) => Task.Run(() => Get(url, headers));

        async Task Get(string url, string headers)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, url);
            foreach (var line in headers.Split('\n'))
            {
                int colon = line.IndexOf(':');
                if (colon > 0) request.Headers.TryAddWithoutValidation(line.Substring(0, colon).Trim(), line.Substring(colon + 1).Trim());
            }
            int status;
            string body;
            try
            {
                using var response = await http.SendAsync(request);
                status = (int)response.StatusCode;
                body = await response.Content.ReadAsStringAsync();
            }
            catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException)
            {
                return;
            }
            try { SimplHttpsClientResponse?.Invoke((ushort)status, new SimplSharpString(url), new SimplSharpString(body), body.Length); }
            catch (Exception e) { Console.WriteLine(e); }
        }
    }
}
