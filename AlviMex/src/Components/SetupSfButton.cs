/*
 * Turns Syncfusion's SfButton into a preset action button. Setting ActionType applies colours, an
 * icon image, the icon side and localized text through SetType, then raises change notification on
 * both the inherited and the declared PropertyChanged events. The constructor fixes font size,
 * height, corner radius and icon display.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Syncfusion.XForms.Buttons;
using Xamarin.Forms;

namespace AlviMex.Components
{
    public class SetupSfButton : SfButton, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as Back, the first enum member, but no preset is applied until ActionType is
        /// assigned, so a new button has no icon or text from SetType.
        /// </summary>
        private ActionTypes _actionType;

        public event PropertyChangedEventHandler PropertyChanged;

        public ActionTypes ActionType
        {
            get => _actionType;
            set
            {
                _actionType = value;

                SetType(value);

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Every case sets the same text colour, background, image side, image and text, so
        /// switching types fully replaces the previous look. The icon comes before the text for
        /// Add, Back and Delete and after it for Continue and Start. Start alone has a white
        /// background with navy text.
        /// </summary>
        void SetType(ActionTypes value)
        {
            switch (value)
            {
                case ActionTypes.Add:
                    TextColor = Color.White;
                    BackgroundColor = Color.MidnightBlue;
                    ImageAlignment = Alignment.Start;
                    ImageSource = "btn_plus.png";
                    // The text is read from MIDEVO.LOCAL.Components.Buttons each time a type is
                    // applied.
                    Text = MIDEVO.LOCAL.Components.Buttons.Add;
                    break;

                case ActionTypes.Back:
                    TextColor = Color.White;
                    BackgroundColor = Color.DeepSkyBlue;
                    ImageAlignment = Alignment.Start;
                    ImageSource = "left_arrow.png";
                    Text = MIDEVO.LOCAL.Components.Buttons.Back;
                    break;

                case ActionTypes.Continue:
                    TextColor = Color.White;
                    BackgroundColor = Color.MidnightBlue;
                    ImageAlignment = Alignment.End;
                    ImageSource = "right_arrow.png";
                    Text = MIDEVO.LOCAL.Components.Buttons.Continue;
                    break;

                case ActionTypes.Delete:
                    TextColor = Color.White;
                    BackgroundColor = Color.MidnightBlue;
                    ImageAlignment = Alignment.Start;
                    ImageSource = "btn_minus.png";
                    Text = MIDEVO.LOCAL.Components.Buttons.Delete;
                    break;

                case ActionTypes.Start:
                    BackgroundColor = Color.White;
                    ImageAlignment = Alignment.End;
                    ImageSource = "btn_start.png";
                    TextColor = Color.Navy;
                    Text = MIDEVO.LOCAL.Components.Buttons.Start;
                    break;
            }
        }

        protected override void OnPropertyChanged([CallerMemberName]string name = null)
        {
            base.OnPropertyChanged(name);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public SetupSfButton()
        {
            FontSize = 24;
            // Turned on here so the ImageSource chosen by SetType is displayed.
            ShowIcon = true;
            HeightRequest = 48;
            CornerRadius = 15;
        }

        /// <summary>
        /// Members take the values 0 to 4 in this order, so Back is the default.
        /// </summary>
        public enum ActionTypes
        {
            Back,
            Continue,
            Delete,
            Add,
            Start
        }
    }
}
