// Stand-in for the point-of-sale library MelvinixDataLib: building query filters step by step.
using System;
using System.Linq.Expressions;

namespace MelvinixDataLib
{
    /// <summary>
    /// And joins two filters into one lambda over the first filter's parameter (no Invoke), so
    /// LINQ to SQL translates the result into one WHERE clause.
    /// </summary>
    public static class PredicateBuilder
    {
        public static Expression<Func<T, bool>> True<T>() { return x => true; }

        public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> first, Expression<Func<T, bool>> second)
        {
            var body = new Rebind(second.Parameters[0], first.Parameters[0]).Visit(second.Body);
            return Expression.Lambda<Func<T, bool>>(Expression.AndAlso(first.Body, body), first.Parameters);
        }

        private class Rebind : ExpressionVisitor
        {
            private readonly ParameterExpression from, to;
            public Rebind(ParameterExpression from, ParameterExpression to) { this.from = from; this.to = to; }
            protected override Expression VisitParameter(ParameterExpression node) { return node == from ? to : node; }
        }
    }
}
