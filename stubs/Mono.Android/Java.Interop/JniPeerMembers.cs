// Stand-in for Java.Interop.JniPeerMembers and its method and field tables. There is no JVM: each
// call is recorded in JniRuntimeLog and answers the default value; a constructor gets a fresh handle.
using System;

namespace Java.Interop
{
    public class JniPeerMembers
    {
        JniType jniPeerType;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            StaticFields = new JniStaticFields();
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType => jniPeerType ??= new JniType();

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniStaticFields StaticFields { get; }

        /// <summary>Records "type.name(sig)" for an encoded member "name.(sig)".</summary>
        internal void Record(string encodedMember)
        {
            var dot = encodedMember.IndexOf(".(", StringComparison.Ordinal);
            var member = dot < 0 ? encodedMember : encodedMember.Remove(dot, 1);
            JniRuntimeLog.Record(JniPeerTypeName + "." + member);
        }
    }

    public sealed unsafe class JniInstanceMethods
    {
        readonly JniPeerMembers members;

        internal JniInstanceMethods(JniPeerMembers members)
        {
            this.members = members;
        }

        public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
        {
            JniRuntimeLog.Record(members.JniPeerTypeName + ".<init>" + constructorSignature);
            return JniObjectReference.NewReference();
        }

        /// <summary>
        /// Empty here; in Java.Interop this can run the Java constructor on the object that
        /// StartCreateInstance made.
        /// </summary>
        public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
        {
        }

        public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke<bool>(encodedMember);

        public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke<int>(encodedMember);

        public long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke<long>(encodedMember);

        public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke<JniObjectReference>(encodedMember);

        public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke<bool>(encodedMember);

        public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke<bool>(encodedMember);

        public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke<int>(encodedMember);

        public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke<JniObjectReference>(encodedMember);

        public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke<bool>(encodedMember);

        /// <summary>
        /// There is no JNI call here: the member is recorded and the default comes back (false, 0
        /// or a null reference), whereas Java.Interop invokes the Java method and returns its
        /// result.
        /// </summary>
        T Invoke<T>(string encodedMember)
        {
            members.Record(encodedMember);
            return default;
        }
    }

    public sealed unsafe class JniStaticMethods
    {
        readonly JniPeerMembers members;

        internal JniStaticMethods(JniPeerMembers members)
        {
            this.members = members;
        }

        public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => Invoke<bool>(encodedMember);

        public long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) => Invoke<long>(encodedMember);

        public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => Invoke<JniObjectReference>(encodedMember);

        public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => Invoke<bool>(encodedMember);

        /// <summary>
        /// As in the instance table, the call is recorded, nothing runs in Java and the result is
        /// the default.
        /// </summary>
        T Invoke<T>(string encodedMember)
        {
            members.Record(encodedMember);
            return default;
        }
    }

    public sealed class JniStaticFields
    {
        /// <summary>Reads a static field "name.type": no JVM, so a null reference.</summary>
        public JniObjectReference GetObjectValue(string encodedMember)
        {
            return default;
        }
    }
}
