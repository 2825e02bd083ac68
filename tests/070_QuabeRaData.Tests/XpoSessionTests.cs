using DevExpress.Xpo;
using QuabeRa.Data.Sessions;
using Xunit;

namespace QuabeRa.Data.Tests
{
    public class XpoSessionTests
    {
        public class Note : XPObject
        {
            public Note(Session session) : base(session) { }

            public string Text { get; set; }
        }

        [Fact]
        public void DeleteAllRecordsDeletesEveryRecordOfTheType()
        {
            var session = new XpoSession(new XpoUnitOfWork());
            new Note(session.Session) { Text = "a" };
            new Note(session.Session) { Text = "b" };
            session.Session.CommitChanges();

            Assert.True(session.DeleteAllRecords(typeof(Note)));
            session.Session.CommitChanges();

            Assert.Empty(new XPCollection<Note>(session.Session));
        }
    }
}
