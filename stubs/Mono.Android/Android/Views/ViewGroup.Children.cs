// Stand-in for android.view.ViewGroup's children: adding a view tells the group and its listeners.
using System;
using System.Collections.Generic;

namespace Android.Views
{
    public partial class ViewGroup
    {
        readonly List<View> children = new List<View>();

        public event EventHandler<ChildViewAddedEventArgs> ChildViewAdded;

        public int ChildCount => children.Count;

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        public virtual void AddView(View child)
        {
            // There is no parent check, so a view can be added twice or to two groups; Android
            // throws IllegalStateException then.
            children.Add(child);
            OnViewAdded(child);
            ChildViewAdded?.Invoke(this, new ChildViewAddedEventArgs(child));
        }

        public virtual void OnViewAdded(View child)
        {
        }

        public class ChildViewAddedEventArgs : EventArgs
        {
            public ChildViewAddedEventArgs(View child)
            {
                Child = child;
            }

            public View Child { get; }
        }
    }
}
