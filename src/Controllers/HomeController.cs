/*
 * Serves the site's static pages and a small book catalogue whose add, edit, delete and search
 * screens all go through the IBookRepository passed to the constructor, which the Ninject setup
 * binds to BookRepository. Add lists every book. Save, Update and Remove accept POST only, change
 * the data, then redirect back to Add. Edit and Delete show one book chosen by id. The two search
 * actions read a raw request value and show the first book that matches it exactly.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Data.Entity;
using Ninject;
using MvcApplication1.Models;

namespace MvcApplication1.Controllers
{
    public class HomeController : Controller
    {

        /// <summary>
        /// Set once in the constructor and shared by every book action of this request's
        /// controller.
        /// </summary>
        IBookRepository book;

        public HomeController(IBookRepository b)
        {
            book = b;
        }

        public ActionResult index()
        {
            return View();
        }
        public ActionResult about()
        {
            return View();
        }
        public ActionResult contact()
        {
            return View();
        }
        public ActionResult service()
        {
            return View();
        }
        public ActionResult staff()
        {
            return View();
        }
        public ActionResult agriculture()
        {
            return View();
        }
        public ActionResult books()
        {
            return View();
        }
        public ActionResult business()
        {
            return View();
        }
        public ActionResult children()
        {
            return View();
        }
        public ActionResult helloWorld()
        {
            return View();
        }

        public ActionResult Add()
        {


            // The Add view gets the full list from getList, so the page shows all books.
            return View(book.getList());
        }


        [HttpPost]
        public ActionResult Save(Book b)
        {

            book.save(b);
            // Redirecting means a browser refresh reloads the list instead of posting the same
            // book again.
            return RedirectToAction("Add");
        }
        

        [HttpPost]
        public ActionResult Update(int id)
        {
            // Fields t1 to t6 are read by hand, not model-bound. The name is read first, but
            // update takes isbn before name.
            string name = Request["t1"];
            string isbn = Request["t2"];
            // Int32.Parse throws if a field is missing or is not a whole number, and then update
            // is never called.
            int qty = Int32.Parse(Request["t3"]);
            int price = Int32.Parse(Request["t4"]);
            int fine = Int32.Parse(Request["t5"]);
            string status = Request["t6"];
            book.update(id, isbn, name, qty, price, fine, status);
            return RedirectToAction("Add");

        }

        public ActionResult Edit(int id)
        {

            // getID uses First, so an id with no row throws instead of showing an empty form.
            return View(book.getID(id));
        }
        public ActionResult Delete(int id)
        {

            return View(book.getID(id));
        }

        [HttpPost]
        public ActionResult Remove(int id)
        {

            book.remove(id);
            return RedirectToAction("Add");
        }
        public ActionResult history()
        {
            return View();
        }

        public ActionResult islamic()
        {
            return View();
        }
        public ActionResult it()
        {
            return View();
        }
        public ActionResult med()
        {
            return View();
        }
        public ActionResult philosophy()
        {
            return View();
        }

        public ActionResult Sports()
        {
            return View();
        }
        public ActionResult searchBook()
        {
            return View();
        }

        public ActionResult searchByISBN()
        {
            return View();
        }
        public ActionResult searchByISBN2()
        {
            string isbn = Request["bookISBN"];
            // An ISBN with no exact match throws inside getISBN.
            return View(book.getISBN(isbn));
        }

        public ActionResult searchByName()
        {
            return View();
        }
        public ActionResult searchByName2()
        {
            
            string  name = Request["search_name"];
            return View(book.getName(name));


        }

    }
}
