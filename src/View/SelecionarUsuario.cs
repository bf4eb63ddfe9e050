/*
 * Shows a lone text entry; on submit, its text goes to the shared HttpClientHelper's Login, and
 * any non-empty reply replaces the main page with MasterPageView.
 */
using DalveDex.Helpers;
using Xamarin.Forms;

namespace DalveDex.View
{
    public class SelecionarUsuario : ContentPage
    {
        public SelecionarUsuario()
        {
            var usuario = new Entry();
            usuario.Completed += async (sender, e) =>
            {
                if (await DependencyService.Get<HttpClientHelper>().Login(usuario.Text) != "")
                {
                    Application.Current.MainPage = new MasterPageView();
                }
            };
            Content = usuario;
        }
    }
}
