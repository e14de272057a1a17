// Stand-in for the bulk-operation extension library (Entity Framework Extensions, EF6 edition):
// the calls the tree makes (BulkInsert, BulkUpdate, BulkDelete, BulkMerge, SingleInsert,
// SingleUpdate, SingleDelete, DeleteFromQuery, UpdateFromQuery), done through EntityFramework 6's
// own change tracking and SaveChanges. Like the library, the methods live in the global namespace
// so that no using is needed.
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Z.EntityFramework.Extensions;

public static partial class DbContextBulkExtensions
{
    /// <summary>
    /// Adds the rows to the context and calls SaveChanges, so any other changes pending in the
    /// context are saved too. The library instead writes the rows with its own bulk statements.
    /// </summary>
    public static void BulkInsert<T>(this DbContext context, IEnumerable<T> entities) where T : class
    {
        context.Set<T>().AddRange(entities.ToList());
        context.SaveChanges();
    }

    public static void SingleInsert<T>(this DbContext context, T entity) where T : class
    {
        context.BulkInsert(new[] { entity });
    }

    public static void BulkUpdate<T>(this DbContext context, IEnumerable<T> entities) where T : class
    {
        context.BulkUpdate(entities, null);
    }

    /// <summary>
    /// Writes the given rows over the stored ones: matched on the entity key, or on
    /// ColumnPrimaryKeyExpression when set; only the ColumnInputExpression columns when set.
    /// </summary>
    public static void BulkUpdate<T>(this DbContext context, IEnumerable<T> entities, Action<EntityBulkOperation<T>> options) where T : class
    {
        // BatchSize is never read here; every row is saved in a single SaveChanges.
        var operation = new EntityBulkOperation<T>();
        options?.Invoke(operation);
        List<string> columns = EntityBulkOperation<T>.MemberNames(operation.ColumnInputExpression);
        List<string> customKey = EntityBulkOperation<T>.MemberNames(operation.ColumnPrimaryKeyExpression);
        List<string> keys = KeyNames<T>(context);
        List<string> scalars = ScalarNames<T>(context);

        foreach (T entity in entities.ToList())
        {
            if (customKey.Count > 0)
            {
                foreach (T stored in context.Set<T>().Where(KeyPredicate(customKey, entity)).ToList())
                    foreach (string name in (columns.Count > 0 ? columns : scalars).Except(keys))
                        context.Entry(stored).Property(name).CurrentValue = typeof(T).GetProperty(name).GetValue(entity);
                continue;
            }

            DbEntityEntry<T> entry = Tracked(context, entity);
            if (entry.State == EntityState.Detached)
            {
                context.Set<T>().Attach(entity);
                entry = context.Entry(entity);
            }
            if (!ReferenceEquals(entry.Entity, entity))
            {
                foreach (string name in (columns.Count > 0 ? columns : scalars).Except(keys))
                    entry.Property(name).CurrentValue = typeof(T).GetProperty(name).GetValue(entity);
            }
            else if (columns.Count > 0)
            {
                foreach (string name in columns.Except(keys))
                    entry.Property(name).IsModified = true;
            }
            else if (entry.State == EntityState.Unchanged)
            {
                entry.State = EntityState.Modified;
            }
        }
        context.SaveChanges();
    }

    public static void SingleUpdate<T>(this DbContext context, T entity) where T : class
    {
        context.BulkUpdate(new[] { entity });
    }

    public static void BulkDelete<T>(this DbContext context, IEnumerable<T> entities) where T : class
    {
        foreach (T entity in entities.ToList())
        {
            DbEntityEntry<T> entry = Tracked(context, entity);
            if (entry.State == EntityState.Detached)
            {
                context.Set<T>().Attach(entity);
                entry = context.Entry(entity);
            }
            entry.State = EntityState.Deleted;
        }
        context.SaveChanges();
    }

    public static void SingleDelete<T>(this DbContext context, T entity) where T : class
    {
        context.BulkDelete(new[] { entity });
    }

    /// <summary>Inserts the rows whose key is not stored yet and updates the others.</summary>
    public static void BulkMerge<T>(this DbContext context, IEnumerable<T> entities) where T : class
    {
        // Checks each row's key with a separate query, then runs an update and an insert, where
        // the library does the whole merge in one operation in the database.
        List<string> keys = KeyNames<T>(context);
        var nowe = new List<T>();
        var stare = new List<T>();
        foreach (T entity in entities.ToList())
        {
            bool stored = Tracked(context, entity).State != EntityState.Detached
                || context.Set<T>().AsNoTracking().Any(KeyPredicate(keys, entity));
            (stored ? stare : nowe).Add(entity);
        }
        if (stare.Count > 0)
            context.BulkUpdate(stare);
        if (nowe.Count > 0)
            context.BulkInsert(nowe);
    }

    /// <summary>Deletes the rows the query selects; returns how many.</summary>
    public static int DeleteFromQuery<T>(this IQueryable<T> query) where T : class
    {
        // Loads every selected row into the context and deletes it through SaveChanges, where the
        // library sends one DELETE to the database without loading the rows.
        ObjectContext context = ContextOf(query);
        List<T> rows = query.ToList();
        foreach (T row in rows)
            context.DeleteObject(row);
        context.SaveChanges();
        return rows.Count;
    }

    /// <summary>
    /// Sets, on every row the query selects, the members the update expression (x => new T { ... })
    /// assigns, each computed from that row; returns how many rows.
    /// </summary>
    public static int UpdateFromQuery<T>(this IQueryable<T> query, Expression<Func<T, T>> update) where T : class
    {
        // Loads the rows as well and sets each member in memory before SaveChanges, where the
        // library sends one UPDATE statement without loading the rows.
        ObjectContext context = ContextOf(query);
        var init = update.Body as MemberInitExpression
            ?? throw new NotSupportedException("UpdateFromQuery needs an expression of the form x => new T { ... }");
        var setters = init.Bindings.OfType<MemberAssignment>()
            .Select(b => new
            {
                Property = (PropertyInfo)b.Member,
                Value = Expression.Lambda<Func<T, object>>(Expression.Convert(b.Expression, typeof(object)), update.Parameters).Compile()
            }).ToList();
        List<T> rows = query.ToList();
        foreach (T row in rows)
            foreach (var setter in setters)
                setter.Property.SetValue(row, setter.Value(row));
        context.SaveChanges();
        return rows.Count;
    }

    static DbEntityEntry<T> Tracked<T>(DbContext context, T entity) where T : class
    {
        DbEntityEntry<T> entry = context.Entry(entity);
        if (entry.State != EntityState.Detached)
            return entry;
        ObjectContext objectContext = ((IObjectContextAdapter)context).ObjectContext;
        EntitySet set = objectContext.CreateObjectSet<T>().EntitySet;
        EntityKey key = objectContext.CreateEntityKey(set.EntityContainer.Name + "." + set.Name, entity);
        if (objectContext.ObjectStateManager.TryGetObjectStateEntry(key, out ObjectStateEntry stateEntry) && stateEntry.Entity is T tracked)
            return context.Entry(tracked);
        return entry;
    }

    static List<string> KeyNames<T>(DbContext context) where T : class
    {
        return ((IObjectContextAdapter)context).ObjectContext.CreateObjectSet<T>().EntitySet.ElementType.KeyMembers.Select(m => m.Name).ToList();
    }

    static List<string> ScalarNames<T>(DbContext context) where T : class
    {
        return ((IObjectContextAdapter)context).ObjectContext.CreateObjectSet<T>().EntitySet.ElementType.Properties.Select(p => p.Name).ToList();
    }

    static Expression<Func<T, bool>> KeyPredicate<T>(List<string> names, T entity)
    {
        ParameterExpression x = Expression.Parameter(typeof(T), "x");
        Expression body = null;
        foreach (string name in names)
        {
            PropertyInfo property = typeof(T).GetProperty(name);
            Expression equal = Expression.Equal(Expression.Property(x, property), Expression.Constant(property.GetValue(entity), property.PropertyType));
            body = body == null ? equal : Expression.AndAlso(body, equal);
        }
        return Expression.Lambda<Func<T, bool>>(body ?? Expression.Constant(false), x);
    }

    /// <summary>The ObjectContext behind an EF6 query (DbSet or DbQuery, or an ObjectQuery).</summary>
    static ObjectContext ContextOf<T>(IQueryable<T> query)
    {
        if (query is ObjectQuery<T> objectQuery)
            return objectQuery.Context;
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        object provider = query.Provider;
        object internalContext = provider.GetType().GetField("_internalContext", flags)?.GetValue(provider)
            ?? throw new NotSupportedException("The query does not come from an Entity Framework context");
        return (ObjectContext)internalContext.GetType().GetProperty("ObjectContext", flags).GetValue(internalContext);
    }
}
