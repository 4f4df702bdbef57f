/*
 * Checks Cryptography and the OleDb classes the program uses. Encryption must be deterministic,
 * must round-trip non-ASCII text, and decryption must throw on text it did not produce. Parameters
 * must bind by their position in the SQL, not by the names given to them.
 */
using System;
using System.Data.OleDb;
using IntellectGrabber.Common;
using NUnit.Framework;

namespace IntellectGrabber.Tests
{
    [TestFixture]
    public class CommonTests
    {
        [Test]
        public void Encryption_IsDeterministicAndRoundTrips()
        {
            string cipher = Cryptography.EncryptTextNew("pässword 1");
            // The same input gives the same cipher every time, which is what lets other code look
            // rows up by an encrypted value.
            Assert.AreEqual(cipher, Cryptography.EncryptTextNew("pässword 1"));
            Assert.AreNotEqual(cipher, Cryptography.EncryptTextNew("pässword 2"));
            Assert.AreNotEqual("pässword 1", cipher);
            Assert.AreEqual("pässword 1", Cryptography.DecryptTextNew(cipher));
        }

        [Test]
        public void Decryption_RefusesTextItDidNotMake()
        {
            string cipher = Cryptography.EncryptTextNew("Admin");
            // Swaps the character at index 20 for a different letter, keeping the length, so
            // decryption sees a changed cipher of the right size.
            string tampered = (cipher[20] == 'A' ? cipher.Substring(0, 20) + "B" : cipher.Substring(0, 20) + "A") + cipher.Substring(21);
            Assert.Catch(delegate { Cryptography.DecryptTextNew("Admin"); });
            Assert.Catch(delegate { Cryptography.DecryptTextNew(tampered); });
            // This is valid Base64 that the encryptor did not make, so decrypting it must still
            // throw.
            Assert.Catch(delegate { Cryptography.DecryptTextNew(Convert.ToBase64String(new byte[8])); });
        }

        [Test]
        public void StandIn_BindsParametersByPositionAndCountsAsInt32()
        {
            TestHelper.ResetDatabase();
            // Jet binds by position, whatever the parameters are called.
            DBHelper.ExecuteNonQuery("INSERT INTO Groups (GroupName) VALUES (@GroupName)", new OleDbParameter[] { new OleDbParameter("@Other", "Mail") });
            DBHelper.ExecuteNonQuery("INSERT INTO Applications (GroupID, AppName) VALUES (@GroupID, @AppName)",
                new OleDbParameter[] { new OleDbParameter("@AppName", 1), new OleDbParameter("@GroupID", "Inbox") });
            Assert.AreEqual("Mail", DBHelper.GetDataset("SELECT GroupName FROM Groups WHERE ID = @ID", new OleDbParameter[] { new OleDbParameter("@X", 1) }).Tables[0].Rows[0][0]);
            Assert.AreEqual("Inbox", TestHelper.Sql("SELECT AppName FROM Applications WHERE GroupID = 1"));
            // Exactly one group exists after the single insert into a freshly reset database.
            Assert.AreEqual(1, TestHelper.Sql("SELECT COUNT(ID) FROM Groups"));
        }
    }
}
