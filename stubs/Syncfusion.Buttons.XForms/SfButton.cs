// Stand-in for Syncfusion's SfButton (Syncfusion.Buttons.XForms, not served here): a view that
// holds the text, colours, icon and icon side it is given. It draws nothing of its own.
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public enum Alignment
    {
        Start,
        End,
        Top,
        Bottom
    }

    public class SfButton : ContentView
    {
        public string Text { get; set; }
        public Color TextColor { get; set; }
        public double FontSize { get; set; }
        public ImageSource ImageSource { get; set; }
        public Alignment ImageAlignment { get; set; }
        public bool ShowIcon { get; set; }
        public Thickness CornerRadius { get; set; }
    }
}
