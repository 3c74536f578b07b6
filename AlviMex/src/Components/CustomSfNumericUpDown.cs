/*
 * Gives a Syncfusion numeric up-down a fixed white, centred look and a minimum of 0, and adds
 * IsButtonShowing to show or hide both spin buttons together.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Syncfusion.SfNumericUpDown.XForms;
using Xamarin.Forms;

namespace AlviMex.Components
{
    public class CustomSfNumericUpDown : SfNumericUpDown, INotifyPropertyChanged
    {
        /// <summary>
        /// Not applied until IsButtonShowing is first set; until then the buttons keep their own
        /// visibility.
        /// </summary>
        private bool _IsButtonShowing;

        /// <summary>
        /// Hides the inherited PropertyChanged event. OnPropertyChanged raises both it and the base
        /// notification.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsButtonShowing
        {
            get => _IsButtonShowing;
            set
            {
                _IsButtonShowing = value;

                SetButtonsVisibility(value);

                OnPropertyChanged();
            }
        }

        void SetButtonsVisibility(bool value)
        {
            DecrementButtonView.IsVisible = value;
            IncrementButtonView.IsVisible = value;
        }

        protected override void OnPropertyChanged([CallerMemberName]string name = null)
        {
            base.OnPropertyChanged(name);
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

        public CustomSfNumericUpDown()
        {
            FontSize = 12;
            SpinButtonAlignment = SpinButtonAlignment.Both;
            TextAlignment = TextAlignment.Center;
            BorderColor = Color.White;
            TextColor = Color.White;
            UpDownButtonColor = Color.White;

            Minimum = 0;
        }
    }
}
