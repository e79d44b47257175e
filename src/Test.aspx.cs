/*
 * Redirects by session: without a uid to Login.aspx, otherwise loginType 0 to the student home
 * page and any other value to the university home page.
 */
using System;
using System.Web;

namespace AWSProject
{
    public partial class Test : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Session["uid"] != null)
            {
                if (Convert.ToInt32(Session["loginType"]) == 0)
                    Response.Redirect("StudentHomePage.aspx");
                else
                    Response.Redirect("UniversityHomePage.aspx");
            }
            else
            {
                Response.Redirect("Login.aspx");
            }
        }
    }
}
