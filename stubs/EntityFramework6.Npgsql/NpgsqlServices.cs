// Stand-in for an Entity Framework 6 provider for PostgreSQL, which no registry here serves.
// It hands connections and commands on to Npgsql and writes PostgreSQL for the command trees that
// the two programs' own calls produce: whole sets, Find, Where with equality and EF's null checks,
// First, lazy loading, inserts returning generated keys, updates and deletes by key.
// A tree it does not handle throws NotSupportedException naming what it met.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Xml;

namespace Npgsql
{
    public class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "pg";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new Manifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new NpgsqlCommand();
            foreach (var parameter in commandTree.Parameters)
                command.Parameters.Add(new NpgsqlParameter(parameter.Key, DbTypeOf(parameter.Value)));
            command.CommandText = new SqlWriter(command).Write(commandTree);
            return CreateCommandDefinition(command);
        }

        static DbType DbTypeOf(TypeUsage type)
        {
            // PrimitiveTypeKind and DbType name the primitive types alike
            return (DbType)Enum.Parse(typeof(DbType), ((PrimitiveType)type.EdmType).PrimitiveTypeKind.ToString());
        }

        class Manifest : DbXmlEnabledProviderManifest
        {
            /// <summary>
            /// EntityFramework6.Npgsql's manifest also maps types such as boolean, numeric and
            /// bytea, but this one knows only five kinds, so GetStoreType's First throws for any
            /// other kind, for example Boolean.
            /// </summary>
            const string Types = @"<ProviderManifest Namespace='Npgsql' xmlns='http://schemas.microsoft.com/ado/2006/04/edm/providermanifest'><Types>
<Type Name='int4' PrimitiveTypeKind='Int32' /><Type Name='int8' PrimitiveTypeKind='Int64' /><Type Name='float8' PrimitiveTypeKind='Double' />
<Type Name='text' PrimitiveTypeKind='String'><FacetDescriptions><MaxLength DefaultValue='1073741823' Constant='true' />
<Unicode DefaultValue='true' Constant='true' /><FixedLength DefaultValue='false' Constant='true' /></FacetDescriptions></Type>
<Type Name='timestamp' PrimitiveTypeKind='DateTime'><FacetDescriptions><Precision DefaultValue='6' Constant='true' /></FacetDescriptions></Type>
</Types></ProviderManifest>";

            public Manifest() : base(XmlReader.Create(new StringReader(Types)))
            {
            }

            public override TypeUsage GetEdmType(TypeUsage storeType)
            {
                return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));
            }

            public override TypeUsage GetStoreType(TypeUsage edmType)
            {
                var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
                return TypeUsage.CreateDefaultTypeUsage(GetStoreTypes().First(t => t.PrimitiveTypeKind == kind));
            }

            protected override XmlReader GetDbInformation(string informationType)
            {
                // EntityFramework6.Npgsql returns its store schema description here, but this stub
                // throws for every request.
                throw new NotSupportedException(informationType);
            }
        }

        class SqlWriter
        {
            static readonly Dictionary<DbExpressionKind, string> Operators = new Dictionary<DbExpressionKind, string>
            {
                { DbExpressionKind.Equals, " = " }, { DbExpressionKind.And, " AND " }, { DbExpressionKind.Or, " OR " },
            };

            readonly NpgsqlCommand command;

            public SqlWriter(NpgsqlCommand command)
            {
                this.command = command;
            }

            public string Write(DbCommandTree tree)
            {
                switch (tree)
                {
                    case DbQueryCommandTree query:
                        return Sql(query.Query);
                    case DbInsertCommandTree insert:
                        return "INSERT INTO " + Target(insert.Target) + " (" + Join(insert.SetClauses, c => Column(c.Property))
                            + ") VALUES (" + Join(insert.SetClauses, c => Sql(c.Value)) + ")" + Returning(insert.Returning);
                    case DbUpdateCommandTree update:
                        return "UPDATE " + Target(update.Target) + " SET " + Join(update.SetClauses, c => Column(c.Property) + " = " + Sql(c.Value))
                            + " WHERE " + Sql(update.Predicate) + Returning(update.Returning);
                    case DbDeleteCommandTree delete:
                        return "DELETE FROM " + Target(delete.Target) + " WHERE " + Sql(delete.Predicate);
                }
                throw new NotSupportedException(tree.CommandTreeKind.ToString());
            }

            string Sql(DbExpression e)
            {
                switch (e)
                {
                    case DbScanExpression scan:
                        return "SELECT * FROM " + Table(scan);
                    case DbFilterExpression filter:
                        return "SELECT * FROM " + From(filter.Input) + " WHERE " + Sql(filter.Predicate);
                    case DbProjectExpression project:
                        return "SELECT " + Columns(project.Projection) + " FROM " + From(project.Input);
                    case DbLimitExpression limit:
                        return "SELECT * FROM (" + Sql(limit.Argument) + ") AS \"limited\" LIMIT " + Sql(limit.Limit);
                    case DbPropertyExpression property:
                        return Quote(((DbVariableReferenceExpression)property.Instance).VariableName) + "." + Column(property);
                    case DbBinaryExpression binary when Operators.ContainsKey(e.ExpressionKind):
                        return "(" + Sql(binary.Left) + Operators[e.ExpressionKind] + Sql(binary.Right) + ")";
                    case DbIsNullExpression isNull:
                        return "(" + Sql(isNull.Argument) + " IS NULL)";
                    case DbNullExpression _:
                        return "NULL";
                    case DbParameterReferenceExpression parameter:
                        return "@" + parameter.ParameterName;
                    case DbConstantExpression constant:
                        var name = "constant" + command.Parameters.Count;
                        command.Parameters.AddWithValue(name, constant.Value);
                        return "@" + name;
                }
                throw new NotSupportedException(e.ExpressionKind.ToString());
            }

            string From(DbExpressionBinding input)
            {
                var scan = input.Expression as DbScanExpression;
                return (scan != null ? Table(scan) : "(" + Sql(input.Expression) + ")") + " AS " + Quote(input.VariableName);
            }

            string Target(DbExpressionBinding target)
            {
                return Table((DbScanExpression)target.Expression) + " AS " + Quote(target.VariableName);
            }

            string Columns(DbExpression projection)
            {
                var row = (RowType)projection.ResultType.EdmType;
                return string.Join(", ", ((DbNewInstanceExpression)projection).Arguments.Select((a, i) => Sql(a) + " AS " + Quote(row.Properties[i].Name)));
            }

            string Returning(DbExpression returning)
            {
                return returning == null ? "" : " RETURNING " + Columns(returning);
            }

            static string Join(IEnumerable<DbModificationClause> clauses, Func<DbSetClause, string> write)
            {
                return string.Join(", ", clauses.Cast<DbSetClause>().Select(write));
            }

            static string Column(DbExpression property)
            {
                return Quote(((DbPropertyExpression)property).Property.Name);
            }

            static string Table(DbScanExpression scan)
            {
                return Quote(scan.Target.Table ?? scan.Target.Name);
            }

            static string Quote(string name)
            {
                return "\"" + name.Replace("\"", "\"\"") + "\"";
            }
        }
    }
}
