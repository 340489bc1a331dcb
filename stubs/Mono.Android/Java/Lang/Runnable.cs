// Stand-in for java.lang.Runnable: IRunnable, and Mono.Android's Runnable that runs an Action.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public interface IRunnable : IJavaObject
    {
        void Run();
    }

    public class Runnable : Object, IRunnable
    {
        readonly Action handler;

        public Runnable(Action handler) : base(Java.Interop.JniObjectReference.NewReference().Handle, JniHandleOwnership.TransferLocalRef)
        {
            this.handler = handler;
        }

        public void Run()
        {
            handler();
        }
    }
}
