using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Peltafen.Compliance.SosModule;

namespace Peltafen.Compliance.Sos.Example
{
    // The application's DbContext as a caller of the library builds it, on SQLite in memory:
    // the stand-in for SQL Server. Each instance has a database of its own.
    public class SosDbContext : DbContext
    {
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            var connection = new SqliteConnection("DataSource=:memory:");
            connection.Open();
            optionsBuilder.UseSqlite(connection, contextOwnsConnection: true);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            foreach (var type in typeof(SosBusinesses).Assembly.GetTypes().Where(t => t.GetCustomAttribute<TableAttribute>() != null))
            {
                modelBuilder.Entity(type);
            }
        }
    }
}
