// Stand-in for DapperExtensions.Mapper of the DapperExtensions package, which NuGet here does not
// serve: a class mapper names the table of an entity, the column of each mapped property and its key.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace DapperExtensions.Mapper
{
    public enum KeyType
    {
        NotAKey,
        Identity,
        Assigned
    }

    public class PropertyMap
    {
        public PropertyInfo PropertyInfo { get; private set; }
        public string ColumnName { get; private set; }
        public KeyType KeyType { get; private set; }

        public PropertyMap(PropertyInfo propertyInfo)
        {
            PropertyInfo = propertyInfo;
            ColumnName = propertyInfo.Name;
        }

        public PropertyMap Column(string columnName)
        {
            ColumnName = columnName;
            return this;
        }

        public PropertyMap Key(KeyType keyType)
        {
            KeyType = keyType;
            return this;
        }
    }

    public interface IClassMapper
    {
        string TableName { get; }
        IList<PropertyMap> Properties { get; }
        /// <summary>The property marked as key; with none marked, the first mapped one.</summary>
        PropertyMap KeyMap { get; }
    }

    public class ClassMapper<T> : IClassMapper where T : class
    {
        public string TableName { get; private set; }
        public IList<PropertyMap> Properties { get; } = new List<PropertyMap>();

        public PropertyMap KeyMap => Properties.FirstOrDefault(p => p.KeyType != KeyType.NotAKey) ?? Properties.First();

        public ClassMapper()
        {
            TableName = typeof(T).Name;
        }

        public void Table(string tableName)
        {
            TableName = tableName;
        }

        protected PropertyMap Map(Expression<Func<T, object>> expression)
        {
            var body = expression.Body is UnaryExpression conversao ? conversao.Operand : expression.Body;
            var map = new PropertyMap((PropertyInfo)((MemberExpression)body).Member);
            Properties.Add(map);
            return map;
        }
    }
}
