// Stand-in for Syncfusion's Syncfusion.Core.XForms package (not served here): only the dark theme
// that App.xaml merges, as a plain resource dictionary.
using Xamarin.Forms;

namespace Syncfusion.XForms.Themes
{
    public class DarkTheme : ResourceDictionary
    {
    }
}
