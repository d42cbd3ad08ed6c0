// Stand-in for System.Data.Linq.Table<TEntity> (LINQ to SQL on the phone): a queryable table. A query runs when it is
// enumerated: the table's rows are read from the database and the query's operators run over them (LINQ to objects).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace System.Data.Linq
{
    public sealed class Table<TEntity> : IQueryable<TEntity>, ITableRows where TEntity : class
    {
        private readonly DataContext _context;

        internal Table(DataContext context)
        {
            _context = context;
        }

        Type IQueryable.ElementType
        {
            get { return typeof(TEntity); }
        }

        Expression IQueryable.Expression
        {
            get { return Expression.Constant(this); }
        }

        IQueryProvider IQueryable.Provider
        {
            get { return TableQueryProvider.Instance; }
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            // Every enumeration reads the table again into new objects, so two queries never
            // return the same instance for one row, unlike LINQ to SQL, whose object tracking
            // gives one instance per primary key within a DataContext.
            return _context.Load<TEntity>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        Expression ITableRows.LoadRows()
        {
            return Expression.Constant(_context.Load<TEntity>().AsQueryable(), typeof(IQueryable<TEntity>));
        }
    }

    internal interface ITableRows
    {
        /// <summary>The table's rows, as a constant to put in the table's place in a query.</summary>
        Expression LoadRows();
    }

    internal sealed class TableQuery<T> : IOrderedQueryable<T>
    {
        public TableQuery(Expression expression)
        {
            Expression = expression;
        }

        public Type ElementType
        {
            get { return typeof(T); }
        }

        public Expression Expression { get; private set; }

        public IQueryProvider Provider
        {
            get { return TableQueryProvider.Instance; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Provider.Execute<IEnumerable<T>>(Expression).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    internal sealed class TableQueryProvider : ExpressionVisitor, IQueryProvider
    {
        public static readonly TableQueryProvider Instance = new TableQueryProvider();

        public IQueryable CreateQuery(Expression expression)
        {
            Type element = expression.Type.GetInterfaces().Concat(new[] { expression.Type })
                .First(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>)).GetGenericArguments()[0];
            return (IQueryable)Activator.CreateInstance(typeof(TableQuery<>).MakeGenericType(element), expression);
        }

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression)
        {
            return new TableQuery<TElement>(expression);
        }

        public object Execute(Expression expression)
        {
            return Expression.Lambda(Visit(expression)).Compile().DynamicInvoke();
        }

        public TResult Execute<TResult>(Expression expression)
        {
            return Expression.Lambda<Func<TResult>>(Visit(expression)).Compile()();
        }

        protected override Expression VisitConstant(ConstantExpression node)
        {
            var table = node.Value as ITableRows;
            return table == null ? node : table.LoadRows();
        }
    }
}
