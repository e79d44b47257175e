/*
 * Student home page. Page_Load puts the user's name through a memcached store-and-get into the
 * header label. It fills the profile labels from dal.getStudentProfile's out values. The menu
 * redirects to the edit, applied and search pages.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


namespace AWSProject
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        DataAccessLayer dal = new DataAccessLayer();
        protected void Page_Load(object sender, EventArgs e)
        {
            MemcachedClient mc = new MemcachedClient();
            // Stores the name, then reads it back into lblUser straight away.
            mc.Store("userName", dal.getName(Convert.ToInt32(Session["uid"])));
            lblUser.Text = mc.Get("userName");

            string firstName;
            string lastName;
            string emailId;
            string university;
            int gre;
            int toefl;
            int sId = Convert.ToInt32(Session["uid"]);
            // All six values come back through out parameters in the order shown.
            dal.getStudentProfile(sId, out firstName, out lastName, out emailId, out gre, out toefl, out university);
            lblFirstName.Text = firstName;
            lblLastName.Text = lastName;
            lblEmailId.Text = emailId;
            lblGRE.Text = gre.ToString();
            lblTOEFL.Text = toefl.ToString();
            lblUniversity.Text = university;
            // Sets lblUser again, straight from the data layer, replacing the value read from
            // memcached.
            lblUser.Text = dal.getName(Convert.ToInt32(Session["uid"]));
        }

        protected void Menu_MenuItemClick(object sender, MenuEventArgs e)
        {
            // A menu value outside these three leaves the page where it is.
            if (Menu.SelectedValue.Equals("editProfile"))
            {
                Response.Redirect("StudentProfile.aspx");
            }
            else if (Menu.SelectedValue.Equals("appliedUniversities"))
            {
                Response.Redirect("AppliedUniversities.aspx");
            }
            else if (Menu.SelectedValue.Equals("search"))
            {
                Response.Redirect("SearchUniversities.aspx");
            }
        }
    }
}
