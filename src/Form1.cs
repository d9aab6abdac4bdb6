/*
 * Loads every Pocket Outlook contact into the list box when the form loads, shows the selected
 * contact's FileAs text for editing, and writes the edited text back when Rename is clicked. The
 * session opened on load is kept in Session and disposed with the form.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsMobile.PocketOutlook;


namespace RenameContacts
{
    public partial class Form1 : Form
    {
        private OutlookSession Session;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Session = new OutlookSession();
            foreach (Contact contact in Session.Contacts.Items)
            {
                listContacts.Items.Add(contact);
            }
        }

        private void listContacts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listContacts.SelectedItem.GetType() == typeof(Microsoft.WindowsMobile.PocketOutlook.Contact))
            {
                Contact cont = (Contact)listContacts.SelectedItem;
                txtRename.Text = cont.FileAs;
            }
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            // The null check lets a click with nothing selected fall through to the prompt.
            if (listContacts.SelectedItem != null && listContacts.SelectedItem.GetType() == typeof(Microsoft.WindowsMobile.PocketOutlook.Contact))
            {
                Contact cont = (Contact)listContacts.SelectedItem;
                cont.FileAs = txtRename.Text;
                // Update saves the changed FileAs to the contact store.
                cont.Update();
            }
            else
            {
                MessageBox.Show("Select a contact first!");
            }
        }
    }
}
