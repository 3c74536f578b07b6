/*
 * Adds nothing to the partial MainPage and declares a plain data class.
 */
using Xamarin.Forms;

namespace AlviMex
{
    public partial class MainPage : ContentPage
    {
    }

    /// <summary>
    /// All four string properties are unvalidated and start as null.
    /// </summary>
    public class PerfModel
    {
        public string title { get; set; }
        public string mixed { get; set; }
        public string female { get; set; }
        public string male { get; set; }
    }
}
