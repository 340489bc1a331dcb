/*
 * Raises property-change notifications from a lambda that reads a property, so callers name the
 * property with an expression instead of a string. GetMemberInfo unwraps the lambda body and
 * passes the member's name to BindableObject.OnPropertyChanged.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using Xamarin.Forms;

namespace SoldaVex.Std.ViewModels.Base
{
    public abstract class ExtendedBindableObject : BindableObject
    {
        public void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            var name = GetMemberInfo(property).Name;
            OnPropertyChanged(name);
        }

        MemberInfo GetMemberInfo(Expression expression)
        {
            MemberExpression operand;
            LambdaExpression lambdaExpression = (LambdaExpression)expression;
            // The body is a unary node when the property access is wrapped, such as a boxing
            // conversion. Any body that is not a member access throws InvalidCastException.
            if (lambdaExpression.Body is UnaryExpression)
            {
                UnaryExpression unaryExpression = (UnaryExpression)(lambdaExpression.Body);
                operand = (MemberExpression)unaryExpression.Operand;
            }
            else
            {
                operand = (MemberExpression)lambdaExpression.Body;
            }
            return operand.Member;
        }
    }
}
