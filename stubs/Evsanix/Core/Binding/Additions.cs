// Stand-in for the barcode SDK's Core Android "Additions": the hand-written managed helpers of its binding
// (argument checks, the one-listener-per-event helper, a Runnable from an Action, managed-to-Java value conversion).
using System;
using System.Runtime.CompilerServices;
using Java.Lang;

namespace Evsanix.DataCapture.Core.Additions
{
    public static partial class ArgumentValidation
    {
        public static T RequireNotNull<T>(T value, [CallerArgumentExpression(nameof(value))] string name = null)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
            return value;
        }
    }

    /// <summary>Joins .NET event handlers to one listener object, made on the first handler and dropped after the last.</summary>
    public static partial class EventHelper
    {
        public static void AddEventHandler<TImplementor>(ref TImplementor implementor,
            Func<TImplementor> creator, Action<TImplementor> setListener, Action<TImplementor> add)
            where TImplementor : class
        {
            AddEventHandler<TImplementor, TImplementor>(ref implementor, creator, setListener, add);
        }

        public static void RemoveEventHandler<TImplementor>(ref TImplementor implementor,
            Func<TImplementor, bool> empty, Action<TImplementor> unsetListener, Action<TImplementor> remove)
            where TImplementor : class
        {
            RemoveEventHandler<TImplementor, TImplementor>(ref implementor, empty, unsetListener, remove);
        }

        public static void AddEventHandler<TInterface, TImplementor>(ref TImplementor implementor,
            Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : class, TInterface
        {
            if (implementor == null)
            {
                implementor = creator();
                setListener(implementor);
            }
            add(implementor);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref TImplementor implementor,
            Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : class, TInterface
        {
            if (implementor == null)
            {
                return;
            }
            remove(implementor);
            if (empty(implementor))
            {
                unsetListener(implementor);
                implementor = null;
            }
        }
    }

    public class Runnable : Java.Lang.Runnable
    {
        public Runnable(Action handler) : base(handler)
        {
        }
    }
}

namespace Evsanix.DataCapture.Core.Additions.Internal
{
    /// <summary>Managed values to Java objects and back; the stand-in's Java side has boxed Integer and Short.</summary>
    public static class AndroidTypeConversion
    {
        public static Java.Lang.Object ConvertToNative(object value)
        {
            switch (value)
            {
                case null:
                    return null;
                case Java.Lang.Object native:
                    return native;
                case int number:
                    return new Integer(number);
                case short number:
                    return new Short(number);
                default:
                    throw new ArgumentException($"No Java type for a value of type {value.GetType()}.", nameof(value));
            }
        }

        public static T ConvertFromNative<T>(Java.Lang.Object value)
        {
            if (!TryConvertFromNative(value, out T result))
            {
                throw new InvalidCastException($"Cannot convert {value?.GetType().ToString() ?? "null"} to {typeof(T)}.");
            }
            return result;
        }

        public static bool TryConvertFromNative<T>(Java.Lang.Object value, out T result)
        {
            object converted = value;
            if (value is Number number && typeof(T) == typeof(int))
            {
                converted = number.IntValue();
            }
            else if (value is Number shortNumber && typeof(T) == typeof(short))
            {
                converted = shortNumber.ShortValue();
            }
            if (converted is T typed)
            {
                result = typed;
                return true;
            }
            result = default;
            return false;
        }
    }
}
