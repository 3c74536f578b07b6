// Stand-in for Syncfusion's SfTabView (Syncfusion.SfTabView.XForms, not served here): tabs with a
// title and content; it shows the content of the selected tab and raises SelectionChanged with
// the chosen tab's title. It draws no tab headers.
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Syncfusion.XForms.TabView
{
    [ContentProperty(nameof(Content))]
    public class SfTabItem : BindableObject
    {
        public string Title { get; set; }
        public View Content { get; set; }
    }

    public class SelectionChangedEventArgs : EventArgs
    {
        public int Index { get; internal set; }
        public string Name { get; internal set; }
    }

    [ContentProperty(nameof(Items))]
    public class SfTabView : ContentView
    {
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(
            nameof(SelectedIndex), typeof(int), typeof(SfTabView), 0, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((SfTabView)bindable).Select((int)newValue));

        public ObservableCollection<SfTabItem> Items { get; } = new ObservableCollection<SfTabItem>();

        public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        public SfTabView()
        {
            Items.CollectionChanged += (sender, e) => Content = Items[SelectedIndex].Content;
        }

        void Select(int index)
        {
            Content = Items[index].Content;
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs { Index = index, Name = Items[index].Title });
        }
    }
}
