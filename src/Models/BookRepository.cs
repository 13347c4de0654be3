/*
 * Each method creates its own Database1Entities1 context and disposes it when the method returns,
 * so no state is kept between calls and every returned Book is already detached.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace MvcApplication1.Models
{
    public class BookRepository : IBookRepository
    {
        public void save(Book b)
        {
            using (Database1Entities1 DB = new Database1Entities1())
            {
                DB.Books.Add(b);
                DB.SaveChanges();

            }
        }

        public void remove(int id)
        {
            using (Database1Entities1 d = new Database1Entities1())
            {
                // First throws InvalidOperationException if no book has this id, so nothing is
                // removed or saved.
                Book book = d.Books.First(y => y.Id == id);
                d.Books.Remove(book);
                d.SaveChanges();
            }
        }


        public Book getID(int id)
        {
            using (Database1Entities1 d = new Database1Entities1())
            {
                // The book is returned after its context has been disposed.
                return d.Books.First(y => y.Id == id);
            }
        }

        public void update(int id, string isbn, string name, int quantity, int price, int fine, string status)

        {

            using (Database1Entities1 d = new Database1Entities1())
            {
                // The loaded book is tracked by the context, so setting its fields and calling
                // SaveChanges writes them back without an explicit attach.
                Book book = d.Books.First(y => y.Id == id);
                book.ISBN = isbn;
                book.Name = name;
                book.Quantity = quantity;
                book.Price = price;
                book.Fine = fine;
                book.Status = status;
                d.SaveChanges();
            }

        }



        public Book getISBN( string isbn)
        {
            using (Database1Entities1 d = new Database1Entities1())
            {
                return d.Books.First(y => y.ISBN == isbn);
            }

        }
        public Book getName(string name)
        {
            using (Database1Entities1 d = new Database1Entities1())
            {
                return d.Books.First(y => y.Name == name);
            }

        }
     


        public List<Book> getList()
        {
            using (Database1Entities1 d = new Database1Entities1())
            {

                // ToList runs the query before the context is disposed, so callers get a complete
                // list.
                return d.Books.ToList();
            }

        }

    }
}
