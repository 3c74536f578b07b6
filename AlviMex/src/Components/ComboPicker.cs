/*
 * A templated input control that shows either a text entry or a picker over a list of CPKeyValue
 * items, and keeps a bound key in step with the selected item. BindAsInteger chooses whether that
 * key is an integer or a string. Derived classes fill PickerChoices in LoadCPKeyValues, which runs
 * from the constructor and again whenever BuildFlag is set; a non-empty result becomes
 * ItemsSource. Changes arrive from three places: an outside key change looks up and sets
 * SelectedItem, a picker selection writes the key and the shown text, and typed text is matched
 * against ShowValue. The shared _changeTriggeredBy field records which side started a change, so
 * the callbacks it sets off do not echo it back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AlviMex.Components
{
    /// <summary>
    /// Its look comes from a control template that must contain an Entry named ctrlTextbox and a
    /// Picker named cboPick1 for the entry and picker behaviour to be wired up.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
     public class ComboPicker : ContentView
    {
        #region public fields

        /// <summary>
        /// LoadEnumChoices and LoadCPKeyValues overrides add to this list. LoadComboboxChoices
        /// replaces it with a new empty list on every call, so an override should add to
        /// PickerChoices rather than keep its own reference.
        /// </summary>
        public List<CPKeyValue> PickerChoices { get; protected set; } = new List<CPKeyValue>();

        #endregion
        #region private fields

        /// <summary>
        /// Set in OnApplyTemplate and null when the template has no Entry named ctrlTextbox.
        /// </summary>
        private Entry _templateEntry;
        /// <summary>
        /// Null when the template has no Picker named cboPick1; EntryAddedToList and
        /// OpenClosePicker check for that before using it.
        /// </summary>
        private Picker _templatePicker;
        /// <summary>
        /// The ShowEntry setter keeps this field and _showEntry opposite; the entry is what shows
        /// first.
        /// </summary>
        private bool _showPicker = false;
        private bool _showEntry = true;
        /// <summary>
        /// Backing text for TextEntry. Some paths write it directly so that the setter's lookup of
        /// a matching item is skipped.
        /// </summary>
        private string _textEntry = "";
        private int _buildFlag = 0;
        /// <summary>
        /// Re-entrancy guard shared by the picker handler and the key-change callbacks. Each path
        /// resets it to NotTriggeredYet when it finishes.
        /// </summary>
        private eChangeTriggeredBy _changeTriggeredBy = eChangeTriggeredBy.NotTriggeredYet;

        private enum eChangeTriggeredBy
        {
            NotTriggeredYet = 0,
            TriggeredByOutside = 1,
            TriggerdByPicker = 2,
        }
        #endregion
        #region constructor
        public ComboPicker()
        {
            // Created before the choices load. LoadComboboxChoices calls the virtual
            // LoadCPKeyValues, so a derived override runs here, before the derived constructor
            // body.
            OpenCloseCommand = new Command(OpenClosePicker);

            LoadComboboxChoices();
        }
        #endregion
        #region OnApplyTemplate
        /// <summary>
        /// Hooks focus and selection events on the named template parts. It only subscribes, so
        /// each applied template adds its own handlers.
        /// </summary>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            _templateEntry = GetTemplateChild("ctrlTextbox") as Entry;

            if (_templateEntry != null)
                _templateEntry.Unfocused += _templateEntry_Unfocused;

            _templatePicker = GetTemplateChild("cboPick1") as Picker;

            if (_templatePicker != null)
            {
                _templatePicker.SelectedIndexChanged += _templatePicker_SelectedIndexChanged;
                _templatePicker.Unfocused += _templatePicker_Unfocused;
            }
        }


        /// <summary>
        /// When the picker loses focus the control switches back to the entry view, whether or not
        /// a choice was made.
        /// </summary>
        private void _templatePicker_Unfocused(object sender, FocusEventArgs e)
        {
            ShowEntry = true;
        }
        #endregion
        #region AllowManualTextEntryProperty

        /// <summary>
        /// Enables the add-to-list prompt in _templateEntry_Unfocused; it is off by default.
        /// </summary>
        public static readonly BindableProperty AllowManualTextEntryProperty =
                BindableProperty.Create(
                propertyName: "AllowManualTextEntry",
                returnType: typeof(bool),
                declaringType: typeof(ComboPicker),
                defaultValue: false,
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: null);
        public bool AllowManualTextEntry
        {
            get { return (bool)GetValue(AllowManualTextEntryProperty); }
            set { SetValue(AllowManualTextEntryProperty, value); }
        }
        #endregion
        #region entryUnfocused

        /// <summary>
        /// Offers to add typed text only when manual entry is allowed, the text is not blank, and
        /// it matched no item, which TextEntry shows by leaving SelectedItem null.
        /// </summary>
        private async void _templateEntry_Unfocused(object sender, FocusEventArgs e)
        {
            if (!AllowManualTextEntry) return;
            if (string.IsNullOrWhiteSpace(TextEntry)) return;
            if (SelectedItem != null) return;

            // Uses the page on top of the main page's navigation stack, which is its last element,
            // and falls back to the main page when the stack is empty.
            Page curPage = Application.Current.MainPage;

            if (curPage.Navigation.NavigationStack.Count > 0)
            {
                int index = curPage.Navigation.NavigationStack.Count - 1;

                curPage = curPage.Navigation.NavigationStack[index];
            }

            if (curPage == null) return;

            string tryToAddText = TextEntry.Trim();

            bool answerIsYes = await curPage.DisplayAlert("Not in list", tryToAddText + " not found in list.\r\nOk to Add it?", "yes", "no");

            if (answerIsYes)
            {
                // The trimmed text goes into the field without a notification, so a later
                // EntryAddedToList call matches against the trimmed form.
                _textEntry = tryToAddText;

                OkToAddToList(tryToAddText);
            }
        }

        /// <summary>
        /// Hook for derived classes, called only after the user answers yes; the base does nothing.
        /// An override that adds the item can then call EntryAddedToList to refresh the picker and
        /// select the new entry.
        /// </summary>
        protected virtual void OkToAddToList(string textNotFoundInList)
        {
            //Override this guy to add this new combopicker entry into the list of Values for this ItemSource.
        }

        protected void EntryAddedToList()
        {
            if (_templatePicker != null)
            {
                // The keys are saved first because replacing the picker's items can change its
                // selection. The handler that fires then can overwrite the bound key.
                int tmpInt = BindingIntKey;
                string tmpStr = BindingStringKey;

                // Assigning an empty list first makes the next assignment a real change, even when
                // ItemsSource is the same list object the picker already holds.
                _templatePicker.ItemsSource = new List<CPKeyValue>();
                _templatePicker.ItemsSource = ItemsSource;

                if (BindAsInteger)
                    BindingIntKey = tmpInt;
                else
                    BindingStringKey = tmpStr;
            }

            List<CPKeyValue> cpk = ItemsSource as List<CPKeyValue>;

            // Exact, case-sensitive match on ShowValue; with duplicate texts the first one wins.
            CPKeyValue selected = cpk.FirstOrDefault(s => s.ShowValue == TextEntry);

            if (selected != null)
                SelectedItem = selected;
        }
        #endregion
        #region ShowPicker
        /// <summary>
        /// Setting this also sets ShowPicker to the opposite value, so only one of the two views is
        /// shown at a time.
        /// </summary>
        public bool ShowEntry
        {
            get { return _showEntry; }

            private set
            {
                _showEntry = value;
                ShowPicker = !_showEntry;
                OnPropertyChanged("ShowEntry");
            }
        }

        public bool ShowPicker
        {
            get { return _showPicker; }

            private set
            {
                _showPicker = value;
                OnPropertyChanged("ShowPicker");
            }
        }

        public Command OpenCloseCommand { get; set; }
        #endregion
        #region openpicker
        /// <summary>
        /// Toggles between the entry and the picker. When the picker is opened it gets focus so a
        /// choice can be made right away.
        /// </summary>
        private void OpenClosePicker(object s)
        {
            ShowEntry = !ShowEntry;

            if (ShowPicker && _templatePicker != null)
                _templatePicker.Focus();
        }
        #endregion
        #region IsRequiredProperty
        public static readonly BindableProperty IsRequiredProperty =
                        BindableProperty.Create(
                                    propertyName: "IsRequired",
                                    returnType: typeof(bool),
                                    declaringType: typeof(ComboPicker),
                                    defaultValue: false,
                                    defaultBindingMode: BindingMode.OneWay,
                                    propertyChanged: null
                                );

        public bool IsRequired
        {
            get { return (bool)GetValue(IsRequiredProperty); }
            set { SetValue(IsRequiredProperty, value); }
        }
        #endregion
        #region picker selected index changed
        /// <summary>
        /// Works in three states. NotTriggeredYet means the user changed the picker, so this
        /// handler claims the flag and writes the key. TriggerdByPicker means a change it started
        /// has come back, so it returns. TriggeredByOutside means a key change set SelectedItem, so
        /// only the text is updated. Example: with BindAsInteger true, picking an item with IntKey
        /// 3 sets BindingIntKey to 3; BindingIntChanged sees the picker flag and returns, and
        /// TextEntry shows that item's ShowValue.
        /// </summary>
        private void _templatePicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_changeTriggeredBy == eChangeTriggeredBy.NotTriggeredYet)
                _changeTriggeredBy = eChangeTriggeredBy.TriggerdByPicker;
            else if (_changeTriggeredBy == eChangeTriggeredBy.TriggerdByPicker)
                return;


            CPKeyValue cpk = SelectedItem as CPKeyValue;

            // No selection becomes a placeholder, which clears the key to 0 or "" and the text to
            // "".
            if (cpk == null)
                cpk = new CPKeyValue() { IntKey = 0, StringKey = "", ShowValue = "" };

            if (_changeTriggeredBy == eChangeTriggeredBy.TriggerdByPicker)
            {
                if (BindAsInteger)
                    BindingIntKey = cpk.IntKey;
                else
                    BindingStringKey = cpk.StringKey;
            }

            ShowEntry = true;

            // Written to the field directly so the TextEntry setter does not look up the item
            // again; the notification is then raised by hand.
            _textEntry = cpk.ShowValue;

            OnPropertyChanged("TextEntry");

            // Resets only a flag this handler set itself; BindingIntChanged and
            // BindingStringChanged reset the outside flag.
            if (_changeTriggeredBy == eChangeTriggeredBy.TriggerdByPicker)
                _changeTriggeredBy = eChangeTriggeredBy.NotTriggeredYet;
        }
        public string TextEntry
        {
            get { return _textEntry; }

            set
            {
                // A blank value over blank text is ignored, so null, "" and whitespace count as
                // the same value.
                if (string.IsNullOrWhiteSpace(value) && string.IsNullOrWhiteSpace(_textEntry)) return;
                if (_textEntry == value) return;

                _textEntry = value;

                OnPropertyChanged("TextEntry");

                // During a picker-driven change the text already comes from the selected item, so
                // there is no lookup.
                if (_changeTriggeredBy == eChangeTriggeredBy.TriggerdByPicker) return;

                List<CPKeyValue> cpk = ItemsSource as List<CPKeyValue>;

                // Lookups only work when ItemsSource is a List<CPKeyValue>; any other list, or an
                // empty one, leaves SelectedItem unchanged.
                if (cpk == null || cpk.Count == 0) return;

                // Exact match on ShowValue. Any partial or differently cased text clears
                // SelectedItem.
                CPKeyValue selected = cpk.FirstOrDefault(s => s.ShowValue == value);

                if (selected != null)
                    SelectedItem = selected;
                else
                    SelectedItem = null;
            }
        }
        #endregion
        #region Load Combobox
        /// <summary>
        /// Every set, even with the same value, rebuilds the choices, so a binding can force a
        /// reload by changing this number.
        /// </summary>
        public int BuildFlag
        {
            get
            {
                return _buildFlag;
            }

            set
            {
                _buildFlag = value;
                LoadComboboxChoices();
            }
        }

        /// <summary>
        /// Builds a fresh choice list through the LoadCPKeyValues override. An empty result leaves
        /// the previous ItemsSource in place.
        /// </summary>
        private void LoadComboboxChoices()
        {
            PickerChoices = new List<CPKeyValue>();

            LoadCPKeyValues();

            if (PickerChoices.Count > 0)
                ItemsSource = PickerChoices;
        }

        protected virtual void LoadCPKeyValues()
        {
        }

        protected void LoadEnumChoices<T>()
        {
            LoadEnumChoices<T>(new List<int>());
        }

        /// <summary>
        /// Adds one choice per enum value, in the order Enum.GetValues returns them, and does
        /// nothing when T is not an enum. Values whose integer is in ignoreThese are skipped; a
        /// null or empty list adds every value. Each choice keeps the enum value in RecOrigin and
        /// has no StringKey.
        /// </summary>
        protected void LoadEnumChoices<T>(List<int> ignoreThese)
        {
            if (!typeof(T).IsEnum) return;

            foreach (var val in Enum.GetValues(typeof(T)))
            {
                if (ignoreThese == null || ignoreThese.Count == 0)
                    PickerChoices.Add(new CPKeyValue()
                    {
                        IntKey = (int)val,
                        ShowValue = CamelCaseString(val.ToString()),
                        RecOrigin = val
                    });
                else if (ignoreThese.Contains((int)val))
                    continue; //skip it
                else
                    PickerChoices.Add(new CPKeyValue()
                    {
                        IntKey = (int)val,
                        ShowValue = CamelCaseString(val.ToString()),
                        RecOrigin = val
                    });
            }
        }


        /// <summary>
        /// Turns an identifier into display words, returning "" for blank input.
        /// </summary>
        public static string CamelCaseString(string changeThis)
        {
            if (string.IsNullOrWhiteSpace(changeThis)) return "";

            changeThis = changeThis.Replace("_", " ");

            // \B limits matches to capitals inside a word, and each match gets a space before it.
            // The first branch takes a capital run followed by a capital and then a non-capital;
            // the second takes a capital run followed by a non-capital. Example: "NotTriggeredYet"
            // becomes "Not Triggered Yet". In "Dark_Blue" the underscore step gives "Dark Blue",
            // and since B follows a space no second space is added.
            return Regex.Replace(changeThis, @"(\B[A-Z]+?(?=[A-Z][^A-Z])|\B[A-Z]+?(?=[^A-Z]))", " $1");
        }
        #endregion
        #region BindAsIntegerProperty

        /// <summary>
        /// Defaults to true, so the integer key is used unless this is set to false.
        /// </summary>
        public static readonly BindableProperty BindAsIntegerProperty =
                BindableProperty.Create(
                propertyName: "BindAsInteger",
                returnType: typeof(bool),
                declaringType: typeof(ComboPicker),
                defaultValue: true,
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: null);

        public bool BindAsInteger
        {
            get { return (bool)GetValue(BindAsIntegerProperty); }
            set { SetValue(BindAsIntegerProperty, value); }
        }
        #endregion
        #region BindingIntKeyProperty

        /// <summary>
        /// The default mode is OneWay, so a binding must ask for TwoWay to carry picker selections
        /// back to its source; the default key is 0.
        /// </summary>
        public static readonly BindableProperty BindingIntKeyProperty =
                BindableProperty.Create(
                propertyName: "BindingIntKey",
                returnType: typeof(int),
                declaringType: typeof(ComboPicker),
                defaultValue: default(int),
                defaultBindingMode: BindingMode.OneWay,
                validateValue: null,
                propertyChanged: BindingIntChanged);

        public int BindingIntKey
        {
            get { return (int)GetValue(BindingIntKeyProperty); }
            set { SetValue(BindingIntKeyProperty, value); }
        }

        /// <summary>
        /// Ignores changes that the picker handler wrote itself. Otherwise it marks the change as
        /// coming from outside while the item is looked up, then clears the mark.
        /// </summary>
        static void BindingIntChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ComboPicker ctrl = bindable as ComboPicker;

            if (ctrl == null) return;

            if (ctrl._changeTriggeredBy == eChangeTriggeredBy.TriggerdByPicker)
                return;

            ctrl._changeTriggeredBy = eChangeTriggeredBy.TriggeredByOutside;

            if (newValue is int)
                IntChanged(ctrl, (int)newValue);

            ctrl._changeTriggeredBy = eChangeTriggeredBy.NotTriggeredYet;
        }


        /// <summary>
        /// Looks up ctrl.BindingIntKey, which already holds the new value when the callback runs;
        /// the first match wins, and no match clears SelectedItem.
        /// </summary>
        static void IntChanged(ComboPicker ctrl, int newValue)
        {
            List<CPKeyValue> cpk = ctrl.ItemsSource as List<CPKeyValue>;

            if (cpk == null || cpk.Count == 0) return;

            CPKeyValue selected = cpk.FirstOrDefault(s => s.IntKey == ctrl.BindingIntKey);

            if (selected != null)
                ctrl.SelectedItem = selected;
            else
                ctrl.SelectedItem = null;

            ctrl._changeTriggeredBy = eChangeTriggeredBy.NotTriggeredYet;
        }
        #endregion
        #region BindingStringKeyProperty

        /// <summary>
        /// Used instead of BindingIntKeyProperty when BindAsInteger is false. The default is an
        /// empty string, and the mode is OneWay like the integer key.
        /// </summary>
        public static readonly BindableProperty BindingStringKeyProperty =
                BindableProperty.Create(
                propertyName: "BindingStringKey",
                returnType: typeof(string),
                declaringType: typeof(ComboPicker),
                defaultValue: "",
                defaultBindingMode: BindingMode.OneWay,
                validateValue: null,
                propertyChanged: BindingStringChanged);

        public string BindingStringKey
        {
            get { return (string)GetValue(BindingStringKeyProperty); }
            set { SetValue(BindingStringKeyProperty, value); }
        }
        static void BindingStringChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ComboPicker ctrl = bindable as ComboPicker;

            if (ctrl == null) return;

            if (ctrl._changeTriggeredBy == eChangeTriggeredBy.TriggerdByPicker) return;

            ctrl._changeTriggeredBy = eChangeTriggeredBy.TriggeredByOutside;

            // A value that is not a string becomes null here; the lookup reads BindingStringKey
            // instead.
            string newValStr = newValue as string;
            StringChanged(ctrl, newValStr);

            ctrl._changeTriggeredBy = eChangeTriggeredBy.NotTriggeredYet;
        }

        static void StringChanged(ComboPicker ctrl, string newValue)
        {
            List<CPKeyValue> cpk = ctrl.ItemsSource as List<CPKeyValue>;

            if (cpk == null || cpk.Count == 0) return;

            // Case-sensitive match on StringKey. Enum choices leave StringKey unset, so they do
            // not match a non-empty string key.
            CPKeyValue selected = cpk.FirstOrDefault(s => s.StringKey == ctrl.BindingStringKey);

            if (selected != null)
                ctrl.SelectedItem = selected;
            else
                ctrl.SelectedItem = null;
        }
        #endregion
        #region TitleProperty

        /// <summary>
        /// Title has no change callback in this class; its value is only stored.
        /// </summary>
        public static readonly BindableProperty TitleProperty =
                BindableProperty.Create(
                propertyName: "Title",
                returnType: typeof(string),
                declaringType: typeof(ComboPicker),
                defaultValue: "",
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: null);

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }
        #endregion
        #region MaxLengthProperty

        /// <summary>
        /// Defaults to 100 and has no change callback here.
        /// </summary>
        public static readonly BindableProperty MaxLengthProperty =
                BindableProperty.Create(
                propertyName: "MaxLength",
                returnType: typeof(int),
                declaringType: typeof(ComboPicker),
                defaultValue: 100,
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: null);

        public int MaxLength
        {
            get { return (int)GetValue(MaxLengthProperty); }
            set { SetValue(MaxLengthProperty, value); }
        }
        #endregion
        #region ItemsSourceProperty

        /// <summary>
        /// Typed as IList, but the lookups in this class only work with a List&lt;CPKeyValue&gt;;
        /// its default binding mode is TwoWay.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty =
                BindableProperty.Create(
                propertyName: "ItemsSource",
                returnType: typeof(IList),
                declaringType: typeof(ComboPicker),
                defaultValue: null,
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: null);

        public IList ItemsSource
        {
            get { return (IList)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
        #endregion
        #region SelectedItemProperty

        /// <summary>
        /// Written by the key and text lookups and read by the picker handler and the add-to-list
        /// flow.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty =
                BindableProperty.Create(
                propertyName: "SelectedItem",
                returnType: typeof(object),
                declaringType: typeof(ComboPicker),
                defaultValue: null,
                defaultBindingMode: BindingMode.OneWay,
                propertyChanged: null);

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }
        #endregion
        #region SelectedIndexProperty

        /// <summary>
        /// -1 means nothing is selected; no code in this class reads or writes this property.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty =
            BindableProperty.Create(
                propertyName: "SelectedIndex",
                returnType: typeof(int),
                declaringType: typeof(ComboPicker),
                defaultValue: -1,
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: null);
        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }
        #endregion
    }
}
