/*
 * Shows a checkbox as an Image whose Source flips between two green image names as the bindable
 * Checked property changes, and dims itself to half opacity while disabled. Assigning Checked
 * through the CLR property stores the value and raises CheckedChanged. The property-changed
 * callback then swaps the image.
 */
using System;
using Xamarin.Forms;

namespace SoldaVex.Std.CustomControls
{
    public class CustomCheckBoxGreen : Image
    {
        private const string CHECKBOX_UNCHECKED_IMAGE_GREEN = "fa_squareo_150_296614";
        private const string CHECKBOX_CHECKED_IMAGE_GREEN = "fa_checksquareo_150_296614";
        public static readonly BindableProperty BoundedItemProperty = BindableProperty.Create(nameof(BoundedItem), typeof(object), typeof(CustomCheckBoxGreen));
        public static readonly BindableProperty CheckedProperty = BindableProperty.Create(nameof(Checked), typeof(bool), typeof(CustomCheckBoxGreen), false, BindingMode.TwoWay, propertyChanged: OnCheckedPropertyChanged);
        public event EventHandler<bool> CheckedChanged;

        public CustomCheckBoxGreen()
        {
            Source = CHECKBOX_UNCHECKED_IMAGE_GREEN;

            var tapGestureRecognizer = new TapGestureRecognizer();

            PropertyChanged += OnPropertyChanged;
        }

        public object BoundedItem
        {
            get { return GetValue(BoundedItemProperty); }
            set { SetValue(BoundedItemProperty, value); }
        }

        public object Color
        {
            get { return GetValue(BoundedItemProperty); }
            set { SetValue(BoundedItemProperty, value); }
        }

        public bool Checked
        {
            get { return (bool)GetValue(CheckedProperty); }

            set
            {
                // The equality guard ends the loop when OnCheckedPropertyChanged writes the same
                // value back, and it keeps CheckedChanged from firing for unchanged values.
                if (Checked != value)
                {
                    SetValue(CheckedProperty, value);
                    // Binding updates call SetValue directly, so this event is raised only when
                    // code assigns Checked itself.
                    CheckedChanged?.Invoke(this, value);
                }
            }
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e?.PropertyName == IsEnabledProperty.PropertyName)
            {
                Opacity = IsEnabled ? 1 : 0.5;
            }
        }

        private static void OnCheckedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is CustomCheckBoxGreen checkBox)
            {
                // A null or non-bool value is treated as unchecked.
                bool isChecked = (newValue is bool?) ? (bool)newValue : false;

                // For bool input, writing back through the setter does nothing, since the stored
                // value already matches.
                checkBox.Checked = isChecked;
                checkBox.Source = isChecked
                    ? CHECKBOX_CHECKED_IMAGE_GREEN
                    : CHECKBOX_UNCHECKED_IMAGE_GREEN;
            }
        }
    }
}
