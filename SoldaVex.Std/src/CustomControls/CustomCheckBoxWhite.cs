/*
 * Shows a checkbox as an Image whose Source alternates between two image names as the bindable
 * Checked property changes, and drops to half opacity while disabled. Setting Checked from code
 * stores the value and raises CheckedChanged. The property-changed callback then picks the
 * matching image.
 */
using System;
using Xamarin.Forms;

namespace SoldaVex.Std.CustomControls
{
    public class CustomCheckBoxWhite : Image
    {
        private const string CHECKBOX_UNCHECKED_IMAGE_WHT= "fa_squareo_150_6f6f6f";
        private const string CHECKBOX_CHECKED_IMAGE_WHT = "fa_checksquareo_150_6f6f6f";
        public static readonly BindableProperty BoundedItemProperty = BindableProperty.Create(nameof(BoundedItem), typeof(object), typeof(CustomCheckBoxWhite));
        public static readonly BindableProperty CheckedProperty = BindableProperty.Create(nameof(Checked), typeof(bool), typeof(CustomCheckBoxWhite), false, BindingMode.TwoWay, propertyChanged: OnCheckedPropertyChanged);
        public event EventHandler<bool> CheckedChanged;

        public CustomCheckBoxWhite()
        {
            Source = CHECKBOX_UNCHECKED_IMAGE_WHT;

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
                // The guard stops recursion when OnCheckedPropertyChanged assigns the same value
                // back, and it suppresses CheckedChanged for repeated values.
                if (Checked != value)
                {
                    SetValue(CheckedProperty, value);
                    // Changes arriving through a binding go straight to SetValue, so only direct
                    // assignments to Checked raise this event.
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
            if (bindable is CustomCheckBoxWhite checkBox)
            {
                // Null or non-bool values fall back to unchecked.
                bool isChecked = (newValue is bool?) ? (bool)newValue : false;

                // For bool input this write-back is a no-op, because the stored value is already
                // equal.
                checkBox.Checked = isChecked;
                checkBox.Source = isChecked
                    ? CHECKBOX_CHECKED_IMAGE_WHT
                    : CHECKBOX_UNCHECKED_IMAGE_WHT;
            }
        }
    }
}
