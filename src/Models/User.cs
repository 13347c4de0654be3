/*
 * User row that can point to one Book through the nullable BId and the Book property.
 */
namespace MvcApplication1.Models
{
    using System;
    
    public class User
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string RollNo { get; set; }
        public Nullable<int> BId { get; set; }
    
        public virtual Book Book { get; set; }
    }
}
