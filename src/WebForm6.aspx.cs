/*
 * Saves a university profile edit. A blank textbox is first filled from the stored profile, so
 * only fields the user typed in change. The selected course ids are gathered from the list box.
 * Then dal.updateUniversityProfile and dal.addCourses are both called, and success is shown only
 * when both return 0.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AWSProject
{
    public partial class WebForm6 : System.Web.UI.Page
    {

        DataAccessLayer dal = new DataAccessLayer();
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            string uName;
            string uState;
            string uCountry;
            string uEmail;
            string uDes;

            //Replacing TextBox datas with previous data if they are empty
            dal.getUnivProfile(Convert.ToInt32(Session["uid"]), out uName, out uState, out uCountry, out uEmail, out uDes);
            // Only an exactly empty box is replaced; a box holding spaces is saved as typed.
            if (this.txtUniversityName.Text == "")
            {
                txtUniversityName.Text = uName;
            }
            if (this.txtState.Text == "")
            {
                this.txtState.Text = uState;
            }
            if (this.txtCountry.Text == "")
            {
                this.txtCountry.Text = uCountry;
            }
            if (this.txtEmail.Text == "")
            {
                this.txtEmail.Text = uEmail;
            }
            if (this.txtDescription.Text == "")
            {
                this.txtDescription.Text = uDes;
            }

            //Getting selected courses from the listbox
            int[] cids = new int[this.ListBox1.Items.Count];
            int i = 0;
            foreach (ListItem item in this.ListBox1.Items)
            {
                if (item.Selected)
                {
                    // Each selected item's Value must parse as an integer or Convert throws.
                    cids[i++] = Convert.ToInt32(item.Value);
                }
            }

            AWSProject.updateUniversity.updateUniversityProfile updateUnivProfile = new AWSProject.updateUniversity.updateUniversityProfile();
            int profileUpdateReturn = dal.updateUniversityProfile(Convert.ToInt32(Session["uid"]), txtUniversityName.Text, txtState.Text, txtCountry.Text, txtEmail.Text, txtDescription.Text);
            // Runs whether or not the profile update succeeded.
            int courseUpdateReturn = dal.addCourses(Convert.ToInt32(Session["uid"]), cids);
            if (profileUpdateReturn == 0 && courseUpdateReturn == 0)
            {
                lblStatus.Text = "Data Saved Successfully";
                lblStatus.ForeColor = System.Drawing.Color.Green;
            }
            else
            {
                lblStatus.Text = "Error!!!!";
                lblStatus.ForeColor = System.Drawing.Color.Red;
            }
        }
    }

}
