/*
 * Calls a server on localhost port 5005; DependencyService.Get returns one shared instance, so the
 * Session stored by Login is what ValidarSession later sends.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

[assembly: Dependency(typeof(DalveDex.Helpers.HttpClientHelper))]

namespace DalveDex.Helpers
{
    public class HttpClientHelper
    {
        private readonly HttpClient _client = new HttpClient { BaseAddress = new System.Uri("http://localhost:5005/") };

        public string Session = "";

        public async Task<string> Login(string usuario)
        {
            return Session = await _client.GetStringAsync("login?" + usuario);
        }

        public async Task<int> ValidarSession()
        {
            // Throws FormatException unless the server's reply is an integer.
            return int.Parse(await _client.GetStringAsync("sessao?" + Session));
        }
    }
}
