// Stand-in for Android.Runtime.RegisterAttribute: the Java name (and signature) a managed member
// binds to. One per member, as on Android.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface
        | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
        }

        public RegisterAttribute(string name, string signature, string connector)
        {
        }

        public bool DoNotGenerateAcw { get; set; }
    }
}
