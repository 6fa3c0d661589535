// Stand-in for the Entity Framework provider for MySQL (assembly MySql.Data.Entity.EF5), which no
// registry serves. MySql.Data's MySqlClientFactory finds this class by name and reads its static
// field Instance. It holds a provider manifest of the store types the model's SSDL uses, and turns
// the command trees that eHRT's queries and SaveChanges give into MySQL SQL, every value passed as a
// parameter and executed through MySql.Data.
namespace MySql.Data.MySqlClient
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data.Common.CommandTrees;
    using System.Data.Metadata.Edm;
    using System.IO;
    using System.Linq;
    using System.Xml;

    public sealed class MySqlProviderServices : DbProviderServices
    {
        internal static readonly MySqlProviderServices Instance = new MySqlProviderServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // A fixed token whatever the connection, where the MySql.Data.Entity provider asks the
            // server for its version to choose one.
            return "5.5";
        }

        /// <summary>
        /// The token is ignored, and the manifest knows only four store types, where the library
        /// builds its manifest for the server version and covers the full MySQL type set.
        /// </summary>
        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new MySqlProviderManifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new MySqlCommand();
            var generator = new SqlGenerator(command);
            var insert = commandTree as DbInsertCommandTree;
            // Only insert and query trees are turned into SQL here; an update, delete or function
            // tree fails this cast with InvalidCastException, where the library's provider writes
            // SQL for each kind.
            command.CommandText = insert != null ? generator.Insert(insert) : generator.Select(((DbQueryCommandTree)commandTree).Query);
            foreach (var parameter in commandTree.Parameters)
            {
                // EF copies the query's values onto these by name, so the name has no '@'.
                command.Parameters.Add(new MySqlParameter { ParameterName = parameter.Key });
            }
            return CreateCommandDefinition(command);
        }
    }

    /// <summary>The store types of the SSDL and their EDM counterparts.</summary>
    sealed class MySqlProviderManifest : DbXmlEnabledProviderManifest
    {
        const string Xml =
            "<ProviderManifest Namespace='MySQL' xmlns='http://schemas.microsoft.com/ado/2006/04/edm/providermanifest'><Types>" +
            "<Type Name='int' PrimitiveTypeKind='Int32'/>" +
            "<Type Name='tinyint' PrimitiveTypeKind='SByte'/>" +
            "<Type Name='varchar' PrimitiveTypeKind='String'><FacetDescriptions>" +
            "<MaxLength Minimum='1' Maximum='65535' DefaultValue='65535' Constant='false'/>" +
            "<Unicode DefaultValue='true' Constant='true'/><FixedLength DefaultValue='false' Constant='true'/>" +
            "</FacetDescriptions></Type>" +
            "<Type Name='datetime' PrimitiveTypeKind='DateTime'><FacetDescriptions>" +
            "<Precision Minimum='0' Maximum='6' DefaultValue='0' Constant='false'/>" +
            "</FacetDescriptions></Type>" +
            "</Types></ProviderManifest>";

        static readonly Dictionary<PrimitiveTypeKind, string> StoreNames = new Dictionary<PrimitiveTypeKind, string>
        {
            { PrimitiveTypeKind.Int32, "int" }, { PrimitiveTypeKind.SByte, "tinyint" },
            { PrimitiveTypeKind.String, "varchar" }, { PrimitiveTypeKind.DateTime, "datetime" },
        };

        public MySqlProviderManifest() : base(XmlReader.Create(new StringReader(Xml)))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            return Usage(StoreTypeNameToEdmPrimitiveType[storeType.EdmType.Name], storeType);
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            string name;
            // Only Int32, SByte, String and DateTime map here; the library also maps other kinds,
            // such as Int64, Decimal, Boolean and Guid, instead of throwing.
            if (!StoreNames.TryGetValue(kind, out name))
                throw new NotSupportedException("No MySQL store type for " + kind);
            return Usage(StoreTypeNameToStorePrimitiveType[name], edmType);
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // No store schema information is given, where the library's manifest returns the
            // schema definition and mapping readers that EF asks for.
            throw new NotSupportedException(informationType);
        }

        static TypeUsage Usage(PrimitiveType type, TypeUsage source)
        {
            Facet facet;
            switch (type.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    if (source.Facets.TryGetValue("MaxLength", false, out facet) && facet.Value is int)
                        return TypeUsage.CreateStringTypeUsage(type, true, false, (int)facet.Value);
                    return TypeUsage.CreateStringTypeUsage(type, true, false);
                case PrimitiveTypeKind.DateTime:
                    return TypeUsage.CreateDateTimeTypeUsage(type, null);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(type);
            }
        }
    }

    /// <summary>
    /// Writes SQL for the nodes that eHRT's trees are made of: each relational node becomes a
    /// SELECT, nested as a derived table named after its binding variable.
    /// </summary>
    sealed class SqlGenerator
    {
        readonly MySqlCommand command;

        public SqlGenerator(MySqlCommand command)
        {
            this.command = command;
        }

        public string Insert(DbInsertCommandTree tree)
        {
            var set = ((DbScanExpression)tree.Target.Expression).Target;
            var clauses = tree.SetClauses.Cast<DbSetClause>().ToList();
            var columns = clauses.Select(c => ((DbPropertyExpression)c.Property).Property.Name).ToList();
            string sql = "INSERT INTO " + Table(set) + " (" + string.Join(", ", columns.Select(Quote)) + ") VALUES (" +
                string.Join(", ", clauses.Select(c => Expression(c.Value))) + ")";
            if (tree.Returning == null)
                return sql;
            // The key that the insert did not set is the one the server generated.
            var generated = set.ElementType.KeyMembers.Where(k => !columns.Contains(k.Name))
                .Select(k => Quote(tree.Target.VariableName) + "." + Quote(k.Name) + " = LAST_INSERT_ID()");
            return sql + "; SELECT " + Columns(tree.Returning) + " FROM " + From(tree.Target) + " WHERE " + string.Join(" AND ", generated);
        }

        public string Select(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return "SELECT * FROM " + Table(((DbScanExpression)e).Target);
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)e;
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Expression(filter.Predicate);
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)e;
                    return "SELECT " + Columns(project.Projection) + " FROM " + From(project.Input);
                case DbExpressionKind.Limit:
                    var limit = (DbLimitExpression)e;
                    return "SELECT * FROM (" + Select(limit.Argument) + ") AS `Limit` LIMIT " + Expression(limit.Limit);
                case DbExpressionKind.NewInstance:
                    // A one-element collection: the single-row table that Any() projects from.
                    return "SELECT " + Columns(((DbNewInstanceExpression)e).Arguments.Single());
                default:
                    // Other node kinds, such as joins, sorting or grouping, throw here, unlike the
                    // library's generator.
                    throw new NotSupportedException(e.ExpressionKind.ToString());
            }
        }

        string Expression(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant:
                    var parameter = new MySqlParameter("p" + command.Parameters.Count, ((DbConstantExpression)e).Value);
                    command.Parameters.Add(parameter);
                    return "@" + parameter.ParameterName;
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.VariableReference:
                    return Quote(((DbVariableReferenceExpression)e).VariableName);
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)e;
                    return Expression(property.Instance) + "." + Quote(property.Property.Name);
                case DbExpressionKind.Equals:
                    var comparison = (DbComparisonExpression)e;
                    return "(" + Expression(comparison.Left) + " = " + Expression(comparison.Right) + ")";
                case DbExpressionKind.And:
                    var and = (DbAndExpression)e;
                    return "(" + Expression(and.Left) + " AND " + Expression(and.Right) + ")";
                case DbExpressionKind.Not:
                    return "(NOT " + Expression(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.IsNull:
                    return "(" + Expression(((DbIsNullExpression)e).Argument) + " IS NULL)";
                case DbExpressionKind.IsEmpty:
                    return "(NOT EXISTS (" + Select(((DbIsEmptyExpression)e).Argument) + "))";
                case DbExpressionKind.Cast when ((PrimitiveType)e.ResultType.EdmType).PrimitiveTypeKind == PrimitiveTypeKind.Int32:
                    return "CAST(" + Expression(((DbCastExpression)e).Argument) + " AS SIGNED)";
                case DbExpressionKind.Case:
                    var conditional = (DbCaseExpression)e;
                    string sql = "CASE";
                    for (int i = 0; i < conditional.When.Count; i++)
                        sql += " WHEN " + Expression(conditional.When[i]) + " THEN " + Expression(conditional.Then[i]);
                    return sql + " ELSE " + Expression(conditional.Else) + " END";
                default:
                    // Only these operators are written; others, such as less-than, OR or LIKE,
                    // throw, unlike the library.
                    throw new NotSupportedException(e.ExpressionKind.ToString());
            }
        }

        /// <summary>A row becomes one column per property, named as the row type names it.</summary>
        string Columns(DbExpression e)
        {
            var row = e.ResultType.EdmType as RowType;
            if (row == null)
                return Expression(e) + " AS `X`";
            var arguments = ((DbNewInstanceExpression)e).Arguments;
            return string.Join(", ", row.Properties.Select((p, i) => Expression(arguments[i]) + " AS " + Quote(p.Name)));
        }

        string From(DbExpressionBinding binding)
        {
            var scan = binding.Expression as DbScanExpression;
            string source = scan != null ? Table(scan.Target) : "(" + Select(binding.Expression) + ")";
            return source + " AS " + Quote(binding.VariableName);
        }

        static string Table(EntitySetBase set)
        {
            MetadataProperty table;
            return Quote(set.MetadataProperties.TryGetValue("Table", false, out table) && table.Value != null ? (string)table.Value : set.Name);
        }

        static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }
    }
}
