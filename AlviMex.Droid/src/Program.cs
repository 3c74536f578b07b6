// Plays the device's part for the Android head, which is not to be had here: it starts the real
// App as Android would, applies the arguments as the user's touches, prints what the screen shows
// and leaves the app. See README.md.
using System;
using System.Linq;
using Syncfusion.SfNumericUpDown.XForms;
using Syncfusion.XForms.TabView;
using Xamarin.Forms;

namespace AlviMex.Droid
{
    static class Program
    {
        static void Main(string[] args)
        {
            Forms.Init();
            var app = new App();
            app.SendStart();
            Page page = app.MainPage;
            page.SendAppearing();

            // name=value sets that input (or selects that tab), a bare name presses that button.
            foreach (string arg in args)
            {
                string[] pair = arg.Split(new[] { '=' }, 2);
                object view = page.FindByName(pair[0]);
                if (view is SfNumericUpDown input && pair.Length == 2 && double.TryParse(pair[1], out double value))
                    input.Value = value;
                else if (view is SfTabView tabs && pair.Length == 2 && int.TryParse(pair[1], out int index) && index >= 0 && index < tabs.Items.Count)
                    tabs.SelectedIndex = index;
                else if (view is Button button && pair.Length == 1)
                    button.SendClicked();
                else
                    Console.WriteLine($"Skipped {arg}: no such input, tab or button");
            }

            // The main page, then each page opened over it (the EPEF result page), top last.
            foreach (Page shown in new[] { page }.Concat(page.Navigation.ModalStack))
            {
                Page content = shown is NavigationPage navigation ? navigation.CurrentPage : shown;
                Console.WriteLine($"--- {content.GetType().Name} ---");
                Print(content);
            }

            page.SendDisappearing();
            app.SendSleep();
            Forms.MainThread.WaitForBackgroundWork();
        }

        /// <summary>
        /// One line for each caption, input and label, in the order they stand on the page; every
        /// tab is shown in turn.
        /// </summary>
        static void Print(Element element)
        {
            switch (element)
            {
                case SfTabView tabs:
                    foreach (SfTabItem tab in tabs.Items)
                    {
                        Console.WriteLine($"[{tab.Title}]");
                        Print(tab.Content);
                    }
                    break;
                case SfNumericUpDown input:
                    Console.WriteLine($"{input.StyleId} = {input.Value}");
                    break;
                case Label label:
                    Console.WriteLine(label.StyleId == null ? label.Text : $"{label.StyleId} = {label.Text}");
                    break;
                case ContentPage contentPage:
                    Print(contentPage.Content);
                    break;
                case ScrollView scroll:
                    Print(scroll.Content);
                    break;
                case Layout<View> layout:
                    foreach (View child in layout.Children)
                        Print(child);
                    break;
            }
        }
    }
}
