// Example: stores a user, a book signed by that user and a lending of it, then reads them back.
using System;
using System.Linq;
using TeachBookManagerModel;

class Program
{
    static void Main()
    {
        int bookId;
        using (var context = new TeachBookManagerEntities())
        {
            var user = Users.CreateUsers(0, "librarian", "secret");
            var book = BookStore.CreateBookStore(0, "Algebra I", 1, 40, 0, DateTime.Today, "librarian", 0, "Press office", "2024 Press", "");
            book.Users = user;
            var lending = BookOut.CreateBookOut(0, 0, 3, DateTime.Today, "Class 7A", "Li Lei", "librarian", "", 0);
            lending.BookStore = book;
            lending.Users = user;
            // Only the user is added, yet the book and lending linked to it through their
            // navigation properties are saved by the same SaveChanges, because adding an object to
            // the context also adds the objects it is related to.
            context.AddToUsers(user);
            context.SaveChanges();
            bookId = book.id;
            Console.WriteLine("Stored user {0}, book {1} (uid {2}), lending {3}", user.id, book.id, book.uid, lending.id);
        }
        // A second context starts with nothing tracked, so the reads below go to the database, and
        // bookId is the only value carried over.
        using (var context = new TeachBookManagerEntities())
        {
            foreach (var row in context.BookOutList.OrderBy(r => r.id))
            {
                Console.WriteLine("BookOutList: lending {0}: {1} x{2} to {3} ({4})", row.id, row.bookname, row.counts, row.student, row.stucla);
            }
            var book = context.BookStore.Single(b => b.id == bookId);
            // book.BookOut and each lending.Users are loaded from the store when first read here.
            foreach (var lending in book.BookOut)
            {
                Console.WriteLine("{0} lent: {1} copies to {2}, signed by user {3}", book.bookname, lending.counts, lending.student, lending.Users.username);
            }
        }
    }
}
