// Stand-in for XFComponents' PopupManager.
using Xamarin.Forms;

[assembly: Dependency(typeof(XFComponents.Ext.PopupManager))]

namespace XFComponents.Ext
{
    public class PopupManager
    {
        public System.Threading.Tasks.Task LoadingPopup(string texto)
        {
            return Application.Current.MainPage.Navigation.PushModalAsync(new ContentPage { Title = texto });
        }

        public void ClosePopup()
        {
            Application.Current.MainPage.Navigation.PopModalAsync();
        }
    }
}
