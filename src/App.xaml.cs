/*
 * Sets up the Xamarin.Forms app: it creates the UsuarioLoginModel table, opens on
 * SelecionarUsuario and stores a new GUID in SettingsKeys.UuidApp at start when that is empty. On
 * resume, only while MainPage is a MasterPageView, it validates the session under a loading popup
 * and returns to SelecionarUsuario when validation yields 0.
 */
using DalveDex.Helpers;
using DalveDex.Models;
using DalveDex.View;
using System;
using System.Threading.Tasks;
using XFComponents.Ext;
using Xamarin.Forms;

namespace DalveDex
{
    public partial class App : Application
    {
        private readonly HttpClientHelper _httpClientHelper;
        private readonly PopupManager _popupManager;

        public App()
        {
            InitializeComponent();
            StartDatabases();
            MainPage = new SelecionarUsuario();
            // Both helpers are resolved here and used later by OnResume and CheckLogin.
            _httpClientHelper = DependencyService.Get<HttpClientHelper>();
            _popupManager = DependencyService.Get<PopupManager>();
        }

        private void StartDatabases()
        {
            DatabaseHelper.GetConnection().CreateTable<UsuarioLoginModel>();
        }

        protected override void OnStart()
        {
            if (SettingsKeys.UuidApp == "")
            {
                SettingsKeys.UuidApp = Guid.NewGuid().ToString();
            }
        }

        protected override async void OnResume()
        {
            if (MainPage.GetType() == typeof(MasterPageView))
            {
                await _popupManager.LoadingPopup("Carregando...");
                try
                {
                    await CheckLogin();
                }
                catch
                {
                }
                // Runs whether or not CheckLogin throws, since any exception is caught above.
                _popupManager.ClosePopup();
            }
        }

        private async Task CheckLogin()
        {
            var res = await _httpClientHelper.ValidarSession();
            // Only a result of 0 clears Session and swaps the page; any other value keeps the
            // current page.
            if (res == 0)
            {
                MainPage = new SelecionarUsuario();
                _httpClientHelper.Session = "";
            }
        }
    }
}
