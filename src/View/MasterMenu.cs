/*
 * A page titled Menu with no content; only its title is set.
 */
using Xamarin.Forms;

namespace DalveDex.View
{
    public class MasterMenu : ContentPage
    {
        public MasterMenu()
        {
            Title = "Menu";
        }
    }
}
