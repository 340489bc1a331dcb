// Stand-in for android.widget.TextView, Button and EditText: text, typeface and selection, not drawn.
using Android.Content;

namespace Android.Widget
{
    public class TextView : Android.Views.View
    {
        string text = string.Empty;

        public TextView(Context context) : base(context)
        {
        }

        /// <summary>Never null: setting null keeps an empty text, as Android does.</summary>
        public virtual string Text
        {
            get => text;
            set => text = value ?? string.Empty;
        }

        public Android.Graphics.Typeface Typeface { get; set; }

        public int SelectionStart { get; protected set; }

        public int SelectionEnd { get; protected set; }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }
    }

    public class EditText : TextView
    {
        bool selectAllOnFocus;

        public EditText(Context context) : base(context)
        {
        }

        public void SetSelectAllOnFocus(bool selectAllOnFocus)
        {
            this.selectAllOnFocus = selectAllOnFocus;
        }

        /// <summary>Gives the field focus: the whole text is selected when select-all-on-focus is set, else the cursor goes to the end.</summary>
        public bool RequestFocus()
        {
            SelectionStart = selectAllOnFocus ? 0 : Text.Length;
            SelectionEnd = Text.Length;
            return true;
        }
    }
}
