/*
 * An empty Xamarin.Forms view type whose constructor sets up nothing.
 */
using Xamarin.Forms;

namespace AlviMex.Components
{
    public class AdControlView:View
    {
        public AdControlView()
        {

        }
    }
}
