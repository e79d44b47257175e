/*
 * University home page. Page_Load fills the labels from dal.getUnivProfile and joins the course
 * names from dal.getCourses. The menu redirects to the profile edit and applied-students pages.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AWSProject
{
    public partial class WebForm5 : System.Web.UI.Page
    {
        DataAccessLayer dal = new DataAccessLayer();
        protected void Page_Load(object sender, EventArgs e)
        {

            string uName;
            string uState;
            string uCountry;
            string uEmail;
            string uDes;

            // The id comes from Session["uid"]; a missing entry converts to 0.
            dal.getUnivProfile(Convert.ToInt32(Session["uid"]), out uName, out uState, out uCountry, out uEmail, out uDes);

            lblUniversityName.Text = uName;
            lblName.Text = uName;
            lblState.Text = uState;
            lblCountry.Text = uCountry;
            lblDescription.Text = uDes;
            // The website label shows the value returned in the fourth out parameter, uEmail.
            lblWebsite.Text = uEmail;

            string[] courses = dal.getCourses(Convert.ToInt32(Session["uid"]));
            string course = "";
            // Each name gets a trailing comma, so {"A","B"} gives "A,B,".
            for (var i = 0; i < courses.Length; i++)
            {
                course += courses[i] + ",";
            }
            lblCourses.Text = course;
        }
        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {
            if (menu.SelectedValue.Equals("editProfile"))
            {
                // Values other than these two leave the page unchanged.
                Response.Redirect("UniversityProfile.aspx");
            }
            else if (menu.SelectedValue.Equals("appliedStudents"))
            {
                Response.Redirect("AppliedStudents.aspx");
            }
        }
    }

}
