/*
 * Tests each write rows through TeachBookManagerEntities and then read them back in a fresh
 * context, so the checks see what reached the store rather than objects the first context still
 * tracks. The cases cover the three ways of constructing the context, filtering and ordering, keys
 * filled in from navigation properties, lazy loading, the BookOutList rows, an update, a delete
 * and rejected input. Each instance puts its own Guid tag into a username, password, book name or
 * student field, and its queries select on that tag. NewBook and NewLending only build unsaved
 * entities linked to a given user, and saving any one of them stores what it links to.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.EntityClient;
using System.Linq;
using TeachBookManagerModel;
using Xunit;

// Each test works on rows of its own, marked with a name that no other test uses.
public class ModelTests
{
    /// <summary>
    /// This value is read once from the application config, and the constructor test passes it both
    /// as a plain string and wrapped in an EntityConnection.
    /// </summary>
    static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["TeachBookManagerEntities"].ConnectionString;

    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own 32-hex-digit tag.
    /// </summary>
    readonly string tag = Guid.NewGuid().ToString("N");

    BookStore NewBook(Users user, string name)
    {
        var book = BookStore.CreateBookStore(0, name, 2, 10, 0, new DateTime(2024, 9, 1), "clerk", 0, "Press", "2024", "");
        book.Users = user;
        return book;
    }

    BookOut NewLending(BookStore book, Users user, int counts)
    {
        // The tag goes into the student field, which is the field the lending-list test filters
        // on.
        var lending = BookOut.CreateBookOut(0, 0, counts, new DateTime(2024, 9, 2), "7A", tag, "clerk", "", 0);
        lending.BookStore = book;
        lending.Users = user;
        return lending;
    }

    [Fact]
    public void OpensTheModelInEachWayAndReads()
    {
        using (var context = new TeachBookManagerEntities())
        {
            context.AddToUsers(Users.CreateUsers(0, tag, "pw"));
            context.SaveChanges();
        }
        using (var byName = new TeachBookManagerEntities())
        using (var byString = new TeachBookManagerEntities(ConnectionString))
        using (var byConnection = new TeachBookManagerEntities(new EntityConnection(ConnectionString)))
        {
            // Each way of constructing the context must find the single user saved above, and the
            // unique tag makes a count of exactly 1 the expected result.
            Assert.Equal(1, byName.Users.Count(u => u.username == tag));
            Assert.Equal(1, byString.Users.Count(u => u.username == tag));
            Assert.Equal(1, byConnection.Users.Count(u => u.username == tag));
        }
    }

    [Fact]
    public void StoresUsersAndReadsThemBackFilteredAndOrdered()
    {
        using (var context = new TeachBookManagerEntities())
        {
            foreach (var name in new[] { "wang", "li", "zhao" })
            {
                context.AddToUsers(Users.CreateUsers(0, name, tag));
            }
            // This user's password is not the tag, so the filter below must leave it out.
            context.AddToUsers(Users.CreateUsers(0, "chen", "other"));
            context.SaveChanges();
        }
        using (var context = new TeachBookManagerEntities())
        {
            var mine = context.Users.Where(u => u.password == tag);
            // Sorting by username makes the expected order li, wang, zhao, whatever the insert
            // order was.
            Assert.Equal(new[] { "li", "wang", "zhao" }, mine.OrderBy(u => u.username).Select(u => u.username).ToArray());
            Assert.Equal(3, mine.Count());
        }
    }

    [Fact]
    public void StoresABookWithTheIdOfItsUser()
    {
        int bookId, userId;
        using (var context = new TeachBookManagerEntities())
        {
            var user = Users.CreateUsers(0, tag, "pw");
            var book = NewBook(user, tag);
            // Only the book is added, but its user comes along through book.Users and is inserted
            // first, so the book's uid can take the new user id.
            context.AddToBookStore(book);
            context.SaveChanges();
            userId = user.id;
            bookId = book.id;
        }
        using (var context = new TeachBookManagerEntities())
        {
            var book = context.BookStore.Single(b => b.id == bookId);
            Assert.NotEqual(0, userId);
            Assert.Equal(userId, book.uid);
            Assert.Equal(new DateTime(2024, 9, 1), book.datetime);
        }
    }

    [Fact]
    public void LazyLoadingFollowsEachRelationshipOfALending()
    {
        int lendingId;
        using (var context = new TeachBookManagerEntities())
        {
            var user = Users.CreateUsers(0, tag, "pw");
            var lending = NewLending(NewBook(user, tag), user, 3);
            context.AddToBookOut(lending);
            context.SaveChanges();
            lendingId = lending.id;
        }
        using (var context = new TeachBookManagerEntities())
        {
            var lending = context.BookOut.Single(o => o.id == lendingId);
            Assert.Equal(tag, lending.BookStore.bookname);
            Assert.Equal(tag, lending.Users.username);
            // Each relationship is followed in both directions, and Single also checks that
            // exactly one lending and one book hang off the user and book made here.
            Assert.Equal(lendingId, lending.BookStore.BookOut.Single().id);
            Assert.Equal(lendingId, lending.Users.BookOut.Single().id);
            Assert.Equal(tag, lending.Users.BookStore.Single().bookname);
        }
    }

    [Fact]
    public void StoresPersonnelWithTheirGroup()
    {
        using (var context = new TeachBookManagerEntities())
        {
            context.AddToPersonnel(Personnel.CreatePersonnel(0, "Grade 7", tag, "C-17", "clerk", ""));
            context.SaveChanges();
        }
        using (var context = new TeachBookManagerEntities())
        {
            Assert.Equal("Grade 7", context.Personnel.Single(p => p.name == tag).group);
        }
    }

    [Fact]
    public void LendingListGivesEachLendingWithItsBookName()
    {
        using (var context = new TeachBookManagerEntities())
        {
            var user = Users.CreateUsers(0, tag, "pw");
            var book = NewBook(user, tag);
            context.AddToBookOut(NewLending(book, user, 1));
            context.AddToBookOut(NewLending(book, user, 4));
            // A second book for the same user means the list must pair each lending with the name
            // of its own book.
            context.AddToBookOut(NewLending(NewBook(user, tag + "-other"), user, 2));
            context.SaveChanges();
        }
        using (var context = new TeachBookManagerEntities())
        {
            var rows = context.BookOutList.Where(r => r.student == tag).OrderBy(r => r.id).ToList();
            Assert.Equal(new[] { tag, tag, tag + "-other" }, rows.Select(r => r.bookname));
            Assert.Equal(new[] { 1, 4, 2 }, rows.Select(r => r.counts));
        }
    }

    [Fact]
    public void SavesAnEditAndADeletion()
    {
        int bookId;
        using (var context = new TeachBookManagerEntities())
        {
            var book = NewBook(Users.CreateUsers(0, tag, "pw"), tag);
            context.AddToBookStore(book);
            context.SaveChanges();
            bookId = book.id;
            book.outs = 4;
            // A second SaveChanges on the same context sends an update for the tracked book.
            context.SaveChanges();
        }
        using (var context = new TeachBookManagerEntities())
        {
            var book = context.BookStore.Single(b => b.id == bookId);
            Assert.Equal(4, book.outs);
            context.DeleteObject(book);
            context.SaveChanges();
        }
        using (var context = new TeachBookManagerEntities())
        {
            Assert.Equal(0, context.BookStore.Count(b => b.id == bookId));
        }
    }

    [Fact]
    public void RejectsNullStringsAndLendingsOfMissingBooks()
    {
        // The generated factory rejects a null username before any database call is made.
        Assert.Throws<ConstraintException>(() => Users.CreateUsers(0, null, "pw"));
        using (var context = new TeachBookManagerEntities())
        {
            var user = Users.CreateUsers(0, tag, "pw");
            context.AddToUsers(user);
            context.SaveChanges();
            // The -1 refers to no stored book, so the store rejects the insert and SaveChanges
            // throws, and the count below confirms that no lending row was left.
            context.AddToBookOut(BookOut.CreateBookOut(0, -1, 1, DateTime.Today, "7A", tag, "clerk", "", user.id));
            Assert.Throws<UpdateException>(() => context.SaveChanges());
        }
        using (var context = new TeachBookManagerEntities())
        {
            Assert.Equal(0, context.BookOut.Count(o => o.student == tag));
        }
    }
}
