/*
 * Entity Framework context exposing Books, connecting through the configuration connection string
 * named Database1Entities1.
 */
namespace MvcApplication1.Models
{
    using System.Data.Entity;

    public class Database1Entities1 : DbContext
    {
        public Database1Entities1()
            : base("name=Database1Entities1")
        {
        }

        public DbSet<Book> Books { get; set; }
    }
}
