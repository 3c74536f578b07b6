using System.Drawing;
using Xamarin.Forms;

namespace AlviMex
{
    public static class AppResources
    {
        public static class Colors
        {
            /// <summary>
            /// Dark Navy 
            /// </summary>
            public static Xamarin.Forms.Color Primary => Xamarin.Forms.Color.FromHex("#01182A");

            /// <summary>
            /// Darker Blue
            /// </summary>
            public static Xamarin.Forms.Color Light => Xamarin.Forms.Color.FromHex("#002a52");

            /// <summary>
            /// Blue
            /// </summary>
            // Fully opaque: the eight-digit code is read as alpha then red, green, blue. Each
            // property builds a new Color on every read.
            public static Xamarin.Forms.Color Dark => Xamarin.Forms.Color.FromHex("#FF004A8F");

        }
    }
}
