// Stand-in for the IDbConnection extensions of the DapperExtensions package, which NuGet here does not
// serve: insert, update, delete, get by key and list for any entity with a ClassMapper<T> among the
// loaded assemblies. The SQL comes from the mapper, every value goes as a parameter, and Dapper runs it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Dapper;
using DapperExtensions.Mapper;

namespace DapperExtensions
{
    public static class DbConnectionExtensions
    {
        private static readonly ConcurrentDictionary<Type, IClassMapper> Mapeadores = new ConcurrentDictionary<Type, IClassMapper>();

        public static IClassMapper GetMap<T>() where T : class
        {
            return Mapeadores.GetOrAdd(typeof(T), tipo =>
            {
                var mapeador = AppDomain.CurrentDomain.GetAssemblies()
                    .Where(a => !a.IsDynamic)
                    .SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
                    .FirstOrDefault(t => !t.IsAbstract && typeof(ClassMapper<T>).IsAssignableFrom(t));
                if (mapeador == null)
                    throw new InvalidOperationException("No ClassMapper<" + tipo.Name + "> in the loaded assemblies.");
                return (IClassMapper)Activator.CreateInstance(mapeador);
            });
        }

        /// <summary>
        /// Inserts the entity; an identity key is read back and set on it. Returns the key.
        /// </summary>
        public static object Insert<T>(this IDbConnection connection, T entity, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var map = GetMap<T>();
            var chave = map.KeyMap;
            var colunas = map.Properties.Where(p => p.KeyType != KeyType.Identity).ToList();
            var sql = "INSERT INTO " + map.TableName + " (" + string.Join(", ", colunas.Select(p => p.ColumnName))
                    + ") VALUES (" + string.Join(", ", colunas.Select(p => "@" + p.PropertyInfo.Name)) + ")";

            connection.Execute(sql, Parametros(colunas, entity), transaction, commandTimeout);

            if (chave.KeyType == KeyType.Identity)
            {
                var id = connection.ExecuteScalar<long>("SELECT LAST_INSERT_ID()", null, transaction, commandTimeout);
                chave.PropertyInfo.SetValue(entity, Convert.ChangeType(id, Nullable.GetUnderlyingType(chave.PropertyInfo.PropertyType) ?? chave.PropertyInfo.PropertyType));
            }
            return chave.PropertyInfo.GetValue(entity);
        }

        /// <summary>
        /// Updates every mapped column of the row with the entity's key; false when no row has it.
        /// </summary>
        public static bool Update<T>(this IDbConnection connection, T entity, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var map = GetMap<T>();
            var chave = map.KeyMap;
            var colunas = map.Properties.Where(p => p != chave).ToList();
            var sql = "UPDATE " + map.TableName + " SET " + string.Join(", ", colunas.Select(p => p.ColumnName + " = @" + p.PropertyInfo.Name))
                    + " WHERE " + chave.ColumnName + " = @" + chave.PropertyInfo.Name;

            return connection.Execute(sql, Parametros(map.Properties, entity), transaction, commandTimeout) > 0;
        }

        /// <summary>
        /// Deletes the row with the entity's key; false when no row has it.
        /// </summary>
        public static bool Delete<T>(this IDbConnection connection, T entity, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var map = GetMap<T>();
            var chave = map.KeyMap;
            var sql = "DELETE FROM " + map.TableName + " WHERE " + chave.ColumnName + " = @" + chave.PropertyInfo.Name;

            return connection.Execute(sql, Parametros(new[] { chave }, entity), transaction, commandTimeout) > 0;
        }

        /// <summary>
        /// The row whose key equals id, or null.
        /// </summary>
        public static T Get<T>(this IDbConnection connection, object id, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var map = GetMap<T>();
            var sql = Select(map) + " WHERE " + map.KeyMap.ColumnName + " = @Id";

            return connection.Query<T>(sql, new { Id = id }, transaction, true, commandTimeout).FirstOrDefault();
        }

        /// <summary>
        /// The rows whose mapped properties equal those of where (any object, null for all), ordered
        /// by the mapped properties that order names.
        /// </summary>
        public static IEnumerable<T> GetList<T>(this IDbConnection connection, object where = null, object order = null, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var map = GetMap<T>();
            var parametros = new DynamicParameters();
            var sql = Select(map);

            var filtros = new List<string>();
            foreach (var propriedade in Propriedades(where))
            {
                filtros.Add(Mapa(map, propriedade.Name).ColumnName + " = @" + propriedade.Name);
                parametros.Add(propriedade.Name, propriedade.GetValue(where));
            }
            if (filtros.Count > 0)
                sql += " WHERE " + string.Join(" AND ", filtros);

            var ordem = Propriedades(order).Select(p => Mapa(map, p.Name).ColumnName).ToList();
            if (ordem.Count > 0)
                sql += " ORDER BY " + string.Join(", ", ordem);

            return connection.Query<T>(sql, parametros, transaction, true, commandTimeout);
        }

        private static IEnumerable<PropertyInfo> Propriedades(object objeto)
        {
            return objeto == null ? Enumerable.Empty<PropertyInfo>() : objeto.GetType().GetProperties();
        }

        private static PropertyMap Mapa(IClassMapper map, string nome)
        {
            return map.Properties.First(p => p.PropertyInfo.Name.Equals(nome, StringComparison.OrdinalIgnoreCase));
        }

        private static string Select(IClassMapper map)
        {
            return "SELECT " + string.Join(", ", map.Properties.Select(p => p.ColumnName + " AS " + p.PropertyInfo.Name)) + " FROM " + map.TableName;
        }

        private static DynamicParameters Parametros(IEnumerable<PropertyMap> colunas, object entity)
        {
            var parametros = new DynamicParameters();
            foreach (var p in colunas)
                parametros.Add(p.PropertyInfo.Name, p.PropertyInfo.GetValue(entity));
            return parametros;
        }
    }
}
