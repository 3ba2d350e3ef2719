// Stand-in for the async relationship calls of SQLiteNetExtensionsAsync (SQLiteNetExtensionsAsync.Extensions).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using SQLiteNetExtensions;

namespace SQLiteNetExtensionsAsync.Extensions
{
    /// <summary>
    /// Each call runs in one transaction on the async connection's own connection, so a reader
    /// never sees a row without its links.
    /// </summary>
    public static class AsyncExtensions
    {
        public static async Task<List<T>> GetAllWithChildrenAsync<T>(this SQLiteAsyncConnection connection) where T : new()
        {
            var rows = new List<T>();
            await connection.RunInTransactionAsync(c =>
            {
                rows = c.Table<T>().ToList();
                foreach (var row in rows)
                {
                    Relations.FillChildren(c, row);
                }
            });
            return rows;
        }

        /// <summary>
        /// Throws when no row has the key, as sqlite-net's Get does.
        /// </summary>
        public static async Task<T> GetWithChildrenAsync<T>(this SQLiteAsyncConnection connection, object primaryKey) where T : new()
        {
            var row = default(T);
            await connection.RunInTransactionAsync(c =>
            {
                row = c.Get<T>(primaryKey);
                Relations.FillChildren(c, row);
            });
            return row;
        }

        public static Task InsertOrReplaceAllWithChildrenAsync(this SQLiteAsyncConnection connection, IEnumerable elements)
        {
            return connection.RunInTransactionAsync(c =>
            {
                foreach (var element in elements)
                {
                    Relations.InsertOrReplaceWithChildren(c, element);
                }
            });
        }
    }
}
