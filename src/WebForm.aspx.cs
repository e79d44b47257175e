/*
 * Login page. Every load clears the session and builds the register link, keeping any ReturnUrl.
 * The login click checks the credentials, stores uid and loginType, and redirects by type.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AWSProject
{
    public partial class WebForm2 : System.Web.UI.Page
    {
        DataAccessLayer dal = new DataAccessLayer();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on the login postback too, before btnLogin_Click, so the old session values are
            // gone before new ones are written.
            Session.Clear();

            hplRegister.NavigateUrl = "Register.aspx";
            // Encoded so that the return URL goes into the query string as a single value.
            string returnUrl = HttpUtility.UrlEncode(Request.QueryString["ReturnUrl"]);
            if (!string.IsNullOrEmpty(returnUrl))
            {
                hplRegister.NavigateUrl += "?ReturnUrl=" + returnUrl;
            }
        }
        protected void btnLogin_Click(object sender, EventArgs e)
        {
            int loginType;
            // Any choice other than "StudentLogin" counts as the university type, 1.
            if (rblLoginType.SelectedValue.Equals("StudentLogin"))
            {
                loginType = 0;
            }
            else
            {
                loginType = 1;
            }
            // A nonzero result counts as a valid login; on zero the handler does nothing and shows
            // no message.
            if (dal.validateLogin(txtUserName.Text, txtPassword.Text, loginType) != 0)
            {
                Session["uid"] = dal.getId(txtUserName.Text, txtPassword.Text);
                Session["loginType"] = loginType;
                if (loginType == 0)
                    Response.Redirect("StudentHomePage.aspx");
                else
                    Response.Redirect("UniversityHomePage.aspx");
            }
        }

    }
}
