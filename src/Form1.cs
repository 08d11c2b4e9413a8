/*
 * Registers a COM registration component and manages the list of users allowed to print. On load
 * it creates the component and reads its validity code, licence count and stored user list into
 * the form. The register button passes the name and code to the component, then rereads validity
 * and the licence count. Adding and deleting names change only the list box; nothing reaches the
 * component until Update copies the whole list back as a new collection. Adding is disabled
 * whenever the list reaches the licence count, where -1 means no limit.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using MTD_BSTR_CLib;
using MTD_CORELib;


namespace MTD_SE_Reg
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Created in Form1_Load and reused by every other handler.
        /// </summary>
        MTD_CORELib.IMTD_Register reg;
        /// <summary>
        /// Licence count read from the component, where -1 means unlimited; it caps how many names
        /// UserInclude_Click accepts.
        /// </summary>
        long num_licenses;

        public Form1()
        {
            InitializeComponent();

        }

        private void Form1_Load(object sender, EventArgs e)
        {
            
            // Creation et reg info

            try
           { reg = new MTD_CORELib.MTD_RegisterClass();   
            }

           catch (Exception)

            {l_result.Text = "Cannot Find Gartalia Text Driver - Please Reinstall";
             b_reg.Enabled = false;
                        return;
            }

            long valid = reg.Valid;


            // A zero or negative validity code counts as a failed module, so the method returns
            // before the licence count and user list are read.
            if (valid <= 0)
            {
                l_result.Text = "Error occured in registration module - Please Reinstall";
                b_reg.Enabled = false;
                return;
            }

            // Only code 1 disables registering. Codes 2 and 3 leave it enabled, and any other
            // positive code shows an error but still goes on to read licences and users.
            switch (valid)
            {
                case 1:
                    l_result.Text = "Text Driver is already registered";
                    b_reg.Enabled = false;
                    break;

                case 2:
                    l_result.Text = "Text Driver trial period is not expired";
                    break;

                case 3:
                    l_result.Text = "Text Driver trial period is expired";
                    break;

                default:
                    l_result.Text = "Error occured in registration module - Please Reinstall";
                    b_reg.Enabled = false;

                    break;

            }

            // licence decode

          num_licenses = reg.UserLicenses;

          if (num_licenses ==  -1)
                m_numusers.Text = "Users allowed to print: Unlimited";
                else
               m_numusers.Text = "Users allowed to print: " + num_licenses;

         // users list decode
           foreach (string one in reg.Users)
             {
               Users.Items.Add(one);
            }

         // For example, with 3 licences and 3 stored users, 3 >= 3 disables adding more.
         if (num_licenses != -1 && Users.Items.Count >= num_licenses)
                UserInclude.Enabled = false;
            


        }

        private void b_reg_Click(object sender, EventArgs e)
        {
             try 
            {reg.SetLicense(t_name.Text, t_reg.Text);  
            }

           catch (System.Runtime.InteropServices.COMException ex)
            {l_result.Text= "Registration error: " + ex.ErrorCode + "|" + ex.Message;
               return;
            
            }

            
             
             // Success is judged by rereading Valid, and only code 1 counts, not by SetLicense
             // returning without an exception.
             if (reg.Valid == 1)
                {l_result.Text="Gartalia Text Driver has been successfully Registered";
                b_reg.Enabled = false;

                num_licenses = reg.UserLicenses;

                if (num_licenses == -1)
                    m_numusers.Text = "Users allowed to print: Unlimited";
                else
                    m_numusers.Text = "Users allowed to print: " + num_licenses;


                }
               else
                l_result.Text="Registration Failed - try again";
        }

        private void UsersDel_Click(object sender, EventArgs e)
        {
            int i;

            // Loops until SelectedIndex reports -1, so each pass removes whichever item is still
            // selected.
            do
            {
                
                i = Users.SelectedIndex;
                if (i == -1) break;

                Users.Items.RemoveAt(i);
                // Any removal frees a slot, so adding is re-enabled without checking the count.
                UserInclude.Enabled = true;


            } while (true);


        }

        private void UsersUpdate_Click(object sender, EventArgs e)
        {
            MTD_BSTR_CLib.IMTD_BSTR_Collection u = new MTD_BSTR_CLib.MTD_BSTR_CollectionClass();

            foreach (string one in Users.Items)
            {
                u.Add(one);
            }

            // Replaces the component's whole user list with the list box contents. The collection
            // is built from one interop library's class and cast to the interface the Users
            // property takes.
            reg.Users = (MTD_CORELib.IMTD_BSTR_Collection)u;
        }

        private void UserInclude_Click(object sender, EventArgs e)
        {

            if (User.Text == "") return; // blank

            foreach (string one in Users.Items)
            {
                // The match is exact and case-sensitive, so names differing only in case are both
                // kept.
                if (one == User.Text) return; // found - exist - skip
            }
               Users.Items.Add(User.Text);
               User.Text = "";

               if (num_licenses != -1 && Users.Items.Count >= num_licenses)
                UserInclude.Enabled = false;

        }
    }
}
