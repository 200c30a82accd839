using System;
using System.Linq.Expressions;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Internal {
    /// <summary>
    /// Creates bindable properties named after the member that a lambda such as t => t.Text
    /// reads, declared on the lambda's parameter type.
    /// </summary>
    public class BindingUtils {
        static BindingUtils instance;

        public static BindingUtils Instance {
            get {
                if(instance == null)
                    instance = new BindingUtils();
                return instance;
            }
        }

        protected BindingUtils() { }

        public BindableProperty CreateBindableProperty<TDeclarer, TProperty>(Expression<Func<TDeclarer, TProperty>> property, TProperty defaultValue = default(TProperty), BindingMode defaultBindingMode = BindingMode.OneWay, BindableProperty.ValidateValueDelegate validateValue = null, BindableProperty.BindingPropertyChangedDelegate propertyChanged = null, BindableProperty.CoerceValueDelegate coerceValue = null, BindableProperty.BindingPropertyChangingDelegate propertyChanging = null, BindableProperty.CreateDefaultValueDelegate defaultValueCreator = null) {
            return BindableProperty.Create(GetPropertyName(property), typeof(TProperty), typeof(TDeclarer), defaultValue, defaultBindingMode,
                validateValue, propertyChanged, propertyChanging, coerceValue, defaultValueCreator);
        }

        /// <summary>
        /// Accepts a member access, also one wrapped in a conversion, and throws for any other
        /// lambda body.
        /// </summary>
        public static string GetPropertyName(LambdaExpression property) {
            Expression body = property.Body;
            if(body is UnaryExpression unary)
                body = unary.Operand;
            var member = body as MemberExpression;
            if(member == null)
                throw new ArgumentException("The expression must read a property, as in t => t.Text.", nameof(property));
            return member.Member.Name;
        }
    }
}
