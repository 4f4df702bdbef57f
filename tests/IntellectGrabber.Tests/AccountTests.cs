/*
 * Drives the first-run path and the CreateUser and RetrievePassword dialogs against a database
 * reset before every test. The static login state of MainScreen is also reset before each test, so
 * no test inherits a session. Forms are filled and clicked by control name through TestHelper.
 * Message boxes are answered through TestHelper, and their text is checked.
 */
using System.Windows.Forms;
using IntellectGrabber.Common;
using NUnit.Framework;

namespace IntellectGrabber.Tests
{
    /// <summary>
    /// The first run and the account dialogs, on a database made afresh from the schema.
    /// </summary>
    [TestFixture]
    public class AccountTests
    {
        [SetUp]
        public void SetUp()
        {
            // MainScreen keeps the login state in static fields, so without this reset one test's
            // login would carry into the next.
            TestHelper.ResetDatabase();
            MainScreen.IsUserLoggedIn = false;
            MainScreen.LoggedInUserID = -1;
        }

        [Test]
        public void FirstRun_CreatesTheAdminThenLogsIn()
        {
            MainScreen main = TestHelper.StartMainScreen();
            try
            {
                // The first-run dialog opens on its own after the main screen starts with no users
                // in the database, so the test waits for it to appear.
                TestHelper.WaitFor(() => TestHelper.OpenForm<InputDialog>() != null);
                Assert.IsTrue(TestHelper.OpenForm<InputDialog>().Visible);
                TestHelper.Click(TestHelper.OpenForm<InputDialog>(), "btnCreateLogin");

                CreateUser create = TestHelper.OpenForm<CreateUser>();
                // CreateUser opens as an MDI child of the main screen.
                Assert.AreSame(main, create.MdiParent);
                TestHelper.SetText(create, "txtLoginName", "admin");
                TestHelper.SetText(create, "txtPassword", "secret");
                TestHelper.SetText(create, "txtConfirmPassword", "secret");
                TestHelper.Click(create, "btnSave");
                // The first account gets the type Admin. UserType is stored encrypted, so it is
                // decrypted before comparing.
                Assert.AreEqual("Admin", Cryptography.DecryptTextNew((string)TestHelper.Sql("SELECT UserType FROM Users")));
                // Creating the first account goes straight on to the Login form.
                Assert.IsNotNull(TestHelper.OpenForm<Login>());

                TestHelper.LogIn(main, "admin", "secret");
                Assert.IsTrue(MainScreen.IsUserLoggedIn);
                // The "admin" node appears under the tree's root only for an Admin login.
                Assert.IsNotNull(TestHelper.Get<TreeView>(main, "intellectTreeView").Nodes[0].Nodes["admin"]);
            }
            finally
            {
                TestHelper.Close(main);
            }
        }

        [Test]
        public void CreateUser_RefusesBadInputAndMakesLaterUsersPlainUsers()
        {
            TestHelper.AddUser("admin", "secret", "Admin", "hint");
            CreateUser create = new CreateUser();
            bool created = false;
            create.UserCreated += delegate { created = true; };
            create.Show();
            TestHelper.SetText(create, "txtPassword", "pw");
            TestHelper.SetText(create, "txtConfirmPassword", "pw");
            // The three refusals follow in turn: a missing login name, a name that is already
            // taken, and passwords that do not match. None of them raises UserCreated or adds a
            // row.
            StringAssert.Contains("login name", TestHelper.AnswerMessageBox(() => TestHelper.Click(create, "btnSave"), DialogResult.OK));
            TestHelper.SetText(create, "txtLoginName", "admin");
            StringAssert.Contains("already taken", TestHelper.AnswerMessageBox(() => TestHelper.Click(create, "btnSave"), DialogResult.OK));
            TestHelper.SetText(create, "txtLoginName", "bob");
            TestHelper.SetText(create, "txtConfirmPassword", "other");
            StringAssert.Contains("do not match", TestHelper.AnswerMessageBox(() => TestHelper.Click(create, "btnSave"), DialogResult.OK));
            Assert.IsFalse(created);
            // The one row is the admin seeded at the start of the test.
            Assert.AreEqual(1, TestHelper.Sql("SELECT COUNT(ID) FROM Users"));

            TestHelper.SetText(create, "txtConfirmPassword", "pw");
            TestHelper.Click(create, "btnSave");
            Assert.IsTrue(created);
            // UserID holds the encrypted login name, and encryption gives the same cipher for the
            // same text, so "bob" is found by encrypting it. Every account after the first gets
            // the type User.
            Assert.AreEqual("User", Cryptography.DecryptTextNew((string)TestHelper.Sql("SELECT UserType FROM Users WHERE UserID = @p0", Cryptography.EncryptTextNew("bob"))));
        }

        [Test]
        public void RetrievePassword_ShowsTheHintOfAKnownLoginName()
        {
            TestHelper.AddUser("admin", "secret", "Admin", "my cat");
            RetrievePassword retrieve = new RetrievePassword();
            retrieve.Show();
            TestHelper.SetText(retrieve, "txtLoginName", "admin");
            TestHelper.Click(retrieve, "btnShowHint");
            Assert.AreEqual("my cat", TestHelper.Get<TextBox>(retrieve, "txtHint").Text);
            TestHelper.SetText(retrieve, "txtLoginName", "nobody");
            // A login name with no account gets a message instead of a hint.
            StringAssert.Contains("No user", TestHelper.AnswerMessageBox(() => TestHelper.Click(retrieve, "btnShowHint"), DialogResult.OK));
            retrieve.Close();
        }
    }
}
