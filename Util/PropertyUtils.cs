using System;
using System.Linq.Expressions;

namespace OP.Util
{
    /// <summary>
    /// Names of model members taken from lambdas, e.g. GetPropertyName&lt;Model&gt;(m =&gt; m.CaseID)
    /// gives "CaseID"; grids compare them with their column field names.
    /// </summary>
    public static class PropertyUtils
    {
        public static string GetPropertyName<T>(Expression<Func<T, object>> expression)
        {
            Expression body = expression.Body;
            // A value-type member is boxed to object, which wraps it in a Convert node.
            if (body is UnaryExpression unary)
            {
                body = unary.Operand;
            }
            return ((MemberExpression)body).Member.Name;
        }

        public static string GetName<T>(Expression<Func<T, object>> expression)
        {
            return GetPropertyName(expression);
        }
    }
}
