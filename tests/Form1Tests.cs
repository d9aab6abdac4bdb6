/*
 * Each test gets its own empty temporary folder as the working directory, so the relative
 * contacts.txt that Form1 reads and writes lands there. The tests drive the form only through its
 * named controls. They write the store file before Start so the new form sees those lines, and
 * they read the file again after the form is disposed to see what the form saved.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RenameContacts.Tests
{
    // One class: the contact store is contacts.txt in the working directory, which the tests share.
    public class Form1Tests : IDisposable
    {
        private readonly string oldDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// A random name under the temp path, so each test instance starts with no contacts.txt at
        /// all.
        /// </summary>
        private readonly string store = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Form1Tests()
        {
            Directory.CreateDirectory(store);
            Environment.CurrentDirectory = store;
        }

        public void Dispose()
        {
            // The old directory is restored first, so the folder being deleted is no longer the
            // working directory.
            Environment.CurrentDirectory = oldDirectory;
            Directory.Delete(store, true);
        }

        private static Form1 Start()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        private static string[] Listed(Form1 form)
        {
            var list = (ListBox)form.Controls["listContacts"];
            var names = new string[list.Items.Count];
            for (int i = 0; i < names.Length; i++)
            {
                // Takes the text the list shows for each item, not the item object itself.
                names[i] = list.GetItemText(list.Items[i]);
            }
            return names;
        }

        [Fact]
        public void StartListsEveryContactInStoreOrder()
        {
            using (var form = Start())
            {
                // No file has been written yet, so the store reads as empty.
                Assert.Empty(Listed(form));
            }
            File.WriteAllLines("contacts.txt", new[] { "Smith, Ann", "Jones, Bob" });
            using (var form = Start())
            {
                Assert.Equal(new[] { "Smith, Ann", "Jones, Bob" }, Listed(form));
            }
        }

        [Fact]
        public void SelectShowsFileAsInTextBox()
        {
            File.WriteAllLines("contacts.txt", new[] { "Smith, Ann", "Jones, Bob" });
            using (var form = Start())
            {
                ((ListBox)form.Controls["listContacts"]).SelectedIndex = 1;
                Assert.Equal("Jones, Bob", form.Controls["txtRename"].Text);
            }
        }

        [Fact]
        public void RenameSavesOnlyTheSelectedContact()
        {
            File.WriteAllLines("contacts.txt", new[] { "Smith, Ann", "Jones, Bob", "Lee, Cy" });
            using (var form = Start())
            {
                ((ListBox)form.Controls["listContacts"]).SelectedIndex = 1;
                form.Controls["txtRename"].Text = "Jones, Robert";
                ((Button)form.Controls["btnRename"]).PerformClick();
            }
            Assert.Equal(new[] { "Smith, Ann", "Jones, Robert", "Lee, Cy" }, File.ReadAllLines("contacts.txt"));
            // A fresh form reloads from the file, so the renamed line is shown in its original
            // position.
            using (var form = Start())
            {
                Assert.Equal(new[] { "Smith, Ann", "Jones, Robert", "Lee, Cy" }, Listed(form));
            }
        }
    }
}
