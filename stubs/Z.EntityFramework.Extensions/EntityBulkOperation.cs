// Stand-in for the bulk-operation extension library: the options a bulk call takes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Z.EntityFramework.Extensions
{
    public partial class EntityBulkOperation<T>
    {
        /// <summary>Rows per round; the stand-in saves all rows in one SaveChanges.</summary>
        public int BatchSize { get; set; }

        /// <summary>The columns to write (x => x.Col or x => new { x.A, x.B }).</summary>
        public Expression<Func<T, object>> ColumnInputExpression { get; set; }

        /// <summary>The columns rows are matched on instead of the entity key.</summary>
        public Expression<Func<T, object>> ColumnPrimaryKeyExpression { get; set; }

        internal static List<string> MemberNames(Expression<Func<T, object>> expression)
        {
            var names = new List<string>();
            if (expression == null)
                return names;
            Expression body = expression.Body is UnaryExpression unary ? unary.Operand : expression.Body;
            if (body is MemberExpression member)
                names.Add(member.Member.Name);
            else if (body is NewExpression created)
                names.AddRange(created.Arguments.OfType<MemberExpression>().Select(m => m.Member.Name));
            else if (body is MemberInitExpression init)
                names.AddRange(init.Bindings.Select(b => b.Member.Name));
            return names;
        }
    }
}
