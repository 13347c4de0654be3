/*
 * Book row with nullable quantity, price and fine, linked to many Users.
 */
namespace MvcApplication1.Models
{
    using System;
    using System.Collections.Generic;
    
    public class Book
    {
        public Book()
        {
            // A new Book starts with an empty set, so adding users never finds a null collection.
            this.Users = new HashSet<User>();
        }
    
        public int Id { get; set; }
        public string ISBN { get; set; }
        public string Name { get; set; }
        public Nullable<int> Quantity { get; set; }
        public Nullable<int> Price { get; set; }
        public Nullable<int> Fine { get; set; }
        public string Status { get; set; }
    
        public virtual ICollection<User> Users { get; set; }
    }
}
