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
                Book book1 = d.Books.First(y => y.Id == id);
                d.Books.Remove(book1);
                d.SaveChanges();
            }
        }


        public Book getID(int id)
        {
            using (Database1Entities1 d = new Database1Entities1())
            {
                Book book = d.Books.First(y => y.Id == id);

                return book;
            }
        }

        public void update(int id, string i, string n, int q, int p, int f, string s)

        {

            using (Database1Entities1 d = new Database1Entities1())
            {
                Book book = d.Books.First(y => y.Id == id);
                book.ISBN = i;
                book.Name = n;
                book.Quantity = q;
                book.Price = p;
                book.Fine = f;
                book.Status = s;
                d.SaveChanges();
            }

        }



        public Book getISBN( string isbn)
        {
            using (Database1Entities1 d = new Database1Entities1())
            {
                Book book = d.Books.First(y => y.ISBN == isbn);


                return book;
            }

        }
        public Book getName(string name)
        {
            using (Database1Entities1 d = new Database1Entities1())
            {
                Book book = d.Books.First(y => y.Name == name);


                return book;
            }

        }
     


        public List<Book> getList()
        {
            using (Database1Entities1 d = new Database1Entities1())
            {

                List<Book> list = d.Books.ToList();
                return list;
            }

        }

    }
}
