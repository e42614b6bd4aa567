// Stand-in for the EntityFramework5.Npgsql package, which is not served here: turns the EF4 command
// trees of the model's queries and of SaveChanges into PostgreSQL commands. Every relational node
// becomes a SELECT whose columns are named by their path in its row ("Extent1.id" under a join);
// every constant becomes a command parameter.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;

namespace Npgsql
{
    class SqlGenerator
    {
        static readonly Dictionary<DbExpressionKind, string> Comparisons = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.Equals, " = " },
            { DbExpressionKind.NotEquals, " <> " },
            { DbExpressionKind.LessThan, " < " },
            { DbExpressionKind.LessThanOrEquals, " <= " },
            { DbExpressionKind.GreaterThan, " > " },
            { DbExpressionKind.GreaterThanOrEquals, " >= " },
        };

        readonly DbProviderManifest manifest;
        readonly NpgsqlCommand command = new NpgsqlCommand();
        readonly Dictionary<string, string> aliases = new Dictionary<string, string>();

        public SqlGenerator(DbProviderManifest manifest)
        {
            this.manifest = manifest;
        }

        public NpgsqlCommand CreateCommand(DbCommandTree tree)
        {
            foreach (var parameter in tree.Parameters)
            {
                AddParameter(parameter.Key, null);
            }
            command.CommandText = Statement(tree);
            return command;
        }

        string Statement(DbCommandTree tree)
        {
            switch (tree)
            {
                case DbQueryCommandTree query:
                    return Relation(query.Query);
                case DbInsertCommandTree insert:
                    var sets = insert.SetClauses.Cast<DbSetClause>().ToList();
                    return "INSERT INTO " + From(insert.Target)
                        + (sets.Count == 0 ? " DEFAULT VALUES" : " (" + List(sets, s => Column(s.Property)) + ") VALUES (" + List(sets, s => Scalar(s.Value)) + ")")
                        + Returning(insert.Returning);
                case DbUpdateCommandTree update:
                    var key = Quote(((EntityTypeBase)update.Target.VariableType.EdmType).KeyMembers[0].Name);
                    var assignments = update.SetClauses.Count == 0 ? key + " = " + key
                        : List(update.SetClauses.Cast<DbSetClause>(), s => Column(s.Property) + " = " + Scalar(s.Value));
                    return "UPDATE " + From(update.Target) + " SET " + assignments + " WHERE " + Scalar(update.Predicate) + Returning(update.Returning);
                case DbDeleteCommandTree delete:
                    return "DELETE FROM " + From(delete.Target) + " WHERE " + Scalar(delete.Predicate);
            }
            throw new NotSupportedException(tree.GetType().Name);
        }

        string Relation(DbExpression expression)
        {
            switch (expression)
            {
                case DbScanExpression scan:
                    return "SELECT * FROM " + TableName(scan.Target);
                case DbFilterExpression filter:
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Scalar(filter.Predicate);
                case DbProjectExpression project:
                    return "SELECT " + Columns(project.Projection) + " FROM " + From(project.Input);
                case DbSortExpression sort:
                    return "SELECT * FROM " + From(sort.Input) + OrderBy(sort.SortOrder);
                case DbSkipExpression skip:
                    return "SELECT * FROM " + From(skip.Input) + OrderBy(skip.SortOrder) + " OFFSET " + Scalar(skip.Count);
                case DbLimitExpression limit:
                    return "SELECT * FROM (" + Relation(limit.Argument) + ") AS \"Limit\" LIMIT " + Scalar(limit.Limit);
                case DbJoinExpression join when join.ExpressionKind != DbExpressionKind.FullOuterJoin:
                    return "SELECT " + Flatten(join.Left) + ", " + Flatten(join.Right) + " FROM " + From(join.Left)
                        + (join.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : " LEFT OUTER JOIN ")
                        + From(join.Right) + " ON " + Scalar(join.JoinCondition);
                case DbGroupByExpression groupBy:
                    aliases[groupBy.Input.GroupVariableName] = groupBy.Input.VariableName;
                    var items = groupBy.Keys.Select(Scalar).Concat(groupBy.Aggregates.Select(Aggregate));
                    return "SELECT " + Named(items, (RowType)((CollectionType)groupBy.ResultType.EdmType).TypeUsage.EdmType)
                        + " FROM (" + Relation(groupBy.Input.Expression) + ") AS " + Quote(groupBy.Input.VariableName)
                        + (groupBy.Keys.Count == 0 ? "" : " GROUP BY " + List(groupBy.Keys, Scalar));
            }
            // Other expression kinds, such as full outer joins, UNION ALL and DISTINCT, throw
            // NotSupportedException in this stub, while the EntityFramework5.Npgsql provider
            // translates them into PostgreSQL.
            throw new NotSupportedException(expression.ExpressionKind.ToString());
        }

        string Scalar(DbExpression expression)
        {
            switch (expression)
            {
                case DbPropertyExpression property:
                    var path = new List<string>();
                    var instance = (DbExpression)property;
                    for (; instance is DbPropertyExpression member; instance = member.Instance)
                    {
                        path.Insert(0, member.Property.Name);
                    }
                    if (!(instance is DbVariableReferenceExpression variable))
                    {
                        throw new NotSupportedException(instance.ExpressionKind.ToString());
                    }
                    return Variable(variable.VariableName) + "." + Quote(string.Join(".", path));
                case DbConstantExpression constant:
                    return AddParameter("const" + command.Parameters.Count, constant.Value);
                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;
                case DbComparisonExpression comparison:
                    return "(" + Scalar(comparison.Left) + Comparisons[comparison.ExpressionKind] + Scalar(comparison.Right) + ")";
                case DbAndExpression and:
                    return "(" + Scalar(and.Left) + " AND " + Scalar(and.Right) + ")";
                case DbOrExpression or:
                    return "(" + Scalar(or.Left) + " OR " + Scalar(or.Right) + ")";
                case DbNotExpression not:
                    return "(NOT " + Scalar(not.Argument) + ")";
                case DbIsNullExpression isNull:
                    return "(" + Scalar(isNull.Argument) + " IS NULL)";
                case DbNullExpression _:
                    return "CAST(NULL AS " + StoreType(expression.ResultType) + ")";
                case DbCaseExpression @case:
                    return "CASE" + string.Concat(@case.When.Zip(@case.Then, (when, then) => " WHEN " + Scalar(when) + " THEN " + Scalar(then)))
                        + " ELSE " + Scalar(@case.Else) + " END";
            }
            // Arithmetic, casts, function calls and LIKE reach this throw in the stub, unlike in
            // the real provider, which writes them as PostgreSQL expressions.
            throw new NotSupportedException(expression.ExpressionKind.ToString());
        }

        // PostgreSQL's COUNT and SUM of int4 are bigint: each aggregate is cast to the type that EF expects.
        string Aggregate(DbAggregate aggregate)
        {
            var function = aggregate as DbFunctionAggregate;
            // Avg and any other aggregate throw here, although the real provider supports AVG.
            if (function == null || !new[] { "Count", "Max", "Min", "Sum" }.Contains(function.Function.Name))
            {
                throw new NotSupportedException(function?.Function.Name ?? aggregate.GetType().Name);
            }
            return "CAST(" + function.Function.Name.ToUpperInvariant() + "(" + (function.Distinct ? "DISTINCT " : "")
                + Scalar(function.Arguments[0]) + ") AS " + StoreType(aggregate.ResultType) + ")";
        }

        string Columns(DbExpression projection)
        {
            var row = projection as DbNewInstanceExpression;
            if (row == null || !(row.ResultType.EdmType is RowType type))
            {
                throw new NotSupportedException(projection.ExpressionKind.ToString());
            }
            return Named(row.Arguments.Select(Scalar), type);
        }

        static string Named(IEnumerable<string> items, RowType row)
        {
            return string.Join(", ", items.Zip(row.Properties, (item, property) => item + " AS " + Quote(property.Name)));
        }

        string Returning(DbExpression returning)
        {
            return returning == null ? "" : " RETURNING " + Columns(returning);
        }

        string Flatten(DbExpressionBinding binding)
        {
            return List(Paths(binding.VariableType.EdmType), path => Variable(binding.VariableName) + "." + Quote(path) + " AS " + Quote(binding.VariableName + "." + path));
        }

        static IEnumerable<string> Paths(EdmType type)
        {
            foreach (var property in ((StructuralType)type).Members.OfType<EdmProperty>())
            {
                if (property.TypeUsage.EdmType is StructuralType)
                {
                    foreach (var path in Paths(property.TypeUsage.EdmType))
                    {
                        yield return property.Name + "." + path;
                    }
                }
                else
                {
                    yield return property.Name;
                }
            }
        }

        string From(DbExpressionBinding binding)
        {
            var source = binding.Expression is DbScanExpression scan ? TableName(scan.Target) : "(" + Relation(binding.Expression) + ")";
            return source + " AS " + Quote(binding.VariableName);
        }

        string OrderBy(IList<DbSortClause> sortOrder)
        {
            return " ORDER BY " + List(sortOrder, s => Scalar(s.Expression) + (s.Ascending ? " ASC" : " DESC"));
        }

        static string TableName(EntitySetBase entitySet)
        {
            var table = Quote(entitySet.MetadataProperties.TryGetValue("Table", false, out var name) && name.Value != null ? (string)name.Value : entitySet.Name);
            return entitySet.MetadataProperties.TryGetValue("Schema", false, out var schema) && schema.Value != null ? Quote((string)schema.Value) + "." + table : table;
        }

        static string Column(DbExpression property)
        {
            return Quote(((DbPropertyExpression)property).Property.Name);
        }

        string Variable(string name)
        {
            return Quote(aliases.TryGetValue(name, out var alias) ? alias : name);
        }

        string StoreType(TypeUsage type)
        {
            return (type.EdmType.NamespaceName == "Edm" ? manifest.GetStoreType(type) : type).EdmType.Name;
        }

        string AddParameter(string name, object value)
        {
            command.Parameters.Add(new NpgsqlParameter(name, value ?? DBNull.Value));
            return "@" + name;
        }

        static string List<T>(IEnumerable<T> items, Func<T, string> item)
        {
            return string.Join(", ", items.Select(item));
        }

        static string Quote(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }
    }
}
