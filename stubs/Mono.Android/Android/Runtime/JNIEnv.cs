// Stand-in for Android.Runtime.JNIEnv and JValue. There is no JVM: calls are recorded in
// Java.Interop.JniRuntimeLog and answer the default value; a constructor gets a fresh handle.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
    public struct JValue
    {
        public JValue(IntPtr value)
        {
        }

        public JValue(IJavaObject value)
        {
        }
    }

    public static unsafe class JNIEnv
    {
        static readonly List<string> methods = new List<string>();

        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] constructorParameters)
        {
            JniRuntimeLog.Record(jniClassName + ".<init>" + signature);
            return JniObjectReference.NewReference().Handle;
        }

        public static void FinishCreateInstance(IntPtr instance, string signature, params JValue[] constructorParameters)
        {
        }

        /// <summary>A method id: the index of "name(sig)" in the stand-in's method table, plus one.</summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            lock (methods)
            {
                // Each call appends an entry, even for a name and signature already looked up, so
                // one method gets a new id every time; JNI gives one id per method.
                methods.Add(name + signature);
                return new IntPtr(methods.Count);
            }
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parameters)
        {
            RecordCall(jmethod);
        }

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parameters)
        {
            RecordCall(jmethod);
            return IntPtr.Zero;
        }

        static void RecordCall(IntPtr jmethod)
        {
            lock (methods)
            {
                JniRuntimeLog.Record(methods[(int)jmethod - 1]);
            }
        }

        /// <summary>
        /// These give zero, null or false whatever they are passed; Android's JNIEnv returns the
        /// Java object's class, string, array or field.
        /// </summary>
        public static IntPtr GetObjectClass(IntPtr jobject) => IntPtr.Zero;

        public static string GetClassNameFromInstance(IntPtr jobject) => null;

        public static bool IsInstanceOf(IntPtr jobject, IntPtr jclass) => false;

        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string signature) => IntPtr.Zero;

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => IntPtr.Zero;

        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;

        public static void DeleteGlobalRef(IntPtr jobject)
        {
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
        }

        public static IntPtr NewString(string text) => IntPtr.Zero;

        public static string GetString(IntPtr value, JniHandleOwnership transfer) => null;

        public static IntPtr NewArray<T>(T[] array) => IntPtr.Zero;

        public static Array GetArray(IntPtr arrayPtr, JniHandleOwnership transfer, Type elementType) => null;

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
    }
}
