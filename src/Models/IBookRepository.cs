/*
 * Contract for book storage that HomeController depends on. The three get lookups each return a
 * single Book, and getList returns all books.
 */
using System.Collections.Generic;
using System.Web;

namespace MvcApplication1.Models
{
    public interface IBookRepository
    {
        void save( Book b ) ;
        void remove(int id)   ;
        void update( int id,string isbn,string name,int quantity,int price,int fine,string status);
        Book getID(int id) ;
        Book getISBN(string isbn);
        Book getName(string name);

        List<Book> getList();

    }

}
