using System.Collections.Generic;
using System.Web;

namespace MvcApplication1.Models
{
    public interface IBookRepository
    {
        void save( Book b ) ;
        void remove(int id)   ;
        void update( int id,string i,string n,int q,int p,int f,string s);
        Book getID(int id) ;
        Book getISBN(string isbn);
        Book getName(string name);

        List<Book> getList();

    }

}
