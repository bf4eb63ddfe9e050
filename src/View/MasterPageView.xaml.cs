/*
 * Sets up a master-detail page with MasterMenu as the menu and a navigation page around a blank
 * web view as the detail.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DalveDex.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MasterPageView : MasterDetailPage
    {
        public MasterPageView()
        {
            // The WebView gets no source here, so the detail starts blank.
            NavigationPage nav = new NavigationPage(new ContentPage { Content = new WebView() })
            {
                BarBackgroundColor = Color.FromHex("#2F4495"),
                BarTextColor = Color.White
            };

            Master = new MasterMenu();
            Detail = nav;

            InitializeComponent();
        }
    }
}
